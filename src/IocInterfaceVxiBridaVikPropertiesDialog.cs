/*
 * Shows and edits the settings of one LAN-connected instrument interface element in a properties
 * dialog built on the vendor-neutral base dialog. The constructor builds the controls and routes
 * the validation events of the host, timeout and SICL address controls into the base class's error
 * tracking. UpdatePropertiesDialog copies the element's values into the controls before the dialog
 * is shown, and UpdateIocElement writes them back when OK is clicked. The Test and Scan buttons
 * call a native discovery library: a single verify call for the entered host, or an init, next,
 * free sequence that lists the modules it finds so the user can pick one. Changing the host or IP
 * resets the stored display state to Created.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

using Agilent.TMFramework.Connectivity;
using Agilent.TMFramework.Connectivity.ApplicationUtilities;

namespace ZenbeNia
{
	/// <summary>
	/// This dialog is used to edit instrument properties.  Each dialog is derived from 
	/// the vendor neutral class IocInterfacePropertiesDialog.
	/// </summary>
    public partial class IocInterfaceVxiBridaVikPropertiesDialog : IocInterfacePropertiesDialog
	{
        /// <summary>
        /// Native discovery start. It writes the first found entry into the ref string and the
        /// number of entries into numinstr. Scan calls it with maxinstr 10 and timeout_secs 1, and
        /// treats a return of 0 as success.
        /// </summary>
        [DllImport("vtvxidiscovery.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern int vtex2500_findinstr_dotnet_init(ref string instruments, int maxinstr, ref int numinstr, int timeout_secs);

        /// <summary>
        /// Writes the entry at index idx into the ref string. It is only used after a successful
        /// init, with indexes from 1 up to one less than the count, and again for the index the
        /// user picks.
        /// </summary>
        [DllImport("vtvxidiscovery.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern int vtex2500_findinstr_dotnet_next(ref string instruments, int idx);

        /// <summary>
        /// Releases the native list. Scan calls it only after init returned 0 and reported at least
        /// one module.
        /// </summary>
        [DllImport("vtvxidiscovery.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern void vtex2500_findinstr_dotnet_free();

        /// <summary>
        /// Checks one host or IP string. The Test handler counts a positive return as success and
        /// treats zero or a negative value as a warning.
        /// </summary>
        [DllImport("vtvxidiscovery.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern int vtex2500_verify_dotnet(string ip);

        // The Ioc object that the dialog will edit
        private IocInterfaceVxiBridaVik m_IocInterfaceVxiBridaVik;

        // Display state of the model element
        private IocElementDisplayState m_displayState;

        // Reason why the element is in a failed state
        private string m_failedReason;

        // Dialog controls
        private System.Windows.Forms.ComboBox m_logicalUnitComboBox;
        private System.Windows.Forms.Label m_logicalUnitLabel;
        private System.Windows.Forms.Label m_siclNameLabel;
        private System.Windows.Forms.ComboBox m_visaNameComboBox;
        private System.Windows.Forms.Label m_visaNameLabel;
        private System.Windows.Forms.CheckBox m_logErrorsCheckBox;
        private System.Windows.Forms.ErrorProvider m_errorProvider;
        private Agilent.TMFramework.Connectivity.LanTimeoutsControl m_lanTimeoutsControl;
        private Agilent.TMFramework.Connectivity.HorizontalRuleControl m_horizontalRuleControl1;
        private Agilent.TMFramework.Connectivity.HorizontalRuleControl m_horizontalRuleControl2;
        private Agilent.TMFramework.Connectivity.HostnameIpAddressControl m_hostnameIpAddressControl;
        private System.Windows.Forms.TextBox m_testStatusTextBox;
        private System.Windows.Forms.Button m_testButton;
        private Agilent.TMFramework.Connectivity.SiclAddressInputControl m_siclAddressInputControl;
        private System.Windows.Forms.Button m_scanButton;

        // Required designer variable
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// This constructor is for Visual Studio Design time support only.  It is never called by
        /// our code.
        /// </summary>
        public IocInterfaceVxiBridaVikPropertiesDialog()
        {
            // Required for Visual Studio GUI Designer Support
            InitializeComponent();
        }

		/// <summary>
		/// This is the dialog constructor that is called from our code.  No other constructors are called.
		/// </summary>
		/// <param name="element">Ioc object to edit</param>
		/// <param name="model">Ioc model object</param>
		/// <param name="services">Application services object</param>
		public IocInterfaceVxiBridaVikPropertiesDialog(IocElement element, IocModel model, ApplicationServices services) 
			: base(element, model, services)
		{
			this.Height = 540;
			
			// The Log and Protocol combo boxes filled below get their AttributeText set from the
			// element in UpdatePropertiesDialog.
			InitializeComponentPrivate();
			
			// These two items match the strings that bool.ToString produces for LogErrors, which
			// UpdatePropertiesDialog assigns to this control.
			m_LogComboBoxControl.Items.Add("True");
			m_LogComboBoxControl.Items.Add("False");
			
			// These items line up with LanProtocol.ToString(), which UpdatePropertiesDialog
			// assigns to this control.
			m_ProtocolComboBoxControl.Items.Add(IocInterfaceVxiBridaVik.Protocol.Vxi11);
			m_ProtocolComboBoxControl.Items.Add(IocInterfaceVxiBridaVik.Protocol.SiclLan);
			m_ProtocolComboBoxControl.Items.Add(IocInterfaceVxiBridaVik.Protocol.Auto);
			
			m_AutoDiscover.Tooltip.SetToolTip (m_AutoDiscover.Button, ResMgr.GetString (ResMgr.AutoDiscoverTooltip));
			
			// If the engine reports that auto-discovery is unavailable, its button is hidden and
			// disabled. UpdatePropertiesDialog later passes the same button to
			// EnableApplicationServicesControls when ApplicationService is set.
			AutoDiscoveryEngine AutoD = new AutoDiscoveryEngine();
			if (!AutoD.AutoDiscoverAvailable())
			{
				m_AutoDiscover.Visible = false;
				m_AutoDiscover.Button.Enabled = false;   
			}
			// Required for Visual Studio GUI Designer Support
			InitializeComponent();
          
			// Set up some convenience objects to point to the Ioc object
            m_IocInterfaceVxiBridaVik = element as IocInterfaceVxiBridaVik;

			HelpLinkName = HelpConstants.InterfaceVxiBridaVikDialogHelpLink;

			// This dialog is a standalone dialog so we use a stand-alone help file
			// located in the intfcfg folder.
			string binPath = Path.Combine(Application.StartupPath, "intfcfg");
			// The help file path is the startup folder, then intfcfg, then the file name read from
			// resources.
			UseStandAloneHelpFile(Path.Combine(binPath, ResMgr.GetString(ResMgr.HelpFileName)));

			// Both the validated events and the radio-button events lead to handlers that clear
			// the test status and reset the display state. This way an old test result is never
			// shown next to an address that has changed.
			m_hostnameIpAddressControl.HostnameValueValidated += 
				new HostnameIpAddressControl.HostnameIpAddressValueValidatedEventHandler(
				HostnameValueChanged);
			m_hostnameIpAddressControl.IpAddressValueValidated += 
				new HostnameIpAddressControl.HostnameIpAddressValueValidatedEventHandler(
				IpAddressValueChanged);

			m_hostnameIpAddressControl.HostnameRadioButtonChecked +=
				new HostnameIpAddressControl.HostnameIpAddressRadioButtonChangedEventHandler(
				HostnameValueChanged);
			m_hostnameIpAddressControl.IpAddressRadioButtonChecked +=
				new HostnameIpAddressControl.HostnameIpAddressRadioButtonChangedEventHandler(
				IpAddressValueChanged);

			// Requests to enable or disable OK become base-class AddErrorControl and
			// RemoveErrorControl calls. The hostname handlers also turn the Test button off or on,
			// so verify is never run on an address that failed validation.
			m_hostnameIpAddressControl.RequestDisableOkButton += 
				new HostnameIpAddressControl.RequestEnableDisableOkButtonEventHandler(
				AddErrorControlHostnameIp);
			m_hostnameIpAddressControl.RequestEnableOkButton += 
				new HostnameIpAddressControl.RequestEnableDisableOkButtonEventHandler(
				RemoveErrorControlHostnameIp);

			// The timeout and SICL address controls only take part in error tracking. They leave
			// the Test button as it is.
			m_lanTimeoutsControl.RequestDisableOkButton += 
				new LanTimeoutsControl.RequestEnableDisableOkButtonEventHandler(
				AddErrorControlLanTimeouts);
			m_lanTimeoutsControl.RequestEnableOkButton += 
				new LanTimeoutsControl.RequestEnableDisableOkButtonEventHandler(
				RemoveErrorControlLanTimeouts);

			m_siclAddressInputControl.RequestDisableOkButton += 
				new SiclAddressInputControl.RequestEnableDisableOkButtonEventHandler(
				AddErrorControlSiclAddress);
			m_siclAddressInputControl.RequestEnableOkButton += 
				new SiclAddressInputControl.RequestEnableDisableOkButtonEventHandler(
				RemoveErrorControlSiclAddress);

        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Owned components are released only on an explicit dispose. The base class is told
			// about the dispose in every case.
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(IocInterfaceVxiBridaVikPropertiesDialog));
            this.m_logicalUnitComboBox = new System.Windows.Forms.ComboBox();
            this.m_logicalUnitLabel = new System.Windows.Forms.Label();
            this.m_siclNameLabel = new System.Windows.Forms.Label();
            this.m_visaNameComboBox = new System.Windows.Forms.ComboBox();
            this.m_visaNameLabel = new System.Windows.Forms.Label();
            this.m_logErrorsCheckBox = new System.Windows.Forms.CheckBox();
            this.m_lanTimeoutsControl = new Agilent.TMFramework.Connectivity.LanTimeoutsControl();
            this.m_horizontalRuleControl1 = new Agilent.TMFramework.Connectivity.HorizontalRuleControl();
            this.m_horizontalRuleControl2 = new Agilent.TMFramework.Connectivity.HorizontalRuleControl();
            this.m_hostnameIpAddressControl = new Agilent.TMFramework.Connectivity.HostnameIpAddressControl();
            this.m_testStatusTextBox = new System.Windows.Forms.TextBox();
            this.m_testButton = new System.Windows.Forms.Button();
            this.m_siclAddressInputControl = new Agilent.TMFramework.Connectivity.SiclAddressInputControl();
            this.m_errorProvider = new System.Windows.Forms.ErrorProvider();
            this.m_scanButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            this.buttonOK.Location = ((System.Drawing.Point)(resources.GetObject("buttonOK.Location")));
            this.buttonOK.Name = "buttonOK";
            this.m_toolTips.SetToolTip(this.buttonOK, resources.GetString("buttonOK.ToolTip"));
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = ((System.Drawing.Point)(resources.GetObject("buttonCancel.Location")));
            this.buttonCancel.Name = "buttonCancel";
            this.m_toolTips.SetToolTip(this.buttonCancel, resources.GetString("buttonCancel.ToolTip"));
            // 
            // m_helpButton
            // 
            this.m_helpButton.Location = ((System.Drawing.Point)(resources.GetObject("m_helpButton.Location")));
            this.m_helpButton.Name = "m_helpButton";
            this.m_toolTips.SetToolTip(this.m_helpButton, resources.GetString("m_helpButton.ToolTip"));
            // 
            // m_logicalUnitComboBox
            // 
            this.m_logicalUnitComboBox.AccessibleDescription = resources.GetString("m_logicalUnitComboBox.AccessibleDescription");
            this.m_logicalUnitComboBox.AccessibleName = resources.GetString("m_logicalUnitComboBox.AccessibleName");
            this.m_logicalUnitComboBox.AllowDrop = true;
            this.m_logicalUnitComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_logicalUnitComboBox.Anchor")));
            this.m_logicalUnitComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_logicalUnitComboBox.BackgroundImage")));
            this.m_logicalUnitComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_logicalUnitComboBox.Dock")));
            this.m_logicalUnitComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_logicalUnitComboBox.Enabled = ((bool)(resources.GetObject("m_logicalUnitComboBox.Enabled")));
            this.m_errorProvider.SetError(this.m_logicalUnitComboBox, resources.GetString("m_logicalUnitComboBox.Error"));
            this.m_logicalUnitComboBox.Font = ((System.Drawing.Font)(resources.GetObject("m_logicalUnitComboBox.Font")));
            this.m_errorProvider.SetIconAlignment(this.m_logicalUnitComboBox, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_logicalUnitComboBox.IconAlignment"))));
            this.m_errorProvider.SetIconPadding(this.m_logicalUnitComboBox, ((int)(resources.GetObject("m_logicalUnitComboBox.IconPadding"))));
            this.m_logicalUnitComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_logicalUnitComboBox.ImeMode")));
            this.m_logicalUnitComboBox.IntegralHeight = ((bool)(resources.GetObject("m_logicalUnitComboBox.IntegralHeight")));
            this.m_logicalUnitComboBox.ItemHeight = ((int)(resources.GetObject("m_logicalUnitComboBox.ItemHeight")));
            this.m_logicalUnitComboBox.Items.AddRange(new object[] {
            resources.GetString("m_logicalUnitComboBox.Items"),
            resources.GetString("m_logicalUnitComboBox.Items1"),
            resources.GetString("m_logicalUnitComboBox.Items2"),
            resources.GetString("m_logicalUnitComboBox.Items3"),
            resources.GetString("m_logicalUnitComboBox.Items4"),
            resources.GetString("m_logicalUnitComboBox.Items5"),
            resources.GetString("m_logicalUnitComboBox.Items6"),
            resources.GetString("m_logicalUnitComboBox.Items7"),
            resources.GetString("m_logicalUnitComboBox.Items8"),
            resources.GetString("m_logicalUnitComboBox.Items9"),
            resources.GetString("m_logicalUnitComboBox.Items10"),
            resources.GetString("m_logicalUnitComboBox.Items11"),
            resources.GetString("m_logicalUnitComboBox.Items12"),
            resources.GetString("m_logicalUnitComboBox.Items13"),
            resources.GetString("m_logicalUnitComboBox.Items14"),
            resources.GetString("m_logicalUnitComboBox.Items15"),
            resources.GetString("m_logicalUnitComboBox.Items16"),
            resources.GetString("m_logicalUnitComboBox.Items17"),
            resources.GetString("m_logicalUnitComboBox.Items18"),
            resources.GetString("m_logicalUnitComboBox.Items19"),
            resources.GetString("m_logicalUnitComboBox.Items20"),
            resources.GetString("m_logicalUnitComboBox.Items21"),
            resources.GetString("m_logicalUnitComboBox.Items22"),
            resources.GetString("m_logicalUnitComboBox.Items23"),
            resources.GetString("m_logicalUnitComboBox.Items24"),
            resources.GetString("m_logicalUnitComboBox.Items25"),
            resources.GetString("m_logicalUnitComboBox.Items26"),
            resources.GetString("m_logicalUnitComboBox.Items27"),
            resources.GetString("m_logicalUnitComboBox.Items28"),
            resources.GetString("m_logicalUnitComboBox.Items29"),
            resources.GetString("m_logicalUnitComboBox.Items30")});
            this.m_logicalUnitComboBox.Location = ((System.Drawing.Point)(resources.GetObject("m_logicalUnitComboBox.Location")));
            this.m_logicalUnitComboBox.MaxDropDownItems = ((int)(resources.GetObject("m_logicalUnitComboBox.MaxDropDownItems")));
            this.m_logicalUnitComboBox.MaxLength = ((int)(resources.GetObject("m_logicalUnitComboBox.MaxLength")));
            this.m_logicalUnitComboBox.Name = "m_logicalUnitComboBox";
            this.m_logicalUnitComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_logicalUnitComboBox.RightToLeft")));
            this.m_logicalUnitComboBox.Size = ((System.Drawing.Size)(resources.GetObject("m_logicalUnitComboBox.Size")));
            this.m_logicalUnitComboBox.TabIndex = ((int)(resources.GetObject("m_logicalUnitComboBox.TabIndex")));
            this.m_logicalUnitComboBox.Text = resources.GetString("m_logicalUnitComboBox.Text");
            this.m_toolTips.SetToolTip(this.m_logicalUnitComboBox, resources.GetString("m_logicalUnitComboBox.ToolTip"));
            this.m_logicalUnitComboBox.Visible = ((bool)(resources.GetObject("m_logicalUnitComboBox.Visible")));
            // 
            // m_logicalUnitLabel
            // 
            this.m_logicalUnitLabel.AccessibleDescription = resources.GetString("m_logicalUnitLabel.AccessibleDescription");
            this.m_logicalUnitLabel.AccessibleName = resources.GetString("m_logicalUnitLabel.AccessibleName");
            this.m_logicalUnitLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_logicalUnitLabel.Anchor")));
            this.m_logicalUnitLabel.AutoSize = ((bool)(resources.GetObject("m_logicalUnitLabel.AutoSize")));
            this.m_logicalUnitLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_logicalUnitLabel.Dock")));
            this.m_logicalUnitLabel.Enabled = ((bool)(resources.GetObject("m_logicalUnitLabel.Enabled")));
            this.m_errorProvider.SetError(this.m_logicalUnitLabel, resources.GetString("m_logicalUnitLabel.Error"));
            this.m_logicalUnitLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_logicalUnitLabel.Font")));
            this.m_errorProvider.SetIconAlignment(this.m_logicalUnitLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_logicalUnitLabel.IconAlignment"))));
            this.m_errorProvider.SetIconPadding(this.m_logicalUnitLabel, ((int)(resources.GetObject("m_logicalUnitLabel.IconPadding"))));
            this.m_logicalUnitLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_logicalUnitLabel.Image")));
            this.m_logicalUnitLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_logicalUnitLabel.ImageAlign")));
            this.m_logicalUnitLabel.ImageIndex = ((int)(resources.GetObject("m_logicalUnitLabel.ImageIndex")));
            this.m_logicalUnitLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_logicalUnitLabel.ImeMode")));
            this.m_logicalUnitLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_logicalUnitLabel.Location")));
            this.m_logicalUnitLabel.Name = "m_logicalUnitLabel";
            this.m_logicalUnitLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_logicalUnitLabel.RightToLeft")));
            this.m_logicalUnitLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_logicalUnitLabel.Size")));
            this.m_logicalUnitLabel.TabIndex = ((int)(resources.GetObject("m_logicalUnitLabel.TabIndex")));
            this.m_logicalUnitLabel.Text = resources.GetString("m_logicalUnitLabel.Text");
            this.m_logicalUnitLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_logicalUnitLabel.TextAlign")));
            this.m_toolTips.SetToolTip(this.m_logicalUnitLabel, resources.GetString("m_logicalUnitLabel.ToolTip"));
            this.m_logicalUnitLabel.Visible = ((bool)(resources.GetObject("m_logicalUnitLabel.Visible")));
            // 
            // m_siclNameLabel
            // 
            this.m_siclNameLabel.AccessibleDescription = resources.GetString("m_siclNameLabel.AccessibleDescription");
            this.m_siclNameLabel.AccessibleName = resources.GetString("m_siclNameLabel.AccessibleName");
            this.m_siclNameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_siclNameLabel.Anchor")));
            this.m_siclNameLabel.AutoSize = ((bool)(resources.GetObject("m_siclNameLabel.AutoSize")));
            this.m_siclNameLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_siclNameLabel.Dock")));
            this.m_siclNameLabel.Enabled = ((bool)(resources.GetObject("m_siclNameLabel.Enabled")));
            this.m_errorProvider.SetError(this.m_siclNameLabel, resources.GetString("m_siclNameLabel.Error"));
            this.m_siclNameLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_siclNameLabel.Font")));
            this.m_errorProvider.SetIconAlignment(this.m_siclNameLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_siclNameLabel.IconAlignment"))));
            this.m_errorProvider.SetIconPadding(this.m_siclNameLabel, ((int)(resources.GetObject("m_siclNameLabel.IconPadding"))));
            this.m_siclNameLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_siclNameLabel.Image")));
            this.m_siclNameLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_siclNameLabel.ImageAlign")));
            this.m_siclNameLabel.ImageIndex = ((int)(resources.GetObject("m_siclNameLabel.ImageIndex")));
            this.m_siclNameLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_siclNameLabel.ImeMode")));
            this.m_siclNameLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_siclNameLabel.Location")));
            this.m_siclNameLabel.Name = "m_siclNameLabel";
            this.m_siclNameLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_siclNameLabel.RightToLeft")));
            this.m_siclNameLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_siclNameLabel.Size")));
            this.m_siclNameLabel.TabIndex = ((int)(resources.GetObject("m_siclNameLabel.TabIndex")));
            this.m_siclNameLabel.Text = resources.GetString("m_siclNameLabel.Text");
            this.m_siclNameLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_siclNameLabel.TextAlign")));
            this.m_toolTips.SetToolTip(this.m_siclNameLabel, resources.GetString("m_siclNameLabel.ToolTip"));
            this.m_siclNameLabel.Visible = ((bool)(resources.GetObject("m_siclNameLabel.Visible")));
            // 
            // m_visaNameComboBox
            // 
            this.m_visaNameComboBox.AccessibleDescription = resources.GetString("m_visaNameComboBox.AccessibleDescription");
            this.m_visaNameComboBox.AccessibleName = resources.GetString("m_visaNameComboBox.AccessibleName");
            this.m_visaNameComboBox.AllowDrop = true;
            this.m_visaNameComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_visaNameComboBox.Anchor")));
            this.m_visaNameComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_visaNameComboBox.BackgroundImage")));
            this.m_visaNameComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_visaNameComboBox.Dock")));
            this.m_visaNameComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_visaNameComboBox.Enabled = ((bool)(resources.GetObject("m_visaNameComboBox.Enabled")));
            this.m_errorProvider.SetError(this.m_visaNameComboBox, resources.GetString("m_visaNameComboBox.Error"));
            this.m_visaNameComboBox.Font = ((System.Drawing.Font)(resources.GetObject("m_visaNameComboBox.Font")));
            this.m_errorProvider.SetIconAlignment(this.m_visaNameComboBox, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_visaNameComboBox.IconAlignment"))));
            this.m_errorProvider.SetIconPadding(this.m_visaNameComboBox, ((int)(resources.GetObject("m_visaNameComboBox.IconPadding"))));
            this.m_visaNameComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_visaNameComboBox.ImeMode")));
            this.m_visaNameComboBox.IntegralHeight = ((bool)(resources.GetObject("m_visaNameComboBox.IntegralHeight")));
            this.m_visaNameComboBox.ItemHeight = ((int)(resources.GetObject("m_visaNameComboBox.ItemHeight")));
            this.m_visaNameComboBox.Location = ((System.Drawing.Point)(resources.GetObject("m_visaNameComboBox.Location")));
            this.m_visaNameComboBox.MaxDropDownItems = ((int)(resources.GetObject("m_visaNameComboBox.MaxDropDownItems")));
            this.m_visaNameComboBox.MaxLength = ((int)(resources.GetObject("m_visaNameComboBox.MaxLength")));
            this.m_visaNameComboBox.Name = "m_visaNameComboBox";
            this.m_visaNameComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_visaNameComboBox.RightToLeft")));
            this.m_visaNameComboBox.Size = ((System.Drawing.Size)(resources.GetObject("m_visaNameComboBox.Size")));
            this.m_visaNameComboBox.TabIndex = ((int)(resources.GetObject("m_visaNameComboBox.TabIndex")));
            this.m_visaNameComboBox.Text = resources.GetString("m_visaNameComboBox.Text");
            this.m_toolTips.SetToolTip(this.m_visaNameComboBox, resources.GetString("m_visaNameComboBox.ToolTip"));
            this.m_visaNameComboBox.Visible = ((bool)(resources.GetObject("m_visaNameComboBox.Visible")));
            // 
            // m_visaNameLabel
            // 
            this.m_visaNameLabel.AccessibleDescription = resources.GetString("m_visaNameLabel.AccessibleDescription");
            this.m_visaNameLabel.AccessibleName = resources.GetString("m_visaNameLabel.AccessibleName");
            this.m_visaNameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_visaNameLabel.Anchor")));
            this.m_visaNameLabel.AutoSize = ((bool)(resources.GetObject("m_visaNameLabel.AutoSize")));
            this.m_visaNameLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_visaNameLabel.Dock")));
            this.m_visaNameLabel.Enabled = ((bool)(resources.GetObject("m_visaNameLabel.Enabled")));
            this.m_errorProvider.SetError(this.m_visaNameLabel, resources.GetString("m_visaNameLabel.Error"));
            this.m_visaNameLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_visaNameLabel.Font")));
            this.m_errorProvider.SetIconAlignment(this.m_visaNameLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_visaNameLabel.IconAlignment"))));
            this.m_errorProvider.SetIconPadding(this.m_visaNameLabel, ((int)(resources.GetObject("m_visaNameLabel.IconPadding"))));
            this.m_visaNameLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_visaNameLabel.Image")));
            this.m_visaNameLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_visaNameLabel.ImageAlign")));
            this.m_visaNameLabel.ImageIndex = ((int)(resources.GetObject("m_visaNameLabel.ImageIndex")));
            this.m_visaNameLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_visaNameLabel.ImeMode")));
            this.m_visaNameLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_visaNameLabel.Location")));
            this.m_visaNameLabel.Name = "m_visaNameLabel";
            this.m_visaNameLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_visaNameLabel.RightToLeft")));
            this.m_visaNameLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_visaNameLabel.Size")));
            this.m_visaNameLabel.TabIndex = ((int)(resources.GetObject("m_visaNameLabel.TabIndex")));
            this.m_visaNameLabel.Text = resources.GetString("m_visaNameLabel.Text");
            this.m_visaNameLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_visaNameLabel.TextAlign")));
            this.m_toolTips.SetToolTip(this.m_visaNameLabel, resources.GetString("m_visaNameLabel.ToolTip"));
            this.m_visaNameLabel.Visible = ((bool)(resources.GetObject("m_visaNameLabel.Visible")));
            // 
            // m_logErrorsCheckBox
            // 
            this.m_logErrorsCheckBox.AccessibleDescription = resources.GetString("m_logErrorsCheckBox.AccessibleDescription");
            this.m_logErrorsCheckBox.AccessibleName = resources.GetString("m_logErrorsCheckBox.AccessibleName");
            this.m_logErrorsCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_logErrorsCheckBox.Anchor")));
            this.m_logErrorsCheckBox.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_logErrorsCheckBox.Appearance")));
            this.m_logErrorsCheckBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_logErrorsCheckBox.BackgroundImage")));
            this.m_logErrorsCheckBox.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_logErrorsCheckBox.CheckAlign")));
            this.m_logErrorsCheckBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_logErrorsCheckBox.Dock")));
            this.m_logErrorsCheckBox.Enabled = ((bool)(resources.GetObject("m_logErrorsCheckBox.Enabled")));
            this.m_errorProvider.SetError(this.m_logErrorsCheckBox, resources.GetString("m_logErrorsCheckBox.Error"));
            this.m_logErrorsCheckBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_logErrorsCheckBox.FlatStyle")));
            this.m_logErrorsCheckBox.Font = ((System.Drawing.Font)(resources.GetObject("m_logErrorsCheckBox.Font")));
            this.m_errorProvider.SetIconAlignment(this.m_logErrorsCheckBox, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_logErrorsCheckBox.IconAlignment"))));
            this.m_errorProvider.SetIconPadding(this.m_logErrorsCheckBox, ((int)(resources.GetObject("m_logErrorsCheckBox.IconPadding"))));
            this.m_logErrorsCheckBox.Image = ((System.Drawing.Image)(resources.GetObject("m_logErrorsCheckBox.Image")));
            this.m_logErrorsCheckBox.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_logErrorsCheckBox.ImageAlign")));
            this.m_logErrorsCheckBox.ImageIndex = ((int)(resources.GetObject("m_logErrorsCheckBox.ImageIndex")));
            this.m_logErrorsCheckBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_logErrorsCheckBox.ImeMode")));
            this.m_logErrorsCheckBox.Location = ((System.Drawing.Point)(resources.GetObject("m_logErrorsCheckBox.Location")));
            this.m_logErrorsCheckBox.Name = "m_logErrorsCheckBox";
            this.m_logErrorsCheckBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_logErrorsCheckBox.RightToLeft")));
            this.m_logErrorsCheckBox.Size = ((System.Drawing.Size)(resources.GetObject("m_logErrorsCheckBox.Size")));
            this.m_logErrorsCheckBox.TabIndex = ((int)(resources.GetObject("m_logErrorsCheckBox.TabIndex")));
            this.m_logErrorsCheckBox.Text = resources.GetString("m_logErrorsCheckBox.Text");
            this.m_logErrorsCheckBox.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_logErrorsCheckBox.TextAlign")));
            this.m_toolTips.SetToolTip(this.m_logErrorsCheckBox, resources.GetString("m_logErrorsCheckBox.ToolTip"));
            this.m_logErrorsCheckBox.Visible = ((bool)(resources.GetObject("m_logErrorsCheckBox.Visible")));
            // 
            // m_lanTimeoutsControl
            // 
            this.m_lanTimeoutsControl.AccessibleDescription = resources.GetString("m_lanTimeoutsControl.AccessibleDescription");
            this.m_lanTimeoutsControl.AccessibleName = resources.GetString("m_lanTimeoutsControl.AccessibleName");
            this.m_lanTimeoutsControl.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_lanTimeoutsControl.Anchor")));
            this.m_lanTimeoutsControl.AutoScroll = ((bool)(resources.GetObject("m_lanTimeoutsControl.AutoScroll")));
            this.m_lanTimeoutsControl.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_lanTimeoutsControl.AutoScrollMargin")));
            this.m_lanTimeoutsControl.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_lanTimeoutsControl.AutoScrollMinSize")));
            this.m_lanTimeoutsControl.BackColor = System.Drawing.SystemColors.Control;
            this.m_lanTimeoutsControl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_lanTimeoutsControl.BackgroundImage")));
            this.m_lanTimeoutsControl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_lanTimeoutsControl.Dock")));
            this.m_lanTimeoutsControl.Enabled = ((bool)(resources.GetObject("m_lanTimeoutsControl.Enabled")));
            this.m_errorProvider.SetError(this.m_lanTimeoutsControl, resources.GetString("m_lanTimeoutsControl.Error"));
            this.m_lanTimeoutsControl.Font = ((System.Drawing.Font)(resources.GetObject("m_lanTimeoutsControl.Font")));
            this.m_errorProvider.SetIconAlignment(this.m_lanTimeoutsControl, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_lanTimeoutsControl.IconAlignment"))));
            this.m_errorProvider.SetIconPadding(this.m_lanTimeoutsControl, ((int)(resources.GetObject("m_lanTimeoutsControl.IconPadding"))));
            this.m_lanTimeoutsControl.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_lanTimeoutsControl.ImeMode")));
            this.m_lanTimeoutsControl.Location = ((System.Drawing.Point)(resources.GetObject("m_lanTimeoutsControl.Location")));
            this.m_lanTimeoutsControl.Name = "m_lanTimeoutsControl";
            this.m_lanTimeoutsControl.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_lanTimeoutsControl.RightToLeft")));
            this.m_lanTimeoutsControl.Size = ((System.Drawing.Size)(resources.GetObject("m_lanTimeoutsControl.Size")));
            this.m_lanTimeoutsControl.TabIndex = ((int)(resources.GetObject("m_lanTimeoutsControl.TabIndex")));
            this.m_toolTips.SetToolTip(this.m_lanTimeoutsControl, resources.GetString("m_lanTimeoutsControl.ToolTip"));
            this.m_lanTimeoutsControl.Visible = ((bool)(resources.GetObject("m_lanTimeoutsControl.Visible")));
            // 
            // m_horizontalRuleControl1
            // 
            this.m_horizontalRuleControl1.AccessibleDescription = resources.GetString("m_horizontalRuleControl1.AccessibleDescription");
            this.m_horizontalRuleControl1.AccessibleName = resources.GetString("m_horizontalRuleControl1.AccessibleName");
            this.m_horizontalRuleControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_horizontalRuleControl1.Anchor")));
            this.m_horizontalRuleControl1.AutoScroll = ((bool)(resources.GetObject("m_horizontalRuleControl1.AutoScroll")));
            this.m_horizontalRuleControl1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_horizontalRuleControl1.AutoScrollMargin")));
            this.m_horizontalRuleControl1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_horizontalRuleControl1.AutoScrollMinSize")));
            this.m_horizontalRuleControl1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_horizontalRuleControl1.BackgroundImage")));
            this.m_horizontalRuleControl1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_horizontalRuleControl1.Dock")));
            this.m_horizontalRuleControl1.Enabled = ((bool)(resources.GetObject("m_horizontalRuleControl1.Enabled")));
            this.m_errorProvider.SetError(this.m_horizontalRuleControl1, resources.GetString("m_horizontalRuleControl1.Error"));
            this.m_horizontalRuleControl1.Font = ((System.Drawing.Font)(resources.GetObject("m_horizontalRuleControl1.Font")));
            this.m_errorProvider.SetIconAlignment(this.m_horizontalRuleControl1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_horizontalRuleControl1.IconAlignment"))));
            this.m_errorProvider.SetIconPadding(this.m_horizontalRuleControl1, ((int)(resources.GetObject("m_horizontalRuleControl1.IconPadding"))));
            this.m_horizontalRuleControl1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_horizontalRuleControl1.ImeMode")));
            this.m_horizontalRuleControl1.Location = ((System.Drawing.Point)(resources.GetObject("m_horizontalRuleControl1.Location")));
            this.m_horizontalRuleControl1.Name = "m_horizontalRuleControl1";
            this.m_horizontalRuleControl1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_horizontalRuleControl1.RightToLeft")));
            this.m_horizontalRuleControl1.Size = ((System.Drawing.Size)(resources.GetObject("m_horizontalRuleControl1.Size")));
            this.m_horizontalRuleControl1.TabIndex = ((int)(resources.GetObject("m_horizontalRuleControl1.TabIndex")));
            this.m_horizontalRuleControl1.TabStop = false;
            this.m_toolTips.SetToolTip(this.m_horizontalRuleControl1, resources.GetString("m_horizontalRuleControl1.ToolTip"));
            this.m_horizontalRuleControl1.Visible = ((bool)(resources.GetObject("m_horizontalRuleControl1.Visible")));
            // 
            // m_horizontalRuleControl2
            // 
            this.m_horizontalRuleControl2.AccessibleDescription = resources.GetString("m_horizontalRuleControl2.AccessibleDescription");
            this.m_horizontalRuleControl2.AccessibleName = resources.GetString("m_horizontalRuleControl2.AccessibleName");
            this.m_horizontalRuleControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_horizontalRuleControl2.Anchor")));
            this.m_horizontalRuleControl2.AutoScroll = ((bool)(resources.GetObject("m_horizontalRuleControl2.AutoScroll")));
            this.m_horizontalRuleControl2.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_horizontalRuleControl2.AutoScrollMargin")));
            this.m_horizontalRuleControl2.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_horizontalRuleControl2.AutoScrollMinSize")));
            this.m_horizontalRuleControl2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_horizontalRuleControl2.BackgroundImage")));
            this.m_horizontalRuleControl2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_horizontalRuleControl2.Dock")));
            this.m_horizontalRuleControl2.Enabled = ((bool)(resources.GetObject("m_horizontalRuleControl2.Enabled")));
            this.m_errorProvider.SetError(this.m_horizontalRuleControl2, resources.GetString("m_horizontalRuleControl2.Error"));
            this.m_horizontalRuleControl2.Font = ((System.Drawing.Font)(resources.GetObject("m_horizontalRuleControl2.Font")));
            this.m_errorProvider.SetIconAlignment(this.m_horizontalRuleControl2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_horizontalRuleControl2.IconAlignment"))));
            this.m_errorProvider.SetIconPadding(this.m_horizontalRuleControl2, ((int)(resources.GetObject("m_horizontalRuleControl2.IconPadding"))));
            this.m_horizontalRuleControl2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_horizontalRuleControl2.ImeMode")));
            this.m_horizontalRuleControl2.Location = ((System.Drawing.Point)(resources.GetObject("m_horizontalRuleControl2.Location")));
            this.m_horizontalRuleControl2.Name = "m_horizontalRuleControl2";
            this.m_horizontalRuleControl2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_horizontalRuleControl2.RightToLeft")));
            this.m_horizontalRuleControl2.Size = ((System.Drawing.Size)(resources.GetObject("m_horizontalRuleControl2.Size")));
            this.m_horizontalRuleControl2.TabIndex = ((int)(resources.GetObject("m_horizontalRuleControl2.TabIndex")));
            this.m_horizontalRuleControl2.TabStop = false;
            this.m_toolTips.SetToolTip(this.m_horizontalRuleControl2, resources.GetString("m_horizontalRuleControl2.ToolTip"));
            this.m_horizontalRuleControl2.Visible = ((bool)(resources.GetObject("m_horizontalRuleControl2.Visible")));
            // 
            // m_hostnameIpAddressControl
            // 
            this.m_hostnameIpAddressControl.AccessibleDescription = resources.GetString("m_hostnameIpAddressControl.AccessibleDescription");
            this.m_hostnameIpAddressControl.AccessibleName = resources.GetString("m_hostnameIpAddressControl.AccessibleName");
            this.m_hostnameIpAddressControl.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_hostnameIpAddressControl.Anchor")));
            this.m_hostnameIpAddressControl.AutoScroll = ((bool)(resources.GetObject("m_hostnameIpAddressControl.AutoScroll")));
            this.m_hostnameIpAddressControl.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_hostnameIpAddressControl.AutoScrollMargin")));
            this.m_hostnameIpAddressControl.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_hostnameIpAddressControl.AutoScrollMinSize")));
            this.m_hostnameIpAddressControl.BackColor = System.Drawing.SystemColors.Control;
            this.m_hostnameIpAddressControl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_hostnameIpAddressControl.BackgroundImage")));
            this.m_hostnameIpAddressControl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_hostnameIpAddressControl.Dock")));
            this.m_hostnameIpAddressControl.Enabled = ((bool)(resources.GetObject("m_hostnameIpAddressControl.Enabled")));
            this.m_errorProvider.SetError(this.m_hostnameIpAddressControl, resources.GetString("m_hostnameIpAddressControl.Error"));
            this.m_hostnameIpAddressControl.Font = ((System.Drawing.Font)(resources.GetObject("m_hostnameIpAddressControl.Font")));
            this.m_errorProvider.SetIconAlignment(this.m_hostnameIpAddressControl, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_hostnameIpAddressControl.IconAlignment"))));
            this.m_errorProvider.SetIconPadding(this.m_hostnameIpAddressControl, ((int)(resources.GetObject("m_hostnameIpAddressControl.IconPadding"))));
            this.m_hostnameIpAddressControl.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_hostnameIpAddressControl.ImeMode")));
            this.m_hostnameIpAddressControl.Location = ((System.Drawing.Point)(resources.GetObject("m_hostnameIpAddressControl.Location")));
            this.m_hostnameIpAddressControl.Name = "m_hostnameIpAddressControl";
            this.m_hostnameIpAddressControl.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_hostnameIpAddressControl.RightToLeft")));
            this.m_hostnameIpAddressControl.Size = ((System.Drawing.Size)(resources.GetObject("m_hostnameIpAddressControl.Size")));
            this.m_hostnameIpAddressControl.TabIndex = ((int)(resources.GetObject("m_hostnameIpAddressControl.TabIndex")));
            this.m_toolTips.SetToolTip(this.m_hostnameIpAddressControl, resources.GetString("m_hostnameIpAddressControl.ToolTip"));
            this.m_hostnameIpAddressControl.Visible = ((bool)(resources.GetObject("m_hostnameIpAddressControl.Visible")));
            // 
            // m_testStatusTextBox
            // 
            this.m_testStatusTextBox.AccessibleDescription = resources.GetString("m_testStatusTextBox.AccessibleDescription");
            this.m_testStatusTextBox.AccessibleName = resources.GetString("m_testStatusTextBox.AccessibleName");
            this.m_testStatusTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_testStatusTextBox.Anchor")));
            this.m_testStatusTextBox.AutoSize = ((bool)(resources.GetObject("m_testStatusTextBox.AutoSize")));
            this.m_testStatusTextBox.BackColor = System.Drawing.SystemColors.Info;
            this.m_testStatusTextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_testStatusTextBox.BackgroundImage")));
            this.m_testStatusTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.m_testStatusTextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_testStatusTextBox.Dock")));
            this.m_testStatusTextBox.Enabled = ((bool)(resources.GetObject("m_testStatusTextBox.Enabled")));
            this.m_errorProvider.SetError(this.m_testStatusTextBox, resources.GetString("m_testStatusTextBox.Error"));
            this.m_testStatusTextBox.Font = ((System.Drawing.Font)(resources.GetObject("m_testStatusTextBox.Font")));
            this.m_testStatusTextBox.ForeColor = System.Drawing.SystemColors.InfoText;
            this.m_errorProvider.SetIconAlignment(this.m_testStatusTextBox, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_testStatusTextBox.IconAlignment"))));
            this.m_errorProvider.SetIconPadding(this.m_testStatusTextBox, ((int)(resources.GetObject("m_testStatusTextBox.IconPadding"))));
            this.m_testStatusTextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_testStatusTextBox.ImeMode")));
            this.m_testStatusTextBox.Location = ((System.Drawing.Point)(resources.GetObject("m_testStatusTextBox.Location")));
            this.m_testStatusTextBox.MaxLength = ((int)(resources.GetObject("m_testStatusTextBox.MaxLength")));
            this.m_testStatusTextBox.Multiline = ((bool)(resources.GetObject("m_testStatusTextBox.Multiline")));
            this.m_testStatusTextBox.Name = "m_testStatusTextBox";
            this.m_testStatusTextBox.PasswordChar = ((char)(resources.GetObject("m_testStatusTextBox.PasswordChar")));
            this.m_testStatusTextBox.ReadOnly = true;
            this.m_testStatusTextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_testStatusTextBox.RightToLeft")));
            this.m_testStatusTextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("m_testStatusTextBox.ScrollBars")));
            this.m_testStatusTextBox.Size = ((System.Drawing.Size)(resources.GetObject("m_testStatusTextBox.Size")));
            this.m_testStatusTextBox.TabIndex = ((int)(resources.GetObject("m_testStatusTextBox.TabIndex")));
            this.m_testStatusTextBox.TabStop = false;
            this.m_testStatusTextBox.Text = resources.GetString("m_testStatusTextBox.Text");
            this.m_testStatusTextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_testStatusTextBox.TextAlign")));
            this.m_toolTips.SetToolTip(this.m_testStatusTextBox, resources.GetString("m_testStatusTextBox.ToolTip"));
            this.m_testStatusTextBox.Visible = ((bool)(resources.GetObject("m_testStatusTextBox.Visible")));
            this.m_testStatusTextBox.WordWrap = ((bool)(resources.GetObject("m_testStatusTextBox.WordWrap")));
            // 
            // m_testButton
            // 
            this.m_testButton.AccessibleDescription = resources.GetString("m_testButton.AccessibleDescription");
            this.m_testButton.AccessibleName = resources.GetString("m_testButton.AccessibleName");
            this.m_testButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_testButton.Anchor")));
            this.m_testButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_testButton.BackgroundImage")));
            this.m_testButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_testButton.Dock")));
            this.m_testButton.Enabled = ((bool)(resources.GetObject("m_testButton.Enabled")));
            this.m_errorProvider.SetError(this.m_testButton, resources.GetString("m_testButton.Error"));
            this.m_testButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_testButton.FlatStyle")));
            this.m_testButton.Font = ((System.Drawing.Font)(resources.GetObject("m_testButton.Font")));
            this.m_errorProvider.SetIconAlignment(this.m_testButton, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_testButton.IconAlignment"))));
            this.m_errorProvider.SetIconPadding(this.m_testButton, ((int)(resources.GetObject("m_testButton.IconPadding"))));
            this.m_testButton.Image = ((System.Drawing.Image)(resources.GetObject("m_testButton.Image")));
            this.m_testButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_testButton.ImageAlign")));
            this.m_testButton.ImageIndex = ((int)(resources.GetObject("m_testButton.ImageIndex")));
            this.m_testButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_testButton.ImeMode")));
            this.m_testButton.Location = ((System.Drawing.Point)(resources.GetObject("m_testButton.Location")));
            this.m_testButton.Name = "m_testButton";
            this.m_testButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_testButton.RightToLeft")));
            this.m_testButton.Size = ((System.Drawing.Size)(resources.GetObject("m_testButton.Size")));
            this.m_testButton.TabIndex = ((int)(resources.GetObject("m_testButton.TabIndex")));
            this.m_testButton.Text = resources.GetString("m_testButton.Text");
            this.m_testButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_testButton.TextAlign")));
            this.m_toolTips.SetToolTip(this.m_testButton, resources.GetString("m_testButton.ToolTip"));
            this.m_testButton.Visible = ((bool)(resources.GetObject("m_testButton.Visible")));
            this.m_testButton.Click += new System.EventHandler(this.m_testButton_Click);
            // 
            // m_siclAddressInputControl
            // 
            this.m_siclAddressInputControl.AccessibleDescription = resources.GetString("m_siclAddressInputControl.AccessibleDescription");
            this.m_siclAddressInputControl.AccessibleName = resources.GetString("m_siclAddressInputControl.AccessibleName");
            this.m_siclAddressInputControl.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_siclAddressInputControl.Anchor")));
            this.m_siclAddressInputControl.AutoScroll = ((bool)(resources.GetObject("m_siclAddressInputControl.AutoScroll")));
            this.m_siclAddressInputControl.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_siclAddressInputControl.AutoScrollMargin")));
            this.m_siclAddressInputControl.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_siclAddressInputControl.AutoScrollMinSize")));
            this.m_siclAddressInputControl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_siclAddressInputControl.BackgroundImage")));
            this.m_siclAddressInputControl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_siclAddressInputControl.Dock")));
            this.m_siclAddressInputControl.Enabled = ((bool)(resources.GetObject("m_siclAddressInputControl.Enabled")));
            this.m_errorProvider.SetError(this.m_siclAddressInputControl, resources.GetString("m_siclAddressInputControl.Error"));
            this.m_siclAddressInputControl.Font = ((System.Drawing.Font)(resources.GetObject("m_siclAddressInputControl.Font")));
            this.m_errorProvider.SetIconAlignment(this.m_siclAddressInputControl, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_siclAddressInputControl.IconAlignment"))));
            this.m_errorProvider.SetIconPadding(this.m_siclAddressInputControl, ((int)(resources.GetObject("m_siclAddressInputControl.IconPadding"))));
            this.m_siclAddressInputControl.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_siclAddressInputControl.ImeMode")));
            this.m_siclAddressInputControl.Location = ((System.Drawing.Point)(resources.GetObject("m_siclAddressInputControl.Location")));
            this.m_siclAddressInputControl.Name = "m_siclAddressInputControl";
            this.m_siclAddressInputControl.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_siclAddressInputControl.RightToLeft")));
            this.m_siclAddressInputControl.Size = ((System.Drawing.Size)(resources.GetObject("m_siclAddressInputControl.Size")));
            this.m_siclAddressInputControl.TabIndex = ((int)(resources.GetObject("m_siclAddressInputControl.TabIndex")));
            this.m_toolTips.SetToolTip(this.m_siclAddressInputControl, resources.GetString("m_siclAddressInputControl.ToolTip"));
            this.m_siclAddressInputControl.Visible = ((bool)(resources.GetObject("m_siclAddressInputControl.Visible")));
            // 
            // m_errorProvider
            // 
            this.m_errorProvider.ContainerControl = this;
            this.m_errorProvider.Icon = ((System.Drawing.Icon)(resources.GetObject("m_errorProvider.Icon")));
            // 
            // m_scanButton
            // 
            this.m_scanButton.AccessibleDescription = resources.GetString("m_scanButton.AccessibleDescription");
            this.m_scanButton.AccessibleName = resources.GetString("m_scanButton.AccessibleName");
            this.m_scanButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_scanButton.Anchor")));
            this.m_scanButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_scanButton.BackgroundImage")));
            this.m_scanButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_scanButton.Dock")));
            this.m_scanButton.Enabled = ((bool)(resources.GetObject("m_scanButton.Enabled")));
            this.m_errorProvider.SetError(this.m_scanButton, resources.GetString("m_scanButton.Error"));
            this.m_scanButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_scanButton.FlatStyle")));
            this.m_scanButton.Font = ((System.Drawing.Font)(resources.GetObject("m_scanButton.Font")));
            this.m_errorProvider.SetIconAlignment(this.m_scanButton, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_scanButton.IconAlignment"))));
            this.m_errorProvider.SetIconPadding(this.m_scanButton, ((int)(resources.GetObject("m_scanButton.IconPadding"))));
            this.m_scanButton.Image = ((System.Drawing.Image)(resources.GetObject("m_scanButton.Image")));
            this.m_scanButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_scanButton.ImageAlign")));
            this.m_scanButton.ImageIndex = ((int)(resources.GetObject("m_scanButton.ImageIndex")));
            this.m_scanButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_scanButton.ImeMode")));
            this.m_scanButton.Location = ((System.Drawing.Point)(resources.GetObject("m_scanButton.Location")));
            this.m_scanButton.Name = "m_scanButton";
            this.m_scanButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_scanButton.RightToLeft")));
            this.m_scanButton.Size = ((System.Drawing.Size)(resources.GetObject("m_scanButton.Size")));
            this.m_scanButton.TabIndex = ((int)(resources.GetObject("m_scanButton.TabIndex")));
            this.m_scanButton.Text = resources.GetString("m_scanButton.Text");
            this.m_scanButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_scanButton.TextAlign")));
            this.m_toolTips.SetToolTip(this.m_scanButton, resources.GetString("m_scanButton.ToolTip"));
            this.m_scanButton.Visible = ((bool)(resources.GetObject("m_scanButton.Visible")));
            this.m_scanButton.Click += new System.EventHandler(this.m_scanButton_Click);
            // 
            // IocInterfaceVxiBridaVikPropertiesDialog
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
            this.Controls.Add(this.m_scanButton);
            this.Controls.Add(this.m_siclAddressInputControl);
            this.Controls.Add(this.m_testStatusTextBox);
            this.Controls.Add(this.m_testButton);
            this.Controls.Add(this.m_hostnameIpAddressControl);
            this.Controls.Add(this.m_horizontalRuleControl2);
            this.Controls.Add(this.m_horizontalRuleControl1);
            this.Controls.Add(this.m_lanTimeoutsControl);
            this.Controls.Add(this.m_logErrorsCheckBox);
            this.Controls.Add(this.m_logicalUnitComboBox);
            this.Controls.Add(this.m_logicalUnitLabel);
            this.Controls.Add(this.m_siclNameLabel);
            this.Controls.Add(this.m_visaNameComboBox);
            this.Controls.Add(this.m_visaNameLabel);
            this.DialogActionVisible = true;
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
            this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
            this.Name = "IocInterfaceVxiBridaVikPropertiesDialog";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
            this.Text = resources.GetString("$this.Text");
            this.m_toolTips.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Load += new System.EventHandler(this.IocInterfaceVxiBridaVikPropertiesDialog_Load);
            this.Controls.SetChildIndex(this.buttonOK, 0);
            this.Controls.SetChildIndex(this.buttonCancel, 0);
            this.Controls.SetChildIndex(this.m_helpButton, 0);
            this.Controls.SetChildIndex(this.m_visaNameLabel, 0);
            this.Controls.SetChildIndex(this.m_visaNameComboBox, 0);
            this.Controls.SetChildIndex(this.m_siclNameLabel, 0);
            this.Controls.SetChildIndex(this.m_logicalUnitLabel, 0);
            this.Controls.SetChildIndex(this.m_logicalUnitComboBox, 0);
            this.Controls.SetChildIndex(this.m_logErrorsCheckBox, 0);
            this.Controls.SetChildIndex(this.m_lanTimeoutsControl, 0);
            this.Controls.SetChildIndex(this.m_horizontalRuleControl1, 0);
            this.Controls.SetChildIndex(this.m_horizontalRuleControl2, 0);
            this.Controls.SetChildIndex(this.m_hostnameIpAddressControl, 0);
            this.Controls.SetChildIndex(this.m_testButton, 0);
            this.Controls.SetChildIndex(this.m_testStatusTextBox, 0);
            this.Controls.SetChildIndex(this.m_siclAddressInputControl, 0);
            this.Controls.SetChildIndex(this.m_scanButton, 0);
            this.ResumeLayout(false);

		}

		/// <summary>
		/// Update the controls in the Properties dialog with the appropriate 
		/// values from the underlying Ioc model element.  This methods is 
		/// is called before the Properties dialog is displayed.
		/// </summary>
		public override void UpdatePropertiesDialog ()
		{
			// The base class fills its shared controls first. The values below only concern this
			// interface type.
			base.UpdatePropertiesDialog();

			// Update each control as such


			m_logErrorsCheckBox.Checked = m_IocInterfaceVxiBridaVik.LogErrors;
            
            // The element's current VISA id is passed in together with the combo box that the fill
            // method populates.
            string visaId = m_IocInterfaceVxiBridaVik.VisaInterfaceId;
            this.FillAvailableVisaInterfaceIds(VisaInterfaceType.BridaVik, m_visaNameComboBox, visaId);

            string siclId = m_IocInterfaceVxiBridaVik.SiclInterfaceId;
            // SICL ids are loaded into a combo box that is never added to the form. Setup then
            // gets that list, the current id and the model.
            ComboBox hiddenCtl = new ComboBox();
            this.FillAvailableSiclInterfaceIds(VisaInterfaceType.BridaVik, hiddenCtl, siclId);
            m_siclAddressInputControl.Setup(hiddenCtl, siclId, m_IocModel);

            string logicalUnit = m_IocInterfaceVxiBridaVik.LogicalUnit;
            this.FillAvailableLogicalUnits(VisaInterfaceType.BridaVik, m_logicalUnitComboBox, logicalUnit);

			m_hostnameIpAddressControl.HostnameIpAddress = m_IocInterfaceVxiBridaVik.HostName;
            
			// The three timeout values map one to one onto the timeout control. UpdateIocElement
			// reads them back in the same pairing.
			m_lanTimeoutsControl.ConnectTimeout = m_IocInterfaceVxiBridaVik.ConnectTimeoutMs;
			m_lanTimeoutsControl.LanMaxTimeout = m_IocInterfaceVxiBridaVik.LanInfinitySeconds;
			m_lanTimeoutsControl.ClientDeltaTimeout = m_IocInterfaceVxiBridaVik.ClientDeltaSeconds;
            
			// Seeds the dialog's display state from the element, so a failed reason from the model
			// is kept.
			SetDisplayState(m_IocInterfaceVxiBridaVik.DisplayState, m_IocInterfaceVxiBridaVik.FailedReason);

			// This is the same element as the field, but a direct cast throws for a wrong type,
			// where the field's 'as' conversion gives null.
			IocInterfaceVxiBridaVik element = (IocInterfaceVxiBridaVik) Element;
			
			if (ApplicationService != null)
			{
				EnableApplicationServicesControls(new Control[]{m_AutoDiscover.Button});
			}

			m_NameTextBoxControl.AttributeText = element.Name;
			
			// Reads capacity from the first resource only. An empty Resources collection makes
			// this line throw.
			m_CapacityTextBoxControl.AttributeText
				/* VXI has an external array */ = element.Resources[0].DeviceCapacity.ToString();
			
			m_LogComboBoxControl.AttributeText = element.LogErrors.ToString();
			
			m_ProtocolComboBoxControl.AttributeText = element.LanProtocol.ToString();

			// Internal properties
			m_HostTextBoxControl.AttributeText = element.HostName;

			m_OpcConnectionTimeout.AttributeText = element.ConnectTimeoutMs.ToString();

			m_ClientDelta.AttributeText  = element.ClientDeltaSeconds.ToString();
			
			m_LanTimeout.AttributeText  = element.LanInfinitySeconds.ToString();
			
			// Slot and bus address appear only as text and are not written back in
			// UpdateIocElement.
			m_Slot.AttributeText	   = element.Slot.ToString();
			
			m_BusAddress.AttributeText = element.BusAddress.ToString();
		}

		/// <summary>
		/// Use the dialog settings the user selected or entered and update the Ioc object accordingly.
		/// This method is called when the OK button is clicked.
		/// </summary>
		public override void UpdateIocElement()
		{
			// The base class applies its shared settings before this type's properties are copied.
			base.UpdateIocElement();

			// Update each property of the underlying Ioc model element based on the 
			// associated control on the dialog.
            m_IocInterfaceVxiBridaVik.HostName = m_hostnameIpAddressControl.HostnameIpAddress;
            m_IocInterfaceVxiBridaVik.LogErrors = m_logErrorsCheckBox.Checked;
            // SelectedIndex is -1 when nothing is chosen. In that case the element keeps its
            // previous VISA id rather than getting an empty one.
            if (m_visaNameComboBox.SelectedIndex >= 0)
                m_IocInterfaceVxiBridaVik.VisaInterfaceId = m_visaNameComboBox.SelectedItem.ToString();
            // The SICL address is always written back, unlike the two combo-box values.
            m_IocInterfaceVxiBridaVik.SiclInterfaceId = m_siclAddressInputControl.SiclAddress;
            // Follows the same rule as the VISA id: with no selection, the stored logical unit is
            // left unchanged.
            if (m_logicalUnitComboBox.SelectedIndex >= 0)
                m_IocInterfaceVxiBridaVik.LogicalUnit = m_logicalUnitComboBox.SelectedItem.ToString();
            m_IocInterfaceVxiBridaVik.ConnectTimeoutMs = m_lanTimeoutsControl.ConnectTimeout;
            m_IocInterfaceVxiBridaVik.LanInfinitySeconds = m_lanTimeoutsControl.LanMaxTimeout;
            m_IocInterfaceVxiBridaVik.ClientDeltaSeconds = m_lanTimeoutsControl.ClientDeltaTimeout;

		}

		#region Event Handlers

		///////////////////////////////////////////////////////////////////////////////////
		//
		// EVENT HANDLERS
		//
		///////////////////////////////////////////////////////////////////////////////////

		private void HostnameValueChanged()
		{
			// Clears any earlier test result and marks the element as Created. Because the reason
			// passed is null, the stored failed reason is not touched.
			m_testStatusTextBox.Text = null;
			SetDisplayState(IocElementDisplayState.Created, null);
		}

		private void IpAddressValueChanged()
		{
			m_testStatusTextBox.Text = null;
			SetDisplayState(IocElementDisplayState.Created, null);

		}
		private void SetTestStatusInfo(string status)
		{
			m_testStatusTextBox.Text = status;
		}

		/// <summary>
		/// Called when the host control asks to disable OK. The Test button is disabled along with
		/// it.
		/// </summary>
		private void AddErrorControlHostnameIp()
		{
			AddErrorControl( m_hostnameIpAddressControl );
			m_testButton.Enabled = false;

		}
	
		private void RemoveErrorControlHostnameIp()
		{
			RemoveErrorControl( m_hostnameIpAddressControl );
			m_testButton.Enabled = true;

		}
	
		private void AddErrorControlLanTimeouts()
		{
			AddErrorControl( m_lanTimeoutsControl );
		}

		private void RemoveErrorControlLanTimeouts()
		{
			RemoveErrorControl( m_lanTimeoutsControl );
		}

		private void AddErrorControlSiclAddress()
		{
			AddErrorControl( m_siclAddressInputControl );
		}
	
		private void RemoveErrorControlSiclAddress()
		{
			RemoveErrorControl( m_siclAddressInputControl );
		}

		/// <summary>
		/// Set the display state of the model element
		/// </summary>
		/// <param name="state">Display state</param>
		/// <param name="failedReason">Reason why the element is in a failed state</param>
		private void SetDisplayState(IocElementDisplayState state, string failedReason)
		{
			// The reason is stored only for the Failed state. Any other state leaves
			// m_failedReason as it was. For example, the hostname handlers pass Created with null,
			// and the previous reason stays.
			m_displayState = state;

			if (m_displayState == IocElementDisplayState.Failed)
			{
				m_failedReason = failedReason;   // Use the failed reason from the model element
			}
		}
        
		/// <summary>
		/// Builds the window title from a resource string and the element's display name, and sets
		/// the synopsis text for the help menu.
		/// </summary>
		private void IocInterfaceVxiBridaVikPropertiesDialog_Load(object sender, System.EventArgs e)
		{
			string dialogTitle = ResMgr.GetString( ResMgr.ViewTitle );

			FormatPropertyDialogTitleWithDisplayName( dialogTitle, m_IocInterfaceVxiBridaVik );

			// For HELP Contextual Menu
			DialogAction = ResMgr.GetString( ResMgr.DialogSynopsis );
		}
        /// <summary>
        /// Test connection using the verify function from vtvxidiscovery.dll.
        /// </summary>
        private void m_testButton_Click(object sender, System.EventArgs e)
        {
            // The status starts as Error, so any exception in the try block leads to the Error
            // result message.
            string testingStatus = String.Empty;
            Cursor oldCursor = Cursor;
            TestStatus status = TestStatus.Error;
            try
            {
                Cursor = Cursors.WaitCursor;

                // Set testing status and clear dialog status.
                testingStatus = IocInterface.TestConnectionInterfaceTestingString();
                // A null testing string is replaced with an empty one before it is shown.
                if (testingStatus == null)
                    testingStatus = String.Empty;
                SetTestStatusInfo(testingStatus);
                // Forces a repaint so the testing text is visible while the blocking native call
                // runs.
                m_testStatusTextBox.Update();

                // Clear testing status.
                testingStatus = String.Empty;

                // A positive result gives Ok. Zero or a negative value gives Warning.
                if (vtex2500_verify_dotnet(m_hostnameIpAddressControl.HostnameIpAddress) > 0)
                    status = TestStatus.Ok;
                else
                    status = TestStatus.Warning;

            }
            catch (Exception)
            {
            }
            finally
            {
                // The cursor is restored whether or not verify threw. Exceptions are swallowed
                // above and leave the status at Error.
                Cursor = oldCursor;
            }

            // Set status/results in dialog.
            testingStatus = IocInterface.TestConnectionInterfaceResultString(status, VisaInterfaceType.BridaVik);
            // The result message replaces the testing message in the same text box.
            SetTestStatusInfo(testingStatus);
        }

        private void m_scanButton_Click(object sender, System.EventArgs e)
        {
            int numInstr = 0;
            int retVal;
            // The string starts with a 20-character value, and init writes the first found entry
            // back into it through ref.
            string strInst = "12345678901234567890";
            IocInterfaceVxiBridaVikDiscovery discovery;

            try
            {
                Cursor = Cursors.WaitCursor;
                // Asks for at most 10 entries with a 1-second timeout. numInstr receives how many
                // were found.
                retVal = vtex2500_findinstr_dotnet_init(ref strInst, 10, ref numInstr, 1);
                // Resets the cursor as soon as the native call returns. If init throws, the catch
                // block resets it instead.
                Cursor = Cursors.Default;
                // For any nonzero return, nothing is shown and free is not called.
                if (retVal == 0)
                {
                    if (numInstr >= 1)
                    {
                        int i;
                        discovery = new IocInterfaceVxiBridaVikDiscovery();
                        // Entry 0 comes from init and the loop fetches the rest. For example, with
                        // numInstr 3, init gives entry 0 and next fetches entries 1 and 2.
                        discovery.AddToList( strInst );

                        for(i = 1; i < numInstr; i++)
                        {
                            vtex2500_findinstr_dotnet_next(ref strInst, i);
                            discovery.AddToList(strInst);
                        }

                        // Shows the list modally. A myindex of -1 means the user picked nothing,
                        // and the address is left unchanged.
                        discovery.ShowDialog();

                        if (discovery.myindex != -1)
                        {
                            // After the loop, strInst holds the last entry, so the chosen one is
                            // fetched again. For example, with 3 found and entry 0 picked, strInst
                            // would still hold entry 2 without this call.
                            vtex2500_findinstr_dotnet_next(ref strInst, discovery.myindex);
                            m_hostnameIpAddressControl.HostnameIpAddress = "";
                            m_hostnameIpAddressControl.HostnameIpAddress = strInst;
                        }

                        // Frees the native list after the selection is read. This is skipped when
                        // no modules are found or when an exception occurs.
                        vtex2500_findinstr_dotnet_free();

                        discovery.Dispose();
                    }
                    else
                        MessageBox.Show("No EX2500 modules found!", "Autodiscovery Failure", MessageBoxButtons.OK);
                }
            }
            catch (System.Exception excp)
            {
                // Any exception from the native calls or the list dialog is reported in a message
                // box after the cursor is reset.
                Cursor = Cursors.Default;
                MessageBox.Show(excp.Message, "Error Running AutoDiscovery");
            }
        }

		#endregion	// End of Event Handlers

    }
}
