/*
 * Scripts the element's properties dialog and checks what ends up in the element. Show builds the
 * dialog with CreateDefaultPropertiesDialog and calls DisplayDialog inside a Ui scope that holds
 * the steps. The step lists run as the dialog, then any message box it raises, then the dialog
 * again, which the IsMessageBox asserts confirm. Controls are found by Name. Both the m_-prefixed
 * ones (host control, LAN timeouts, VISA and logical-unit combos, SICL address) and the ones named
 * after properties (HostName, Slot, Protocol and so on) reach the element on OK.
 */
using System.Reflection;
using System.Windows.Forms;
using Agilent.TMFramework.Connectivity;
using Xunit;

namespace ZenbeNia.Tests
{
	public class DialogTests
	{
		internal static void Set(Form form, string name, string text) => Ui.Find<Control>(form, name).Text = text;

		internal static void Select(Form form, string name, string item)
		{
			ComboBox box = Ui.Find<ComboBox>(form, name);
			// FindStringExact gives -1 when no item matches, and SelectedIndex -1 clears the box,
			// so a misspelled item leaves the box empty instead of failing here.
			box.SelectedIndex = box.FindStringExact(item);
		}

		/// <summary>
		/// Button.PerformClick raises Click only when the button can be selected, so clicking a
		/// disabled OK does nothing.
		/// </summary>
		internal static void Click(Form form, string name) => Ui.Find<Button>(form, name).PerformClick();

		internal static HostnameIpAddressControl Host(Form form) => Ui.Find<HostnameIpAddressControl>(form, "m_hostnameIpAddressControl");

		internal static void Show(IocInterfaceVxiBridaVik element, ApplicationServices services, params System.Action<Form>[] steps)
		{
			using (IocElementPropertiesDialog dialog = element.CreateDefaultPropertiesDialog(new IocModel(), services))
			{
				// Creating the dialog does not show it; only DisplayDialog does.
				Assert.False(dialog.Visible);
				using (new Ui(steps))
					dialog.DisplayDialog();
			}
		}

		[Fact]
		public void OkWritesTheFirstHalf()
		{
			using (new Store())
			{
				IocInterfaceVxiBridaVik element = ElementTests.NewElement();
				// Null services: the dialog works without the host's services.
				Show(element, null, form =>
				{
					Host(form).HostnameIpAddress = "gateway.lab";
					Ui.Find<CheckBox>(form, "m_logErrorsCheckBox").Checked = true;
					LanTimeoutsControl timeouts = Ui.Find<LanTimeoutsControl>(form, "m_lanTimeoutsControl");
					timeouts.ConnectTimeout = 7000;
					timeouts.LanMaxTimeout = 200;
					timeouts.ClientDeltaTimeout = 40;
					Select(form, "m_visaNameComboBox", "VXI3");
					Select(form, "m_logicalUnitComboBox", "8");
					// The SICL address control takes its text in its first child control.
					Ui.Find<Control>(form, "m_siclAddressInputControl").Controls[0].Text = "vxi7";
					Click(form, "buttonOK");
				});

				Assert.Equal(("gateway.lab", true, 7000, 200, 40), (element.HostName, element.LogErrors, element.ConnectTimeoutMs, element.LanInfinitySeconds, element.ClientDeltaSeconds));
				Assert.Equal(("VXI3", "8", "vxi7"), (element.VisaInterfaceId, element.LogicalUnit, element.SiclInterfaceId));
			}
		}

		[Fact]
		public void OkWritesTheSecondHalf()
		{
			using (new Store())
			{
				IocInterfaceVxiBridaVik element = ElementTests.NewElement();
				Show(element, null, form =>
				{
					Set(form, "HostName", "10.1.2.3");
					Set(form, "OpcConnectionTimeout", "6000");
					Set(form, "ClientDelta", "45");
					Set(form, "LanTimeout", "150");
					Select(form, "Log Errors", "True");
					Set(form, "Slot", "5");
					Set(form, "BusAddress", "24");
					Select(form, "Protocol", "SiclLan");
					Set(form, "Name", "bench");
					Click(form, "buttonOK");
				});

				Assert.Equal(("10.1.2.3", true, 6000, 150, 45), (element.HostName, element.LogErrors, element.ConnectTimeoutMs, element.LanInfinitySeconds, element.ClientDeltaSeconds));
				Assert.Equal((5, 24, IocInterfaceVxiBridaVik.Protocol.SiclLan, "bench"), (element.Slot, element.BusAddress, element.LanProtocol, element.Name));
			}
		}

		[Fact]
		public void BadNameOrNumberKeepsTheDialogOpen()
		{
			using (new Store())
			{
				IocInterfaceVxiBridaVik element = ElementTests.NewElement();
				// A name with a space is refused with a message box, and the Name field goes back
				// to vxi0. Then an empty timeout with a non-numeric slot is refused again. The
				// closing Cancel leaves the element's 4000 and 3 untouched.
				Show(element, null,
					form => { Set(form, "Name", "bad name"); Click(form, "buttonOK"); },
					box => { Assert.True(Ui.IsMessageBox(box)); box.Close(); },
					form => { Assert.False(Ui.IsMessageBox(form)); Assert.Equal("vxi0", Ui.Find<Control>(form, "Name").Text); Set(form, "OpcConnectionTimeout", ""); Set(form, "Slot", "x"); Click(form, "buttonOK"); },
					box => { Assert.True(Ui.IsMessageBox(box)); box.Close(); },
					form => { Assert.False(Ui.IsMessageBox(form)); Click(form, "buttonCancel"); });

				Assert.Equal(("vxi0", 4000, 3), (element.Name, element.ConnectTimeoutMs, element.Slot));
			}
		}

		[Fact]
		public void CancelReloadsAndChangesAreFollowed()
		{
			using (new Store())
			{
				IocInterfaceVxiBridaVik element = ElementTests.NewElement();
				using (IocElementPropertiesDialog dialog = element.CreateDefaultPropertiesDialog(new IocModel(), null))
				{
					using (new Ui(form =>
					{
						element.BusAddress = 20;
						// A change made on the element while the dialog is open shows in the field
						// at once.
						Assert.Equal("20", Ui.Find<Control>(form, "BusAddress").Text);
						Set(form, "Slot", "9");
						Host(form).HostnameIpAddress = "other.host";
						Click(form, "buttonCancel");
					}))
						dialog.DisplayDialog();

					// These reads happen after DisplayDialog returns but before the dialog is
					// disposed. Cancel has put the fields back to the element's values, and the
					// edited slot never reached the element.
					Assert.Equal("3", Ui.Find<Control>(dialog, "Slot").Text);
					Assert.Equal("10.0.0.5", Host(dialog).HostnameIpAddress);
					Assert.Equal(3, element.Slot);
				}
			}
		}

		[Fact]
		public void InvalidValuesDisableOk()
		{
			using (new Store())
			{
				Show(ElementTests.NewElement(), null, form =>
				{
					Button ok = Ui.Find<Button>(form, "buttonOK"), test = Ui.Find<Button>(form, "m_testButton");
					// Both an invalid character and an octet of 300 disable OK and Test; a valid
					// address enables both again.
					Host(form).HostnameIpAddress = "bad host!";
					Assert.False(ok.Enabled || test.Enabled);
					Host(form).HostnameIpAddress = "300.1.2.3";
					Assert.False(ok.Enabled || test.Enabled);
					Host(form).HostnameIpAddress = "10.0.0.7";
					Assert.True(ok.Enabled && test.Enabled);
					Ui.Find<LanTimeoutsControl>(form, "m_lanTimeoutsControl").ConnectTimeout = -1;
					Assert.False(ok.Enabled);
					// The timeout is made valid again first, so the last check shows that an empty
					// SICL address alone disables OK.
					Ui.Find<LanTimeoutsControl>(form, "m_lanTimeoutsControl").ConnectTimeout = 100;
					Ui.Find<Control>(form, "m_siclAddressInputControl").Controls[0].Text = "";
					Assert.False(ok.Enabled);
					Click(form, "buttonCancel");
				});
			}
		}

		[Fact]
		public void HelpNamesTheDialogTopicAndItsHelpFile()
		{
			using (new Store())
			{
				Show(ElementTests.NewElement(), null,
					form => Click(form, "m_helpButton"),
					box =>
					{
						// The box text is read by reflection from the form's non-public field.
						string text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
						Assert.Contains("Help topic: " + HelpConstants.InterfaceVxiBridaVikDialogHelpLink + "\n", text);
						Assert.EndsWith(ResMgr.GetString(ResMgr.HelpFileName), text);
						box.Close();
					},
					form => { Assert.False(Ui.IsMessageBox(form)); Click(form, "buttonCancel"); });
			}
		}
	}
}
