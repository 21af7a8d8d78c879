// Stand-in for the host application's framework: the model elements (element, interface, VXI
// interface, device), their change notification and the VISA interface types. Only what the
// plug-in calls is here.
using System;
using System.Collections.Generic;
using System.IO;

namespace Agilent.TMFramework.Connectivity
{
	public enum VisaInterfaceType
	{
		vxi,
		Interface_TCPIP,
		BridaVik
	}

	public enum IocElementDisplayState
	{
		Created,
		Failed
	}

	public delegate void IocElementChangedEventHandler(IocElementChangedArgs e);

	public class IocElementChangedArgs : EventArgs
	{
		public IocElementChangedArgs(object source, string changeID)
		{
			Source = source;
			ChangeID = changeID;
		}

		public object Source { get; }
		public string ChangeID { get; }
	}

	public class IocElement
	{
		public const string InterfaceNameID = "Name";

		private string m_Name;

		/// <summary>Raised by each setter that has a change id.</summary>
		public event IocElementChangedEventHandler Changed;

		protected void OnElementChanged(string changeID)
		{
			Changed?.Invoke(new IocElementChangedArgs(this, changeID));
		}

		/// <summary>The display name; until one is given it is the SICL interface id.</summary>
		public string Name
		{
			get { return m_Name ?? SiclInterfaceId; }
			set { m_Name = value; OnElementChanged(InterfaceNameID); }
		}

		public string SiclInterfaceId { get; set; }
		public string VisaInterfaceId { get; set; }
		public string LogicalUnit { get; set; }
		public bool Valid { get; set; }
		public bool DebugElement { get; set; }
		public bool AgentFound { get; set; }
		public string DriverName { get; set; }
		public IocElementDisplayState DisplayState { get; set; }
		public string FailedReason { get; set; }

		public List<IocDevice> Devices { get; } = new List<IocDevice>();
		public int DevicesCount => Devices.Count;

		private IocElementServices m_services;
		public IocElementServices ElementServices => m_services ?? (m_services = new IocElementServices(this));

		public virtual bool ManuallyAddingDevicesAllowed => true;

		public virtual bool IsRemotelySharable() => false;

		public virtual bool IsIdentical(IocElement element)
		{
			return element != null && m_Name == element.m_Name && SiclInterfaceId == element.SiclInterfaceId
				&& VisaInterfaceId == element.VisaInterfaceId && LogicalUnit == element.LogicalUnit
				&& Valid == element.Valid && DebugElement == element.DebugElement
				&& AgentFound == element.AgentFound && DriverName == element.DriverName;
		}

		/// <summary>Two elements are equivalent when they are of one type and name one SICL interface.</summary>
		public virtual bool IsEquivalent(IocElement element)
		{
			return element != null && element.GetType() == GetType() && SiclInterfaceId == element.SiclInterfaceId;
		}

		public virtual IocElement MakeCopy()
		{
			IocElement element = (IocElement)Activator.CreateInstance(GetType());
			CopyData(element);
			return element;
		}

		/// <summary>Fills only the values that are still unset here.</summary>
		public virtual void MergeElement(IocElement element)
		{
			m_Name = m_Name ?? element.m_Name;
			SiclInterfaceId = Unset(SiclInterfaceId) ? element.SiclInterfaceId : SiclInterfaceId;
			VisaInterfaceId = Unset(VisaInterfaceId) ? element.VisaInterfaceId : VisaInterfaceId;
			LogicalUnit = Unset(LogicalUnit) ? element.LogicalUnit : LogicalUnit;
			DriverName = Unset(DriverName) ? element.DriverName : DriverName;
		}

		private static bool Unset(string value) => String.IsNullOrEmpty(value);

		protected virtual void CopyData(IocElement element)
		{
			element.m_Name = m_Name;
			element.SiclInterfaceId = SiclInterfaceId;
			element.VisaInterfaceId = VisaInterfaceId;
			element.LogicalUnit = LogicalUnit;
			element.Valid = Valid;
			element.DebugElement = DebugElement;
			element.AgentFound = AgentFound;
			element.DriverName = DriverName;
		}

		public virtual string DumpString()
		{
			return GetType().Name + " (IocElement)" +
				"\n   Name = " + Name +
				"\n   SiclInterfaceId = " + SiclInterfaceId +
				"\n   VisaInterfaceId = " + VisaInterfaceId +
				"\n   LogicalUnit = " + LogicalUnit +
				"\n   DriverName = " + DriverName +
				"\n   Valid = " + Valid;
		}

		public virtual IocElementPropertiesView CreateDefaultPropertiesView(IocModel model, ApplicationServices services) => null;

		public virtual IocElementPropertiesDialog CreateDefaultPropertiesDialog(IocModel model, ApplicationServices services) => null;
	}

	public class IocInterface : IocElement
	{
		public const string DeviceCapacityID = "DeviceCapacity";

		private int m_DeviceCapacity;

		public int DeviceCapacity
		{
			get { return m_DeviceCapacity; }
			set { m_DeviceCapacity = value; OnElementChanged(DeviceCapacityID); }
		}

		public bool DeviceDiscoveryEnabled { get; set; }
		public VisaInterfaceType VisaInterfaceType { get; set; }

		/// <summary>The interface's resources; this stand-in has the interface itself as its one resource.</summary>
		public IocInterface[] Resources => new[] { this };

		public override bool IsIdentical(IocElement element)
		{
			IocInterface other = element as IocInterface;
			return base.IsIdentical(element) && other != null && m_DeviceCapacity == other.m_DeviceCapacity
				&& DeviceDiscoveryEnabled == other.DeviceDiscoveryEnabled && VisaInterfaceType == other.VisaInterfaceType;
		}

		public override void MergeElement(IocElement element)
		{
			base.MergeElement(element);
			if (m_DeviceCapacity == 0 && element is IocInterface other)
				m_DeviceCapacity = other.m_DeviceCapacity;
		}

		protected override void CopyData(IocElement element)
		{
			base.CopyData(element);
			IocInterface other = (IocInterface)element;
			other.m_DeviceCapacity = m_DeviceCapacity;
			other.DeviceDiscoveryEnabled = DeviceDiscoveryEnabled;
			other.VisaInterfaceType = VisaInterfaceType;
		}

		public override string DumpString()
		{
			return base.DumpString() +
				"\n   DeviceCapacity = " + DeviceCapacity +
				"\n   VisaInterfaceType = " + VisaInterfaceType;
		}

		public static string TestConnectionInterfaceTestingString() => "Testing the connection...";

		public static string TestConnectionInterfaceResultString(ApplicationUtilities.TestStatus status, VisaInterfaceType type)
		{
			switch (status)
			{
				case ApplicationUtilities.TestStatus.Ok: return "The " + VisaInfo.GetVisaInterfaceTypeString(type) + " interface answered: connection OK.";
				case ApplicationUtilities.TestStatus.Warning: return "The " + VisaInfo.GetVisaInterfaceTypeString(type) + " interface did not answer at this address.";
				default: return "The connection test of the " + VisaInfo.GetVisaInterfaceTypeString(type) + " interface failed.";
			}
		}
	}

	public class IocInterfaceVxi : IocInterface
	{
	}

	public class IocDevice : IocElement
	{
		public string ResourceName { get; set; }
		public int Slot { get; set; }
		public int BusAddress { get; set; }
		public string Protocol { get; set; }
	}

	public class IocInterfaceInstanceSelection
	{
		public int InterfaceIndex { get; set; }
		public string SelectionEntry { get; set; }
		public string DescriptionText { get; set; }
	}

	public class IocElementServices
	{
		internal IocElementServices(IocElement element)
		{
			Model = new IocModel();
			Model.Advisor.Element = element;
		}

		public IocModel Model { get; }
	}

	public class IocModel
	{
		public IocModelAdvisor Advisor { get; } = new IocModelAdvisor();
	}

	public class IocModelAdvisor
	{
		internal IocElement Element;

		public System.Windows.Forms.IWin32Window ParentWindow { get; set; }
		public bool SynchronousIoDiscoveryProgressIndicatorEnabled { get; set; }

		/// <summary>Searches the LAN for devices and adds one device a unit found to the element.</summary>
		public void PerformDevices(ModelAdviserActionsException exception)
		{
			if (Element == null)
			{
				exception.Messages.Add("No element to search for devices.");
				return;
			}
			foreach (string[] unit in ConfigStore.ReadUnits())
				Element.Devices.Add(new IocDevice { ResourceName = unit[0], Slot = int.Parse(unit[1]), BusAddress = int.Parse(unit[2]), Protocol = unit[3] });
		}
	}

	public class ModelAdviserActionsException : Exception
	{
		public ModelAdviserActionsException(ApplicationServices services)
		{
		}

		public bool RaiseErrorIfModelNotAvailable { get; set; }

		internal List<string> Messages { get; } = new List<string>();
	}

	public static class VisaInfo
	{
		private static readonly Dictionary<VisaInterfaceType, string> s_names = new Dictionary<VisaInterfaceType, string>
		{
			{ VisaInterfaceType.vxi, "VXI" },
			{ VisaInterfaceType.Interface_TCPIP, "TCPIP" },
			{ VisaInterfaceType.BridaVik, "LAN-VXI" },
		};

		public static string GetVisaInterfaceTypeString(VisaInterfaceType type) => s_names[type];

		/// <summary>The type of that name; an empty or unknown name gives the first type.</summary>
		public static VisaInterfaceType GetVisaInterfaceType(string name)
		{
			foreach (KeyValuePair<VisaInterfaceType, string> pair in s_names)
				if (pair.Value == name)
					return pair.Key;
			return default(VisaInterfaceType);
		}
	}

	public static class LanDiscovery
	{
		public const string HostNameDefault = "localhost";
	}

	/// <summary>The folder that stands in for the machine's I/O configuration and for the LAN.</summary>
	internal static class ConfigStore
	{
		internal static string Dir => Environment.GetEnvironmentVariable("VTVXI_CONFIG_DIR") ?? "ioconfig";

		/// <summary>The files of the folder that are not interface sections.</summary>
		internal static bool IsStoreFile(string name) => name == "units" || name == "leds" || name.StartsWith(".");

		/// <summary>The units on the simulated LAN: address, slot, bus address, protocol, connect timeout.</summary>
		internal static List<string[]> ReadUnits()
		{
			List<string[]> units = new List<string[]>();
			string path = Path.Combine(Dir, "units");
			if (File.Exists(path))
				foreach (string line in File.ReadAllLines(path))
				{
					string[] fields = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
					if (fields.Length >= 5)
						units.Add(fields);
				}
			return units;
		}
	}
}
