/*
 * Wraps the native configuration library for ISA GPIB cards and converts between its fixed-layout
 * entry record and the managed IocInterfaceGpibIsa object. Listing unconfigured cards and reading,
 * adding and updating entries all pass through ConvertToIocInterfaceGpibIsa or
 * ConvertToIntfEntryStruct. Adds and updates then also write the object's own registry values.
 * ValidateIntfSection checks a stored section in the registry, creates some missing keys, asks the
 * native library for the card's status, turns each problem into a localized message and records
 * the overall result as a config status entry. All members are static, so the class keeps no state
 * of its own beyond its constants.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Agilent.TMFramework.Connectivity.ApplicationUtilities;

namespace Agilent.TMFramework.Connectivity
{
  public class IocAgentGpibIsa
  {
    // these consts must be kept consistent with the source in the cfg dll
    // the consts are used only in this class
    private const int VALIDATE_OK           =  1; 
    private const int VALIDATE_ERROR        =  0;
    /// <summary>
    /// ValidateIntfSection turns each negative code into its own message; VALIDATE_OK and
    /// VALIDATE_ERROR add none.
    /// </summary>
    private const int VALIDATE_CARD_MISSING = -1;
    private const int VALIDATE_SWITCHES_INVALID = -2;
    private const int VALIDATE_IRQ_MISSING = -3;
    private const int VALIDATE_IRQ_INVALID = -4;
    private const int VALIDATE_IRQ_DUPLICATE = -5;
    // the following consts are exported
    private const string s_driverName       = "ag341i"; // the typical driver name
    /// <summary>
    /// The same VISA type feeds VisaIntfTypeString and the VISA value checks in
    /// ValidateIntfSection.
    /// </summary>
    private const VisaInterfaceType s_visaIntfType = VisaInterfaceType.GpibIsa;
    /// <summary>
    /// EnableExportDefault hands this to IocUtility.ValidateEnableExport as the value for a newly
    /// created enable_export key.
    /// </summary>
    private const bool s_enableExportDefault = true;
    
    #region external functions
    // note the parameters and return values in these functions use types
    // that are marshaled in all cases: int, string, enums and structs

    // external functions in cfg34132.dll that take no params and return string
    [DllImport("cfg34132.dll", EntryPoint="get_interface_description", ExactSpelling=true, CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Ansi)]
    public static extern string GetInterfaceDescription();
    [DllImport("cfg34132.dll", EntryPoint="get_visa_interface_type", ExactSpelling=true, CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Ansi)]
    public static extern string GetVisaInterfaceType();
    [DllImport("cfg34132.dll", EntryPoint="get_driver_name", ExactSpelling=true, CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Ansi)]
    public static extern string GetDriverName();
    // external functions in cfg34132.dll that take a section name and return an int
    [DllImport("cfg34132.dll", EntryPoint="delete_interface_entry", ExactSpelling=true, CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Ansi)]
    public static extern int DeleteInterfaceEntryRaw(string intfSectionName, int valid_entry);
    [DllImport("cfg34132.dll", EntryPoint="valid_existing_interface_entry", ExactSpelling=true, CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Ansi)]
    private static extern int ValidExistingInterfaceEntry(string intfSectionName);
    [DllImport("cfg34132.dll", EntryPoint="validate_interface_status", ExactSpelling=true, CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Ansi)]
    private static extern int ValidateInterfaceStatus(string intfSectionName);
    // external functions in cfg34132.dll that take 1 param and return nothing
    [DllImport("cfg34132.dll", EntryPoint="set_dword_data", ExactSpelling=true, CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Ansi)]
    public static extern void SetDwordData(int data);
    // external functions in cfg34132.dll that take no params and return an int
    [DllImport("cfg34132.dll", EntryPoint="auto_config", ExactSpelling=true, CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Ansi)]
    public static extern int AutoConfig();
    [DllImport("cfg34132.dll", EntryPoint="get_version", ExactSpelling=true, CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Ansi)]
    public static extern int GetVersion();
    // external functions in cfg34132.dll that take 2 params and return an int
    [DllImport("cfg34132.dll", EntryPoint="read_interface_entry", ExactSpelling=true, CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Ansi)]
    private static extern int ReadInterfaceEntryRaw(string intfSectionName, ref IntfEntryStruct info);
    [DllImport("cfg34132.dll", EntryPoint="update_interface_entry", ExactSpelling=true, CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Ansi)]
    private static extern int UpdateInterfaceEntryRaw(string intfSectionName, ref IntfEntryStruct info);
    [DllImport("cfg34132.dll", EntryPoint="add_interface_entry", ExactSpelling=true, CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Ansi)]
    private static extern int AddInterfaceEntryRaw(ref IntfEntryStruct info, out IntPtr cfgStatusPtr);
    // exernal functions in cfg34132.dll that take no params and return int
    [DllImport("cfg34132.dll", EntryPoint="get_interface_count", ExactSpelling=true, CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Ansi)]
    public static extern int GetInterfaceCount();
    [DllImport("cfg34132.dll", EntryPoint="get_unconfigured_interface_count", ExactSpelling=true, CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Ansi)]
    public static extern int GetUnconfiguredInterfaceCount();
    // exernal functions in cfg34132.dll that take 2 params and returns an int
    [DllImport("cfg34132.dll", EntryPoint="get_unconfigured_interface", ExactSpelling=true, CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Ansi)]
    private static extern int GetUnconfiguredInterfaceRaw(int whichIndex, ref IntfEntryStruct siclInfo);
    // exernal functions in cfg34132.dll that take 1 param and returns an int
    [DllImport("cfg34132.dll", EntryPoint="IsIrqAuto", ExactSpelling=true, CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Ansi)]
    public static extern int IsIrqAuto(int pnpVendorId);
    // exernal functions in cfg34132.dll that take no params
    [DllImport("cfg34132.dll", EntryPoint="initialize_dll", ExactSpelling=true, CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Ansi)]
    public static extern int InitializeDll();
    [DllImport("cfg34132.dll", EntryPoint="uninitialize_dll", ExactSpelling=true, CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Ansi)]
    public static extern void UninitializeDll();
    #endregion
    #region external structs
    // note the struct used for this hardware is missing a few entries found in
    // the cfg struct relative to lan: ipaddress, hostname, timeout

    private struct IntfEntryStruct
    {
      /// <summary>
      /// Field order, int types and SizeConst values set the memory layout that the native read,
      /// update, add and unconfigured calls use, so they must match the native record exactly.
      /// Reordering or resizing a field changes what every one of those calls sees.
      /// </summary>
      [MarshalAs(UnmanagedType.ByValTStr, SizeConst=32)]
      public string name;
      [MarshalAs(UnmanagedType.ByValTStr, SizeConst=32)]
      public string visa_name;
      [MarshalAs(UnmanagedType.ByValTStr, SizeConst=5)]
      public string visa_intf_type;
      [MarshalAs(UnmanagedType.ByValTStr, SizeConst=32)]
      public string base_address;
      public int lu;
      public int irq;
      public int busaddr;
      /// <summary>
      /// sysctl and rebootRequired carry booleans as ints. Conversion reads sysctl &gt; 0 and
      /// rebootRequired != 0 as true, and writes 1 or 0 back.
      /// </summary>
      public int sysctl;
      public int pnp_vendor_id;
      public int pnp_serial_number;
      public int rebootRequired;
      public int agilent488BoardNumber;
    }
    #endregion

    #region public properties including the exposed constants
    public static string DriverName
    { get { return s_driverName; } }
    public static VisaInterfaceType VisaIntfType
    { get { return s_visaIntfType; } }
    /// <summary>
    /// Built from s_visaIntfType through VisaInfo on each read.
    /// </summary>
    public static string VisaIntfTypeString
    { get { return VisaInfo.GetVisaInterfaceTypeString(s_visaIntfType); } }
    public static bool EnableExportDefault
    { get { return s_enableExportDefault; } }
    #endregion

    #region private methods that convert between native and managed objects

    /// <summary>
    /// Copies each native field into a new object, then makes two more native calls per conversion:
    /// IsIrqAuto with the entry's vendor id, and GetDriverName. AgentFound is always set to true.
    /// </summary>
    private static IocInterfaceGpibIsa ConvertToIocInterfaceGpibIsa(IntfEntryStruct siclInfo)
    {
      IocInterfaceGpibIsa info = new IocInterfaceGpibIsa();
      info.SiclInterfaceId = siclInfo.name;
      info.VisaInterfaceId = siclInfo.visa_name;
      info.VisaInterfaceType = VisaInfo.GetVisaInterfaceType(siclInfo.visa_intf_type);
      try
      {
        info.LogicalUnit = siclInfo.lu.ToString();
      }
      catch
      {
      }
      info.BaseAddress = siclInfo.base_address;
      info.Irq = siclInfo.irq;
      info.BusAddress = siclInfo.busaddr;
      // For example, sysctl 1 gives true, while 0 or a negative value gives false.
      info.SystemController = siclInfo.sysctl > 0;
      info.PnpVendorId = siclInfo.pnp_vendor_id;
      info.PnpSerialNumber = siclInfo.pnp_serial_number;
      info.Agilent488BoardNumber = siclInfo.agilent488BoardNumber;
      info.RebootRequired = siclInfo.rebootRequired == 0 ? false : true;
      // IrqIsAuto comes from the native IsIrqAuto answer for this vendor id, not from the entry
      // record. Any nonzero answer counts as true.
      info.IrqIsAuto = IsIrqAuto(info.PnpVendorId) == 0 ? false : true;
      info.DriverName = GetDriverName();
      info.AgentFound = true;
      return info;
    }
	
		private static IntfEntryStruct ConvertToIntfEntryStruct(IocInterfaceGpibIsa info)
		{
			IntfEntryStruct intfEntry = new IntfEntryStruct();
			// do not do anything with DriverName or Description fields

			// populate the fields that must exist, they're in the base class IocInterface
			intfEntry.name                      = info.SiclInterfaceId;
			intfEntry.visa_name                 = info.VisaInterfaceId;
			intfEntry.visa_intf_type            = VisaInfo.GetVisaInterfaceTypeString(info.VisaInterfaceType);
			// LogicalUnit must hold a decimal integer. int.Parse throws on text such as an empty
			// string or null, so the value has to be checked before an add or update.
			intfEntry.lu                        = int.Parse(info.LogicalUnit);
			// populate the fields specific to this interface type, IocInterfaceGpib and IocInterfaceGpibIsa
			intfEntry.base_address              = info.BaseAddress;
			intfEntry.irq                       = info.Irq;
			intfEntry.busaddr                   = info.BusAddress;
			intfEntry.sysctl                    = info.SystemController ? 1 : 0;
			intfEntry.pnp_vendor_id             = info.PnpVendorId;
			intfEntry.pnp_serial_number         = info.PnpSerialNumber;
			intfEntry.agilent488BoardNumber     = info.Agilent488BoardNumber;
			intfEntry.rebootRequired            = info.RebootRequired ? 1 : 0;
			return intfEntry;
		}
    #endregion
		#region public static methods
		
		/// <summary>
		/// Both text getters return the resource strings unchanged, with no formatting.
		/// </summary>
		public static string GetSelectionEntry()
		{
			string ret = ResMgr.GetString("InterfaceSelectionEntry");
			return ret;
		}

		public static string GetDescriptionText()
		{
			string ret = ResMgr.GetString("InterfaceDescriptionText");
			return ret;
		}

		/// <summary>
		/// Returns null when intfIndex lies outside 0 to count-1. The count is fetched fresh from
		/// the native library, so with a count of 2, index 2 gives null.
		/// </summary>
		public static IocInterfaceGpibIsa GetUnconfiguredInterface(int intfIndex)
		{
			IocInterfaceGpibIsa ret = null;
			int count = GetUnconfiguredInterfaceCount();
			if (intfIndex >= 0 && intfIndex < count)
			{
				// if the interface returns a valid structure, construct an object
				// for the caller to use to construct their configuration dialog
				ret = new IocInterfaceGpibIsa();
				IntfEntryStruct siclInfo = new IntfEntryStruct();
				GetUnconfiguredInterfaceRaw(intfIndex, ref siclInfo);
				ret = ConvertToIocInterfaceGpibIsa(siclInfo);
			}
			return ret;
		}

		/// <summary>
		/// Returns a default-constructed object flagged as DebugElement, built without any native
		/// call.
		/// </summary>
		public static IocInterface GetNewInterfaceForDebug()
		{
			IocInterface ret = new IocInterfaceGpibIsa();
			ret.DebugElement = true;
			return ret;
		}

		/// <summary>
		/// Returns null whenever GetUnconfiguredInterface does, so callers must check before use.
		/// </summary>
		public static IocInterfaceInstanceSelection GetIocInterfaceInstanceSelection(int intfIndex)
		{
			IocInterfaceInstanceSelection ret = null;
			IocInterfaceGpibIsa intf = GetUnconfiguredInterface(intfIndex);
			if (intf != null)
			{
				ret = new IocInterfaceInstanceSelection();
				ret.InterfaceIndex = intfIndex;
				// if sn=0, use base address
				string uniqueId = intf.PnpSerialNumber.ToString();
				if (intf.PnpSerialNumber == 0)
					uniqueId = intf.BaseAddress;
				// uniqueId fills the {0} slot of both resource formats. A serial number of 1234
				// gives "1234"; a serial number of 0 gives the card's BaseAddress string instead.
				ret.SelectionEntry = GetInstanceSelectionEntry(uniqueId);
				ret.DescriptionText = GetInstanceDescriptionText(uniqueId);
			}
			return ret;
		}

		private static string GetInstanceSelectionEntry(string uniqueId)
		{
			string ret = string.Format(ResMgr.GetString("InstanceSelectionEntry"), uniqueId); 
			return ret;
		}

		private static string GetInstanceDescriptionText(string uniqueId)
		{
			string ret = string.Format(ResMgr.GetString("InstanceDescriptionText"), uniqueId);
			return ret;
		}

		#endregion

		#region public methods

		// Delete an interface entry based the section name or just delete the registry section
		public static int DeleteInterfaceEntry(string intfSectionName)
		{
			// Always passes 1 as valid_entry and returns the native result unchanged.
			return DeleteInterfaceEntryRaw(intfSectionName, 1);
		}

		/// <summary>
		/// Returns true only when no message was collected. It fills errorMessageArray with every
		/// message in the order found and records the result via AddConfigStatusEntry. Several
		/// checks create missing keys, so validation writes to the registry as well as reading it.
		/// </summary>
		public static bool ValidateIntfSection(string intfSectionName, out string[] errorMessageArray)
		{
      bool ret = true;
      ArrayList errorMessages = new ArrayList();
      // The out parameter starts as an empty array so it is set on every path, including the early
      // return.
      errorMessageArray = new string[0];
      using (IoRegistry iocRegistry = new IoRegistry())
      using (IoRegistry intfRegistry = iocRegistry.OpenSubkey(intfSectionName))
      {
        // When the section cannot be opened, the method returns false at once, without running the
        // checks or recording a config status entry.
        if (intfRegistry == null)
        {
          errorMessages.Add(string.Format(ResMgr.GetString("IntfSectionOpenFailed"), intfSectionName));
          errorMessageArray = (string[])errorMessages.ToArray(typeof(string));
          return false;
        }
        // SICL interface types: use auto by default
        IocUtility.ValidateSiclInfo(intfRegistry, errorMessages);
        // VISA interface types: validity check the values and create the keys if missing
        IocUtility.ValidateVisaInfo(intfRegistry, VisaIntfType, true, errorMessages);
        // enable_export: create the key if missing and validity check the value
        IocUtility.ValidateEnableExport(intfRegistry, EnableExportDefault, errorMessages);
        //
        // for this isa gpib interface the required keys must exist already
        // create the special keys 488 related keys if missing
        IocInterfaceGpib.CheckCreateAgilent488Values(intfRegistry);
        // no bus addr key causes error, out of the range value just gets a warning
        IocUtility.KeyValueExists(intfRegistry, "BusAddr", string.Empty, errorMessages);
        // A missing BusAddr reads as 0, which is in range, so it yields only the KeyValueExists
        // message. The range message goes into the same list as the errors, so a value such as 31
        // also makes the result false.
        int busAddress = intfRegistry.GetValue("BusAddr", 0);
        if (busAddress < 0 || busAddress > 30)
        {
          errorMessages.Add(string.Format(ResMgr.GetString("BusAddressOutOfRange"), busAddress));
        }
        // 
        // no IRQ key causes error
        IocUtility.KeyValueExists(intfRegistry, "IRQ", string.Empty, errorMessages);
        // The default -1 is used only in the duplicate-IRQ message.
        int irq = intfRegistry.GetValue("IRQ", -1);
        // no Slot or Switches key causes error
        IocUtility.KeyValueExists(intfRegistry, "Slot", string.Empty, errorMessages);
        IocUtility.KeyValueExists(intfRegistry, "Switches", string.Empty, errorMessages);
        // no SysCtl key causes error
        IocUtility.KeyValueExists(intfRegistry, "SysCtl", string.Empty, errorMessages);
        // no PNPsn key causes error, create it with value of zero
        IocUtility.KeyValueCheckCreate(intfRegistry, "PNPsn", "0x0");
        // no PNPvid key causes error, create it with value of zero
        IocUtility.KeyValueCheckCreate(intfRegistry, "PNPvid", "0x0");

        // check for all of the possibilities and build an appropriate message
        string keyMsg = string.Empty;
        // combine switches and serial number to make up type and instance
        string switches = intfRegistry.GetValue("Switches", string.Empty);
        // Characters at indexes 4, 3 and 2 of Switches are read as bits, with index 4 the most
        // significant, giving a sum of 0 to 7; every sum has a case. Any character other than "1"
        // counts as 0. For "00110": i=4 gives 0, i=3 gives 1, i=2 gives 3, so baseAddr is "0x370".
        if (switches.Length > 4)
        {
          int sum = 0;
          // edian change should be done natively but it isn't
          for (int i = 4; i > 1; i--)
            sum = (2 * sum) + (switches.Substring(i, 1) == "1" ? 1 : 0);
          string baseAddr = string.Empty;
          switch (sum)
          {
            case 0:
              baseAddr = "0x250";
              break;
            case 1:
              baseAddr = "0x270";
              break;
            case 2:
              baseAddr = "0x350";
              break;
            case 3:
              baseAddr = "0x370";
              break;
            case 4:
              baseAddr = "0x220";
              break;
            case 5:
              baseAddr = "0x280";
              break;
            case 6:
              baseAddr = "0x390";
              break;
            case 7:
              baseAddr = "0x380";
              break;
          }
          // keyMsg names the card by base address for the card-missing message.
          keyMsg = string.Format(ResMgr.GetString("AtBaseAddress"), baseAddr);
        }
        string serial_number = intfRegistry.GetValue("PNPSn", "0xO");
        // Any value other than "0x0" replaces the base-address text, so keyMsg names the serial
        // number when both are present.
        if (serial_number != "0x0")
        {
          keyMsg = string.Format(ResMgr.GetString("WithSerialNumber"), serial_number);
        }

        // VALIDATE_status variables: OK, ERROR, CARD_MISSING, SWITCHES_INVALID
        int validateStatus = ValidateInterfaceStatus(intfSectionName);
        switch (validateStatus)
        {
          case Agilent.TMFramework.Connectivity.IocAgentGpibIsa.VALIDATE_CARD_MISSING:
            errorMessages.Add(string.Format(ResMgr.GetString("InterfaceNotFound"), keyMsg));
            break;
          case Agilent.TMFramework.Connectivity.IocAgentGpibIsa.VALIDATE_SWITCHES_INVALID:
            errorMessages.Add(string.Format(ResMgr.GetString("SwitchesValueInvalid"), switches));
            break;
          case Agilent.TMFramework.Connectivity.IocAgentGpibIsa.VALIDATE_IRQ_MISSING:
            errorMessages.Add(ResMgr.GetString("IrqMissing"));
            break;
          case Agilent.TMFramework.Connectivity.IocAgentGpibIsa.VALIDATE_IRQ_INVALID:
            errorMessages.Add(ResMgr.GetString("IrqInvalid"));
            break;
          case Agilent.TMFramework.Connectivity.IocAgentGpibIsa.VALIDATE_IRQ_DUPLICATE:
            errorMessages.Add(string.Format(ResMgr.GetString("IrqDuplicate"), irq));
            break;
          case Agilent.TMFramework.Connectivity.IocAgentGpibIsa.VALIDATE_OK: 
            break;
          case Agilent.TMFramework.Connectivity.IocAgentGpibIsa.VALIDATE_ERROR:
          default:
            break;
        }
			}
      // ret is true exactly when no message was added anywhere, including the bus address range
      // message.
      errorMessageArray = (string[])errorMessages.ToArray(typeof(string));
      ret = errorMessageArray.Length == 0;
      // Records the outcome under the section name, using the static DriverName.
      IocUtility.AddConfigStatusEntry(intfSectionName, IocAgentGpibIsa.DriverName, ret);
			return ret;
		}

    /// <summary>
    /// Converts the native record even when the read returns 0 or less, then overlays the values
    /// kept in the registry via ReadValuesFromRegistry. Valid is true only for a positive native
    /// result, which is returned as is.
    /// </summary>
    public static int ReadInterfaceEntry(string intfSectionName, out IocInterface info)
    {
      IntfEntryStruct siclInfo = new IntfEntryStruct();
      int retVal = ReadInterfaceEntryRaw(intfSectionName, ref siclInfo);
      info = ConvertToIocInterfaceGpibIsa(siclInfo);
      info.ReadValuesFromRegistry();
      info.Valid = retVal > 0 ? true : false;
      return retVal;
		}

		/// <summary>
		/// Sends only an object whose exact runtime type is IocInterfaceGpibIsa; any other type, a
		/// subclass included, returns 0 with nothing written. Registry values are written whatever
		/// the native result. RebootRequired is refreshed from the by-ref record only on a positive
		/// result.
		/// </summary>
		public static int UpdateInterfaceEntry(string intfSectionName, ref IocInterface info)
		{
      int retVal = 0;
      if (info.GetType() == typeof(IocInterfaceGpibIsa))
      {
        IntfEntryStruct intfEntry = ConvertToIntfEntryStruct((IocInterfaceGpibIsa)info);
        retVal = UpdateInterfaceEntryRaw(intfSectionName, ref intfEntry);
        info.WriteValuesToRegistry();
        if (retVal > 0)
        {
          info.RebootRequired = intfEntry.rebootRequired == 0 ? false : true;
        }
      }
			return retVal;
		}

		/// <summary>
		/// Same flow as UpdateInterfaceEntry without a section name. The same exact-type rule
		/// applies, the registry is written on every native result, and RebootRequired is taken
		/// from the returned record only when the result is positive.
		/// </summary>
		public static int AddInterfaceEntry(IocInterface info)
		{

      int retVal = 0;
      if (info.GetType() == typeof(IocInterfaceGpibIsa))
      {
        IntPtr cfgStatusPtr;
        IntfEntryStruct intfEntry = ConvertToIntfEntryStruct((IocInterfaceGpibIsa)info);
        retVal = AddInterfaceEntryRaw(ref intfEntry, out cfgStatusPtr);
        info.WriteValuesToRegistry();
        if (retVal > 0)
        {
          info.RebootRequired = intfEntry.rebootRequired == 0 ? false : true;
        }
      }
			return retVal;
		}

    /// <summary>
    /// Always assigns info: an empty array when the count is 0 or less, otherwise one converted
    /// entry per index from 0 to count-1. The array's runtime type is IocInterfaceGpibIsa[], so
    /// storing any other IocInterface type into it throws ArrayTypeMismatchException.
    /// </summary>
    public static void GetUnconfiguredInterfaces(out IocInterface[] info)
    {
      info = new IocInterfaceGpibIsa[0];
      int count = GetUnconfiguredInterfaceCount();
      if (count > 0)
      {
        info = new IocInterfaceGpibIsa[count];
        for (int index = 0; index < count; index++)
        {
          IntfEntryStruct siclInfo = new IntfEntryStruct();
          GetUnconfiguredInterfaceRaw(index, ref siclInfo);
          info[index] = ConvertToIocInterfaceGpibIsa(siclInfo);
        }
      }
    }
		#endregion
	}
}
