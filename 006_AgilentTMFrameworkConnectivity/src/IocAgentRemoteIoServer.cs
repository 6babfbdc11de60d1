/*
 * Moves remote I/O server interface entries between the managed configuration model and the native
 * cfgsvr32.dll library, and keeps one registry value that says whether the server starts
 * automatically. A read fills a fixed-layout struct from the native library and turns it into an
 * IocInterfaceRemoteIoServer, then adds the auto-start flag from the registry. Updates and adds
 * convert the other way and call the native writers. Validation works on the interface's registry
 * subkey: it collects error messages and records a status entry. Every member is static, so all
 * lasting state lives in the native library and the registry.
 */
using System;
using System.Collections;
using System.Text;
using Agilent.TMFramework.ApplicationServices;
using Agilent.TMFramework.IoUtilities;
using Agilent.TMFramework.Connectivity;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Agilent.TMFramework.Connectivity
{
    /// <summary>
    /// Class for managing the properties and behaviors of the remote IO server configured in the system.
    /// </summary>
    public class IocAgentRemoteIoServer
    {
        /// <summary>
        /// Each import binds a cfgsvr32.dll export by its exact name (ExactSpelling) with ANSI
        /// strings and stdcall, so the native export names and calling convention must match these
        /// declarations.
        /// </summary>
        [DllImport("cfgsvr32.dll", EntryPoint="get_interface_description", CharSet=CharSet.Ansi,
            ExactSpelling=true, CallingConvention=CallingConvention.StdCall)]
        public static extern string GetInterfaceDescription(); 

        [DllImport("cfgsvr32.dll", EntryPoint="get_visa_interface_type", CharSet=CharSet.Ansi,
            ExactSpelling=true, CallingConvention=CallingConvention.StdCall)]
        public static extern string GetVisaInterfaceType(); 

        [DllImport("cfgsvr32.dll", EntryPoint="get_driver_name", CharSet=CharSet.Ansi,
            ExactSpelling=true, CallingConvention=CallingConvention.StdCall)]
        public static extern string GetDriverName(); 

        [DllImport("cfgsvr32.dll", EntryPoint="delete_interface_entry", CharSet=CharSet.Ansi,
            ExactSpelling=true, CallingConvention=CallingConvention.StdCall)]
        public static extern int DeleteInterfaceEntryRaw(
            string intfSectionName,
            int valid_entry); 

        [DllImport("cfgsvr32.dll", EntryPoint="valid_existing_interface_entry", CharSet=CharSet.Ansi,
            ExactSpelling=true, CallingConvention=CallingConvention.StdCall)]
        public static extern int ValidExistingInterfaceEntry(string intfSectionName); 

        [DllImport("cfgsvr32.dll", EntryPoint="validate_interface_status", CharSet=CharSet.Ansi,
            ExactSpelling=true, CallingConvention=CallingConvention.StdCall)]
        private static extern int ValidateInterfaceStatus(string intfSectionName); 

        [DllImport("cfgsvr32.dll", EntryPoint="auto_config", CharSet=CharSet.Ansi,
            ExactSpelling=true, CallingConvention=CallingConvention.StdCall)]
        public static extern int AutoConfig(); 

        [DllImport("cfgsvr32.dll", EntryPoint="get_version", CharSet=CharSet.Ansi,
            ExactSpelling=true, CallingConvention=CallingConvention.StdCall)]
        public static extern int GetVersion();

        /// <summary>
        /// Read, update, add and get-unconfigured all exchange an IntfEntryStruct by reference, so
        /// the native side reads or fills the managed layout declared below.
        /// </summary>
        [DllImport("cfgsvr32.dll", EntryPoint = "read_interface_entry", CharSet = CharSet.Ansi,
            ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        private static extern int ReadInterfaceEntryRaw(
            string intfSectionName, ref IntfEntryStruct info);

        [DllImport("cfgsvr32.dll", EntryPoint = "update_interface_entry", CharSet = CharSet.Ansi,
            ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        private static extern int UpdateInterfaceEntryRaw(
            string intfSectionName, ref IntfEntryStruct info); 

        [DllImport("cfgsvr32.dll", EntryPoint="add_interface_entry", CharSet=CharSet.Ansi,
            ExactSpelling=true, CallingConvention=CallingConvention.StdCall)]
        private static extern int AddInterfaceEntryRaw(
            ref IntfEntryStruct info,
            out IntPtr cfgStatusPtr); 

        [DllImport("cfgsvr32.dll", EntryPoint="get_interface_count", CharSet=CharSet.Ansi,
            ExactSpelling=true, CallingConvention=CallingConvention.StdCall)]
        public static extern int GetInterfaceCount(); 

        [DllImport("cfgsvr32.dll", EntryPoint="get_unconfigured_interface_count", CharSet=CharSet.Ansi,
            ExactSpelling=true, CallingConvention=CallingConvention.StdCall)]
        public static extern int GetUnconfiguredInterfaceCount(); 

        [DllImport("cfgsvr32.dll", EntryPoint="get_unconfigured_interface", CharSet=CharSet.Ansi,
            ExactSpelling=true, CallingConvention=CallingConvention.StdCall)]
        private static extern int GetUnconfiguredInterfaceRaw(
            int whichIndex,
            ref IntfEntryStruct siclInfo); 

        [DllImport("cfgsvr32.dll", EntryPoint="initialize_dll", CharSet=CharSet.Ansi,
            ExactSpelling=true, CallingConvention=CallingConvention.StdCall)]
        public static extern int InitializeDll(); 

        [DllImport("cfgsvr32.dll", EntryPoint="uninitialize_dll", CharSet=CharSet.Ansi,
            ExactSpelling=true, CallingConvention=CallingConvention.StdCall)]
        public static extern void UninitializeDll();

        #region Configuration constants

        /// <summary>
        /// DriverName and VisaIntfType expose these, and ValidateIntfSection records DriverName in
        /// the config status entry.
        /// </summary>
        private const string s_driverName = "aglansvr";
        private const VisaInterfaceType s_visaIntfType = VisaInterfaceType.Sicl;
        private const bool s_enableExportDefault = false;

        /// <summary>
        /// Registry value name behind the auto-start flag, which the native struct does not carry.
        /// </summary>
        private const string s_AutoStartIoServerValueName = "AutoStartIOServer";

        #endregion

        #region Property value constants

        // Remote IO Server-specific default values for configuration properties

        private const string s_busAddrDefault = "0";
        /// <summary>
        /// These defaults are strings because ValidateIntfSection hands them to
        /// IocUtility.KeyValueCheckCreate together with the registry value names. They differ from
        /// the zero/false starting values in IocInterfaceRemoteIoServer (for example log_errors "1"
        /// and sicl_infinity "120").
        /// </summary>
        private const string s_keepAlivesDefault = "0";
        private const string s_logErrorsDefault = "1";
        private const string s_logLocksConsDefault = "0";
        private const string s_siclInfinityDefault = "120";
        private const string s_slotDefault = "0";
        #endregion

        #region Constructors

        public IocAgentRemoteIoServer()
            : base()
        {
        }

        #endregion

        #region Structures and constants

        /// <summary>
        /// The marshaled layout follows field order and types, so reordering, adding or retyping a
        /// field changes what the native read, update and add calls see.
        /// </summary>
        private struct IntfEntryStruct
        {
            /// <summary>
            /// The name travels as an inline fixed buffer of 32 ANSI characters, not as a pointer.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]public string name;
            public int lu;
            public int log_errors;
            public int log_locks_conns;
            public int keepalives;
            public int sicl_inf;
            public int slot;
            public int busaddr;
        }

        #endregion

        #region Public properties

        public static string DriverName
        {
            get { return s_driverName; }
        }

        public static VisaInterfaceType VisaIntfType
        {
            get { return s_visaIntfType; }
        }

        public static string VisaIntfTypeString
        {
            get { return VisaInfo.GetVisaInterfaceTypeString(s_visaIntfType); }
        }

        public static bool EnableExportDefault
        {
            get { return s_enableExportDefault; }
        }

        // Property default values:

        public static string BusAddrDefault
        {
            get { return s_busAddrDefault; }
        }

        public static string KeepAlivesDefault
        {
            get { return s_keepAlivesDefault; }
        }

        public static string LogErrorsDefault
        {
            get { return s_logErrorsDefault; }
        }

        public static string LogLocksConsDefault
        {
            get { return s_logLocksConsDefault; }
        }

        public static string SiclInfinityDefault
        {
            get { return s_siclInfinityDefault; }
        }

        public static string SlotDefault
        {
            get { return s_slotDefault; }
        }
        #endregion

        #region Private functions

        /// <summary>
        /// Any registry failure is logged and leaves the value at 0, so an unreadable setting reads
        /// as off. Only a stored value greater than zero counts as on: 1 gives true, while 0 or a
        /// negative number gives false.
        /// </summary>
        private static bool GetAutoStartIoServer()
        {
            int autoStartValue = 0;
            try
            {
                using (IoRegistry reg = new IoRegistry())
                {
                    autoStartValue = reg.GetValue(s_AutoStartIoServerValueName, autoStartValue);
                }
            }
            catch (Exception e)
            {
                IoLog.Error(e.ToString(), "IocAgentRemoteIoServer.GetAutoStartIoServer");
            }
            return (autoStartValue > 0);
        }

        /// <summary>
        /// Writes "1" or "0" as a string value. Failures are logged and swallowed, so callers never
        /// learn that the write did not happen.
        /// </summary>
        private static void SetAutoStartIoServer(bool autoStartValue)
        {
            string autoStartValueString = autoStartValue ? "1" : "0";
            try
            {
                using (IoRegistry reg = new IoRegistry())
                {
                    reg.SetValue(s_AutoStartIoServerValueName, autoStartValueString);
                }
            }
            catch (Exception e)
            {
                IoLog.Error(e.ToString(), "IocAgentRemoteIoServer.SetAutoStartIoServer");
            }
        }

        /// <summary>
        /// Flags become true only for values greater than zero. The driver name comes from the
        /// native library, not the struct, and AgentFound is always set to true.
        /// </summary>
        private static IocInterfaceRemoteIoServer ConvertToIocInterfaceRemoteIoServer(IntfEntryStruct siclInfo)
        {
            IocInterfaceRemoteIoServer info = new IocInterfaceRemoteIoServer();
            info.SiclInterfaceId = siclInfo.name;
            try
            {
                info.LogicalUnit = siclInfo.lu.ToString();
            }
            catch
            {
            }
            info.LogErrors = (siclInfo.log_errors > 0) ? true : false;
            info.LogLocksConns = (siclInfo.log_locks_conns > 0) ? true : false;
            info.KeepAlives = (siclInfo.keepalives > 0) ? true : false;
            info.SiclInfinity = siclInfo.sicl_inf;
            info.Slot = siclInfo.slot;
            info.BusAddress = siclInfo.busaddr;
            info.DriverName = GetDriverName();
            info.AgentFound = true;
            return info;
        }

        /// <summary>
        /// int.Parse throws if LogicalUnit is not a decimal integer, so callers must supply a
        /// numeric logical unit. Booleans become 1 or 0 for the native side.
        /// </summary>
        private static IntfEntryStruct ConvertToIntfEntryStruct(IocInterfaceRemoteIoServer info)
        {
            IntfEntryStruct intfEntry = new IntfEntryStruct();
            intfEntry.name = info.SiclInterfaceId;
            intfEntry.lu = int.Parse(info.LogicalUnit);
            intfEntry.log_errors = (info.LogErrors ? 1 : 0);
            intfEntry.log_locks_conns = (info.LogLocksConns ? 1 : 0);
            intfEntry.keepalives = (info.KeepAlives ? 1 : 0);
            intfEntry.sicl_inf = info.SiclInfinity;
            intfEntry.slot = info.Slot;
            intfEntry.busaddr = info.BusAddress;
            return intfEntry;
        }

        #endregion

        #region Public methods

        public static int DeleteInterfaceEntry(string intfSectionName)
        {
            // Always passes 1 for valid_entry and returns the native result code unchanged.
            return DeleteInterfaceEntryRaw(intfSectionName, 1);
        }

        /// <summary>
        /// Returns true only when no error message was collected. errorMessageArray is always
        /// non-null: it is empty on success, holds a single message when the subkey can't be
        /// opened, and otherwise holds whatever the IocUtility checks added.
        /// </summary>
        public static bool ValidateIntfSection(string intfSectionName, out string[] errorMessageArray)
        {
            bool configEntryValid = true;
            ArrayList errorMessage = new ArrayList();
            errorMessageArray = new string[0];
            using (IoRegistry regRoot = new IoRegistry())
            {
                using (IoRegistry intfKey = regRoot.OpenSubkey(intfSectionName))
                {
                    if (intfKey == null)
                    {
                        // When the subkey can't be opened, the method returns early, so neither
                        // ValidateInterfaceStatus nor AddConfigStatusEntry runs for this section.
                        errorMessage.Add(String.Format(ResMgr.GetString("IntfSectionOpenFailed"), intfSectionName));
                        errorMessageArray = (string[])(errorMessage.ToArray(typeof(string)));
                        return false;
                    }
                    IocUtility.ValidateSiclInfo(intfKey, errorMessage);
                    IocUtility.ValidateEnableExport(intfKey, EnableExportDefault, errorMessage);
                    // Each of the six values is checked under the registry name the code uses
                    // here, with its default from the constants above.
                    IocUtility.KeyValueCheckCreate(intfKey, "BusAddr", BusAddrDefault);
                    IocUtility.KeyValueCheckCreate(intfKey, "keepalives", KeepAlivesDefault);
                    IocUtility.KeyValueCheckCreate(intfKey, "log_errors", LogErrorsDefault);
                    IocUtility.KeyValueCheckCreate(intfKey, "log_locks_conns", LogLocksConsDefault);
                    IocUtility.KeyValueCheckCreate(intfKey, "sicl_infinity", SiclInfinityDefault);
                    IocUtility.KeyValueCheckCreate(intfKey, "Slot", SlotDefault);
                }
            }

            // The native status check runs after the registry subkey is closed. Its return value
            // does not count toward validity, which depends only on the collected messages.
            ValidateInterfaceStatus(intfSectionName);
            errorMessageArray = (string[])(errorMessage.ToArray(typeof(string)));
            configEntryValid = (errorMessageArray.Length == 0);
            // Records the outcome under this section name and DriverName, whether it is valid or
            // not.
            IocUtility.AddConfigStatusEntry(intfSectionName, DriverName, configEntryValid);
            return configEntryValid;
        }

        public static int ReadInterfaceEntry(string intfSectionName, out IocInterface info)
        {
            // The struct starts zeroed, so a failed read still converts into an object with empty
            // or zero fields rather than leaving info null.
            IntfEntryStruct siclInfo = new IntfEntryStruct();
            int retcode = ReadInterfaceEntryRaw(intfSectionName, ref siclInfo);
            info = ConvertToIocInterfaceRemoteIoServer(siclInfo);
            // Valid is true only for a positive native return code; 0 or a negative code marks the
            // entry invalid.
            info.Valid = (retcode > 0) ? true : false;
            ((IocInterfaceRemoteIoServer)info).AutoStartIoServer = GetAutoStartIoServer();

            return retcode;
        }

        /// <summary>
        /// The exact type test means a subclass of IocInterfaceRemoteIoServer, or any other
        /// IocInterface, writes nothing and gets 0 back. The ref argument is never reassigned.
        /// </summary>
        public static int UpdateInterfaceEntry(string intfSectionName, ref IocInterface info)
        {
            int retcode = 0;
            if (info.GetType() == typeof(IocInterfaceRemoteIoServer))
            {
                // The auto-start flag goes to the registry first, before the native update and
                // whatever it returns.
                SetAutoStartIoServer(((IocInterfaceRemoteIoServer)info).AutoStartIoServer);
                IntfEntryStruct siclInfo = ConvertToIntfEntryStruct((IocInterfaceRemoteIoServer)info);
                retcode = UpdateInterfaceEntryRaw(intfSectionName, ref siclInfo);
            }
            return retcode;
        }

        public static int AddInterfaceEntry(IocInterface info)
        {
            int retcode = 0;
            // Uses the same exact-type rule as UpdateInterfaceEntry and returns 0 without a native
            // call for any other type. Only the native entry is written here, not the auto-start
            // registry value.
            if (info.GetType() == typeof(IocInterfaceRemoteIoServer))
            {
                IntPtr cfgStatusPtr;
                IntfEntryStruct siclInfo = ConvertToIntfEntryStruct((IocInterfaceRemoteIoServer)info);
                retcode = AddInterfaceEntryRaw(ref siclInfo, out cfgStatusPtr);
            }
            return retcode;
        }

        public static void GetUnconfiguredInterfaces(out IocInterface[] info)
        {
            // With a count of zero or below, the caller gets an empty array, never null.
            info = new IocInterfaceRemoteIoServer[0];
            int count = GetUnconfiguredInterfaceCount();
            if (count > 0)
            {
                // The array's runtime type is IocInterfaceRemoteIoServer[], so storing any other
                // IocInterface subtype into it through the IocInterface[] reference throws
                // ArrayTypeMismatchException.
                info = new IocInterfaceRemoteIoServer[count];
                for (int i = 0; i < count; i++)
                {
                    // A fresh zeroed struct for each index keeps one entry's fields from carrying
                    // into the next.
                    IntfEntryStruct siclInfo = new IntfEntryStruct();
                    GetUnconfiguredInterfaceRaw(i, ref siclInfo);
                    info[i] = ConvertToIocInterfaceRemoteIoServer(siclInfo);
                }
            }
        }

        public static IocInterface GetNewInterfaceForDebug()
        {
            // Builds an unconfigured instance marked as a debug element, with no native or
            // registry access.
            IocInterface info = new IocInterfaceRemoteIoServer();
            info.DebugElement = true;
            return info;
        }

        #endregion
    }
}
