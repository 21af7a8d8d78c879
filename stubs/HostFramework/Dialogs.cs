// Stand-in for the host application's framework: the base classes of an element's properties
// dialog (OK, Cancel, Help, client area, error set, commands, free id lists, messages).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Agilent.TMFramework.Connectivity
{
	public enum CommandID
	{
		Accept,
		Cancel
	}

	public class IocCommandArgs : EventArgs
	{
		public IocCommandArgs(CommandID command)
		{
			Command = command;
		}

		public CommandID Command { get; }
	}

	public class IocEventArgs : EventArgs
	{
	}

	public class IocHelpRequestArgs : EventArgs
	{
	}

	public class IocHelpAvailableArgs : EventArgs
	{
		public Control SourceControl { get; set; }
	}

	public static class HelpProviderExtensions
	{
		/// <summary>Tells the user that help is available for the control.</summary>
		public static void ShowHelpAvailable(this HelpProvider provider, Control control, Form owner)
		{
			MessageBox.Show(owner, "Press F1 for help on " + control.Name + ".", "Help");
		}

		/// <summary>Shows the help topic; the stand-in names the topic and its help file in a message box.</summary>
		public static void ShowTopic(this HelpProvider provider, string keyword, IWin32Window owner)
		{
			MessageBox.Show(owner, "Help topic: " + keyword + "\nHelp file: " + provider.HelpNamespace, "Help");
		}
	}

	public class IocElementPropertiesDialog : Form
	{
		private readonly IocElement m_element;
		private readonly HashSet<Control> m_errorControls = new HashSet<Control>();
		private readonly Label m_dialogActionLabel = new Label { Location = new Point(8, 8), AutoSize = true, Visible = false };

		protected Button buttonOK = new Button { Text = "OK" };
		protected Button buttonCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
		protected Button m_helpButton = new Button { Text = "Help" };
		protected ToolTip m_toolTips = new ToolTip();
		protected IocClientArea m_Client = new IocClientArea { Location = new Point(0, 30), Size = new Size(610, 720) };
		protected IocModel m_IocModel;
		protected int nIterations;

		public IocElementPropertiesDialog()
		{
			Controls.AddRange(new Control[] { m_dialogActionLabel, m_Client, buttonOK, buttonCancel, m_helpButton });
			CancelButton = buttonCancel;
			buttonOK.Click += (s, e) => Accept();
			buttonCancel.Click += (s, e) => OnCommand(new IocCommandArgs(CommandID.Cancel));
			m_helpButton.Click += (s, e) => ShowHelp();
			m_Client.Command += OnCommand;
		}

		public IocElementPropertiesDialog(IocElement element, IocModel model, ApplicationServices services)
			: this()
		{
			m_element = element;
			m_IocModel = model;
			ApplicationService = services;
			element.Changed += OnElementChanged;
		}

		private void OnElementChanged(IocElementChangedArgs e)
		{
			ElementChanged(e);
		}

		private void Accept()
		{
			if (!AcceptForm())
				return;
			UpdateIocElement();
			DialogResult = DialogResult.OK;
			Close();
		}

		/// <summary>A dialog that closes without OK reloads its controls from the element.</summary>
		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			if (DialogResult != DialogResult.OK)
				CancelForm();
			base.OnFormClosing(e);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Draw(e.Graphics);
		}

		public IocElement Element => m_element;

		public ApplicationServices ApplicationService { get; }

		public HelpProvider HelpProvider { get; } = new HelpProvider();

		public string HelpLinkName { get; set; }

		public string DialogCaption => Text;

		public string DialogAction
		{
			get { return m_dialogActionLabel.Text; }
			set { m_dialogActionLabel.Text = value; }
		}

		public bool DialogActionVisible
		{
			get { return m_dialogActionLabel.Visible; }
			set { m_dialogActionLabel.Visible = value; }
		}

		public virtual void DisplayDialog()
		{
			ShowDialog(ApplicationService);
		}

		public virtual void UpdatePropertiesDialog()
		{
		}

		public virtual void UpdateIocElement()
		{
		}

		public virtual bool AcceptForm() => true;

		public virtual void CancelForm()
		{
		}

		public virtual string GetSynopsisText() => DialogAction;

		public virtual string GetHelpLinkMarkText() => HelpLinkName;

		public virtual HelpProvider GetHelpProvider() => HelpProvider;

		public virtual void OnHelpRequest(IocHelpRequestArgs e)
		{
		}

		private void ShowHelp()
		{
			GetHelpProvider().ShowTopic(GetHelpLinkMarkText(), this);
			OnHelpRequest(new IocHelpRequestArgs());
		}

		/// <summary>Cancel closes the dialog; the other commands are the plug-in's.</summary>
		public virtual void OnCommand(IocCommandArgs e)
		{
			if (e.Command == CommandID.Cancel)
			{
				DialogResult = DialogResult.Cancel;
				Close();
			}
		}

		public virtual void OnEvent(object obj, IocEventArgs e)
		{
		}

		public virtual void ElementChanged(IocElementChangedArgs e)
		{
		}

		public virtual void Draw(Graphics graphics)
		{
		}

		protected void UseStandAloneHelpFile(string path)
		{
			HelpProvider.HelpNamespace = path;
		}

		protected void FormatPropertyDialogTitleWithDisplayName(string title, IocElement element)
		{
			Text = title + " - " + element.Name;
		}

		protected void SetNewName(string name)
		{
			Text = Text.Substring(0, Math.Max(Text.LastIndexOf(" - "), 0)) + " - " + name;
		}

		/// <summary>OK is enabled only while no control reports an invalid value.</summary>
		protected void AddErrorControl(Control control)
		{
			m_errorControls.Add(control);
			buttonOK.Enabled = false;
		}

		protected void RemoveErrorControl(Control control)
		{
			m_errorControls.Remove(control);
			buttonOK.Enabled = m_errorControls.Count == 0;
		}

		protected void DisplayLocalException(string key, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
			string text = key == "ParseLabel.Error" ? "The name is not valid: give a name without spaces." : key;
			MessageBox.Show(this, text, caption, buttons, icon);
		}

		protected void DisplayExceptions(ModelAdviserActionsException exception, string caption)
		{
			if (exception.Messages.Count > 0)
				MessageBox.Show(this, String.Join("\n", exception.Messages), caption);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && m_element != null)
				m_element.Changed -= OnElementChanged;
			base.Dispose(disposing);
		}
	}

	public class IocInterfacePropertiesDialog : IocElementPropertiesDialog
	{
		protected TextBoxControl m_NameTextBoxControl;
		protected TextBoxControl m_CapacityTextBoxControl;
		protected int SelectedIndex = -1;
		protected string[] OpcServers = new string[0];

		public IocInterfacePropertiesDialog()
		{
			AddNameAndCapacity();
		}

		public IocInterfacePropertiesDialog(IocElement element, IocModel model, ApplicationServices services)
			: base(element, model, services)
		{
			AddNameAndCapacity();
		}

		private void AddNameAndCapacity()
		{
			m_NameTextBoxControl = new TextBoxControl(m_Client, "Name", 20, 150, 1) { AttributeLabel = "Name:" };
			m_CapacityTextBoxControl = new TextBoxControl(m_Client, "Capacity", 50, 75, 2) { AttributeLabel = "Device capacity:" };
			m_CapacityTextBoxControl.TextBox.ReadOnly = true;
			m_Client.Controls.AddRange(new Control[] { m_NameTextBoxControl.TextBox, m_NameTextBoxControl.Label, m_CapacityTextBoxControl.TextBox, m_CapacityTextBoxControl.Label });
		}

		public new IocInterface Element => (IocInterface)base.Element;

		public string HostName { get; set; }

		public string OpcConnectionTimeout { get; set; }

		/// <summary>Searching for units is on once the host's services are at hand.</summary>
		public bool FindEnabled { get; private set; }

		public bool SearchByHostName { get; set; }

		protected void EnableApplicationServicesControls(Control[] controls)
		{
			foreach (Control control in controls)
				control.Enabled = true;
			FindEnabled = true;
		}

		protected void FillAvailableVisaInterfaceIds(VisaInterfaceType type, ComboBox comboBox, string current)
		{
			FillAvailable(comboBox, current, Prefixed(current, VisaInfo.GetVisaInterfaceTypeString(type)), "VisaName");
		}

		protected void FillAvailableSiclInterfaceIds(VisaInterfaceType type, ComboBox comboBox, string current)
		{
			FillAvailable(comboBox, current, Prefixed(current, VisaInfo.GetVisaInterfaceTypeString(type).ToLowerInvariant()), "SiclName");
		}

		protected void FillAvailableLogicalUnits(VisaInterfaceType type, ComboBox comboBox, string current)
		{
			FillAvailable(comboBox, current, Enumerable.Range(0, 31).Select(n => n.ToString()), "LogicalUnit");
		}

		/// <summary>The ids of the current id's kind: its letters (or the type's) followed by 0 to 30.</summary>
		private static IEnumerable<string> Prefixed(string current, string typePrefix)
		{
			string prefix = String.IsNullOrEmpty(current) ? typePrefix : current.TrimEnd("0123456789".ToCharArray());
			return Enumerable.Range(0, 31).Select(n => prefix + n);
		}

		/// <summary>The current id, then each id that no configured interface uses; the current one selected.</summary>
		private static void FillAvailable(ComboBox comboBox, string current, IEnumerable<string> ids, string key)
		{
			List<string> used = new IoRegistry().SectionValues(key);
			comboBox.Items.Clear();
			if (!String.IsNullOrEmpty(current))
				comboBox.Items.Add(current);
			comboBox.Items.AddRange(ids.Where(id => id != current && !used.Contains(id)).ToArray<object>());
			comboBox.SelectedItem = current;
		}
	}
}
