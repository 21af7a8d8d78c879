// Stand-in for the host application's framework: the base classes of an element's properties
// view (title, description, client area, More/Less state, Change Properties button, help).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.TMFramework.Connectivity
{
	public class IocElementPropertiesView : UserControl
	{
		private readonly IocElement m_element;
		private readonly IocModel m_model;
		private readonly ApplicationServices m_services;
		private readonly Label m_titleLabel = new Label { Location = new Point(8, 8), AutoSize = true };
		private readonly Label m_descriptionLabel = new Label { Location = new Point(8, 30), AutoSize = true };
		private readonly Label m_statusLabel = new Label { Location = new Point(8, 52), AutoSize = true };
		private readonly Button m_changeButton = new Button { Text = "Change Properties...", AutoSize = true };

		protected IocClientArea m_Client = new IocClientArea { Location = new Point(0, 76), Size = new Size(610, 600) };
		protected SettingsManager m_settings;

		public IocElementPropertiesView()
		{
			m_titleLabel.Font = new Font(Font, FontStyle.Bold);
			Controls.AddRange(new Control[] { m_titleLabel, m_descriptionLabel, m_statusLabel, m_changeButton, m_Client });
			m_changeButton.Click += (s, e) => ChangeProperties();
		}

		public IocElementPropertiesView(IocElement element, IocModel model, ApplicationServices services)
			: this()
		{
			m_element = element;
			m_model = model;
			m_services = services;
			m_settings = services != null ? services.Settings : new SettingsManager();
			element.Changed += OnElementChanged;
		}

		private void OnElementChanged(IocElementChangedArgs e)
		{
			ElementChanged(e);
		}

		public IocElement Element => m_element;

		public HelpProvider HelpProvider { get; } = new HelpProvider();

		public string ViewTitle
		{
			get { return m_titleLabel.Text; }
			set { m_titleLabel.Text = value; }
		}

		public bool ViewTitleVisible
		{
			get { return m_titleLabel.Visible; }
			set { m_titleLabel.Visible = value; }
		}

		public string ViewDescription
		{
			get { return m_descriptionLabel.Text; }
			set { m_descriptionLabel.Text = value; }
		}

		public bool ViewDescriptionVisible
		{
			get { return m_descriptionLabel.Visible; }
			set { m_descriptionLabel.Visible = value; }
		}

		public bool ViewStatusVisible
		{
			get { return m_statusLabel.Visible; }
			set { m_statusLabel.Visible = value; m_statusLabel.Text = m_element != null && m_element.Valid ? "Configured" : ""; }
		}

		/// <summary>Whether the detail controls are shown (More) or hidden (Less).</summary>
		public bool DetailedView { get; set; }

		protected override void OnLoad(EventArgs e)
		{
			if (m_element != null)
				UpdatePropertiesView();
			base.OnLoad(e);
		}

		public virtual void UpdatePropertiesView()
		{
			UpdateDialog();
		}

		public virtual void UpdateDialog()
		{
		}

		public virtual void UpdateDetailedView()
		{
		}

		public virtual void ElementChanged(IocElementChangedArgs e)
		{
		}

		public virtual string GetHelpLinkMarkText() => null;

		public virtual HelpProvider GetHelpProvider() => HelpProvider;

		public virtual void ShowHelp()
		{
			ShowAceHelp(GetHelpLinkMarkText());
		}

		protected void UseStandAloneHelpFile(string path)
		{
			HelpProvider.HelpNamespace = path;
		}

		protected void ShowAceHelp(string keyword)
		{
			HelpProvider.ShowTopic(keyword, this);
		}

		protected string FormatPropertyViewTitleWithDisplayName(string title, IocElement element)
		{
			return title + " - " + element.Name;
		}

		/// <summary>Shows the Change Properties button, which opens the element's properties dialog.</summary>
		protected void BringChangeButtonToFront()
		{
			m_changeButton.Location = new Point(Width - m_changeButton.Width - 8, 8);
			m_changeButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			m_changeButton.BringToFront();
		}

		private void ChangeProperties()
		{
			using (IocElementPropertiesDialog dialog = m_element.CreateDefaultPropertiesDialog(m_model, m_services))
				dialog.DisplayDialog();
			UpdatePropertiesView();
		}

		protected void AttributeLabelWidthChanged(object sender, EventArgs e)
		{
			m_Client.PerformLayout();
		}

		protected void AttributeWidthChanged(object sender, EventArgs e)
		{
			m_Client.PerformLayout();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && m_element != null)
				m_element.Changed -= OnElementChanged;
			base.Dispose(disposing);
		}
	}

	public class IocInterfacePropertiesView : IocElementPropertiesView
	{
		protected ReadOnlyTextBoxControl m_NameTextBoxControl;
		protected ReadOnlyTextBoxControl m_CapacityTextBoxControl;

		public IocInterfacePropertiesView()
		{
			AddNameAndCapacity();
		}

		public IocInterfacePropertiesView(IocElement element, IocModel model, ApplicationServices services)
			: base(element, model, services)
		{
			AddNameAndCapacity();
		}

		private void AddNameAndCapacity()
		{
			m_NameTextBoxControl = new ReadOnlyTextBoxControl(m_Client, "Name", 50, 150, 1) { AttributeLabel = "Name:" };
			m_CapacityTextBoxControl = new ReadOnlyTextBoxControl(m_Client, "Capacity", 75, 75, 2) { AttributeLabel = "Device capacity:" };
			m_Client.Controls.AddRange(new Control[] { m_NameTextBoxControl.TextBox, m_NameTextBoxControl.Label, m_CapacityTextBoxControl.TextBox, m_CapacityTextBoxControl.Label });
		}

		public new IocInterface Element => (IocInterface)base.Element;
	}
}
