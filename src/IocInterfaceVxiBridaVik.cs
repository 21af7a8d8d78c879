/*
 * Models one LAN interface element with eight extra settings, which the properties dialog edits
 * and the properties view shows. The constructor fixes a device capacity of 255, turns device
 * discovery on and selects the TCPIP VISA interface type. Six of the property setters raise
 * OnElementChanged with a string id, and the dialog and view match that id in their ElementChanged
 * handlers to refresh one control. MakeCopy, CopyData, IsIdentical and MergeElement each handle
 * the same eight fields on top of the base class work, so a new field has to be added to all four.
 * CreateDefaultPropertiesView and CreateDefaultPropertiesDialog build the UI objects for this
 * element and return them hidden.
 */
using Agilent.TMFramework.Connectivity;

namespace ZenbeNia
{
	public class IocInterfaceVxiBridaVik : Agilent.TMFramework.Connectivity.IocInterfaceVxi
	{
		// Constants

		private const int   s_DeviceCapacityVxi			    = 255;
		/// <summary>
		/// The initial values are used twice: as field initializers below and, in MergeElement, as
		/// the sign that a field is still unset and may take the other element's value.
		/// </summary>
		private const bool  s_LogErrors_InitialValue		= true;
		private const int   s_ClientDeltaSeconds_InitialValue   = 25;
		private const int   s_LanInfinitySeconds_InitialValue   = 120;
		private const int   s_Slot_InitialValue			    = 0;
		private const int   s_BusAddress_InitialValue		    = 0;
		private const Protocol s_LanProtocol_InitialValue   = Protocol.Auto;
		private const int   s_ConnectTimeoutMs_InitialValue     = 5000;
		private const string s_Hostname_InitialValue		    = "";

		// Change ids

		public const string LogErrorsID			    = "LogErrors";
		public const string ClientDeltaSecondsID	    = "ClientDeltaSeconds";
		public const string LanInfinitySecondsID	    = "LanInfinitySeconds";
		public const string SlotID				    = "Slot";
		public const string BusAddressID			    = "BusAddress";
		/// <summary>
		/// The constant name differs from its value "LanProtocol"; the handlers in the dialog and
		/// view compare against WinsockProtocolID.
		/// </summary>
		public const string WinsockProtocolID		    = "LanProtocol";

		// Constructors

		public IocInterfaceVxiBridaVik ()
		{
			// Capacity starts at 255 here; among the shown code, only the fallback branch of the
			// dialog's AcceptForm changes it, to 16.
			DeviceCapacity			    =  s_DeviceCapacityVxi;
			DeviceDiscoveryEnabled	    =  true;
			VisaInterfaceType		    =  VisaInterfaceType.Interface_TCPIP;
		}

		// Public properties

		public bool LogErrors
		{
			get { return m_LogErrors;         }
			// Each setter stores the value first and then notifies, so a listener that reads the
			// property inside its handler already sees the new value; the notification fires even
			// when the value is unchanged.
			set { m_LogErrors = value; OnElementChanged(LogErrorsID); }
		}
		
		public int ClientDeltaSeconds
		{
			get { return m_ClientDeltaSeconds; }
			set { m_ClientDeltaSeconds = value; OnElementChanged(ClientDeltaSecondsID); }
		}

		public int LanInfinitySeconds
		{
			get { return m_LanInfinitySeconds; }
			set { m_LanInfinitySeconds = value; OnElementChanged(LanInfinitySecondsID); }
		}

		public int Slot
		{
			get { return m_Slot; }
			set { m_Slot = value; OnElementChanged(SlotID); }
		}

		public int BusAddress
		{
			get { return m_BusAddress; }
			set { m_BusAddress = value; OnElementChanged(BusAddressID); }
		}

		public Protocol LanProtocol
		{
			get { return m_LanProtocol; }
			set { m_LanProtocol = value; OnElementChanged(WinsockProtocolID); }
		}

		public int ConnectTimeoutMs
		{
			get { return m_ConnectTimeoutMs; }
			// ConnectTimeoutMs and HostName are set without OnElementChanged, so no change id
			// reaches the ElementChanged handlers for them, and the view shows new values only on
			// a full refresh such as UpdatePropertiesView.
			set { m_ConnectTimeoutMs = value; }
		}

		public string HostName
		{
			get { return m_Hostname; }
			set { m_Hostname = value; }
		}

		// Public overridable properties

		public override bool ManuallyAddingDevicesAllowed
		{
			get { return false; }
		}

		// Public overridables methods

		public override bool IsRemotelySharable()
		{
			return true;
		}

		/// <summary>
		/// Returns true only when the base comparison and all eight local fields match; an element
		/// of another type yields false even if its base fields agree. Host names are compared by
		/// string value with ==.
		/// </summary>
		public override bool IsIdentical (IocElement element)
		{
			bool superIsIdentical = base.IsIdentical (element);

			bool thisIsIdentical = false;

			if (element is IocInterfaceVxiBridaVik)
			{
				IocInterfaceVxiBridaVik typedElement = (IocInterfaceVxiBridaVik) element;

                thisIsIdentical =
					m_LogErrors == typedElement.m_LogErrors &&
					m_ClientDeltaSeconds == typedElement.m_ClientDeltaSeconds &&
					m_LanInfinitySeconds == typedElement.m_LanInfinitySeconds &&
					m_Slot == typedElement.m_Slot &&
					m_BusAddress == typedElement.m_BusAddress &&
					m_LanProtocol == typedElement.m_LanProtocol &&
					m_ConnectTimeoutMs == typedElement.m_ConnectTimeoutMs &&
					m_Hostname == typedElement.m_Hostname;
			}

			return superIsIdentical && thisIsIdentical;
		}

		/// <summary>
		/// Only base data decides equivalence and the eight local settings are ignored, so two
		/// elements that differ only in Slot are equivalent but not identical.
		/// </summary>
		public override bool IsEquivalent (IocElement element)
		{
			return base.IsEquivalent (element);
		}

		/// <summary>
		/// Builds a fresh instance, whose constructor applies its own defaults, and then lets
		/// CopyData overwrite its base and local data from this element.
		/// </summary>
		public override IocElement MakeCopy ()
		{
			IocInterfaceVxiBridaVik element = new IocInterfaceVxiBridaVik ();
			CopyData (element);
			return element;
		}

		/// <summary>
		/// Fills each local field that still holds its initial value from the other element.
		/// Example: if this ClientDeltaSeconds is 25 (the initial value) and the other's is 40, the
		/// result is 40; if this one is 30, it stays 30. A field deliberately set to its initial
		/// value cannot be told apart from an unset one, so it is replaced too. Elements of another
		/// type get only the base merge.
		/// </summary>
		public override void MergeElement (IocElement element)
		{
			base.MergeElement (element);

			if (element is IocInterfaceVxiBridaVik)
			{
				IocInterfaceVxiBridaVik typedElement = (IocInterfaceVxiBridaVik) element;

				if (m_LogErrors == s_LogErrors_InitialValue)
					m_LogErrors = typedElement.m_LogErrors;

				if (m_ClientDeltaSeconds == s_ClientDeltaSeconds_InitialValue)
                    m_ClientDeltaSeconds = typedElement.m_ClientDeltaSeconds;

				if (m_LanInfinitySeconds == s_LanInfinitySeconds_InitialValue)
					m_LanInfinitySeconds = typedElement.m_LanInfinitySeconds;

				if (m_Slot == s_Slot_InitialValue)
					m_Slot = typedElement.m_Slot;

				if (m_BusAddress == s_BusAddress_InitialValue)
					m_BusAddress = typedElement.m_BusAddress;

				if (m_LanProtocol == s_LanProtocol_InitialValue)
					m_LanProtocol = typedElement.m_LanProtocol;

				if (m_ConnectTimeoutMs == s_ConnectTimeoutMs_InitialValue)
					m_ConnectTimeoutMs = typedElement.m_ConnectTimeoutMs;

				if (m_Hostname == s_Hostname_InitialValue)
					m_Hostname = typedElement.m_Hostname;
			}
		}

		/// <summary>
		/// The view is hidden on return, so the caller decides when to show it.
		/// </summary>
		public override IocElementPropertiesView CreateDefaultPropertiesView (IocModel model, ApplicationServices services)
		{
			IocInterfacePropertiesView view = new IocInterfaceVxiBridaVikPropertiesView (this, model, services);
			view.Hide ();
			return view;
		}

		public override IocElementPropertiesDialog CreateDefaultPropertiesDialog (IocModel model, ApplicationServices services)
		{
			IocInterfacePropertiesDialog dialog = new IocInterfaceVxiBridaVikPropertiesDialog (this, model, services);
			dialog.Hide ();

			// Trigger the dialog to update its controls.
			dialog.UpdatePropertiesDialog ();

			return dialog;
		}

       /// <summary>
       /// Appends one line per setting after the base dump, reading each value through its
       /// property.
       /// </summary>
       public override string DumpString()
		{
			return base.DumpString() +
				"\nIocInterfaceVxiBridaVik" +
				"\n   LogErrors = " + LogErrors +
				"\n   ClientDeltaSeconds = " + ClientDeltaSeconds +
				"\n   LanInfinitySeconds = " + LanInfinitySeconds +
				"\n   Slot = " + Slot +
				"\n   BusAddress = " + BusAddress +
				"\n   LanProtocol = " + LanProtocol +
				"\n   ConnectTimeoutMs = " + ConnectTimeoutMs +
				"\n   HostName = " + HostName;
		}

		// Internal protected methods

		protected void CopyData(IocInterfaceVxiBridaVik element)
		{
			// Base data is copied first and the local fields follow; the target's private fields
			// can be reached because it is the same class.
			base.CopyData(element);
			
			element.m_LogErrors = m_LogErrors;
			element.m_ClientDeltaSeconds = m_ClientDeltaSeconds;
			element.m_LanInfinitySeconds = m_LanInfinitySeconds;
			element.m_Slot = m_Slot;
			element.m_BusAddress = m_BusAddress;
			element.m_LanProtocol = m_LanProtocol;
			element.m_ConnectTimeoutMs = m_ConnectTimeoutMs;
			element.m_Hostname = m_Hostname;
		}

		/// <summary>
		/// The declared order gives Default 0, Auto 1, Vxi11 2 and SiclLan 3. The dialog parses
		/// member names without regard to case, and the view displays them with ToString, so
		/// renaming a member changes both the accepted text and the displayed text.
		/// </summary>
		public enum Protocol
		{
			Default,
			Auto,
			Vxi11,
			SiclLan
		};

		// Instance variables

		private int m_Slot;
		/// <summary>
		/// Slot and BusAddress start at the type default 0, which equals their initial-value
		/// constants, so MergeElement treats an untouched 0 as unset.
		/// </summary>
		private int m_BusAddress;
		private bool m_LogErrors = s_LogErrors_InitialValue;
		private int	m_ClientDeltaSeconds = s_ClientDeltaSeconds_InitialValue;
		private int m_LanInfinitySeconds = s_LanInfinitySeconds_InitialValue;
		private Protocol m_LanProtocol = s_LanProtocol_InitialValue;
		private int m_ConnectTimeoutMs = s_ConnectTimeoutMs_InitialValue;
		private string m_Hostname = s_Hostname_InitialValue;
	}
}
