/*
 * Exercises the gateway element's properties view inside a real WinForms host. The first test
 * reads control texts by name and changes element properties, expecting the matching texts to
 * follow. It then toggles the detailed half with the more and less buttons. The second test checks
 * that building a view seeds the expanded-view setting: an existing current-user value is kept,
 * and the all-users scope gets false.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Agilent.TMFramework.Connectivity;
using Xunit;

namespace ZenbeNia.Tests
{
	public class ViewTests
	{
		private static string Text(Control view, string name) => Ui.Find<Control>(view, name).Text;

		[Fact]
		public void ViewShowsBothHalvesFollowsChangesAndSwitchesDetail()
		{
			// An empty Store isolates the config folder, so the element finds no units file left
			// by another test.
			using (new Store())
			{
				IocInterfaceVxiBridaVik element = ElementTests.NewElement();
				IocElementPropertiesView view = element.CreateDefaultPropertiesView(new IocModel(), new ApplicationServices());
				Assert.False(view.Visible);
				using (Form host = new Form { ClientSize = new Size(720, 690) })
				{
					host.Controls.Add(view);
					view.Show();
					host.Show();
					// Pumps pending messages so the controls are created and laid out before their
					// texts are read.
					Application.DoEvents();

					Assert.Equal("LAN-to-VXI Gateway Interface - vxi0", view.ViewTitle);
					Assert.Equal(new[] { "VXI0", "10.0.0.5", "vxi0", "16", "90", "30", "4000", "No" },
						new[] { "m_visaNameTextBox", "m_hostnameTextBox", "m_siclNameTextBox", "m_logicalUnitTextBox", "m_infiniteTimeoutTextBox", "m_timeoutDeltaTextBox", "m_connectTimeoutTextBox", "m_logErrorsField" }.Select(n => Text(view, n)));
					Assert.Equal(new[] { "vxi0", "255", "False", "30", "90", "3", "16", "Vxi11" },
						new[] { "Name", "Capacity", "LogErrors", "ClientDeltaTimeout", "LanInfinityRecvTimeout", "Slot", "BusAddress", "LanProtocol" }.Select(n => Text(view, n)));

					// No refresh is called; the next assertion expects the view to show these
					// setter changes directly.
					element.LogErrors = true;
					element.Slot = 9;
					element.LanProtocol = IocInterfaceVxiBridaVik.Protocol.SiclLan;
					Assert.Equal(new[] { "True", "9", "SiclLan" }, new[] { "LogErrors", "Slot", "LanProtocol" }.Select(n => Text(view, n)));

					Control detail = Ui.Find<Control>(view, "m_hostnameTextBox");
					Assert.False(detail.Visible);
					Ui.Find<Button>(view, "m_moreButton").PerformClick();
					Assert.True(detail.Visible && view.DetailedView);
					Assert.False(Ui.Find<Button>(view, "m_moreButton").Visible);
					Ui.Find<Button>(view, "m_lessButton").PerformClick();
					Assert.False(detail.Visible);
					Assert.True(Ui.Find<Button>(view, "m_moreButton").Visible);
				}
			}
		}

		[Fact]
		public void SeedingSettingsKeepsAValueAndAddsTheMissingScope()
		{
			ApplicationServices services = new ApplicationServices();
			UserSettings settings = services.Settings.UserSettings;
			settings.AddSetting(SettingsConstants.ExpandedPropertyView, "true", SettingsScope.CurrentUser);

			new IocInterfaceVxiBridaVik().CreateDefaultPropertiesView(new IocModel(), services).Dispose();

			Assert.Equal("true", settings[SettingsScope.CurrentUser][SettingsConstants.ExpandedPropertyView]);
			Assert.Equal("false", settings[SettingsScope.AllUsers][SettingsConstants.ExpandedPropertyView]);
		}
	}
}
