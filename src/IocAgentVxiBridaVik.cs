/*
 * Translates VXI interface entries between the managed IocInterfaceVxiBridaVik model and the
 * native cfgvtvxi32.dll configuration library. Reads and unconfigured-interface queries fill an
 * IntfEntryStruct in native code, and ConvertToIocInterfaceVxiBridaVik turns it into a managed
 * object. Updates and adds go the other way through ConvertToIntfEntryStruct. ValidateIntfSection
 * checks the interface's registry section, fills missing values from the string defaults declared
 * here, then asks the driver for its status and records the outcome. Every member is static, and
 * the constants are the only state the class holds.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

using Agilent.TMFramework.Connectivity;

namespace ZenbeNia
{
    /// <summary>
    /// Agent class for handling VXI I/O interface entries (IocInterfaceVxiBridaVik).
    /// Uses the VTVXI driver library (cfgvtvxi32.dll) for configuration.
    /// </summary>
    public class IocAgentVxiBridaVik
    {
        //----------------------------------------------------------------
        // Private Constants
        //----------------------------------------------------------------
        private const int VALIDATE_OK = 1;
        /// <summary>
        /// Result codes in the driver's numbering. VALIDATE_OK is the only value
        /// ValidateIntfSection accepts, and AutoConfig returns VALIDATE_ERROR (0).
        /// </summary>
        private const int VALIDATE_ERROR = 0;
        /// <summary>
        /// Each negative code names a different reason the driver rejects a section.
        /// ValidateIntfSection compares only against VALIDATE_OK, so any of these makes validation
        /// fail.
        /// </summary>
        private const int VALIDATE_CARD_MISSING = -1;
        private const int VALIDATE_SWITCHES_INVALID = -2;
        private const int VALIDATE_IRQ_MISSING = -3;
        private const int VALIDATE_IRQ_INVALID = -4;
        private const int VALIDATE_IRQ_DUPLICATE = -5;

        /// <summary>
        /// Stamped into every converted interface's DriverName and passed to AddConfigStatusEntry
        /// after validation.
        /// </summary>
        private const string s_driverName = "vtvxi";
        private const VisaInterfaceType s_visaIntfType = VisaInterfaceType.vxi;
        private const bool s_enableExportDefault = true;

        /// <summary>
        /// Defaults are kept as strings because KeyValueCheckCreate writes them as registry values
        /// when a key is absent.
        /// </summary>
        private const string s_connectTimeoutMsDefault = "5000";
        private const string s_busAddrDefault = "0";
        private const string s_lanDeltaDefault = "25";
        private const string s_logErrorsDefault = "1";
        private const string s_siclInfinityDefault = "120";
        private const string s_slotDefault = "0";

        // Interface entry structure exchanged with the driver library (C code)
        struct IntfEntryStruct
        {
            /// <summary>
            /// ByValTStr embeds a fixed 32-char ANSI buffer inline, so the marshaler truncates
            /// longer names to fit with a terminator. The field order and sizes here must match the
            /// C struct layout exactly, because structs marshal sequentially.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public String name;           // sicl name

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public String visa_name;      // visa name

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
            public String visa_intf_type; // visa interface type

            /// <summary>
            /// C# int is 32 bits, so each of these fields maps to a 32-bit C int in declaration
            /// order.
            /// </summary>
            public int lu;                 // logical unit
            public int slot;               // vxi slot
            public int busaddr;            // bus address
            public int sicl_inf;           // sicl timeout for lan (default=120 sec)
            public int lan_delta;          // client-based timeout (default=25 sec)
            public int log_errors;         // logging
            public int lanProtocol;        // lan protocol
            public int connect_timeout_ms; // 5000
            /// <summary>
            /// An 80-char inline buffer, so longer host names are truncated when passed to native
            /// code.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
            public String hostname;        // IP address or host name
        }

        //----------------------------------------------------------------
        // DLL Entry Points from cfgvtvxi32.dll
        //----------------------------------------------------------------
        #region DLL Entry Points

        [DllImport(@"cfgvtvxi32.dll", EntryPoint = "get_interface_description", ExactSpelling = true, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern String GetInterfaceDescription();

        [DllImport(@"cfgvtvxi32.dll", EntryPoint = "get_visa_interface_type", ExactSpelling = true, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern String GetVisaInterfaceType();

        /// <summary>
        /// DeleteInterfaceEntry always passes 1 for valid_entry.
        /// </summary>
        [DllImport(@"cfgvtvxi32.dll", EntryPoint = "delete_interface_entry", ExactSpelling = true, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int DeleteInterfaceEntryRaw(String intfSectionName, int valid_entry);

        [DllImport(@"cfgvtvxi32.dll", EntryPoint = "valid_existing_interface_entry", ExactSpelling = true, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int ValidExistingInterfaceEntry(String intfSectionName);

        [DllImport(@"cfgvtvxi32.dll", EntryPoint = "validate_interface_status", ExactSpelling = true, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern int ValidateInterfaceStatus(String intfSectionName);

        [DllImport(@"cfgvtvxi32.dll", EntryPoint = "get_version", ExactSpelling = true, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int GetVersion();

        /// <summary>
        /// Because the struct is passed by ref, it is marshaled in both directions, so fields the C
        /// side writes are copied back into the caller's struct.
        /// </summary>
        [DllImport(@"cfgvtvxi32.dll", EntryPoint = "read_interface_entry", ExactSpelling = true, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern int ReadInterfaceEntryRaw(String intfSectionName, ref IntfEntryStruct info);

        [DllImport(@"cfgvtvxi32.dll", EntryPoint = "update_interface_entry", ExactSpelling = true, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern int UpdateInterfaceEntryRaw(String intfSectionName, ref IntfEntryStruct info);

        /// <summary>
        /// AddInterfaceEntry takes cfgStatusPtr into a local and returns only the int status.
        /// </summary>
        [DllImport(@"cfgvtvxi32.dll", EntryPoint = "add_interface_entry", ExactSpelling = true, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern int AddInterfaceEntryRaw(ref IntfEntryStruct info, out IntPtr cfgStatusPtr);

        [DllImport(@"cfgvtvxi32.dll", EntryPoint = "get_interface_count", ExactSpelling = true, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int GetInterfaceCount();

        [DllImport(@"cfgvtvxi32.dll", EntryPoint = "get_unconfigured_interface_count", ExactSpelling = true, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int GetUnconfiguredInterfaceCount();

        /// <summary>
        /// Fills siclInfo for the interface at whichIndex. Callers check the index against
        /// get_unconfigured_interface_count, or loop up to it.
        /// </summary>
        [DllImport(@"cfgvtvxi32.dll", EntryPoint = "get_unconfigured_interface", ExactSpelling = true, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern int GetUnconfiguredInterfaceRaw(int whichIndex, ref IntfEntryStruct siclInfo);

        [DllImport(@"cfgvtvxi32.dll", EntryPoint = "initialize_dll", ExactSpelling = true, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int InitializeDll();

        [DllImport(@"cfgvtvxi32.dll", EntryPoint = "uninitialize_dll", ExactSpelling = true, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern void UninitializeDll();

        #endregion DLL Entry Points

        /// <summary>
        /// Constructor
        /// </summary>
        public IocAgentVxiBridaVik()
        {
        }

        //----------------------------------------------------------------
        // Public Properties
        //----------------------------------------------------------------

        public static string DriverName => s_driverName;

        public static VisaInterfaceType VisaIntfType => s_visaIntfType;

        /// <summary>
        /// Derived from s_visaIntfType each time through VisaInfo, not stored.
        /// </summary>
        public static string VisaIntfTypeString => VisaInfo.GetVisaInterfaceTypeString(s_visaIntfType);

        public static bool EnableExportDefault => s_enableExportDefault;

        public static string ConnectTimeoutMsDefault => s_connectTimeoutMsDefault;

        public static string BusAddrDefault => s_busAddrDefault;

        public static string LanDeltaDefault => s_lanDeltaDefault;

        public static string LogErrorsDefault => s_logErrorsDefault;

        public static string SiclInfinityDefault => s_siclInfinityDefault;

        public static string SlotDefault => s_slotDefault;

        //----------------------------------------------------------------
        // Public Methods
        //----------------------------------------------------------------

        // Convert entry-data from C side to C# IocInterfaceVxiBridaVik
        private static IocInterfaceVxiBridaVik ConvertToIocInterfaceVxiBridaVik(IntfEntryStruct siclInfo)
        {
            // Maps each native field onto the managed object and marks it as found by this agent.
            // Used by ReadInterfaceEntry and by both unconfigured-interface paths.
            IocInterfaceVxiBridaVik intf = new IocInterfaceVxiBridaVik();

            intf.SiclInterfaceId = siclInfo.name;
            intf.VisaInterfaceId = siclInfo.visa_name;
            // The native type string is mapped back to the enum by VisaInfo.
            // ConvertToIntfEntryStruct does the reverse.
            intf.VisaInterfaceType = VisaInfo.GetVisaInterfaceType(siclInfo.visa_intf_type);
            try
            {
                intf.LogicalUnit = siclInfo.lu.ToString();
            }
            catch
            {
            }
            // Any positive value counts as enabled; 0 or a negative value counts as disabled. The
            // reverse conversion writes only 1 or 0.
            intf.LogErrors = siclInfo.log_errors > 0;
            intf.ClientDeltaSeconds = siclInfo.lan_delta;
            intf.LanInfinitySeconds = siclInfo.sicl_inf;
            intf.Slot = siclInfo.slot;
            intf.BusAddress = siclInfo.busaddr;
            // The int is cast straight to the enum, so the numeric protocol codes must match on
            // both sides.
            intf.LanProtocol = (IocInterfaceVxiBridaVik.Protocol)siclInfo.lanProtocol;
            intf.ConnectTimeoutMs = siclInfo.connect_timeout_ms;
            intf.HostName = siclInfo.hostname;
            // DriverName and AgentFound are set here, not taken from the native struct.
            intf.DriverName = GetDriverName();
            intf.AgentFound = true;

            return intf;
        }

        // Convert interaction-data from C# IocInterfaceVxiBridaVik to C code
        private static IntfEntryStruct ConvertToIntfEntryStruct(IocInterfaceVxiBridaVik info)
        {
            IntfEntryStruct intf = new IntfEntryStruct();

            intf.name = info.SiclInterfaceId;
            intf.visa_name = info.VisaInterfaceId;
            intf.visa_intf_type = VisaInfo.GetVisaInterfaceTypeString(info.VisaInterfaceType);
            // Int32.Parse throws if LogicalUnit is null or not a number, for example "7" gives 7
            // but "" throws. That exception propagates out of UpdateInterfaceEntry and
            // AddInterfaceEntry.
            intf.lu = Int32.Parse(info.LogicalUnit);
            intf.log_errors = info.LogErrors ? 1 : 0;
            intf.lan_delta = info.ClientDeltaSeconds;
            intf.sicl_inf = info.LanInfinitySeconds;
            intf.slot = info.Slot;
            intf.busaddr = info.BusAddress;
            intf.lanProtocol = (int)info.LanProtocol;
            intf.connect_timeout_ms = info.ConnectTimeoutMs;
            intf.hostname = info.HostName;

            return intf;
        }

        public static string GetSelectionEntry()
        {
            return ResMgr.GetString(ResMgr.InterfaceSelectionEntry);
        }

        public static string GetDescriptionText()
        {
            return ResMgr.GetString(ResMgr.InterfaceDescriptionText);
        }

        /// <summary>
        /// Returns null when the index is negative or at or beyond the driver's current count. For
        /// example, with a count of 2, index 1 is read and index 2 yields null.
        /// </summary>
        public static IocInterfaceVxiBridaVik GetUnconfiguredInterface(int intfIndex)
        {
            IocInterfaceVxiBridaVik intf = null;

            int maxIntf = GetUnconfiguredInterfaceCount();

            if ((intfIndex >= 0) && (intfIndex < maxIntf))
            {
                IntfEntryStruct siclInfo = new IntfEntryStruct();
                GetUnconfiguredInterfaceRaw(intfIndex, ref siclInfo);
                intf = IocAgentVxiBridaVik.ConvertToIocInterfaceVxiBridaVik(siclInfo);
                // The host name from the driver is replaced with the LAN discovery default.
                // GetUnconfiguredInterfaces does not do this, so the two paths can return
                // different HostName values.
                intf.HostName = LanDiscovery.HostNameDefault;
            }

            return intf;
        }

        /// <summary>
        /// Builds an empty interface marked as a debug element, so it is not yet tied to a SICL
        /// entry.
        /// </summary>
        public static IocInterface GetNewInterfaceForDebug()
        {
            IocInterface newIntfInfo;
            newIntfInfo = new IocInterfaceVxiBridaVik();
            // Assume it's not in existence in SICL yet.
            // This is indicated by a DebugElement==true value
            newIntfInfo.DebugElement = true;
            return newIntfInfo;
        }
        
        /// <summary>
        /// Returns null for the same out-of-range indexes as GetUnconfiguredInterface. Otherwise
        /// the selection keeps the caller's index and builds its texts from the substituted default
        /// host name.
        /// </summary>
        public static IocInterfaceInstanceSelection GetIocInterfaceInstanceSelection(int intfIndex)
        {
            IocInterfaceInstanceSelection instSel = null;
            IocInterfaceVxiBridaVik newIntfInfo = GetUnconfiguredInterface(intfIndex);

            if(newIntfInfo != null)
            {
                instSel = new IocInterfaceInstanceSelection();
                instSel.InterfaceIndex = intfIndex;
                string uniqueId = newIntfInfo.HostName;
                instSel.SelectionEntry = GetInstanceSelectionEntry(uniqueId);
                instSel.DescriptionText = GetInstanceDescriptionText(uniqueId);
            }

            return instSel;
        }

        private static string GetInstanceSelectionEntry(string uniqueId)
        {
            string format = ResMgr.GetString(ResMgr.InstanceSelectionEntry);
            // The resource string is a format whose {0} placeholder receives uniqueId, here the
            // host name.
            return String.Format(format, uniqueId);
        }

        private static string GetInstanceDescriptionText(string uniqueId)
        {
            string format = ResMgr.GetString(ResMgr.InstanceDescriptionText);
            return String.Format(format, uniqueId);
        }

        public static string GetDriverName()
        {
            return s_driverName;
        }

        public static int DeleteInterfaceEntry(String intfSectionName)
        {
            // Wraps the raw call with valid_entry fixed at 1.
            return DeleteInterfaceEntryRaw(intfSectionName, 1);
        }

        /// <summary>
        /// Returns true only when the registry checks add no message and the driver reports
        /// VALIDATE_OK. errorMessageArray receives every collected message, in the order the checks
        /// add them.
        /// </summary>
        public static bool ValidateIntfSection(String intfSectionName, out string[] errorMessageArray)
        {
            bool status = true;

            ArrayList errorMessages = new ArrayList();
            // Set first so the out parameter holds an empty array on every path.
            errorMessageArray = new string[0];

            // Validate registry entries
            using (IoRegistry testRegistry = new IoRegistry())
            {
                // If the section cannot be opened, the method returns false at once, without
                // driver validation and without a config status entry.
                using (IoRegistry intfRegistry = testRegistry.OpenSubkey(intfSectionName))
                {
                    if (intfRegistry == null)
                    {
                        errorMessages.Add(String.Format(ResMgr.GetString(ResMgr.IntfSectionOpenFailed), intfSectionName));
                        errorMessageArray = (string[])errorMessages.ToArray(typeof(string));
                        return false;
                    }

                    // These three validators append any problems to errorMessages. The validators
                    // that follow are not given the list.
                    IocUtility.ValidateSiclInfo(intfRegistry, errorMessages);
                    IocUtility.ValidateVisaInfo(intfRegistry, VisaIntfType, true, errorMessages);
                    IocUtility.ValidateEnableExport(intfRegistry, EnableExportDefault, errorMessages);
                    // Each call creates the named value with its default when it is missing. These
                    // calls add no messages, so they never cause a failure by themselves.
                    IocUtility.KeyValueCheckCreate(intfRegistry, "BusAddr", BusAddrDefault);
                    IocUtility.KeyValueCheckCreate(intfRegistry, "ConnectTimeoutMs", ConnectTimeoutMsDefault);
                    IocUtility.KeyValueCheckCreate(intfRegistry, "lan_delta", LanDeltaDefault);
                    IocUtility.KeyValueCheckCreate(intfRegistry, "log_errors", LogErrorsDefault);
                    IocUtility.KeyValueCheckCreate(intfRegistry, "sicl_infinity", SiclInfinityDefault);
                    IocUtility.KeyValueCheckCreate(intfRegistry, "Slot", SlotDefault);
                }
            }

            // Validate driver info
            int driverStatus = ValidateInterfaceStatus(intfSectionName);
            // The driver is queried even when the registry checks already produced errors, and the
            // result is recorded through AddConfigStatusEntry before returning.
            errorMessageArray = (string[])errorMessages.ToArray(typeof(string));
            // Validation succeeds only when no check added a message and the driver finds the
            // card as configured.
            status = errorMessageArray.Length == 0 && driverStatus == VALIDATE_OK;

            // Update last validate config date and status
            IocUtility.AddConfigStatusEntry(intfSectionName, DriverName, status);

            return status;
        }

        public static int AutoConfig()
        {
            // Always reports VALIDATE_ERROR (0), so no automatic configuration takes place here.
            return VALIDATE_ERROR;
        }

        public static int ReadInterfaceEntry(string intfSectionName, out IocInterface info)
        {
            IntfEntryStruct siclInfo = new IntfEntryStruct();
            // The struct is converted even when the read fails, so info is always non-null. Valid
            // tells a positive status apart from 0 or a negative one.
            int status = ReadInterfaceEntryRaw(intfSectionName, ref siclInfo);

            info = ConvertToIocInterfaceVxiBridaVik(siclInfo);

            info.Valid = status > 0;
            return status;
        }

        public static int UpdateInterfaceEntry(string intfSectionName, ref IocInterface info)
        {
            int status = 0;
            // This is an exact type match, so a subclass of IocInterfaceVxiBridaVik is not written
            // and the method returns 0.
            if (info.GetType() == typeof(IocInterfaceVxiBridaVik))
            {
                IntfEntryStruct siclInfo = ConvertToIntfEntryStruct((IocInterfaceVxiBridaVik)info);
                status = UpdateInterfaceEntryRaw(intfSectionName, ref siclInfo);
            }
            return status;
        }

        public static int AddInterfaceEntry(IocInterface info)
        {
            int status = 0;
            // Same exact type check as the update path. For any other type, nothing is added and 0
            // is returned.
            if (info.GetType() == typeof(IocInterfaceVxiBridaVik))
            {
                IntPtr ptr;
                IntfEntryStruct siclInfo = ConvertToIntfEntryStruct((IocInterfaceVxiBridaVik)info);
                status = AddInterfaceEntryRaw(ref siclInfo, out ptr);
            }
            return status;
        }

        public static void GetUnconfiguredInterfaces(out IocInterface[] info)
        {
            // Preset to an empty array so the out parameter is assigned when the count is 0 or
            // negative.
            info = new IocInterfaceVxiBridaVik[0];
            int numNonConfigured = GetUnconfiguredInterfaceCount();
            if (numNonConfigured > 0)
            {
                // The array's runtime type is IocInterfaceVxiBridaVik[], so a caller that stores
                // another IocInterface subtype into info gets an ArrayTypeMismatchException.
                info = new IocInterfaceVxiBridaVik[numNonConfigured];
                for (int idx = 0; idx < numNonConfigured; idx++)
                {
                    IntfEntryStruct siclInfo = new IntfEntryStruct();
                    // Each index from 0 up to the count taken before the loop is read into a fresh
                    // struct. HostName stays as the driver returned it.
                    GetUnconfiguredInterfaceRaw(idx, ref siclInfo);
                    info[idx] = IocAgentVxiBridaVik.ConvertToIocInterfaceVxiBridaVik(siclInfo);
                }
            }
        }
    }
}
