/*
 * Wraps the native cfggln32.dll configuration library for remote GPIB interfaces reached over a
 * LAN, translating between its fixed-layout IntfEntryStruct record and the IocInterfaceGpibRemote
 * model. The public read, add, update and enumerate methods convert the model to the struct, or
 * back, around each native call, and read or write the model's registry-held values alongside.
 * Validation checks the interface's registry section key by key, collects every message, runs the
 * native status check and records the outcome. All members are static and hold no mutable state of
 * their own.
 */
using System;
using System.Data;

using System.Windows.Forms;
using System.Runtime.InteropServices;

using Agilent.TMFramework.Common;
using Agilent.TMFramework.Common.ConnectivityCommon;
using Agilent.TMFramework.Common.CustomControls;
using Agilent.TMFramework.Visa.ApplicationInterface;
using Agilent.TMFramework.DevicesForm;

namespace Agilent.TMFramework.Connectivity
{
	/// <summary>
	/// IocAgentGpibRemote is the native API interface to the cfggln32.dll
	/// </summary>
	public class IocAgentGpibRemote
	{
		/// <summary>
		/// Driver name returned by DriverName and passed to AddConfigStatusEntry during validation;
		/// objects built from native records take their driver name from GetDriverName instead.
		/// </summary>
		private const string s_driverName = "agRemoteGpib";
		/// <summary>
		/// Interface type exposed as VisaIntfType and used as the expected type when
		/// ValidateIntfSection checks the registry section.
		/// </summary>
		private const VisaInterfaceType s_visaIntfType = VisaInterfaceType.LanGpibInstr;
		/// <summary>
		/// Default handed to ValidateEnableExport when the registry section is checked.
		/// </summary>
		private const bool s_enableExportDefault = true;

		#region dll functions
		/// <summary>
		/// Entry points of the native library, bound by exact name with ANSI string marshaling.
		/// </summary>
		[DllImport("cfggln32.dll",EntryPoint="get_interface_description",ExactSpelling=true,CharSet=CharSet.Ansi)]
		public static extern string GetInterfaceDescription();

		[DllImport("cfggln32.dll",EntryPoint="get_visa_interface_type",ExactSpelling=true,CharSet=CharSet.Ansi)]
		public static extern string GetVisaInterfaceType();

		[DllImport("cfggln32.dll",EntryPoint="get_driver_name",ExactSpelling=true,CharSet=CharSet.Ansi)]
		public static extern string GetDriverName();

		/// <summary>
		/// This function should be called through the public
		/// version DeleteInterfaceEntry().
		/// </summary>
		[DllImport("cfggln32.dll",EntryPoint="delete_interface_entry",ExactSpelling=true,CharSet=CharSet.Ansi)]
		public static extern int DeleteInterfaceEntryRaw(string intfSectionName, int valid_entry);

		[DllImport("cfggln32.dll",EntryPoint="valid_existing_interface_entry",ExactSpelling=true,CharSet=CharSet.Ansi)]
		public static extern int ValidExistingInterfaceEntry(string intfSectionName);

		/// <summary>
		/// Private, so ValidateIntfSection is its only caller, which runs it after the registry
		/// checks.
		/// </summary>
		[DllImport("cfggln32.dll",EntryPoint="validate_interface_status",ExactSpelling=true,CharSet=CharSet.Ansi)]
		private static extern int ValidateInterfaceStatus(string intfSectionName);

		[DllImport("cfggln32.dll",EntryPoint="auto_config",ExactSpelling=true,CharSet=CharSet.Ansi)]
		public static extern int AutoConfig();

		[DllImport("cfggln32.dll",EntryPoint="get_version",ExactSpelling=true,CharSet=CharSet.Ansi)]
		public static extern int GetVersion();

		/// <summary>
		/// This has to be a "private" function because it expects fixed size strings.
		/// Use the PUBLIC version instead!
		/// </summary>
		[DllImport("cfggln32.dll",EntryPoint="read_interface_entry",ExactSpelling=true,CharSet=CharSet.Ansi)]
		private static extern int ReadInterfaceEntryRaw(string intfSectionName,
			ref IntfEntryStruct info);

		/// <summary>
		/// This has to be a "private" function because it expects fixed size strings.
		/// Use the PUBLIC version instead!
		/// </summary>
		[DllImport("cfggln32.dll",EntryPoint="update_interface_entry",ExactSpelling=true,CharSet=CharSet.Ansi)]
		private static extern int UpdateInterfaceEntryRaw(string intfSectionName,
			ref IntfEntryStruct info);

		/// <summary>
		/// This has to be a "private" function because it expects fixed size strings.
		/// Use the PUBLIC version instead!
		/// </summary>
		[DllImport("cfggln32.dll",EntryPoint="add_interface_entry",ExactSpelling=true,CharSet=CharSet.Ansi)]
		private static extern int AddInterfaceEntryRaw(
			ref IntfEntryStruct info,
			out System.IntPtr cfgStatusPtr);

		[DllImport("cfggln32.dll",EntryPoint="get_interface_count",ExactSpelling=true,CharSet=CharSet.Ansi)]
		public static extern int GetInterfaceCount();

		[DllImport("cfggln32.dll",EntryPoint="get_unconfigured_interface_count",ExactSpelling=true,CharSet=CharSet.Ansi)]
		public static extern int GetUnconfiguredInterfaceCount();

		/// <summary>
		/// Fills info for the unconfigured interface at whichIndex; callers here keep whichIndex
		/// within 0 to GetUnconfiguredInterfaceCount() - 1.
		/// </summary>
		[DllImport("cfggln32.dll",EntryPoint="get_unconfigured_interface",ExactSpelling=true,CharSet=CharSet.Ansi)]
		private static extern int GetUnconfiguredInterfaceRaw(int whichIndex,
			ref IntfEntryStruct info);

		[DllImport("cfggln32.dll",EntryPoint="initialize_dll",ExactSpelling=true,CharSet=CharSet.Ansi)]
		public static extern int InitializeDll();

		[DllImport("cfggln32.dll",EntryPoint="uninitialize_dll",ExactSpelling=true,CharSet=CharSet.Ansi)]
		public static extern void UninitializeDll();

		#endregion // dll functions

		#region data structures

		/// <summary>
		/// This struct corresponds directly to the "native" IntfEntryStruct .  The uppercase
		/// is consciously emulating the native version.
		/// </summary>
		[StructLayout (LayoutKind.Sequential)]
		private struct IntfEntryStruct
		{	
			/// <summary>
			/// Each ByValTStr field is an inline char array of SizeConst bytes, so field order and
			/// sizes must match the native record exactly; a longer string is truncated to
			/// SizeConst - 1 characters plus the terminator, e.g. at most 79 characters of host
			/// name.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=32)]
			public string visa_name; 

			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=12)]
			public string visa_intf_type; 

			// For LAN instrument types
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=80)]
			public string hostname; 
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=20)]
			public string remotesicl; 
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=20)]
			public string lanintf; 

			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=32)]
			public string name; 

			/// <summary>
			/// Logical unit is an integer here but a string on the model; the converters translate
			/// it with ToString and Int32.Parse.
			/// </summary>
			public int lu; 

			public int agilent488BoardNumber; 
		}
		#endregion // data structures

		#region private methods
		/// <summary>
		/// Builds a model object field by field from a native record; DriverName comes from the
		/// native GetDriverName call and AgentFound is always set to true.
		/// </summary>
		private static IocInterfaceGpibRemote ConvertToIocInterfaceGpibRemote(IntfEntryStruct siclInfo)
		{
			IocInterfaceGpibRemote info = new IocInterfaceGpibRemote();
			info.VisaInterfaceId = siclInfo.visa_name;
			// Maps the native type string to the enum through VisaInfo; GetVisaInterfaceTypeString
			// performs the reverse in ConvertToIntfEntryStruct.
			info.VisaInterfaceType = VisaInfo.GetVisaInterfaceType(siclInfo.visa_intf_type);
			info.HostName = siclInfo.hostname;
			info.RemoteSiclName = siclInfo.remotesicl;
			info.LanInterfaceName = siclInfo.lanintf;
			info.SiclInterfaceId = siclInfo.name;
			info.Agilent488BoardNumber = siclInfo.agilent488BoardNumber;
			try
			{
				info.LogicalUnit = siclInfo.lu.ToString();
			}
			catch
			{
			}
			info.DriverName = GetDriverName();
			info.AgentFound = true;
			return info;
		}

		/// <summary>
		/// Inverse of ConvertToIocInterfaceGpibRemote for the fields the native record holds;
		/// DriverName and AgentFound have no slot in the struct and are not carried.
		/// </summary>
		private static IntfEntryStruct ConvertToIntfEntryStruct(IocInterfaceGpibRemote info)
		{
			IntfEntryStruct siclInfo = new IntfEntryStruct();
			siclInfo.visa_name = info.VisaInterfaceId;
			siclInfo.visa_intf_type = VisaInfo.GetVisaInterfaceTypeString(info.VisaInterfaceType);
			siclInfo.hostname = info.HostName;
			siclInfo.remotesicl = info.RemoteSiclName;
			siclInfo.lanintf = info.LanInterfaceName;
			siclInfo.name = info.SiclInterfaceId;
			siclInfo.agilent488BoardNumber = info.Agilent488BoardNumber;
			// Int32.Parse throws if LogicalUnit is null or not a whole number, e.g. "7" gives 7
			// while "x" throws FormatException, so AddInterfaceEntry and UpdateInterfaceEntry need
			// a numeric LogicalUnit.
			siclInfo.lu = Int32.Parse(info.LogicalUnit);
			return siclInfo;
		}
		#endregion // private methods

		#region constant accessors
		static public string DriverName
		{
			get {return s_driverName;}
		}

		static public VisaInterfaceType VisaIntfType
		{
			get {return s_visaIntfType;}
		}

		static public string VisaIntfTypeString
		{
			// Computed on each call from s_visaIntfType, so it always matches VisaIntfType.
			get {return VisaInfo.GetVisaInterfaceTypeString(s_visaIntfType);}
		}

		static public bool EnableExportDefault
		{
			get {return s_enableExportDefault;}
		}
		#endregion // constant accessors

		#region public methods
		public static string GetSelectionEntry()
		{
			string entry = ResMgr.GetString("InterfaceSelectionEntry");
			return entry;
		}

		public static string GetDescriptionText()
		{
			string text = ResMgr.GetString("InterfaceDescriptionText");
			return text;
		}

		/// <summary>
		/// Returns null when intfIndex is outside 0 to count - 1; e.g. with 2 unconfigured
		/// interfaces, indexes 0 and 1 yield objects and 2 or -1 yield null.
		/// </summary>
		public static IocInterfaceGpibRemote GetUnconfiguredInterface(int intfIndex)
		{
			IocInterfaceGpibRemote info = null;
			int unconfiguredIntfCount = GetUnconfiguredInterfaceCount();
			if ((intfIndex >= 0) && (intfIndex < unconfiguredIntfCount))
			{
				info = new IocInterfaceGpibRemote();
				IntfEntryStruct siclInfo = new IntfEntryStruct();
				GetUnconfiguredInterfaceRaw(intfIndex,ref siclInfo);
				info = ConvertToIocInterfaceGpibRemote(siclInfo);
				// Replaces the host name read from the native record with the LAN discovery
				// default, a step GetUnconfiguredInterfaces does not take.
				info.HostName = LanDiscovery.HostNameDefault;
			}
			return info;
		}

		public static IocInterface GetNewInterfaceForDebug()
		{
			IocInterface info = new IocInterfaceGpibRemote();
			info.DebugElement = true;
			return info;
		}

		/// <summary>
		/// Goes through GetUnconfiguredInterface, so an out-of-range index yields null here too;
		/// otherwise the selection records intfIndex and texts built from localized templates.
		/// </summary>
		public static IocInterfaceInstanceSelection GetIocInterfaceInstanceSelection(int intfIndex)
		{
			IocInterfaceInstanceSelection info = null;
			IocInterfaceGpibRemote intf = GetUnconfiguredInterface(intfIndex);
			if (intf != null)
			{
				info = new IocInterfaceInstanceSelection();
				info.InterfaceIndex = intfIndex;

				string uniqueId = string.Empty;
				info.SelectionEntry = GetInstanceSelectionEntry(uniqueId);
				info.DescriptionText = GetInstanceDescriptionText(uniqueId);
			}
			return info;
		}

		/// <summary>
		/// Formats the localized template with uniqueId as argument {0}.
		/// </summary>
		private static string GetInstanceSelectionEntry(string uniqueId)
		{
			string entry = string.Format(ResMgr.GetString("InstanceSelectionEntry"),uniqueId);
			return entry;
		}

		private static string GetInstanceDescriptionText(string uniqueId)
		{
			string text = string.Format(ResMgr.GetString("InstanceDescriptionText"),uniqueId);
			return text;
		}

		public static string GetFriendlyNameDefault(IocInterface ioci)
		{
			return ResMgr.GetString("FriendlyNameDefault");
		}

		public static int DeleteInterfaceEntry(string intfSectionName)
		{
			return DeleteInterfaceEntryRaw(intfSectionName, 1); // interface is configured.
		}

		/// <summary>
		/// Returns true only when no check adds a message; errorMessageArray is always assigned,
		/// and is empty on success.
		/// </summary>
		public static bool ValidateIntfSection(
			string intfSectionName, out string[] errorMessageArray)
		{
			bool valid = true;
			System.Collections.ArrayList msgs = new System.Collections.ArrayList();

			errorMessageArray = new string[0];

			// If the section cannot be opened, the method returns false with a single message,
			// before the native status check and before any config status entry is recorded.
			using (IoRegistry registry = new IoRegistry())
			{
				using (IoRegistry intfInfo = registry.OpenSubkey(intfSectionName))
				{
					if (intfInfo == null)
					{
						msgs.Add(string.Format(ResMgr.GetString("IntfSectionOpenFailed"),intfSectionName));
						errorMessageArray = (string[]) msgs.ToArray(typeof(System.String));
						return false;
					}
					// Each check appends its messages to msgs rather than stopping, so one call
					// reports every problem found in the section.
					IocUtility.ValidateSiclInfo(intfInfo, msgs);
					IocUtility.ValidateVisaInfo(intfInfo, VisaIntfType, true,msgs);
					IocUtility.ValidateEnableExport(intfInfo, EnableExportDefault, msgs);
					// Takes no message list, so it adds nothing to msgs.
					IocInterfaceGpib.CheckCreateAgilent488Values(intfInfo);
					IocUtility.KeyValueExists(intfInfo,"Hostname",string.Empty,msgs);
					IocUtility.KeyValueExists(intfInfo,"LANName",string.Empty,msgs);
					IocUtility.KeyValueExists(intfInfo,"LocalLANName",string.Empty,msgs);
					IocUtility.KeyValueExists(intfInfo,"RemoteSiclIntf",string.Empty,msgs);
				}
			}
			// Runs only after both registry handles have been disposed by the using blocks.
			ValidateInterfaceStatus(intfSectionName);
			errorMessageArray = (string[]) msgs.ToArray(typeof(System.String));
			valid = errorMessageArray.Length == 0;
			// Records the outcome under DriverName for this section, whether it is valid or not.
			IocUtility.AddConfigStatusEntry(intfSectionName,DriverName,valid);
			return valid;
		}

		/// <summary>
		/// The model is built even when the native read fails; ReadValuesFromRegistry then runs on
		/// it, and Valid is true only for a positive retStatus.
		/// </summary>
		public static int ReadInterfaceEntry(string intfSectionName, out IocInterface info)
		{
			IntfEntryStruct siclInfo = new IntfEntryStruct();
			int retStatus = ReadInterfaceEntryRaw(intfSectionName,ref siclInfo);
			info = ConvertToIocInterfaceGpibRemote(siclInfo);
			info.ReadValuesFromRegistry();
			info.Valid = retStatus > 0 ? true : false;
			return retStatus;
		}

		/// <summary>
		/// Acts only when info's runtime type is exactly IocInterfaceGpibRemote; any other type,
		/// including subclasses, leaves the entry untouched and returns 0.
		/// </summary>
		public static int UpdateInterfaceEntry(string intfSectionName, ref IocInterface info)
		{
			int retStatus = 0;
			if (info.GetType() == typeof(IocInterfaceGpibRemote))
			{
				IntfEntryStruct siclInfo = ConvertToIntfEntryStruct((IocInterfaceGpibRemote)info);
				retStatus = UpdateInterfaceEntryRaw(intfSectionName,ref siclInfo);
				// Registry values are written whatever status the native update returned.
				info.WriteValuesToRegistry();
			}
			return retStatus;
		}

		/// <summary>
		/// Same exact-type rule as UpdateInterfaceEntry: any other type returns 0 with nothing
		/// added, and registry values are written after the native add regardless of its status.
		/// </summary>
		public static int AddInterfaceEntry(IocInterface info)
		{
			int retStatus = 0;
			if (info.GetType() == typeof(IocInterfaceGpibRemote))
			{
				IntPtr cfgStatusPtr;
				IntfEntryStruct siclInfo = ConvertToIntfEntryStruct((IocInterfaceGpibRemote)info);
				retStatus = AddInterfaceEntryRaw(ref siclInfo, out cfgStatusPtr);
				info.WriteValuesToRegistry();
			}
			return retStatus;
		}

		/// <summary>
		/// info is never null: it is an empty array when no unconfigured interfaces exist,
		/// otherwise one converted entry per index in native order, each keeping the host name from
		/// its native record.
		/// </summary>
		public static void GetUnconfiguredInterfaces(out IocInterface[] info)
		{
			info = new IocInterfaceGpibRemote[0];
			int unconfiguredIntfCount = GetUnconfiguredInterfaceCount();
			if (unconfiguredIntfCount > 0)
			{
				info = new IocInterfaceGpibRemote[unconfiguredIntfCount];

				for (int intfIndex=0;intfIndex<unconfiguredIntfCount;intfIndex++)
				{
					IntfEntryStruct siclInfo = new IntfEntryStruct();
					GetUnconfiguredInterfaceRaw(intfIndex,ref siclInfo);
					info[intfIndex] = ConvertToIocInterfaceGpibRemote(siclInfo);
				}
			}
		}
		#endregion // public methods
	}
}
