/*
 * Wraps the native cfggpv32 library so the configuration tool can list unconfigured VXI-over-GPIB
 * interfaces and can read, add, update, delete and validate their entries. Each native call
 * exchanges a fixed-layout ANSI struct, and two private helpers convert between that struct and
 * the managed IocInterfaceVxiGpib. The class keeps no state of its own. The unconfigured list
 * lives inside the native library, which InitializeDll loads and UninitializeDll frees, so the
 * listing methods report whatever that list holds when they are called. Dialog texts come from
 * localized resources through ResMgr, and validation reads the interface's registry section and
 * records the outcome as a config status entry.
 */
using Agilent.TMFramework.Connectivity.Info;
using Agilent.TMFramework.IoConfiguration;
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Security.Permissions;

namespace Agilent.TMFramework.Connectivity
{
	/// <summary>
	/// This DLL is used by the T&amp;MFramework Configure I/O application to
	/// configure the interface select dialog to support the GPIB agent.
	/// </summary>
	public class IocAgentVxiGpib
    {
        /// <summary>
        /// Driver name
        /// </summary>
        private const string s_driverName = "cfggpv";

        /// <summary>
        /// VISA interface type
        /// </summary>
        private const VisaInterfaceType s_visaIntfType = VisaInterfaceType.vxi_gpib;

        /// <summary>
        /// The default setting for the Enable Export flag
        /// </summary>
        private const bool s_enableExportDefault = false;

        #region DllImports

		/// <summary>
		/// returns the interface description
		/// </summary>
		/// <returns>the interface description</returns>
		[DllImport("cfggpv32.dll", CallingConvention=CallingConvention.StdCall, ExactSpelling=true, CharSet=CharSet.Ansi, EntryPoint="get_interface_description")]
		public static extern String GetInterfaceDescription();

		/// <summary>
		/// returns the VISA interface type for this agent
		/// </summary>
		/// <returns>the VISA interface type tag for this agent</returns>
		[DllImport("cfggpv32.dll", CallingConvention=CallingConvention.StdCall, ExactSpelling=true, CharSet=CharSet.Ansi, EntryPoint="get_visa_interface_type")]
		public static extern String GetVisaInterfaceType();

		/// <summary>
		/// returns the driver name
		/// </summary>
		/// <returns>the driver name</returns>
		[DllImport("cfggpv32.dll", CallingConvention=CallingConvention.StdCall, ExactSpelling=true, CharSet=CharSet.Ansi, EntryPoint="get_driver_name")]
		public static extern String GetDriverName();

		/// <summary>
		/// returns NO_Error if the specified interface entry has been deleted, otherwise NO_INTF_ENTRY_FOUND.
		/// </summary>
		/// <param name="intfSectionName">the interface section name to delete</param>
		/// <param name="valid_entry">always pass a 1 for this parameter</param>
		/// <returns>NO_INTF_ENTRY_FOUND == 0, or error from GetLastWin32Error</returns>
		[DllImport("cfggpv32.dll", CallingConvention=CallingConvention.StdCall, ExactSpelling=true, CharSet=CharSet.Ansi, EntryPoint="delete_interface_entry")]
		public static extern int DeleteInterfaceEntryRaw(String intfSectionName, int valid_entry);

		/// <summary>
		/// returns if an interface exists with sectionName
		/// </summary>
		/// <param name="intfSectionName">the interface section name to check</param>
		/// <returns>greater than 0 if the interface entry exists, otherwise 0.</returns>
		[DllImport("cfggpv32.dll", CallingConvention=CallingConvention.StdCall, ExactSpelling=true, CharSet=CharSet.Ansi, EntryPoint="valid_existing_interface_entry")]
		public static extern int ValidExistingInterfaceEntry(String intfSectionName);

		/// <summary>
		/// validates the specified interface section.
		/// </summary>
		/// <param name="intfSectionName">the interface section name to validate</param>
		/// <returns>greater than 0 if the interface entry exists, otherwise 0.</returns>
		[DllImport("cfggpv32.dll", CallingConvention=CallingConvention.StdCall, ExactSpelling=true, CharSet=CharSet.Ansi, EntryPoint="validate_interface_status")]
		private static extern int ValidateInterfaceStatus(String intfSectionName);

		/// <summary>
		/// performs the download of the interface files.
		/// </summary>
		/// <returns>number of interface entries added, otherwise negative error from GetLastWin32Error</returns>
		[DllImport("cfggpv32.dll", CallingConvention=CallingConvention.StdCall, ExactSpelling=true, CharSet=CharSet.Ansi, EntryPoint="auto_config")]
		public static extern int AutoConfig();

		/// <summary>
		/// returns the version number of the cfggpv.dll
		/// </summary>
		/// <returns>the version number of the cfggpv.dll</returns>
		[DllImport("cfggpv32.dll", CallingConvention=CallingConvention.StdCall, ExactSpelling=true, CharSet=CharSet.Ansi, EntryPoint="get_version")]
		public static extern int GetVersion();

		/// <summary>
		/// returns interface entry information for the specified interface name
		/// </summary>
		/// <param name="intfSectionName">the interface section name to read</param>
		/// <param name="info">returned information</param>
		/// <returns>Error code from GetLastWin32Error or NoError</returns>
		[DllImport("cfggpv32.dll", CallingConvention=CallingConvention.StdCall, ExactSpelling=true, CharSet=CharSet.Ansi, EntryPoint="read_interface_entry")]
		private static extern int ReadInterfaceEntryRaw(String intfSectionName, ref IntfEntryStruct info);

		/// <summary>
		/// updates the specified interface.
		/// </summary>
		/// <param name="intfSectionName">the interface section name to update</param>
		/// <param name="info">the information to update</param>
		/// <returns>Error code from GetLastWin32Error or NoError</returns>
		[DllImport("cfggpv32.dll", CallingConvention=CallingConvention.StdCall, ExactSpelling=true, CharSet=CharSet.Ansi, EntryPoint="update_interface_entry")]
		private static extern int UpdateInterfaceEntryRaw(String intfSectionName, ref IntfEntryStruct info);

		/// <summary>
		/// downloads the interface entry with the private configuration file.
		/// </summary>
		/// <param name="info">the information to update</param>
		/// <param name="cfgStatusPtr">returns the address of the configured status keyvalue entry.</param>
		/// <returns>NoError(0) or GetLastWin32Error</returns>
		[DllImport("cfggpv32.dll", CallingConvention=CallingConvention.StdCall, ExactSpelling=true, CharSet=CharSet.Ansi, EntryPoint="add_interface_entry")]
		private static extern int AddInterfaceEntryRaw(ref IntfEntryStruct info, out IntPtr cfgStatusPtr);

		/// <summary>
		/// returns the interface configuration count for this interface
		/// </summary>
		/// <returns>the number of interfaces configured, or zero</returns>
		[DllImport("cfggpv32.dll", CallingConvention=CallingConvention.StdCall, ExactSpelling=true, CharSet=CharSet.Ansi, EntryPoint="get_interface_count")]
		public static extern int GetInterfaceCount();

		/// <summary>
		/// returns the unconfigured interface count for this interface
		/// </summary>
		/// <returns>the number of interfaces unconfigured, or zero</returns>
		[DllImport("cfggpv32.dll", CallingConvention=CallingConvention.StdCall, ExactSpelling=true, CharSet=CharSet.Ansi, EntryPoint="get_unconfigured_interface_count")]
		public static extern int GetUnconfiguredInterfaceCount();

		/// <summary>
		/// returns the unconfigured interface information for this interface
		/// </summary>
		/// <param name="whichIndex">the unconfigured interface information to return</param>
		/// <param name="siclInfo">the unconfigured interface</param>
		/// <returns>index for unconfigured interface list, or error code from GetLastWin32Error</returns>
		[DllImport("cfggpv32.dll", CallingConvention=CallingConvention.StdCall, ExactSpelling=true, CharSet=CharSet.Ansi, EntryPoint="get_unconfigured_interface")]
		private static extern int GetUnconfiguredInterfaceRaw(int whichIndex, ref IntfEntryStruct siclInfo);

		/// <summary>
		/// loads the unconfigured interface information.
		/// </summary>
		/// <returns>size of the unconfigured interface list</returns>
		[DllImport("cfggpv32.dll", CallingConvention=CallingConvention.StdCall, ExactSpelling=true, CharSet=CharSet.Ansi, EntryPoint="initialize_dll")]
		public static extern int InitializeDll();

		/// <summary>
		/// frees unconfigured interface list memory.
		/// </summary>
		[DllImport("cfggpv32.dll", CallingConvention=CallingConvention.StdCall, ExactSpelling=true, CharSet=CharSet.Ansi, EntryPoint="uninitialize_dll")]
		public static extern void UninitializeDll();
		#endregion

		/// <summary>
		/// Sequential ANSI layout mirrors the native entry record field for field. Field order and
		/// SizeConst values fix every byte offset, so reordering or resizing one field would shift
		/// all later fields in the read, update, add and unconfigured-list calls. Each ByValTStr
		/// field is an inline buffer whose SizeConst counts the terminating null, so visa_name
		/// holds at most 31 characters and cmdmodprimaddr at most 5, and longer strings are cut
		/// short when marshaled.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi)]
		private struct IntfEntryStruct
		{
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=32)]
			public String visa_name;
			/// <summary>
			/// The interface type travels as text here. VisaInfo maps it to and from the
			/// VisaInterfaceType enum in both conversion helpers.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=10)]
			public String visa_intf_type;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=32)]
			public String cmdmodintf;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=6)]
			public String cmdmodprimaddr;
		}

        #region Properties
        /// <summary>
        /// the name of the IO driver
        /// </summary>
        public static String DriverName
        {
            // Returns the managed constant, not the name the native library reports.
            // ConvertToIocInterfaceVxiGpib asks the library through GetDriverName for each
            // interface instead, and ValidateIntfSection uses this constant when it records the
            // status entry.
            get { return s_driverName; }
        }

        /// <summary>
        /// the VisaInterfaceType of this agent
        /// </summary>
        public static VisaInterfaceType VisaIntfType
        {
            get { return IocAgentVxiGpib.s_visaIntfType; }
        }

        /// <summary>
        /// the VisaInterfaceType of this agent (as a string)
        /// </summary>
        public static string VisaIntfTypeString
        {
            // Computed on every access from the enum constant through VisaInfo, the same mapping
            // ConvertToIntfEntryStruct applies to visa_intf_type.
            get { return VisaInfo.GetVisaInterfaceTypeString(IocAgentVxiGpib.s_visaIntfType); }
        }

        /// <summary>
        /// the default value of the Enable Export flag
        /// </summary>
        public static bool EnableExportDefault
        {
            // ValidateIntfSection passes this to IocUtility.ValidateEnableExport as the expected
            // default for the section's export flag.
            get { return IocAgentVxiGpib.s_enableExportDefault; }
        }
        #endregion

        #region Private Helper Functions
        /// <summary>
        /// convert the Raw struct into an IocInterface struct
        /// </summary>
        /// <param name="siclInfo">the raw Interface</param>
        /// <returns>the IocInterface</returns>
        private static IocInterfaceVxiGpib ConvertToIocInterfaceVxiGpib(IntfEntryStruct siclInfo)
        {
            // Builds a fresh object on every call, copies the four struct strings onto it, and
            // maps the type text back to the enum. How empty or unrecognized type text resolves is
            // left to VisaInfo.
            IocInterfaceVxiGpib retVal = new IocInterfaceVxiGpib();

            // set all the base class properties
            retVal.VisaInterfaceId = siclInfo.visa_name;
            retVal.VisaInterfaceType = VisaInfo.GetVisaInterfaceType(siclInfo.visa_intf_type);
            retVal.CmdModInterface = siclInfo.cmdmodintf;
            retVal.CmdModPrimaryAddress = siclInfo.cmdmodprimaddr;

            // and set the agent-specific properties
            retVal.DriverName = GetDriverName();
            // Every converted entry is marked as found by this agent. Its DriverName comes from a
            // fresh native GetDriverName call, so each conversion makes one extra call into
            // cfggpv32.
            retVal.AgentFound = true;

            return retVal;
        }

        /// <summary>
        /// Does the reverse of ConvertToIocInterfaceVxiGpib for outgoing data. Only the four
        /// marshaled fields are carried, so DriverName, AgentFound, Valid and DebugElement on the
        /// managed object never reach the native library.
        /// </summary>
        private static IntfEntryStruct ConvertToIntfEntryStruct(IocInterfaceVxiGpib info)
        {
            IntfEntryStruct retVal = new IntfEntryStruct();
            retVal.visa_name = info.VisaInterfaceId;
            retVal.visa_intf_type = VisaInfo.GetVisaInterfaceTypeString(info.VisaInterfaceType);
            retVal.cmdmodintf = info.CmdModInterface;
            retVal.cmdmodprimaddr = info.CmdModPrimaryAddress;
            return retVal;
        }
        #endregion

        #region Public Helper Functions

        #region new auto discover functions
        /// <summary>
        /// get the descriptive entry for this interface, this is used for the new auto discover form.
        /// </summary>
        /// <returns>selection enty string</returns>
        public static String GetSelectionEntry()
        {
            // Looks the resource up by its literal key, which matches the
            // ResMgr.InterfaceSelectionEntry constant. If the key is absent from the resources,
            // null is returned.
            String retString = ResMgr.GetString("InterfaceSelectionEntry");
            return retString;
        }

        /// <summary>
        /// get the descriptive text for this interface, this is used for the new auto discover form.
        /// </summary>
        /// <returns>descriptive text string</returns>
        public static String GetDescriptionText()
        {
            String retString = ResMgr.GetString("InterfaceDescriptionText");
            return retString;
        }

        /// <summary>
        /// get unconfigured interface info.
        /// </summary>
	    /// <param name="intfIndex">index of the unconfigured interface</param>
        /// <returns>ioc interface configuration</returns>
        public static IocInterfaceVxiGpib GetUnconfiguredInterface(int intfIndex)
        {
            IocInterfaceVxiGpib retVal = null;
            // The count is fetched from the native library on every call, so the bounds test uses
            // the list as it stands now. For example, with a count of 2, indexes 0 and 1 are read,
            // while -1 or 2 return null without a native read.
            int intfCount = IocAgentVxiGpib.GetUnconfiguredInterfaceCount();
            if ((intfIndex >= 0) && (intfIndex < intfCount))
            {
                retVal = new IocInterfaceVxiGpib();

                IntfEntryStruct rawEntry = new IntfEntryStruct();
                IocAgentVxiGpib.GetUnconfiguredInterfaceRaw(intfIndex, ref rawEntry);

                retVal = ConvertToIocInterfaceVxiGpib(rawEntry);
            }

            return retVal;
        }

        /// <summary>
        /// Create an interface with defaults for debugging.
        /// </summary>
        /// <returns>debug interface</returns>
        public static IocInterface GetNewInterfaceForDebug()
        {
            // Nothing is read from or written to the native library. The object carries only its
            // constructor defaults plus the DebugElement flag.
            IocInterface retVal = null;
            retVal = new IocInterfaceVxiGpib();
            retVal.DebugElement = true;
            return retVal;
        }

        /// <summary>
        /// get interface instance selection.
        /// </summary>
	    /// <param name="intfIndex">index of the unconfigured interface</param>
        /// <returns>ioc interface instance selection</returns>
        public static IocInterfaceInstanceSelection GetIocInterfaceInstanceSelection(int intfIndex)
        {
            IocInterfaceInstanceSelection retVal = null;
            // The fetched interface serves only as an existence test for intfIndex. None of its
            // fields are copied into the selection; only the index is kept, so an out-of-range
            // index yields null.
            IocInterfaceVxiGpib unconfigIntf = GetUnconfiguredInterface(intfIndex);
            if (unconfigIntf != null)
            {
                retVal = new IocInterfaceInstanceSelection();
                retVal.InterfaceIndex = intfIndex;
                string uniqueId = String.Empty;
                // Both texts are built from the instance resource strings, with uniqueId filling
                // their {0} placeholder where the resource has one.
                retVal.SelectionEntry = GetInstanceSelectionEntry(uniqueId);
                retVal.DescriptionText = GetInstanceDescriptionText(uniqueId);
            }

            return retVal;
        }

        /// <summary>
        /// get the descriptive entry for this particular interface instance, this is used for the new auto discover form.
        /// </summary>
        /// <param name="uniqueId">a unique ID of the source of the instance.</param>
        /// <returns>selection enty string</returns>
        private static String GetInstanceSelectionEntry(string uniqueId)
        {
            // String.Format throws FormatException if the resource text holds a malformed
            // placeholder, and ArgumentNullException if the key is missing, because a null format
            // string is rejected.
            String retString = String.Format(ResMgr.GetString("InstanceSelectionEntry"), uniqueId);
            return retString;
        }

        /// <summary>
        /// get the descriptive text for this particular interface instance, this is used for the new auto discover form.
        /// </summary>
        /// <param name="uniqueId">a unique ID of the source of the instance.</param>
        /// <returns>descriptive text string</returns>
        private static String GetInstanceDescriptionText(string uniqueId)
        {
            String retString = String.Format(ResMgr.GetString("InstanceDescriptionText"), uniqueId);
            return retString;
        }
        #endregion new auto discover functions

        /// <summary>
        /// deletes the specified interface.
        /// </summary>
        /// <param name="intfSectionName">the interface section name to update</param>
        /// <returns>DLL_NO_INTF_ENTRY == 0, or GetLastWin32Error</returns>
        public static int DeleteInterfaceEntry(String intfSectionName)
        {
            // The native call always receives 1 as its second argument, so callers supply only the
            // section name. The native result is passed back unchanged.
            return IocAgentVxiGpib.DeleteInterfaceEntryRaw(intfSectionName, 1);
        }

        /// <summary>
        /// Validates the information for the specified interface section
        /// </summary>
        /// <param name="intfSectionName">
        /// the name of the section in the registry for this interface
        /// </param>
        /// <param name="errorMessageArray">error messages, if any</param>
        /// <returns>
        /// true if valid, false if there is error.  
        /// If false is returned, the errorMessageArray
        /// will contain a list of strings explaining the errors.
        /// </returns>
        public static bool ValidateIntfSection(string intfSectionName, out string[] errorMessageArray)
        {
            bool retVal = true;
            ArrayList errorMessageList = new ArrayList();
            // Set up front because errorMessageArray is an out parameter and the early return
            // below must leave it assigned.
            errorMessageArray = new string[0];

            // Both registry handles are disposed when these using blocks end, before the status
            // entry is recorded below.
            using (IoRegistry root = new IoRegistry())
            {
                using (IoRegistry section = root.OpenSubkey(intfSectionName))
                {
                    // A section that cannot be opened ends validation with a single message. The
                    // method returns false before AddConfigStatusEntry, so no status is recorded
                    // for that section.
                    if (section == null)
                    {
                        errorMessageList.Add(String.Format(ResMgr.GetString("IntfSectionOpenFailed"), intfSectionName));
                        errorMessageArray = (String[])errorMessageList.ToArray(typeof(String));
                        return false;
                    }

                    // perform CFGS/Agent validation here

                    IocUtility.ValidateVisaInfo(section, IocAgentVxiGpib.VisaIntfType, true, errorMessageList);
                    // This check and the ones around it append to errorMessageList instead of
                    // stopping, so one run reports every problem found in the section.
                    IocUtility.ValidateEnableExport(section, IocAgentVxiGpib.EnableExportDefault, errorMessageList);

                    // get the values for the key entries...
                    IocUtility.KeyValueExists(section, "CmdModIntf", String.Empty, errorMessageList);
                    // Only the presence of the two command-module keys is checked here. Their
                    // contents are not examined by this method.
                    IocUtility.KeyValueExists(section, "CmdModPrimAddr", String.Empty, errorMessageList);
                }
            }

            // convert the error message list to an array of string for output
            errorMessageArray = (String[])errorMessageList.ToArray(typeof(String));

            // if any error messages, return false
            retVal = (errorMessageArray.Length == 0);

            // Records the outcome under DriverName. The section is marked valid only when none of
            // the checks above added a message.
            IocUtility.AddConfigStatusEntry(intfSectionName, DriverName, retVal);

			return retVal;
        }

        /// <summary>
        /// gets the interface information for the specified interface
        /// </summary>
        /// <param name="intfSectionName">the interface section name to read</param>
	    /// <param name="info">the information to read</param>
        /// <returns>NoError (0), or GetLastWin32Error</returns>
		public static int ReadInterfaceEntry(String intfSectionName, out IocInterface info)
		{
            IntfEntryStruct rawEntry = new IntfEntryStruct();
			// The native call fills rawEntry in place through the ref struct.
			int iRetVal = IocAgentVxiGpib.ReadInterfaceEntryRaw(intfSectionName, ref rawEntry);
            // info is always built, even when the native read fails, so its fields are meaningful
            // only when the return value shows success.
            info = ConvertToIocInterfaceVxiGpib(rawEntry);
            // Valid is true only for a positive native result. Zero or a negative code leaves it
            // false.
            info.Valid = (iRetVal > 0);
			return iRetVal;
		}

        /// <summary>
        /// updates the specified interface
        /// </summary>
        /// <param name="intfSectionName">the interface section name to update</param>
	    /// <param name="info">the information to update</param>
        /// <returns>NoError (0), or GetLastWin32Error</returns>
		public static int UpdateInterfaceEntry(String intfSectionName, ref IocInterface info)
		{
		    // Stays 0 when info is not exactly IocInterfaceVxiGpib, because no native call is made
		    // then. The exact GetType comparison also turns away any subclass.
		    int iRetVal = 0;

            // convert to IocInterface to the underlying struct
            if (info.GetType() == typeof(IocInterfaceVxiGpib))
            {
                IntfEntryStruct rawEntry = ConvertToIntfEntryStruct((IocInterfaceVxiGpib)info);
                // info is passed by ref but never reassigned, so the caller's object is unchanged
                // after the update.
                iRetVal = IocAgentVxiGpib.UpdateInterfaceEntryRaw(intfSectionName, ref rawEntry);
            }
			return iRetVal;
		}

        /// <summary>
        /// adds the specified interface
        /// </summary>
	    /// <param name="info">the information to update</param>
        /// <returns>NoError (0), or GetLastWin32Error</returns>
		public static int AddInterfaceEntry(IocInterface info)
		{
		    // Stays 0 when the exact type test below fails and no native call is made.
		    int iRetVal = 0;

    	    IntPtr cfgStatusPtr;

            // convert to IocInterface to the underlying struct
            if (info.GetType() == typeof(IocInterfaceVxiGpib))
            {
                IntfEntryStruct rawEntry = ConvertToIntfEntryStruct((IocInterfaceVxiGpib)info);
			    // Unlike update and delete, no section name is passed. The native library adds the
			    // entry from the struct contents alone.
			    iRetVal = IocAgentVxiGpib.AddInterfaceEntryRaw(ref rawEntry, out cfgStatusPtr);
            }
			return iRetVal;
		}

        /// <summary>
        /// gets all the unconfigured interfaces
        /// </summary>
        /// <param name="info">the returned information</param>
		public static void GetUnconfiguredInterfaces(out IocInterface[] info)
		{
			// initialize returned data
			info = new IocInterfaceVxiGpib[0];

			int availCount = 0;

			// get the unconfigured count from cfggpv
			availCount = IocAgentVxiGpib.GetUnconfiguredInterfaceCount();
			// A zero or negative count leaves info as the empty array assigned above, so callers
			// never receive null.
			if (availCount > 0)
			{
                // allocate the return data
				info = new IocInterfaceVxiGpib[availCount];

				// get the information from the cfggpv dll
				for (int i = 0; i < availCount; i++)
				{
				    IntfEntryStruct rawEntry = new IntfEntryStruct();
					// Entries are fetched by position from 0 to count minus 1, so the array keeps
					// the native list's order.
					IocAgentVxiGpib.GetUnconfiguredInterfaceRaw(i, ref rawEntry);

                    info[i] = ConvertToIocInterfaceVxiGpib(rawEntry);
				}
			}
		}
		#endregion
	}
}
