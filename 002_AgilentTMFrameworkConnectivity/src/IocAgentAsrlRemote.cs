/*
 * Passes remote serial interface configuration between the managed model and the native
 * configuration library. The private converters map each IocInterfaceAsrlRemote to and from
 * IntfEntryStruct, the fixed-layout record that the native read, update, add and discovery calls
 * fill or use. Every public wrapper therefore follows the same path: build or receive the struct,
 * call the native entry point, then convert the result. The discovery methods first ask the
 * library for the unconfigured count and only query indices below it. Validation works on the
 * registry section instead, collecting messages and recording a config status entry with the
 * outcome.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Agilent.TMFramework.Connectivity
{
    /// <summary>
    /// This class wraps the methods provided by the IO agent for Remote serial interface.
    /// </summary>
    public class IocAgentAsrlRemote
    {
        /// <summary>
        /// Struct for remote serial interface config info.  Values match the attributes of the native interface entries
        /// </summary>
        private struct IntfEntryStruct
        {
            /// <summary>
            /// Each field is marshaled inline as a fixed-size ANSI character buffer of SizeConst
            /// characters, so the order and sizes here define the native record layout; a longer
            /// managed string is cut to fit.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string visa_name;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 12)]
            public string visa_intf_type;

            /// <summary>
            /// Host of the remote serial interface; for a single discovered interface,
            /// GetUnconfiguredInterface replaces this value with LanDiscovery.HostNameDefault.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
            public string hostname;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string remotesicl;

            /// <summary>
            /// Name of the LAN interface the remote link runs over; it forms the prefix of the
            /// composed SICL id, and IsDependentOn matches it against another interface's
            /// SiclInterfaceId.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string lanintf;
        }

        /// <summary>
        /// Driver name
        /// </summary>
        private const string s_driverName = "cfgaln";
        /// <summary>
        /// VISA interface type (ASRL)
        /// </summary>
        private const VisaInterfaceType s_visaIntfType = VisaInterfaceType.RemoteSerial;    // Interface type of this agent
        /// <summary>
        /// Initial default value for enable export
        /// </summary>
        private const bool s_enableExportDefault = true;                                    // Export instruments of this interface

        /// <summary>
        /// Returns the driver name
        /// </summary>
        public static string DriverName
        {
            get { return s_driverName; }
        }

        /// <summary>
        /// Returns the interface type name understood by VISA (ASRL)
        /// </summary>
        public static VisaInterfaceType VisaIntfType
        {
            get { return s_visaIntfType; }
        }

        /// <summary>
        /// Returns the string corresponding to the VISA interface type understood by VISA (ASRL)
        /// </summary>
        public static string VisaIntfTypeString
        {
            // Derived on each call from s_visaIntfType through VisaInfo, so it always agrees with
            // VisaIntfType.
            get { return VisaInfo.GetVisaInterfaceTypeString(s_visaIntfType); }
        }

        /// <summary>
        /// Returns the initial default value for enable export
        /// </summary>
        public static bool EnableExportDefault
        {
            get { return s_enableExportDefault; }
        }


        // Direct/raw interface functions (which mirror the functions of the native configuration agent)
        [DllImport("cfgaln32.dll", EntryPoint = "get_interface_description", CharSet = CharSet.Ansi, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern string GetInterfaceDescription();

        /// <summary>
        /// All native entry points share the stdcall, ANSI, exact-name convention; the wrappers
        /// below return the int results unchanged, and ReadInterfaceEntry also maps its result to
        /// Valid.
        /// </summary>
        [DllImport("cfgaln32.dll", EntryPoint = "get_visa_interface_type", CharSet = CharSet.Ansi, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern string GetVisaInterfaceType();

        [DllImport("cfgaln32.dll", EntryPoint = "get_driver_name", CharSet = CharSet.Ansi, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern string GetDriverName();

        /// <summary>
        /// DeleteInterfaceEntry supplies valid_entry and always passes 1.
        /// </summary>
        [DllImport("cfgaln32.dll", EntryPoint = "delete_interface_entry", CharSet = CharSet.Ansi, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern int DeleteInterfaceEntryRaw(string intfSectionName, int valid_entry);

        [DllImport("cfgaln32.dll", EntryPoint = "valid_existing_interface_entry", CharSet = CharSet.Ansi, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern int ValidExistingInterfaceEntry(string intfSectionName);

        [DllImport("cfgaln32.dll", EntryPoint = "validate_interface_status", CharSet = CharSet.Ansi, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        private static extern int ValidateInterfaceStatus(string intfSectionName);

        [DllImport("cfgaln32.dll", EntryPoint = "auto_config", CharSet = CharSet.Ansi, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern int AutoConfig();

        [DllImport("cfgaln32.dll", EntryPoint = "get_version", CharSet = CharSet.Ansi, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern int GetVersion();

        /// <summary>
        /// The struct is passed by reference so the library fills the caller's record in place;
        /// ReadInterfaceEntry converts it right after the call.
        /// </summary>
        [DllImport("cfgaln32.dll", EntryPoint = "read_interface_entry", CharSet = CharSet.Ansi, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        private static extern int ReadInterfaceEntryRaw(string intfSectionName, ref IntfEntryStruct info);

        [DllImport("cfgaln32.dll", EntryPoint = "update_interface_entry", CharSet = CharSet.Ansi, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        private static extern int UpdateInterfaceEntryRaw(string intfSectionName, ref IntfEntryStruct info);

        /// <summary>
        /// The library returns a config status pointer through cfgStatusPtr; AddInterfaceEntry
        /// receives it and discards it.
        /// </summary>
        [DllImport("cfgaln32.dll", EntryPoint = "add_interface_entry", CharSet = CharSet.Ansi, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        private static extern int AddInterfaceEntryRaw(ref IntfEntryStruct info, out IntPtr cfgStatusPtr);

        [DllImport("cfgaln32.dll", EntryPoint = "get_interface_count", CharSet = CharSet.Ansi, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern int GetInterfaceCount();

        [DllImport("cfgaln32.dll", EntryPoint = "get_unconfigured_interface_count", CharSet = CharSet.Ansi, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern int GetUnconfiguredInterfaceCount();

        /// <summary>
        /// Fills siclInfo for one discovered but unconfigured interface; the callers here only pass
        /// whichIndex values from 0 to GetUnconfiguredInterfaceCount() minus one.
        /// </summary>
        [DllImport("cfgaln32.dll", EntryPoint = "get_unconfigured_interface", CharSet = CharSet.Ansi, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        private static extern int GetUnconfiguredInterfaceRaw(int whichIndex, ref IntfEntryStruct siclInfo);

        [DllImport("cfgaln32.dll", EntryPoint = "initialize_dll", CharSet = CharSet.Ansi, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern int InitializeDll();

        [DllImport("cfgaln32.dll", EntryPoint = "uninitialize_dll", CharSet = CharSet.Ansi, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern void UninitializeDll();

        /// <summary>
        /// Builds the managed model from a native record. Each property setter already recomputes
        /// SiclInterfaceId, and the explicit assignment sets the same lanintf[hostname]:remotesicl
        /// form; for lanintf "lan", hostname "h1" and remotesicl "r1" the id is "lan[h1]:r1".
        /// DriverName is queried from the library, and AgentFound is set because the record came
        /// from the agent.
        /// </summary>
        private static IocInterfaceAsrlRemote ConvertToIocInterfaceAsrlRemote(IntfEntryStruct siclInfo)
        {
            IocInterfaceAsrlRemote info = new IocInterfaceAsrlRemote();
            info.VisaInterfaceId = siclInfo.visa_name;
            info.VisaInterfaceType = VisaInfo.GetVisaInterfaceType(siclInfo.visa_intf_type);
            info.HostName = siclInfo.hostname;
            info.RemoteSiclName = siclInfo.remotesicl;
            info.LanInterfaceName = siclInfo.lanintf;
            info.SiclInterfaceId = info.LanInterfaceName + "[" + info.HostName + "]:" + info.RemoteSiclName;  // tcpip[hostname]:siclname
            info.DriverName = GetDriverName();
            info.AgentFound = true;

            return info;
        }

        /// <summary>
        /// Reverse mapping used before update and add; only the five record fields are sent, so
        /// model properties such as SiclInterfaceId, DriverName or Valid never reach the library.
        /// </summary>
        private static IntfEntryStruct ConvertToIntfEntryStruct(IocInterfaceAsrlRemote info)
        {
            IntfEntryStruct siclInfo;

            siclInfo.visa_name = info.VisaInterfaceId;
            siclInfo.visa_intf_type = VisaInfo.GetVisaInterfaceTypeString(info.VisaInterfaceType);
            siclInfo.hostname = info.HostName;
            siclInfo.remotesicl = info.RemoteSiclName;
            siclInfo.lanintf = info.LanInterfaceName;

            return siclInfo;
        }

        /// <summary>
        /// Returns the selection entry for the Remote Serial icon components list.
        /// </summary>
        public static string GetSelectionEntry()
        {
            string selectionEntry = ResMgr.GetString("InterfaceSelectionEntry");

            return selectionEntry;
        }

        /// <summary>
        /// Returns the description text for the Remote Serial icon components list.
        /// </summary>
        public static string GetDescriptionText()
        {
            string descriptionText = ResMgr.GetString("InterfaceDescriptionText");

            return descriptionText;
        }

        /// <summary>
        /// Returns an unconfigured Remote Serial interface for the specified interface index.
        /// </summary>
        /// <param name="intfIndex">index indicating an unconfigured Remote Serial interface to retrieve</param>
        /// <returns>IocInterfaceAsrlRemote representing an unconfigured Remote Serial interface</returns>
        public static IocInterfaceAsrlRemote GetUnconfiguredInterface(int intfIndex)
        {
            IocInterfaceAsrlRemote intfToGet = null;

            // The count is fetched on every call, so an index that was valid earlier may now be
            // out of range; negative or out-of-range indices return null without querying the
            // entry.
            int numIntf = GetUnconfiguredInterfaceCount();
            if ((intfIndex >= 0) && (intfIndex < numIntf))
            {
                intfToGet = new IocInterfaceAsrlRemote();

                // Get the unconfigured Remote Serial agent interface info
                IntfEntryStruct siclInfo = new IntfEntryStruct();
                GetUnconfiguredInterfaceRaw(intfIndex, ref siclInfo);

                // Copy the Remote Serial info to the new IocInterfaceAsrl obj
                intfToGet = ConvertToIocInterfaceAsrlRemote(siclInfo);
                // Re-assign the HostName from the discovered hostname to hostname localhost
                intfToGet.HostName = LanDiscovery.HostNameDefault;
            }

            // Null means the index was outside the range. For a found interface, the HostName
            // reassignment also rewrites SiclInterfaceId through the setter.
            return intfToGet;
        }

        /// <summary>
        /// Returns an interface for testing purposes.
        /// </summary>
        /// <returns>IocInterface representing an interface for testing</returns>
        /// <remarks>The IocInterface is NOT from an unconfigured IO agent interface.</remarks>
        public static IocInterface GetNewInterfaceForDebug()
        {
            // Built with no native call and flagged as a debug element; VisaInterfaceType is still
            // RemoteSerial from the constructor.
            IocInterface intfToGet = new IocInterfaceAsrlRemote();
            intfToGet.DebugElement = true;

            return intfToGet;
        }

        /// <summary>
        /// Returns the interface selection object for an unconfigured interface at the specified interface index.
        /// Interface selection object contains the list selection entry and list description text
        /// for the specified interface.
        /// </summary>
        /// <param name="intfIndex">interface index indicating an unconfigured interface</param>
        /// <returns>IocInterfaceInstanceSelection representing the selection entry and
        /// the description text for the unconfigured interface
        /// </returns>
        public static IocInterfaceInstanceSelection GetIocInterfaceInstanceSelection(int intfIndex)
        {
            IocInterfaceInstanceSelection instanceSelection = null;

            // Get the unconfigured device info
            IocInterfaceAsrlRemote intfToGet = GetUnconfiguredInterface(intfIndex);
            // GetUnconfiguredInterface acts only as a bounds check here: none of its data goes
            // into the selection, only intfIndex and the resource texts.
            if (intfToGet != null)
            {
                // pass unique identifier of empty string to let the name be unique
                instanceSelection = new IocInterfaceInstanceSelection();
                instanceSelection.InterfaceIndex = intfIndex;
                // The same empty id is formatted into both templates, so every unconfigured remote
                // serial interface gets identical entry and description text.
                string uniqueId = string.Empty;
                instanceSelection.SelectionEntry = GetInstanceSelectionEntry(uniqueId);
                instanceSelection.DescriptionText = GetInstanceDescriptionText(uniqueId);
            }

            return instanceSelection;
        }

        private static string GetInstanceSelectionEntry(string uniqueId)
        {
            // string.Format puts uniqueId in place of the {0} placeholder in the
            // InstanceSelectionEntry resource; GetInstanceDescriptionText does the same with its
            // own template.
            string selectionEntry = string.Format(ResMgr.GetString("InstanceSelectionEntry"), uniqueId);

            return selectionEntry;
        }

        private static string GetInstanceDescriptionText(string uniqueId)
        {
            string descriptionText = string.Format(ResMgr.GetString("InstanceDescriptionText"), uniqueId);

            return descriptionText;
        }

        /// <summary>
        /// Returns the friendly name default for an IocInterface object.
        /// </summary>
        /// <param name="ioci">IocInterface object</param>
        /// <returns>string holding the friendly name default</returns>
        public static string GetFriendlyNameDefault(IocInterface ioci)
        {
            // Every interface passed in gets the same resource text.
            return ResMgr.GetString("FriendlyNameDefault");
        }

        public static int DeleteInterfaceEntry(string intfSectionName)
        {
            // The library receives 1 as valid_entry on every delete made through this wrapper.
            uint valid_entry = 1;

            int valid = DeleteInterfaceEntryRaw(intfSectionName, (int)valid_entry);

            return valid;
        }

        /// <summary>
        /// Validates the interface section.
        /// </summary>
        /// <param name="intfSectionName">interface section name</param>
        /// <param name="errorMessageArray">array of error strings, empty if no errors</param>
        /// <returns>true if success (no errors), false if errors</returns>
        public static bool ValidateIntfSection(string intfSectionName, out string[] errorMessageArray)
        {
            bool returnValue = true;

            ArrayList errorList = new ArrayList();
            // Assigned before any work, so the out parameter is an empty array and never null,
            // even on the early return.
            errorMessageArray = new string[0];

            // Both keys are disposed at the end of the block; a null intfSubkey is allowed by the
            // using statement, and the null check below runs before it is used.
            using (IoRegistry registry = new IoRegistry())
            using (IoRegistry intfSubkey = registry.OpenSubkey(intfSectionName))
            {
                // May fail if the key has been deleted/moved
                if (intfSubkey == null)
                {
                    // add error: "open interface section registry key failed: {0}"
                    errorList.Add(string.Format(ResMgr.GetString("IntfSectionOpenFailed"), intfSectionName));
                    // This path returns before AddConfigStatusEntry, so no config status entry is
                    // written for a section that could not be opened.
                    errorMessageArray = (string[])errorList.ToArray(typeof(string));
                    return false;
                }

                // validate driver name/VisaIntfType
                IocUtility.ValidateVisaInfo(intfSubkey, s_visaIntfType, true, errorList);

                // validate enable export and export instruments
                IocUtility.ValidateEnableExport(intfSubkey, s_enableExportDefault, errorList);

                // validate key values
                IocUtility.KeyValueExists(intfSubkey, "Hostname", "", errorList);
                // All four values Hostname, LANName, LocalLANName and RemoteSiclIntf are checked,
                // and each call is given errorList to collect its messages.
                IocUtility.KeyValueExists(intfSubkey, "LANName", "", errorList);
                IocUtility.KeyValueExists(intfSubkey, "LocalLANName", "", errorList);
                IocUtility.KeyValueExists(intfSubkey, "RemoteSiclIntf", "", errorList);
            }

            // If any errors are found, report them to the calling routine
            errorMessageArray = (string[])errorList.ToArray(typeof(string));
            // Success means errorList stayed empty through every check; the result is then
            // recorded for both outcomes, so the section's status reflects the latest validation.
            returnValue = (errorMessageArray.Length == 0);

            // Add intf's config status registry entry
            IocUtility.AddConfigStatusEntry(intfSectionName, DriverName, returnValue);

            return returnValue;
        }

        /// <summary>
        /// Always produces a model object, even when the read fails; callers must check Valid or
        /// the return value, where any positive result counts as valid.
        /// </summary>
        public static int ReadInterfaceEntry(string intfSectionName, out IocInterface info)
        {
            IntfEntryStruct siclInfo = new IntfEntryStruct();

            int valid = ReadInterfaceEntryRaw(intfSectionName, ref siclInfo);
            info = ConvertToIocInterfaceAsrlRemote(siclInfo);
            info.Valid = (valid > 0);

            return valid;
        }

        /// <summary>
        /// Only an object whose runtime type is exactly IocInterfaceAsrlRemote is sent; any other
        /// type, including a subclass, returns 0 with no native call, and info is never reassigned.
        /// </summary>
        public static int UpdateInterfaceEntry(string intfSectionName, ref IocInterface info)
        {
            int valid = 0;
            if (info.GetType() == typeof(IocInterfaceAsrlRemote))
            {
                IntfEntryStruct siclInfo = ConvertToIntfEntryStruct((IocInterfaceAsrlRemote)info);
                valid = UpdateInterfaceEntryRaw(intfSectionName, ref siclInfo);
            }

            return valid;
        }

        /// <summary>
        /// Uses the same exact-type rule as UpdateInterfaceEntry: other types return 0 with no
        /// native call, otherwise the library's result is returned.
        /// </summary>
        public static int AddInterfaceEntry(IocInterface info)
        {
            int valid = 0;
            if (info.GetType() == typeof(IocInterfaceAsrlRemote))
            {
                IntfEntryStruct siclInfo = ConvertToIntfEntryStruct((IocInterfaceAsrlRemote)info);
                IntPtr cfgStatusPtr;        // don't need to keep track of cfg status pointer
                valid = AddInterfaceEntryRaw(ref siclInfo, out cfgStatusPtr);
            }

            return valid;
        }

        /// <summary>
        /// Fetches every unconfigured interface in index order, keeping host names as the library
        /// reports them; when the count is zero or less, info is an empty array rather than null.
        /// </summary>
        public static void GetUnconfiguredInterfaces(out IocInterface[] info)
        {
            IocInterfaceAsrlRemote[] intfInfoArr = new IocInterfaceAsrlRemote[0];

            int numIntf = GetUnconfiguredInterfaceCount();
            if (numIntf > 0)
            {
                intfInfoArr = new IocInterfaceAsrlRemote[numIntf];
                for (int i = 0; i < numIntf; ++i)
                {
                    IntfEntryStruct siclInfo = new IntfEntryStruct();

                    GetUnconfiguredInterfaceRaw(i, ref siclInfo);
                    intfInfoArr[i] = ConvertToIocInterfaceAsrlRemote(siclInfo);
                }
            }

            // The IocInterfaceAsrlRemote array is handed out as IocInterface[] through array
            // covariance, so storing any other IocInterface subtype into it later throws
            // ArrayTypeMismatchException.
            info = intfInfoArr;
        }
    }
}
