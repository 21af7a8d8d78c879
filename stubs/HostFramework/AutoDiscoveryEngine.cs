// Stand-in for the host application's auto-discovery engine: it finds the gateway units listed in
// the store folder's units file, and is available only where that file exists.
using System.Collections.Generic;
using System.IO;

namespace Agilent.TMFramework.Connectivity
{
	public class AutoDiscoveryEngine
	{
		private List<string[]> m_units = new List<string[]>();

		public bool AutoDiscoverAvailable() => File.Exists(Path.Combine(ConfigStore.Dir, "units"));

		public void AutoDiscover()
		{
			m_units = ConfigStore.ReadUnits();
		}

		public int ReturnNoOfDevices() => m_units.Count;

		/// <summary>The device found as number <paramref name="number"/>, counted from 1.</summary>
		public object ReturnDevices(int number)
		{
			string[] unit = m_units[number - 1];
			return new DiscoveredDevice { IPAddress = unit[0], Slot = unit[1], BusAddress = unit[2], Protocol = unit[3], OPCConnectTimeout = unit[4] };
		}
	}

	public class DiscoveredDevice
	{
		public string IPAddress { get; set; }
		public string OPCConnectTimeout { get; set; }
		public string Slot { get; set; }
		public string BusAddress { get; set; }
		public string Protocol { get; set; }
	}
}
