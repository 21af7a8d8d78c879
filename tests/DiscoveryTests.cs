/*
 * Checks the dialog's discovery features against units seeded in the Store: the Test button, the
 * Scan picker, LED blinking from the picker, and Auto Discover. A unit line reads host, slot, bus
 * address, protocol and connect timeout, as the asserts on Unit2's fields show. The order of units
 * in the store matters to the Scan list.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Agilent.TMFramework.Connectivity;
using Agilent.TMFramework.Connectivity.ApplicationUtilities;
using Xunit;
using static ZenbeNia.Tests.DialogTests;

namespace ZenbeNia.Tests
{
	public class DiscoveryTests
	{
		private const string Unit1 = "10.0.0.5 3 16 Vxi11 5000", Unit2 = "10.0.0.6 4 32 SiclLan 7000";

		/// <summary>
		/// Gives the Text of each named control, in the order of the names.
		/// </summary>
		private static string[] Texts(Form form, params string[] names) => Array.ConvertAll(names, n => Ui.Find<Control>(form, n).Text);

		[Fact]
		public void TestButtonVerifiesTheAddress()
		{
			using (new Store(Unit1))
			{
				Show(ElementTests.NewElement(), null, form =>
				{
					Click(form, "m_testButton");
					Assert.Equal(IocInterface.TestConnectionInterfaceResultString(TestStatus.Ok, VisaInterfaceType.BridaVik), Ui.Find<TextBox>(form, "m_testStatusTextBox").Text);
					// Editing the host clears the last test result. An address that no unit has
					// then tests as a Warning rather than an error.
					Host(form).HostnameIpAddress = "10.0.0.99";
					Assert.Equal("", Ui.Find<TextBox>(form, "m_testStatusTextBox").Text);
					Click(form, "m_testButton");
					Assert.Equal(IocInterface.TestConnectionInterfaceResultString(TestStatus.Warning, VisaInterfaceType.BridaVik), Ui.Find<TextBox>(form, "m_testStatusTextBox").Text);
					Click(form, "buttonCancel");
				});
			}
		}

		[Fact]
		public void ScanListsTheUnitsAndPutsTheChosenOneInTheHostField()
		{
			using (new Store(Unit1, Unit2))
			{
				Show(ElementTests.NewElement(), null,
					form => Click(form, "m_scanButton"),
					picker =>
					{
						ListBox list = Ui.Find<ListBox>(picker, "lboxAddress");
						// The picker lists unit addresses in store order, and its chosen row goes
						// into the host field.
						Assert.Equal(new object[] { "10.0.0.5", "10.0.0.6" }, list.Items.Cast<object>());
						list.SelectedIndex = 1;
						Click(picker, "btnOk");
					},
					form => { Assert.Equal("10.0.0.6", Host(form).HostnameIpAddress); Click(form, "buttonCancel"); });
			}
		}

		[Fact]
		public void ScanWithNoUnitsShowsItsMessage()
		{
			using (new Store())
			{
				// With no units, Scan shows its failure box and leaves the host as it was.
				Show(ElementTests.NewElement(), null,
					form => Click(form, "m_scanButton"),
					box => { Assert.Equal("Autodiscovery Failure", box.Text); box.Close(); },
					form => { Assert.Equal("10.0.0.5", Host(form).HostnameIpAddress); Click(form, "buttonCancel"); });
			}
		}

		[Fact]
		public void PickerBlinksLedsAndReturnsTheChoice()
		{
			using (Store store = new Store(Unit1))
			using (IocInterfaceVxiBridaVikDiscovery picker = new IocInterfaceVxiBridaVikDiscovery())
			{
				picker.AddToList("10.0.0.5");
				picker.AddToList("10.0.0.6");
				// While the Leds message box is up, one line for the selected unit has been
				// written. After the box closes a second line with 0 for the same host follows,
				// and Cancel leaves myindex at -1.
				using (new Ui(
					form => { Ui.Find<ListBox>(form, "lboxAddress").SelectedIndex = 1; Click(form, "btnLeds"); },
					box => { Assert.Equal("10.0.0.6 65540\n", store.Read("leds")); box.Close(); },
					form => Click(form, "btnCancel")))
					picker.ShowDialog();
				Assert.Equal("10.0.0.6 65540\n10.0.0.6 0\n", store.Read("leds"));
				Assert.Equal(-1, picker.myindex);

				// OnDoubleClick is protected on Control, so it is invoked by reflection; the
				// double-click closes the picker with myindex 0.
				using (new Ui(form => typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Ui.Find<ListBox>(form, "lboxAddress"), new object[] { EventArgs.Empty })))
					picker.ShowDialog();
				Assert.Equal(0, picker.myindex);
			}
		}

		[Fact]
		public void AutoDiscoverWithOneUnitFillsTheFields()
		{
			using (new Store(Unit2))
			{
				Show(ElementTests.NewElement(), new ApplicationServices(), form =>
				{
					Click(form, "AutoDiscover");
					// With one unit, its host, timeout, slot, bus address and protocol all land in
					// the fields.
					Assert.Equal(new[] { "10.0.0.6", "7000", "4", "32", "SiclLan" }, Texts(form, "HostName", "OpcConnectionTimeout", "Slot", "BusAddress", "Protocol"));
					Click(form, "buttonCancel");
				});
			}
		}

		[Fact]
		public void AutoDiscoverWithSeveralUnitsSearchesTheDevices()
		{
			using (new Store(Unit2, Unit1))
			{
				Show(ElementTests.NewElement(), new ApplicationServices(), form =>
				{
					Click(form, "AutoDiscover");
					Assert.Equal(new[] { "10.0.0.5", "3", "16", "Vxi11" }, Texts(form, "HostName", "Slot", "BusAddress", "Protocol"));
					Click(form, "buttonCancel");
				});
			}
		}

		[Fact]
		public void NoEngineHidesAutoDiscover()
		{
			using (new Store())
			{
				Show(ElementTests.NewElement(), new ApplicationServices(), form =>
				{
					// Host services are given but the store has no units, and the button is
					// hidden.
					Assert.False(Ui.Find<Button>(form, "AutoDiscover").Visible);
					Click(form, "buttonCancel");
				});
			}
		}
	}
}
