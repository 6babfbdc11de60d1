/*
 * Wraps a native configuration library for remote USB interfaces reached through a LAN host,
 * translating between its fixed-size ANSI entry struct and IocInterfaceUsbRemote objects. Callers
 * read, add, update and delete entries by section name through the public wrappers, which convert
 * with the two private converters before or after each native call. Unconfigured interfaces are
 * enumerated by index against the native count. ValidateIntfSection checks the stored registry
 * values of a section and records the outcome through IocUtility.AddConfigStatusEntry. All members
 * are static, so the class holds no state beyond its constants.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace Agilent.TMFramework.Connectivity
{
    /// <summary>
    /// This is the class that defines the entries that makeup the
    /// DLL interface.
    /// </summary>
	public class IocAgentUsbRemote
	{
		/// <summary>
		/// Reported by DriverName and passed to the config status log in ValidateIntfSection;
		/// converted entries take their DriverName from the native GetDriverName instead.
		/// </summary>
		private const	string s_driverName						    = "cfguln" ;
		private const   VisaInterfaceType s_visaIntfType            = VisaInterfaceType.Usb;
		/// <summary>
		/// Default passed to IocUtility.ValidateEnableExport when a stored section is checked.
		/// </summary>
		private const bool s_enableExportDefault = true;

		#region DLL interface properties and methods
		// each DLL interface
		[StructLayout(LayoutKind.Sequential,CharSet=CharSet.Ansi, Pack = 8)]
		private struct IntfEntryStruct
		{
            /// <summary>
            /// Field order, sequential layout, ANSI encoding and every SizeConst must match the
            /// native entry layout, because the struct is passed by reference and filled in place;
            /// ByValTStr copies each string into an inline buffer of SizeConst characters, so
            /// longer text is cut to SizeConst minus one characters plus the terminator.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string visa_name;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 12)]
            public string visa_intf_type;

			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=80)]public string hostname;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=20)]public string remotesicl;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string lanintf;
		}

		/// <summary>
		/// Every entry point uses stdcall, ANSI strings and ExactSpelling, so each EntryPoint must
		/// match the library's export name exactly.
		/// </summary>
		[DllImport("cfguln32.dll", EntryPoint = "get_interface_description", CharSet=CharSet.Ansi, CallingConvention = CallingConvention.StdCall, ExactSpelling=true)]
		public extern static string GetInterfaceDescription();

        [DllImport("cfguln32.dll", EntryPoint = "get_visa_interface_type", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, ExactSpelling = true)]
        public extern static string GetVisaInterfaceType();

		[DllImport("cfguln32.dll", EntryPoint = "get_driver_name", CharSet=CharSet.Ansi, CallingConvention = CallingConvention.StdCall, ExactSpelling=true)]
		public extern static string GetDriverName();

		/// <summary>
		/// The public DeleteInterfaceEntry always passes 1 for valid_entry.
		/// </summary>
		[DllImport("cfguln32.dll", EntryPoint = "delete_interface_entry", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, ExactSpelling=true)]
        public extern static int DeleteInterfaceEntryRaw( 
            string intfSectionName, 
            int valid_entry);

		[DllImport("cfguln32.dll", EntryPoint = "valid_existing_interface_entry", CharSet=CharSet.Ansi,CallingConvention = CallingConvention.StdCall, ExactSpelling=true)]
		public extern static int ValidExistingInterfaceEntry(
			string intfSectionName);

		[DllImport("cfguln32.dll", EntryPoint = "validate_interface_status", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, ExactSpelling=true)]
		extern static private int ValidateInterfaceStatus(
			string intfSectionName);

		[DllImport("cfguln32.dll", EntryPoint = "auto_config", CharSet=CharSet.Ansi,CallingConvention = CallingConvention.StdCall, ExactSpelling=true)]
		public extern static int AutoConfig();

		[DllImport("cfguln32.dll", EntryPoint = "get_version", CharSet=CharSet.Ansi,CallingConvention = CallingConvention.StdCall, ExactSpelling=true)]
		public extern static int GetVersion();

		/// <summary>
		/// Fills the struct passed by reference; ReadInterfaceEntry treats a positive return as a
		/// valid entry.
		/// </summary>
		[DllImport("cfguln32.dll", EntryPoint = "read_interface_entry", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, ExactSpelling=true)]
		extern static private int ReadInterfaceEntryRaw(
			string intfSectionName, 
			ref IntfEntryStruct info);

		[DllImport("cfguln32.dll", EntryPoint = "update_interface_entry", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, ExactSpelling=true)]
		extern static private int UpdateInterfaceEntryRaw(
			string intfSectionName, 
			ref IntfEntryStruct info);

		/// <summary>
		/// Also hands back a status pointer through cfgStatusPtr, which AddInterfaceEntry receives
		/// but never reads.
		/// </summary>
		[DllImport("cfguln32.dll", EntryPoint = "add_interface_entry", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, ExactSpelling=true)]
		extern static private int AddInterfaceEntryRaw(ref IntfEntryStruct info,
			out IntPtr cfgStatusPtr);

		[DllImport("cfguln32.dll", EntryPoint = "get_interface_count", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, ExactSpelling=true)]
		public extern static int GetInterfaceCount();

		[DllImport("cfguln32.dll", EntryPoint = "get_unconfigured_interface_count", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, ExactSpelling=true)]
		public extern static int GetUnconfiguredInterfaceCount();

		/// <summary>
		/// The managed callers keep whichIndex within 0 to GetUnconfiguredInterfaceCount() minus
		/// one.
		/// </summary>
		[DllImport("cfguln32.dll", EntryPoint = "get_unconfigured_interface", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, ExactSpelling=true)]
		extern static private int GetUnconfiguredInterfaceRaw(int whichIndex, 
			ref IntfEntryStruct siclInfo);

		[DllImport("cfguln32.dll", EntryPoint = "initialize_dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, ExactSpelling=true)]
		public extern static int InitializeDll();

		[DllImport("cfguln32.dll", EntryPoint = "uninitialize_dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, ExactSpelling=true)]
		public extern static void UninitializeDll();
        #endregion DLL interface properties and methods

        #region static and static properties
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
        #endregion static and static properties

		#region private managed utility methods
        /// <summary>
        /// The VISA type string is parsed back through VisaInfo, and each of the HostName,
        /// RemoteSiclName and LanInterfaceName setters already rebuilds SiclInterfaceId, so the
        /// explicit assignment below gives the same form; for example lanintf lan0, hostname host1
        /// and remotesicl usb0 give lan0[host1]:usb0.
        /// </summary>
        private static IocInterfaceUsbRemote ConvertToIocInterfaceUsbRemote(IntfEntryStruct siclInfo)
		{
			IocInterfaceUsbRemote info = new IocInterfaceUsbRemote();
            info.VisaInterfaceId = siclInfo.visa_name;
            info.VisaInterfaceType = VisaInfo.GetVisaInterfaceType(siclInfo.visa_intf_type);
            info.HostName = siclInfo.hostname;
			info.RemoteSiclName = siclInfo.remotesicl;
			info.LanInterfaceName = siclInfo.lanintf;
			info.SiclInterfaceId = info.LanInterfaceName 
				+ "[" + info.HostName + "]:" + info.RemoteSiclName;
			// Calls into the native library on every conversion, then marks the element as found
			// by this agent.
			info.DriverName = GetDriverName();
			info.AgentFound = true;
			return info;
		}

		/// <summary>
		/// Copies the VISA id, the VISA type as a string and the three connection strings into the
		/// native layout; SiclInterfaceId and DriverName are not carried, as the struct has no
		/// fields for them.
		/// </summary>
		private static IntfEntryStruct ConvertToIntfEntryStruct(IocInterfaceUsbRemote info)
		{
			IntfEntryStruct siclInfo = new IntfEntryStruct();
			siclInfo.visa_name = info.VisaInterfaceId;
			siclInfo.visa_intf_type = VisaInfo.GetVisaInterfaceTypeString(info.VisaInterfaceType); 
			siclInfo.hostname = info.HostName;
			siclInfo.remotesicl = info.RemoteSiclName;
			siclInfo.lanintf = info.LanInterfaceName;
			return siclInfo;
		}
		#endregion private managed utility methods

		#region public managed utility methods
		public static string GetSelectionEntry()
		{
            string selectionEntry = ResMgr.GetString("InterfaceSelectionEntry");
			return selectionEntry;
		}

		public static string GetDescriptionText()
		{
            string descText = ResMgr.GetString("InterfaceDescriptionText");
			return descText;
		}
		
		/// <summary>
		/// Returns null unless intfIndex lies in 0 to count minus one, with the count asked of the
		/// library on each call; with 2 unconfigured interfaces, index 2 or -1 gives null. The
		/// native return code is not checked.
		/// </summary>
		public static IocInterfaceUsbRemote GetUnconfiguredInterface(int intfIndex)
		{
			IocInterfaceUsbRemote intfInfo = null;
			int numIntfs = GetUnconfiguredInterfaceCount();
			if (intfIndex >= 0 && intfIndex < numIntfs)
			{
				intfInfo = new IocInterfaceUsbRemote();
				IntfEntryStruct info = new IntfEntryStruct();
				GetUnconfiguredInterfaceRaw(intfIndex,  ref info);
				intfInfo = ConvertToIocInterfaceUsbRemote(info);
				// Replaces the host name reported by the library with the LAN discovery default;
				// through the setter this also rebuilds SiclInterfaceId.
				intfInfo.HostName = LanDiscovery.HostNameDefault;
			}
			return intfInfo;
		}

		/// <summary>
		/// Returns a new element with DebugElement set, not read from the native library.
		/// </summary>
		public static IocInterface GetNewInterfaceForDebug()
		{
			IocInterface iociDefault = new IocInterfaceUsbRemote();
			iociDefault.DebugElement = true;
			return iociDefault;
		}

		/// <summary>
		/// Returns a selection only when GetUnconfiguredInterface finds an entry at intfIndex,
		/// otherwise null; both texts are resource format strings filled with uniqueId.
		/// </summary>
		public static IocInterfaceInstanceSelection GetIocInterfaceInstanceSelection(int intfIndex)
		{
			IocInterfaceInstanceSelection selection = null;
			IocInterfaceUsbRemote ifcInfo = GetUnconfiguredInterface(intfIndex);
			if (ifcInfo != null)
			{
				selection = new IocInterfaceInstanceSelection();
				selection.InterfaceIndex = intfIndex;
				string uniqueId = string.Empty;
				selection.SelectionEntry	= GetInstanceSelectionEntry(uniqueId);
				selection.DescriptionText	= GetInstanceDescriptionText(uniqueId);
			}
			return selection;
		}

		private static string GetInstanceSelectionEntry(string uniqueId)
		{
            string selectionEntry = string.Format(ResMgr.GetString("InstanceSelectionEntry"), uniqueId);
			return selectionEntry;
		}

		private static string GetInstanceDescriptionText(string uniqueId)
		{
			string descriptionText = string.Format(ResMgr.GetString("InstanceDescriptionText"), uniqueId);
			return descriptionText;
		}

        /// <summary>
        /// Ignores ioci and always returns the same resource string.
        /// </summary>
        public static string GetFriendlyNameDefault(IocInterface ioci)
        {
            return ResMgr.GetString("FriendlyNameDefault");
        }
        #endregion public managed utility methods

		#region public managed methods
		/// <summary>
		/// Returns the native result unchanged.
		/// </summary>
		public static int DeleteInterfaceEntry(string intfSectionName)
		{
            return DeleteInterfaceEntryRaw(intfSectionName, 1);
		}

		/// <summary>
		/// Returns true only when no check added a message; errorMessageArray is always assigned,
		/// and it is empty when the section is valid.
		/// </summary>
		public static bool ValidateIntfSection(string intfSectionName, out string[] errorMessageArray)
		{
			bool valid = true;

            ArrayList errorMessageList = new ArrayList();

            errorMessageArray = new string[0];

            // Check registry values
            using (IoRegistry regIntf = new IoRegistry())
            {
                using (IoRegistry regEntry = regIntf.OpenSubkey(intfSectionName))
                {
                    // A missing section returns false at once with a single message and, unlike
                    // the normal path, records no config status entry.
                    if (regEntry == null)
                    {
                        errorMessageList.Add(string.Format(ResMgr.GetString("IntfSectionOpenFailed"),
                            intfSectionName));
                        errorMessageArray = (string[])errorMessageList.ToArray(typeof(string));
                        return false;
                    }

                    // validate VISA information
                    IocUtility.ValidateVisaInfo(regEntry, VisaIntfType, true, errorMessageList);
                    IocUtility.ValidateEnableExport(regEntry, EnableExportDefault, errorMessageList);


                    // The four connection values are checked under these registry names, which
                    // differ from the struct field names.
                    IocUtility.KeyValueExists(regEntry, "Hostname", "", errorMessageList);
                    IocUtility.KeyValueExists(regEntry, "LANName", "", errorMessageList);
                    IocUtility.KeyValueExists(regEntry, "LocalLANName", "", errorMessageList);
                    IocUtility.KeyValueExists(regEntry, "RemoteSiclIntf", "", errorMessageList);
                }
            }

            // convert to string arrays
            errorMessageArray = (string[])errorMessageList.ToArray(typeof(string));
            // Once the section has been opened, the status is logged for both outcomes.
            valid = errorMessageArray.Length == 0;


            // also, log a record of the config status.
            IocUtility.AddConfigStatusEntry(intfSectionName, DriverName, valid);
            return valid;
		}

		/// <summary>
		/// Always returns an info object, even when the native read fails, so callers must check
		/// info.Valid or the return value; only a positive native return marks the element valid.
		/// </summary>
		public static int ReadInterfaceEntry(string intfSectionName, out IocInterface info)
		{
			IntfEntryStruct siclInfo = new IntfEntryStruct();
			// tag the interface as valid
			int valid = ReadInterfaceEntryRaw(intfSectionName, ref siclInfo);
			info = ConvertToIocInterfaceUsbRemote(siclInfo);
			info.Valid = valid > 0 ? true : false;
			return valid;
		}

		/// <summary>
		/// Calls the native update only when info is exactly IocInterfaceUsbRemote, not a subclass;
		/// any other type returns 0 without calling the library, and info is never reassigned
		/// despite ref.
		/// </summary>
		public static int UpdateInterfaceEntry(string intfSectionName, ref IocInterface info)
		{
			int valid = 0;
			if (info.GetType() == typeof(IocInterfaceUsbRemote))
			{
				IntfEntryStruct siclInfo = ConvertToIntfEntryStruct((IocInterfaceUsbRemote)info);
				valid = UpdateInterfaceEntryRaw(intfSectionName, ref siclInfo);
			}
			return valid;
		}

		/// <summary>
		/// Same exact-type rule as UpdateInterfaceEntry: other types return 0, and otherwise the
		/// native add result is returned.
		/// </summary>
		public static int AddInterfaceEntry(IocInterface info)
		{
			int valid = 0;
			if (info.GetType() == typeof(IocInterfaceUsbRemote))
			{
				IntPtr cfgStatusPtr;
				IntfEntryStruct siclInfo = ConvertToIntfEntryStruct((IocInterfaceUsbRemote)info);
				valid = AddInterfaceEntryRaw(ref siclInfo, out cfgStatusPtr);
				// don't marshal and display because we don't want to display any intf specific information
			}
			return valid;
		}

		/// <summary>
		/// info is always assigned: an empty array when the native count is zero or less, otherwise
		/// one converted entry per index; unlike GetUnconfiguredInterface, host names stay as the
		/// library reports them.
		/// </summary>
		public static void GetUnconfiguredInterfaces(out IocInterface[] info)
		{
			info = new IocInterfaceUsbRemote[0];

			int numIntfs = GetUnconfiguredInterfaceCount();
			if (numIntfs > 0)
			{
				// The array's runtime type is IocInterfaceUsbRemote[], so storing another
				// IocInterface type into the returned IocInterface[] throws
				// ArrayTypeMismatchException.
				info = new IocInterfaceUsbRemote[numIntfs];
				for(int i = 0; i < numIntfs; i++)
				{
					IntfEntryStruct siclInfo = new IntfEntryStruct();
					GetUnconfiguredInterfaceRaw(i,  ref siclInfo);
					info[i] = ConvertToIocInterfaceUsbRemote(siclInfo);
				}
			}
		}
		#endregion public managed methods
	}
}
