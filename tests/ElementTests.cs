using Agilent.TMFramework.Connectivity;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZenbeNia.Tests
{
	public class ElementTests
	{
		internal static IocInterfaceVxiBridaVik NewElement()
		{
			return new IocInterfaceVxiBridaVik
			{
				SiclInterfaceId = "vxi0", VisaInterfaceId = "VXI0", LogicalUnit = "16", HostName = "10.0.0.5",
				LogErrors = false, ClientDeltaSeconds = 30, LanInfinitySeconds = 90, Slot = 3, BusAddress = 16,
				LanProtocol = IocInterfaceVxiBridaVik.Protocol.Vxi11, ConnectTimeoutMs = 4000,
			};
		}

		[Fact]
		public void CopyKeepsEveryFieldAndIsIdentical()
		{
			IocInterfaceVxiBridaVik element = NewElement();
			element.Name = "gateway";

			var copy = (IocInterfaceVxiBridaVik)element.MakeCopy();

			Assert.True(copy.IsIdentical(element));
			Assert.Equal("gateway", copy.Name);
			Assert.Equal("VXI0", copy.VisaInterfaceId);
			// DeviceCapacity comes out as 255, though NewElement never sets it.
			Assert.Equal(255, copy.DeviceCapacity);
			Assert.Equal("10.0.0.5", copy.HostName);
			Assert.Equal(IocInterfaceVxiBridaVik.Protocol.Vxi11, copy.LanProtocol);
			Assert.Equal(4000, copy.ConnectTimeoutMs);
			Assert.Contains("HostName = 10.0.0.5", copy.DumpString());
		}

		[Fact]
		public void OneDifferingFieldOrAnotherTypeIsNotIdentical()
		{
			IocInterfaceVxiBridaVik element = NewElement();
			IocInterfaceVxiBridaVik other = NewElement();
			other.BusAddress = 17;
			IocInterfaceVxiBridaVik renamed = NewElement();
			renamed.VisaInterfaceId = "VXI1";

			Assert.True(NewElement().IsIdentical(element));
			Assert.False(other.IsIdentical(element));
			Assert.False(renamed.IsIdentical(element));
			// Equivalence ignores the differing bus address, but not a different element type with
			// the same SICL name.
			Assert.True(other.IsEquivalent(element));
			Assert.False(new IocInterfaceVxi { SiclInterfaceId = "vxi0" }.IsEquivalent(element));
			Assert.False(element.IsIdentical(new IocInterfaceVxi()));
		}

		[Fact]
		public void MergeFillsOnlyValuesStillAtTheirInitialValue()
		{
			var element = new IocInterfaceVxiBridaVik { LogErrors = false, Slot = 5, ConnectTimeoutMs = 6000 };
			IocInterfaceVxiBridaVik other = NewElement();
			other.LogErrors = true;

			element.MergeElement(other);

			// LogErrors was set to false, the bool default, yet the other element's true does not
			// replace it. Merge goes by whether a value was set, not by its type default. Fields
			// never set take the other's values, such as BusAddress 16.
			Assert.False(element.LogErrors);
			Assert.Equal(5, element.Slot);
			Assert.Equal(6000, element.ConnectTimeoutMs);
			Assert.Equal(16, element.BusAddress);
			Assert.Equal(30, element.ClientDeltaSeconds);
			Assert.Equal(90, element.LanInfinitySeconds);
			Assert.Equal(IocInterfaceVxiBridaVik.Protocol.Vxi11, element.LanProtocol);
			Assert.Equal("10.0.0.5", element.HostName);
			Assert.Equal("vxi0", element.SiclInterfaceId);
		}

		[Fact]
		public void SharableWithoutManualDevices()
		{
			var element = new IocInterfaceVxiBridaVik();

			Assert.True(element.IsRemotelySharable());
			Assert.False(element.ManuallyAddingDevicesAllowed);
		}
	}
}
