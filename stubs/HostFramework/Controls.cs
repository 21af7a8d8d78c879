// Stand-in for the host application's framework: the designer controls that the plug-in's view
// and dialog place on their forms.
using System;
using System.Drawing;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Agilent.TMFramework.Connectivity
{
	public class HorizontalRuleControl : UserControl
	{
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			int y = Height / 2;
			e.Graphics.DrawLine(SystemPens.ControlDark, 0, y, Width, y);
			e.Graphics.DrawLine(SystemPens.ControlLightLight, 0, y + 1, Width, y + 1);
		}
	}

	public class AutoDiscoverControl : UserControl
	{
		private readonly CheckBox m_checkBox = new CheckBox { Text = "Discover devices automatically", AutoSize = true, Enabled = false };
		private readonly ToolTip m_toolTip = new ToolTip();

		public AutoDiscoverControl()
		{
			Controls.Add(m_checkBox);
		}

		public bool AutoDiscover
		{
			get { return m_checkBox.Checked; }
			set { m_checkBox.Checked = value; }
		}

		public void SetTip(string tip)
		{
			m_toolTip.SetToolTip(m_checkBox, tip);
		}
	}

	/// <summary>Three whole-number timeouts; OK is disabled while one of them is not valid.</summary>
	public class LanTimeoutsControl : UserControl
	{
		public delegate void RequestEnableDisableOkButtonEventHandler();
		public event RequestEnableDisableOkButtonEventHandler RequestDisableOkButton;
		public event RequestEnableDisableOkButtonEventHandler RequestEnableOkButton;

		private readonly TextBox m_connect, m_lanMax, m_clientDelta;

		public LanTimeoutsControl()
		{
			m_connect = AddRow("Connect timeout (ms):", 0);
			m_lanMax = AddRow("LAN timeout (s):", 26);
			m_clientDelta = AddRow("Client timeout (s):", 52);
		}

		private TextBox AddRow(string label, int top)
		{
			TextBox box = new TextBox { Location = new Point(150, top), Width = 80 };
			Controls.Add(new Label { Text = label, Location = new Point(0, top + 3), AutoSize = true });
			Controls.Add(box);
			box.TextChanged += (s, e) => ValidateValues();
			return box;
		}

		private void ValidateValues()
		{
			bool valid = int.TryParse(m_connect.Text, out int a) && a >= 0 && int.TryParse(m_lanMax.Text, out int b) && b >= 0
				&& int.TryParse(m_clientDelta.Text, out int c) && c >= 0;
			(valid ? RequestEnableOkButton : RequestDisableOkButton)?.Invoke();
		}

		public int ConnectTimeout
		{
			get { return int.Parse(m_connect.Text); }
			set { m_connect.Text = value.ToString(); }
		}

		public int LanMaxTimeout
		{
			get { return int.Parse(m_lanMax.Text); }
			set { m_lanMax.Text = value.ToString(); }
		}

		public int ClientDeltaTimeout
		{
			get { return int.Parse(m_clientDelta.Text); }
			set { m_clientDelta.Text = value.ToString(); }
		}
	}

	/// <summary>A host name or an IP address, chosen by two radio buttons.</summary>
	public class HostnameIpAddressControl : UserControl
	{
		public delegate void HostnameIpAddressValueValidatedEventHandler();
		public delegate void HostnameIpAddressRadioButtonChangedEventHandler();
		public delegate void RequestEnableDisableOkButtonEventHandler();
		public event HostnameIpAddressValueValidatedEventHandler HostnameValueValidated;
		public event HostnameIpAddressValueValidatedEventHandler IpAddressValueValidated;
		public event HostnameIpAddressRadioButtonChangedEventHandler HostnameRadioButtonChecked;
		public event HostnameIpAddressRadioButtonChangedEventHandler IpAddressRadioButtonChecked;
		public event RequestEnableDisableOkButtonEventHandler RequestDisableOkButton;
		public event RequestEnableDisableOkButtonEventHandler RequestEnableOkButton;

		private static readonly Regex s_hostname = new Regex(@"^[A-Za-z0-9]([A-Za-z0-9-]*[A-Za-z0-9])?(\.[A-Za-z0-9]([A-Za-z0-9-]*[A-Za-z0-9])?)*$");
		private static readonly Regex s_ipAddress = new Regex(@"^\d{1,3}(\.\d{1,3}){3}$");

		private readonly RadioButton m_hostnameRadio = new RadioButton { Text = "Host name", Location = new Point(0, 0), AutoSize = true, Checked = true };
		private readonly RadioButton m_ipRadio = new RadioButton { Text = "IP address", Location = new Point(110, 0), AutoSize = true };
		private readonly TextBox m_textBox = new TextBox { Location = new Point(0, 26), Width = 230 };

		public HostnameIpAddressControl()
		{
			Controls.AddRange(new Control[] { m_hostnameRadio, m_ipRadio, m_textBox });
			m_textBox.TextChanged += (s, e) => ValidateValue();
			m_hostnameRadio.CheckedChanged += (s, e) => ModeChanged(m_hostnameRadio, HostnameRadioButtonChecked);
			m_ipRadio.CheckedChanged += (s, e) => ModeChanged(m_ipRadio, IpAddressRadioButtonChecked);
		}

		private void ModeChanged(RadioButton radio, HostnameIpAddressRadioButtonChangedEventHandler handler)
		{
			if (!radio.Checked)
				return;
			handler?.Invoke();
			ValidateValue();
		}

		private void ValidateValue()
		{
			string text = m_textBox.Text;
			bool valid = m_ipRadio.Checked ? s_ipAddress.IsMatch(text) && IPAddress.TryParse(text, out IPAddress ip) : s_hostname.IsMatch(text);
			if (!valid)
			{
				RequestDisableOkButton?.Invoke();
				return;
			}
			RequestEnableOkButton?.Invoke();
			(m_ipRadio.Checked ? IpAddressValueValidated : HostnameValueValidated)?.Invoke();
		}

		/// <summary>Setting a value that looks like an IP address selects the IP address mode.</summary>
		public string HostnameIpAddress
		{
			get { return m_textBox.Text; }
			set
			{
				(s_ipAddress.IsMatch(value ?? "") ? m_ipRadio : m_hostnameRadio).Checked = true;
				m_textBox.Text = value;
			}
		}
	}

	/// <summary>The SICL interface name: one of the free names, or one the user types.</summary>
	public class SiclAddressInputControl : UserControl
	{
		public delegate void RequestEnableDisableOkButtonEventHandler();
		public event RequestEnableDisableOkButtonEventHandler RequestDisableOkButton;
		public event RequestEnableDisableOkButtonEventHandler RequestEnableOkButton;

		private readonly ComboBox m_comboBox = new ComboBox { Location = new Point(0, 0), Width = 150 };

		public SiclAddressInputControl()
		{
			Controls.Add(m_comboBox);
			m_comboBox.TextChanged += (s, e) => (SiclAddress.Trim() == "" ? RequestDisableOkButton : RequestEnableOkButton)?.Invoke();
		}

		public void Setup(ComboBox available, string siclAddress, IocModel model)
		{
			m_comboBox.Items.Clear();
			foreach (object item in available.Items)
				m_comboBox.Items.Add(item);
			m_comboBox.Text = siclAddress;
		}

		public string SiclAddress => m_comboBox.Text;
	}
}
