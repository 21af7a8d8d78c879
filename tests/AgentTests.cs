/*
 * Drives the static agent IocAgentVxiBridaVik against a throwaway Store. It covers driver facts,
 * section add, read, update and delete, refusal of taken names and subclassed elements, discovered
 * units that have no section, and section validation. The agent's int results read as 1 for
 * success and 0 for refusal or absence throughout. Each test opens its own Store, so the sections
 * it writes don't reach the next one.
 */
using System.IO;
using System.Linq;
using Agilent.TMFramework.Connectivity;
using Xunit;

namespace ZenbeNia.Tests
{
	public class AgentTests
	{
		/// <summary>
		/// Declares nothing, so the agent sees an element whose runtime type is a subclass; add and
		/// update both refuse it with 0, even under a free name.
		/// </summary>
		private class DerivedInterface : IocInterfaceVxiBridaVik
		{
		}

		private static IocInterfaceVxiBridaVik Added(string name)
		{
			IocInterfaceVxiBridaVik element = ElementTests.NewElement();
			element.SiclInterfaceId = name;
			Assert.Equal(1, IocAgentVxiBridaVik.AddInterfaceEntry(element));
			return element;
		}

		[Fact]
		public void AgentAndDriverFacts()
		{
			using (new Store())
			{
				Assert.Equal(1, IocAgentVxiBridaVik.InitializeDll());
				Assert.Equal("vtvxi", IocAgentVxiBridaVik.GetDriverName());
				Assert.Equal("VXI", IocAgentVxiBridaVik.VisaIntfTypeString);
				Assert.Equal("VXI", IocAgentVxiBridaVik.GetVisaInterfaceType());
				Assert.Contains("LAN-to-VXI", IocAgentVxiBridaVik.GetInterfaceDescription());
				Assert.True(IocAgentVxiBridaVik.GetVersion() > 0);
				Assert.Equal("LAN-to-VXI Gateway Interface", IocAgentVxiBridaVik.GetSelectionEntry());
				Assert.Contains("LAN-to-VXI gateway unit", IocAgentVxiBridaVik.GetDescriptionText());
				Assert.Equal("5000", IocAgentVxiBridaVik.ConnectTimeoutMsDefault);
				Assert.Equal(0, IocAgentVxiBridaVik.GetInterfaceCount());
				Added("vxi0");
				Added("vxi1");
				Assert.Equal(2, IocAgentVxiBridaVik.GetInterfaceCount());
				IocAgentVxiBridaVik.UninitializeDll();
			}
		}

		[Fact]
		public void AddReadUpdateDelete()
		{
			using (new Store())
			{
				Added("vxi0");

				Assert.Equal(1, IocAgentVxiBridaVik.ReadInterfaceEntry("vxi0", out IocInterface info));
				// The read hands back the base type, and every value asserted below equals what
				// NewElement set, so each field survives the trip through the section file.
				var read = (IocInterfaceVxiBridaVik)info;
				Assert.True(read.Valid);
				Assert.True(read.AgentFound);
				Assert.Equal("vtvxi", read.DriverName);
				Assert.Equal(("vxi0", "VXI0", "16", "10.0.0.5"), (read.SiclInterfaceId, read.VisaInterfaceId, read.LogicalUnit, read.HostName));
				Assert.Equal((false, 30, 90, 3, 16, 4000), (read.LogErrors, read.ClientDeltaSeconds, read.LanInfinitySeconds, read.Slot, read.BusAddress, read.ConnectTimeoutMs));
				Assert.Equal(IocInterfaceVxiBridaVik.Protocol.Vxi11, read.LanProtocol);

				read.HostName = "gateway.lab";
				read.Slot = 7;
				read.LanProtocol = IocInterfaceVxiBridaVik.Protocol.SiclLan;
				info = read;
				Assert.Equal(1, IocAgentVxiBridaVik.UpdateInterfaceEntry("vxi0", ref info));
				IocAgentVxiBridaVik.ReadInterfaceEntry("vxi0", out IocInterface updated);
				// Comparing with a fresh read shows that the host, slot and protocol changes
				// reached the store, not only the in-memory element.
				Assert.True(read.IsIdentical(updated));

				Assert.Equal(1, IocAgentVxiBridaVik.ValidExistingInterfaceEntry("vxi0"));
				Assert.Equal(1, IocAgentVxiBridaVik.DeleteInterfaceEntry("vxi0"));
				Assert.Equal(0, IocAgentVxiBridaVik.ReadInterfaceEntry("vxi0", out IocInterface deleted));
				// A failed read still fills the out element, which is dereferenced here and
				// reports Valid as false.
				Assert.False(deleted.Valid);
				Assert.Equal(0, IocAgentVxiBridaVik.ValidExistingInterfaceEntry("vxi0"));
			}
		}

		[Fact]
		public void TakenNameAndOtherTypesAreRefused()
		{
			using (Store store = new Store())
			{
				Added("vxi0");
				IocInterfaceVxiBridaVik again = ElementTests.NewElement();
				again.HostName = "10.0.0.9";
				// The SICL name vxi0 is taken, so the add is refused; the last assert shows the
				// stored section still holds the first host under the Hostname key.
				Assert.Equal(0, IocAgentVxiBridaVik.AddInterfaceEntry(again));

				var derived = new DerivedInterface { SiclInterfaceId = "vxi5", LogicalUnit = "5" };
				IocInterface info = derived;
				Assert.Equal(0, IocAgentVxiBridaVik.AddInterfaceEntry(derived));
				Assert.Equal(0, IocAgentVxiBridaVik.UpdateInterfaceEntry("vxi0", ref info));
				Assert.False(File.Exists(Path.Combine(store.Dir, "vxi5")));
				Assert.Contains("Hostname=10.0.0.5", store.Read("vxi0"));
			}
		}

		[Fact]
		public void UnconfiguredInterfacesAreTheUnitsNoSectionNames()
		{
			using (new Store("10.0.0.5 3 16 Vxi11 5000", "10.0.0.6 4 32 SiclLan 7000"))
			{
				Added("vxi0");

				Assert.Equal(1, IocAgentVxiBridaVik.GetUnconfiguredInterfaceCount());
				IocAgentVxiBridaVik.GetUnconfiguredInterfaces(out IocInterface[] all);
				var other = (IocInterfaceVxiBridaVik)Assert.Single(all);
				Assert.Equal(("10.0.0.6", 4, 32, 7000), (other.HostName, other.Slot, other.BusAddress, other.ConnectTimeoutMs));
				Assert.Equal(IocInterfaceVxiBridaVik.Protocol.SiclLan, other.LanProtocol);
				Assert.Equal(("vxi1", "VXI1", "0"), (other.SiclInterfaceId, other.VisaInterfaceId, other.LogicalUnit));

				IocInterfaceVxiBridaVik byIndex = IocAgentVxiBridaVik.GetUnconfiguredInterface(0);
				// Fetching by index differs from the array: the host is
				// LanDiscovery.HostNameDefault rather than the unit's address, though the slot
				// still comes from the unit. Indexes past the count, or negative, give null.
				Assert.Equal(LanDiscovery.HostNameDefault, byIndex.HostName);
				Assert.Equal(4, byIndex.Slot);
				IocInterfaceInstanceSelection selection = IocAgentVxiBridaVik.GetIocInterfaceInstanceSelection(0);
				Assert.Equal("LAN-to-VXI gateway at " + LanDiscovery.HostNameDefault, selection.SelectionEntry);
				Assert.Null(IocAgentVxiBridaVik.GetUnconfiguredInterface(1));
				Assert.Null(IocAgentVxiBridaVik.GetIocInterfaceInstanceSelection(-1));
			}
		}

		[Fact]
		public void ValidationPassesAndFillsMissingDefaults()
		{
			using (Store store = new Store("10.0.0.5 3 16 Vxi11 5000"))
			{
				Added("vxi0");
				string path = Path.Combine(store.Dir, "vxi0");
				// Drops the Slot and lan_delta lines so validation has to recreate them. They come
				// back as 0 and 25, not the element's 3 and 30 nor the unit's slot 3.
				File.WriteAllLines(path, File.ReadAllLines(path).Where(l => !l.StartsWith("Slot=") && !l.StartsWith("lan_delta=")));

				Assert.True(IocAgentVxiBridaVik.ValidateIntfSection("vxi0", out string[] messages));
				Assert.Empty(messages);
				string section = store.Read("vxi0");
				foreach (string value in new[] { "Slot=0", "lan_delta=25", "BusAddr=16", "ConnectTimeoutMs=4000", "log_errors=0", "sicl_infinity=90", "ConfigStatus=OK", "ConfigDate=" })
					Assert.Contains(value, section);
			}
		}

		[Fact]
		public void ValidationFailures()
		{
			using (Store store = new Store())
			{
				Assert.False(IocAgentVxiBridaVik.ValidateIntfSection("vxi9", out string[] missing));
				Assert.Equal(new[] { "The configuration section vxi9 could not be opened." }, missing);

				IocInterfaceVxiBridaVik element = Added("vxi0");
				element.VisaInterfaceId = "";
				IocInterface info = element;
				IocAgentVxiBridaVik.UpdateInterfaceEntry("vxi0", ref info);
				// An emptied VISA name yields exactly one message and still records
				// ConfigStatus=Failed in the section.
				Assert.False(IocAgentVxiBridaVik.ValidateIntfSection("vxi0", out string[] messages));
				Assert.Contains("VISA name", Assert.Single(messages));
				Assert.Contains("ConfigStatus=Failed", store.Read("vxi0"));

				Added("vxi1");
				// A second section built from the same element values fails with no message at
				// all, yet its status is recorded as Failed too.
				Assert.False(IocAgentVxiBridaVik.ValidateIntfSection("vxi1", out string[] noUnit));
				Assert.Empty(noUnit);
				Assert.Contains("ConfigStatus=Failed", store.Read("vxi1"));
			}
		}

		[Fact]
		public void DebugElementAndAutoConfig()
		{
			IocInterface debug = IocAgentVxiBridaVik.GetNewInterfaceForDebug();

			Assert.IsType<IocInterfaceVxiBridaVik>(debug);
			Assert.True(debug.DebugElement);
			Assert.Equal(0, IocAgentVxiBridaVik.AutoConfig());
		}
	}
}
