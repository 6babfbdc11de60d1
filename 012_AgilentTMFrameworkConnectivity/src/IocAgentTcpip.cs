/*
 * Exposes the native LAN configuration DLL to the client as static methods that trade
 * IocInterfaceTcpip objects for the fixed-layout IntfEntryStruct the DLL reads and writes. Read,
 * add, update and unconfigured-interface queries go through ConvertToIocInterfaceTcpip or
 * ConvertToIntfEntryStruct, while delete, counts and auto-configuration pass straight to the DLL.
 * ValidateIntfSection works on the registry section directly: it checks the section, hands each
 * value name with its constant default to KeyValueCheckCreate, asks the DLL to set the entry's
 * status, then records the outcome as a config status entry. User-facing texts come from ResMgr
 * resources, and the class keeps no state of its own.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Text;
using Microsoft.Win32;

namespace Agilent.TMFramework.Connectivity
{
    /// <summary>
    /// Class IocAgentTcpip assists the client in configuring
    /// TCPIP Network interfaces.
    /// </summary>
    public class IocAgentTcpip
    {
        #region Constants and Constant Properties

        // The agent driver name.  Normally, a IO library driver is supposed to provide a detail version number here.
        // For legacy connectivity agent, they pass a simple name which will be parsed by the client to get the version info.
        private const string s_driverName = "agtlan" ;

        // VISA interface type
        private const VisaInterfaceType s_visaIntfType = VisaInterfaceType.Lan ;

        // Enable Export
        private const bool s_enableExportDefault = false ;

        // This value is determined by ensuring that if no default is selected on the interface configuration form,
        // the same result occurs as if the form is not used and the system uses whatever default it chooses.
        private const IocInterfaceTcpip.Protocol s_lanProtocolDefault = IocInterfaceTcpip.Protocol.Udp ;

        // There is only one common value for connectTimeoutMs, regardless of the Lan Protocol selected.
        private const string s_connectTimeoutMsDefault = "5000" ;

        // One physical interface path to multiple LANX interfaces is not currently supported.
        // Thus, this value is always zero (0).
        private const string s_busAddrDefault = "0" ;

        // The lan_delta value (the connect timeout in Seconds) was defined from user input.
        private const string s_lanDeltaDefault = "25" ;

        /// <summary>
        /// This field represents the portmap request relates to the TcpPortmapRequest property of the network interface.
        /// </summary>
        /// <remarks>
        /// TCP port mapping is supported by LAN-X, but not others. Default value TCP port mapping is supported.
        /// </remarks>
        private const string s_tcpPortmapRequestDefault = "1" ;

        /// <summary>
        /// The LogErrors default value is set to TRUE, meaning that an error log is maintained, recording messages indicating appropriate errors.
        /// </summary>
        private const string s_logErrorsDefault = "1" ;

        /// <summary>
        /// This default is to insure that message requests are never timing out because of one thread anticipating
        /// a response before any other threads have had a chance to submit requests.
        /// </summary>
        private const string s_siclInfinityDefault = "120" ;

        /// <summary>
        /// One physical interface path to multiple LANX interfaces is not currently supported.
        /// Thus, this value is always zero (0).
        /// </summary>
        private const string s_sigioDefault = "0" ;

        /// <summary>
        /// One physical interface path to multiple LANX interfaces is not currently supported.
        /// Thus, this value is always zero (0).
        /// </summary>
        private const string s_slotDefault = "0" ;

        #endregion // Constants and Constant Properties

        #region Interface with cfglan32.dll

        /// <summary>
        /// Method GetInterfaceDescription returns the agent's description.
        /// </summary>
        /// <returns>returns a description about the Ethernet interface.</returns>
        [DllImport("cfglan32.dll", EntryPoint="get_interface_description", CharSet=CharSet.Ansi, ExactSpelling=true,
             CallingConvention=CallingConvention.StdCall)]
        public static extern string GetInterfaceDescription() ;

        /// <summary>
        /// Method GetVisaInterfaceType returns the VISA tag string.
        /// </summary>
        /// <returns></returns>
        [DllImport("cfglan32.dll", EntryPoint="get_visa_interface_type", CharSet=CharSet.Ansi, ExactSpelling=true,
             CallingConvention=CallingConvention.StdCall)]
        public static extern string GetVisaInterfaceType() ;

        /// <summary>
        /// Method GetDriverName returns the driver name.
        /// </summary>
        /// <returns></returns>
        [DllImport("cfglan32.dll", EntryPoint="get_driver_name", CharSet=CharSet.Ansi, ExactSpelling=true,
             CallingConvention=CallingConvention.StdCall)]
        public static extern string GetDriverName() ;

        /// <summary>
        /// Method DeleteInterfaceEntryRaw.
        /// </summary>
        /// <param name="intfSectionName">The SICL interface to be deleted.</param>
        /// <param name="valid_entry"></param>
        /// <returns>Returns an integer that specifies the number of entries deleted.</returns>
        [DllImport("cfglan32.dll", EntryPoint="delete_interface_entry", CharSet=CharSet.Ansi, ExactSpelling=true,
             CallingConvention=CallingConvention.StdCall)]
        public static extern int DeleteInterfaceEntryRaw( string intfSectionName, int valid_entry ) ;

        /// <summary>
        /// Method ValidExistingInterfaceEntry.
        /// </summary>
        /// <param name="intfSectionName"></param>
        /// <returns></returns>
        [DllImport("cfglan32.dll", EntryPoint="valid_existing_interface_entry", CharSet=CharSet.Ansi, ExactSpelling=true,
             CallingConvention=CallingConvention.StdCall)]
        public static extern int ValidExistingInterfaceEntry( string intfSectionName ) ;

        /// <summary>
        /// Method ValidateInterfaceStatus.
        /// </summary>
        /// <param name="intfSectionName">The SICL interface to have the status set.</param>
        /// <returns>Affirmative integer on success, else negative integer on failure.</returns>
        [DllImport("cfglan32.dll", EntryPoint="validate_interface_status", CharSet=CharSet.Ansi, ExactSpelling=true,
             CallingConvention=CallingConvention.StdCall)]
        private static extern int ValidateInterfaceStatus( string intfSectionName ) ;

        /// <summary>
        /// Method AutoConfig.
        /// </summary>
        /// <returns>Returns an integer to indicate the number of new entries added in SICL.ini.</returns>
        [DllImport("cfglan32.dll", EntryPoint="auto_config", CharSet=CharSet.Ansi, ExactSpelling=true,
             CallingConvention=CallingConvention.StdCall)]
        public static extern int AutoConfig() ;

        /// <summary>
        /// Method GetVersion gets the version of the agent.
        /// </summary>
        /// <returns>The integer returned is the version number of the agent.</returns>
        [DllImport("cfglan32.dll", EntryPoint="get_version", CharSet=CharSet.Ansi, ExactSpelling=true,
             CallingConvention=CallingConvention.StdCall)]
        public static extern int GetVersion() ;

        /// <summary>
        /// Method ReadInterfaceEntryRaw.
        /// </summary>
        /// <param name="intfSectionName">The SICL interface to be read.</param>
        /// <param name="info">Information defining the SICL interface.</param>
        /// <returns>The return code indicates this entry is valid (1) or not (0).</returns>
        [DllImport("cfglan32.dll", EntryPoint="read_interface_entry", CharSet=CharSet.Ansi, ExactSpelling=true,
             CallingConvention=CallingConvention.StdCall)]
        private static extern int ReadInterfaceEntryRaw( string intfSectionName, ref IntfEntryStruct info ) ;

        /// <summary>
        /// Method UpdateInterfaceEntryRaw.
        /// </summary>
        /// <param name="intfSectionName">The SICL interface to be updated.</param>
        /// <param name="info">Information defining the SICL interface.</param>
        /// <returns>The return code indicates this entry was updated (1) or not (0).</returns>
        [DllImport("cfglan32.dll", EntryPoint="update_interface_entry", CharSet=CharSet.Ansi, ExactSpelling=true,
             CallingConvention=CallingConvention.StdCall)]
        private static extern int UpdateInterfaceEntryRaw( string intfSectionName, ref IntfEntryStruct info ) ;

        /// <summary>
        /// Method AddInterfaceEntryRaw.
        /// </summary>
        /// <param name="info">Information defining the SICL interface.</param>
        /// <param name="cfgStatusPtr">The absolute address of cfg_status_struct.</param>
        /// <returns>
        /// The integer returned is the number of new entries added in
        /// "SICL.INI".  Zero (0) indicates this entry was not added.
        /// </returns>
        [DllImport("cfglan32.dll", EntryPoint="add_interface_entry", CharSet=CharSet.Ansi, ExactSpelling=true,
             CallingConvention=CallingConvention.StdCall)]
        private static extern int AddInterfaceEntryRaw (
             ref IntfEntryStruct info,
             out IntPtr cfgStatusPtr ) ;

        /// <summary>
        /// Method GetInterfaceCount.
        /// </summary>
        /// <returns>Returns the number of interfaces, regardless if configured or not.</returns>
        [DllImport("cfglan32.dll", EntryPoint="get_interface_count", CharSet=CharSet.Ansi, ExactSpelling=true,
             CallingConvention=CallingConvention.StdCall)]
        public static extern int GetInterfaceCount() ;

        /// <summary>
        /// Method GetUnconfiguredInterfaceCount.
        /// </summary>
        /// <returns>
        /// The integer returned is the number of unconfigured SICL interfaces.
        /// </returns>
        [DllImport("cfglan32.dll", EntryPoint="get_unconfigured_interface_count", CharSet=CharSet.Ansi, ExactSpelling=true,
             CallingConvention=CallingConvention.StdCall)]
        public static extern int GetUnconfiguredInterfaceCount() ;

        /// <summary>
        /// Method GetUnconfiguredInterfaceRaw.
        /// </summary>
        /// <param name="whichIndex">
        /// The index of which unconfigured SICL interface information being retrieved.
        /// </param>
        /// <param name="siclInfo">Information defining the SICL interface.</param>
        /// <returns>Affirmative integer on success, negative integer on failure.</returns>
        [DllImport("cfglan32.dll", EntryPoint="get_unconfigured_interface", CharSet=CharSet.Ansi, ExactSpelling=true,
             CallingConvention=CallingConvention.StdCall)]
        private static extern int GetUnconfiguredInterfaceRaw (
            int whichIndex,
            ref IntfEntryStruct siclInfo ) ;

        /// <summary>
        /// Method InitializeDll.
        /// </summary>
        /// <returns>Returns an integer.  A zero indicates success.</returns>
        /// <remarks>This method supports the debug menu testing only.</remarks>
        [DllImport("cfglan32.dll", EntryPoint="initialize_dll", CharSet=CharSet.Ansi, ExactSpelling=true,
             CallingConvention=CallingConvention.StdCall)]
        public static extern int InitializeDll() ;

        /// <summary>
        /// Method UninitializeDll.
        /// </summary>
        /// <remarks>This method supports the debug menu testing only.</remarks>
        [DllImport("cfglan32.dll", EntryPoint="uninitialize_dll", CharSet=CharSet.Ansi, ExactSpelling=true,
             CallingConvention=CallingConvention.StdCall)]
        public static extern void UninitializeDll() ;

        #endregion // Interface with cfglan32.dll

        #region IocAgentTcpip Public Constant Properties

        /// <summary>
        /// DriverName.
        /// </summary>
        public static string DriverName
        {
            // Returns this constant, not the DLL's GetDriverName result; ValidateIntfSection
            // records config status under this value, while converted interfaces carry the name
            // the DLL reports, so the two can differ.
            get { return s_driverName ; }
        }

        /// <summary>
        /// Gets the current VisaIntfType.
        /// </summary>
        /// <returns>Returns the VisaInterfaceType.</returns>
        public static VisaInterfaceType VisaIntfType
        {
            // Passed to IocUtility.ValidateVisaInfo by ValidateIntfSection, so every section is
            // checked against the LAN VISA type.
            get { return s_visaIntfType ; }
        }

        /// <summary>
        /// Gets the current VisaIntfTypeString.
        /// </summary>
        /// <returns>Returns the VisaInterfaceType as a string.</returns>
        public static string VisaIntfTypeString
        {
            // Because the string value is dependent on the VISA library selected at install time,
            // this property is instead calculated using the value of a constant.
            get { return VisaInfo.GetVisaInterfaceTypeString ( s_visaIntfType ) ; }
        }

        /// <summary>
        /// Gets whether Enable Export should be enabled or disabled by default.
        /// </summary>
        /// <returns>Return the default value for Enable Export.</returns>
        public static bool EnableExportDefault
        {
            // Read by ValidateIntfSection when it checks the section's export setting.
            get { return s_enableExportDefault ; }
        }

        /// <summary>
        /// The recommended value for default LAN Protocol attached to the Ethernet interface (SICL I/O library driver).
        /// </summary>
        public static IocInterfaceTcpip.Protocol LanProtocolDefault
        {
            // Returned as the enum; ValidateIntfSection turns it into the decimal text of its
            // integer value itself before handing it to the registry check.
            get { return s_lanProtocolDefault ; }
        }

        /// <summary>
        /// The recommended value for default ConnectTimeoutMs attached to the Ethernet interface (SICL I/O library driver).
        /// </summary>
        public static string ConnectTimeoutMsDefault
        {
            // The defaults from here down are kept as text, the form KeyValueCheckCreate takes,
            // rather than numbers; within this class each is consumed only by ValidateIntfSection.
            get { return s_connectTimeoutMsDefault ; }
        }

        /// <summary>
        /// The recommended value for default BusAddr attached to the Ethernet interface (SICL I/O library driver).
        /// </summary>
        public static string BusAddrDefault
        {
            get { return s_busAddrDefault ; }
        }

        /// <summary>
        /// The recommended value for default LanDelta attached to the Ethernet interface (SICL I/O library driver).
        /// </summary>
        public static string LanDeltaDefault
        {
            get { return s_lanDeltaDefault ; }
        }

        /// <summary>
        /// The recommended value for default TcpPortmapRequest attached to the Ethernet interface (SICL I/O library driver).
        /// </summary>
        public static string TcpPortmapRequestDefault
        {
            get { return s_tcpPortmapRequestDefault ; }
        }

        /// <summary>
        /// The recommended value for default LogErrors attached to the Ethernet interface (SICL I/O library driver).
        /// </summary>
        public static string LogErrorsDefault
        {
            get { return s_logErrorsDefault ; }
        }

        /// <summary>
        /// The recommended value for default SiclInfinity attached to the Ethernet interface (SICL I/O library driver).
        /// </summary>
        public static string SiclInfinityDefault
        {
            get { return s_siclInfinityDefault ; }
        }

        /// <summary>
        /// The recommended value for default Sigio attached to the Ethernet interface (SICL I/O library driver).
        /// </summary>
        public static string SigioDefault
        {
            get { return s_sigioDefault ; }
        }

        /// <summary>
        /// The recommended value for default Slot attached to the Ethernet interface (SICL I/O library driver).
        /// </summary>
        public static string SlotDefault
        {
            get { return s_slotDefault ; }
        }

        #endregion // IocAgentTcpip Public Constant Properties

        #region IocAgentTcpip Public Methods

        /// <summary>
        /// Method ConvertToIocInterfaceTcpip.
        /// </summary>
        /// <param name="siclInfo">Specifies the SICL I/O library driver's information about an interface entry. </param>
        /// <returns>An an instance of the object IocInterfaceTcpip.</returns>
        private static IocInterfaceTcpip ConvertToIocInterfaceTcpip ( IntfEntryStruct siclInfo )
        {
            // initialize inventory object
            IocInterfaceTcpip ioci = new IocInterfaceTcpip () ;
            // The ids come out of fixed 32-character ANSI buffers filled by the DLL, so they
            // arrive at most as long as the DLL can store.
            ioci.SiclInterfaceId = siclInfo.name ;
            ioci.VisaInterfaceId = siclInfo.visa_name ;
            // The DLL gives the VISA type as text from a 16-character buffer; VisaInfo maps that
            // text back to the enum, the reverse of the string conversion in
            // ConvertToIntfEntryStruct.
            ioci.VisaInterfaceType = VisaInfo.GetVisaInterfaceType ( siclInfo.visa_intf_type ) ;
            try
            {
                // lu is an int in the struct, so its text is plain digits, e.g. 7 becomes "7",
                // which ConvertToIntfEntryStruct can parse back.
                ioci.LogicalUnit = siclInfo.lu.ToString ();
            }
            catch
            {
                // Throw no error for an invalid LogicalUnit string.  Nothing will be reported by the workhorse classes.
            }
            // Integer flags become booleans by testing > 0: log_errors 1 gives true, while 0 or
            // any negative value gives false; TcpPortmapRequest below follows the same rule.
            ioci.LogErrors = ( siclInfo.log_errors > 0 ) ;
            // These integers copy across unchanged, so a round trip through
            // ConvertToIntfEntryStruct returns the same numbers.
            ioci.ClientDeltaSeconds = siclInfo.lan_delta ;
            ioci.LanInfinitySeconds = siclInfo.sicl_inf ;
            ioci.Slot = siclInfo.slot ;
            ioci.BusAddress = siclInfo.busaddr ;
            ioci.Sigio = siclInfo.sigio ;
            // A plain cast, so an integer that matches no Protocol member still becomes a Protocol
            // value without any error.
            ioci.LanProtocol = ( IocInterfaceTcpip.Protocol ) siclInfo.lanProtocol ;
            ioci.ConnectTimeoutMs = siclInfo.connect_timeout_ms ;
            ioci.TcpPortmapRequest = ( siclInfo.tcp_portmap > 0 ) ;
            // The driver name is asked from the DLL on every conversion rather than taken from the
            // DriverName constant.
            ioci.DriverName = GetDriverName () ;
            // Every object built here is marked as found; ReadInterfaceEntry sets Valid separately
            // from the DLL's return code.
            ioci.AgentFound = true ;
            return ioci ;
        }

        /// <summary>
        /// Method ConvertToIntfEntryStruct.
        /// </summary>
        /// <param name="info">Specifies the inventory information for an interface entry. </param>
        /// <returns>An interface entry object.</returns>
        private static IntfEntryStruct ConvertToIntfEntryStruct ( IocInterfaceTcpip info )
        {
            // Set the SICL interface entry info from TCPIP inventory info
            IntfEntryStruct cfgEntry = new IntfEntryStruct () ;
            // Inverse of ConvertToIocInterfaceTcpip, field for field; strings longer than the
            // struct's fixed buffers are cut short when marshaled, leaving 31 usable characters
            // for each id and 15 for the VISA type, one place going to the terminator.
            cfgEntry.name = info.SiclInterfaceId ;
            cfgEntry.visa_name = info.VisaInterfaceId ;
            cfgEntry.visa_intf_type = VisaInfo.GetVisaInterfaceTypeString ( info.VisaInterfaceType ) ;
            // Int32.Parse throws on a null or non-numeric LogicalUnit: "2" gives 2, but "abc"
            // raises a FormatException that leaves UpdateInterfaceEntry or AddInterfaceEntry
            // before any DLL call.
            cfgEntry.lu = System.Int32.Parse ( info.LogicalUnit ) ;
            // Booleans go out as 1 or 0, which ConvertToIocInterfaceTcpip reads back with its > 0
            // test, so a round trip keeps the value.
            cfgEntry.log_errors = info.LogErrors ? 1 : 0 ;
            cfgEntry.lan_delta = info.ClientDeltaSeconds ;
            cfgEntry.sicl_inf = info.LanInfinitySeconds ;
            cfgEntry.slot = info.Slot ;
            cfgEntry.busaddr = info.BusAddress ;
            cfgEntry.sigio = info.Sigio ;
            // Sent as the enum's underlying integer; the reverse conversion casts it straight
            // back.
            cfgEntry.lanProtocol = ( int ) info.LanProtocol ;
            cfgEntry.connect_timeout_ms = info.ConnectTimeoutMs ;
            cfgEntry.tcp_portmap = info.TcpPortmapRequest ? 1 : 0 ;
            return cfgEntry ;
        }

        /// <summary>
        /// Method GetSelectionEntry.
        /// </summary>
        /// <returns>The selection entry string,
        /// to present in a list to the end user for interface selection.
        /// </returns>
        public static string GetSelectionEntry ()
        {
            // The text follows the current UI culture through ResMgr; a resource name that cannot
            // be found yields null rather than an exception.
            string selectionEntry = ResMgr.GetString ( "InterfaceSelectionEntry" ) ;
            return selectionEntry ;
        }

        /// <summary>
        /// Method GetDescriptionText.
        /// </summary>
        /// <returns>
        /// A description string
        /// to present in a list to the end user for interface selection.
        /// </returns>
        public static string GetDescriptionText ()
        {
            // Same lookup as GetSelectionEntry, using the InterfaceDescriptionText resource.
            string descriptionText = ResMgr.GetString ( "InterfaceDescriptionText" ) ;
            return descriptionText ;
        }

        /// <summary>
        /// Method GetUnconfiguredInterface.
        /// </summary>
        /// <param name="intfIndex">The index of the current unconfigured interface.</param>
        /// <returns>The unconfigured interface.</returns>
        public static IocInterfaceTcpip GetUnconfiguredInterface ( int intfIndex )
        {
            // Stays null unless the index passes the range test below.
            IocInterfaceTcpip ioci = null ;
            // The count is asked from the DLL on each call, so the index is checked against the
            // current count, not one the caller saw earlier.
            int unconfiguredInterfaceCount = GetUnconfiguredInterfaceCount () ;
            // Out-of-range indexes return null without reaching the DLL: with a count of 3,
            // indexes 0 to 2 are read while 3 or -1 give null, and a count of 0 or less makes
            // every index null.
            if ( ( intfIndex >= 0 ) && ( intfIndex < unconfiguredInterfaceCount ) )
            {
                ioci = new IocInterfaceTcpip () ;
                IntfEntryStruct siclInfo = new IntfEntryStruct () ;
                // The DLL fills the struct in place through the ref parameter; the conversion
                // below builds the returned object from it.
                GetUnconfiguredInterfaceRaw ( intfIndex, ref siclInfo ) ;
                ioci = ConvertToIocInterfaceTcpip ( siclInfo ) ;
            }
            return ioci ;
        }

        /// <summary>
        /// Method GetNewInterfaceForDebug.
        /// </summary>
        /// <returns>
        /// Returns a generic TCPIP interface object. This interface object is given to the connectivity UI for debug
        /// purposes only.
        /// </returns>
        public static IocInterface GetNewInterfaceForDebug ()
        {
            // A bare object with no ids set; nothing is written to the DLL or the registry.
            IocInterface ioci = new IocInterfaceTcpip () ;
            // The reason to set this as a debug element is because it does not have instance ID or uniqueness.
            ioci.DebugElement = true ;
            return ioci ;
        }

        /// <summary>
        /// Method GetIocInterfaceInstanceSelection.
        /// </summary>
        /// <param name="intfIndex"></param>
        /// <returns></returns>
        /// <remarks> Configuration dialogs created by the agent do not support instances.  If an instance were attempted
        /// to be set in an ACF file as a unique identifier for a serial number, it will be configured as not unique
        /// within the scope of the SICL_BUSTYPE we have.  If this happens, there is no way to discover if an instance
        /// will access a device with another serial number.  The end result of this expectation will occur when no
        /// instance identification is provided when configuring an interface via this agent.
        /// </remarks>
        public static IocInterfaceInstanceSelection GetIocInterfaceInstanceSelection ( int intfIndex )
        {
            IocInterfaceInstanceSelection info = null ;
            // Reuses GetUnconfiguredInterface for the range check, so the result is null exactly
            // when that method returns null.
            IocInterfaceTcpip ioci = GetUnconfiguredInterface ( intfIndex ) ;
            if ( ioci != null )
            {
                info = new IocInterfaceInstanceSelection () ;
                info.InterfaceIndex = intfIndex ;
                // This agent has no instance identifier, so both texts are formatted with an empty
                // id, and InterfaceIndex stays the only link back to the unconfigured interface.
                string uniqueId = string.Empty ;
                info.SelectionEntry = GetInstanceSelectionEntry ( uniqueId ) ;
                info.DescriptionText = GetInstanceDescriptionText ( uniqueId ) ;
            }
            return info ;
        }

        /// <summary>
        /// Method GetInstanceSelectionEntry.
        /// </summary>
        /// <param name="uniqueId"></param>
        /// <returns></returns>
        private static string GetInstanceSelectionEntry ( string uniqueId )
        {
            // The resource text serves as the format string with uniqueId as its only argument, so
            // any {0} in it is replaced by the id.
            string selectionEntry = string.Format ( ResMgr.GetString ( "InstanceSelectionEntry" ), uniqueId ) ;
            return selectionEntry ;
        }

        /// <summary>
        /// Method GetInstanceDescriptionText.
        /// </summary>
        /// <param name="uniqueId"></param>
        /// <returns></returns>
        private static string GetInstanceDescriptionText ( string uniqueId )
        {
            // Same scheme as GetInstanceSelectionEntry, using the InstanceDescriptionText
            // resource.
            string descriptionText = string.Format ( ResMgr.GetString ( "InstanceDescriptionText" ), uniqueId ) ;
            return descriptionText ;
        }

        /// <summary>
        /// Method GetFriendlyNameDefault.
        /// </summary>
        /// <returns></returns>
        /// <remarks>
        /// The friendly name has no default by the agent.  Instead of auto-creating a friendly name for the end-user,
        /// it is the desire of the connectivity team to provide a blank field for the end-user to create it.
        /// </remarks>
        public static string GetFriendlyNameDefault ( IocInterface ioci )
        {
            // The value comes only from the FriendlyNameDefault resource for the current UI
            // culture.
            return ResMgr.GetString ( "FriendlyNameDefault" ) ;
        }

        /// <summary>
        /// Method DeleteInterfaceEntry.
        /// </summary>
        /// <param name="intfSectionName">The SICL interface to be deleted.</param>
        /// <returns>Number of interface entries deleted.</returns>
        /// <remarks>This method is required by the client, though the agent does not support multiple lines being
        /// removed.</remarks>
        public static int DeleteInterfaceEntry ( string intfSectionName )
        {
            // Always passes 1 as valid_entry; what that flag selects is decided inside the DLL,
            // and the DLL's count of deleted entries is returned unchanged.
            return DeleteInterfaceEntryRaw ( intfSectionName, 1 ) ;
        }

        /// <summary>
        /// Method ValidateIntfSection.
        /// </summary>
        /// <param name="intfSectionName">The name of the interface.</param>
        /// <param name="errorMessageArray">Returns an array of string messages.</param>
        /// <returns>true if section is valid, false otherwise.</returns>
        public static bool ValidateIntfSection ( string intfSectionName, out string[] errorMessageArray )
        {
            // valid is recomputed from the message count after all checks, so the messages alone
            // decide the result.
            bool valid = true ;
            // Collects messages from every check, so one call reports all problems together
            // instead of stopping at the first.
            ArrayList messageAL = new ArrayList () ;
            // Assigned first so the out parameter holds an array on every path, including the
            // early return.
            errorMessageArray = new string[0] ;

            // The existence of the actual REG_SZ entries is addressed later, but begin validity checks by ensuring
            // the existence of the registry section defined by the configuration agent.
            using ( IoRegistry regHive = new IoRegistry () )
            {
                // The early return inside these using blocks still disposes both registry objects,
                // and on the normal path both are disposed before the DLL is asked to set the
                // status.
                using ( IoRegistry regKeyEntry = regHive.OpenSubkey ( intfSectionName ) )
                {
                    // Return immediately if the configuration agent cannot find the key in the registry.                
                    if ( regKeyEntry == null )
                    {
                        // A missing section returns false at once with exactly this one message
                        // naming it; neither the status call nor AddConfigStatusEntry runs, so no
                        // status entry is recorded for that section.
                        messageAL.Add ( string.Format ( ResMgr.GetString ( "IntfSectionOpenFailed" ), intfSectionName ) ) ;
                        errorMessageArray = ( string[] ) messageAL.ToArray ( typeof ( string ) ) ;
                        return false ;
                    }

                    // Ensure Slot, Lu, BusAddress exist and that SiclInterfaceId and LogicalUnit have the same value
                    IocUtility.ValidateSiclInfo ( regKeyEntry, messageAL ) ;

                    // Ensure VisaDriverType, Visa resource name type exist and are supported by the R/T library
                    IocUtility.ValidateVisaInfo ( regKeyEntry, VisaIntfType, true, messageAL ) ;

                    // Attempt to find the values in the entry.
                    // There are a series of agent default values, and the agent needs to fail fast.
                    // Further, entries might not be present even when the agent needs them.
                    // Therefore, to ensure the agent is talking to SICL correctly, some of these values must be present,
                    // even if they aren't necessarily related to the Ethernet connection.
                    IocUtility.ValidateEnableExport ( regKeyEntry, EnableExportDefault, messageAL ) ;
                    // These calls take no message list, so they can never add an error; only the
                    // Validate calls above decide validity. Each pairs a registry value name with
                    // one of the class's default properties.
                    IocUtility.KeyValueCheckCreate ( regKeyEntry, "BusAddr", BusAddrDefault ) ;
                    IocUtility.KeyValueCheckCreate ( regKeyEntry, "ConnectTimeoutMs", ConnectTimeoutMsDefault ) ;
                    IocUtility.KeyValueCheckCreate ( regKeyEntry, "lan_delta", LanDeltaDefault ) ;
                    // The protocol default goes in as the decimal text of its enum value, the same
                    // integer form ConvertToIntfEntryStruct sends to the DLL.
                    IocUtility.KeyValueCheckCreate ( regKeyEntry, "lanProtocol", ( ( int ) LanProtocolDefault ).ToString () ) ;
                    IocUtility.KeyValueCheckCreate ( regKeyEntry, "log_errors", LogErrorsDefault ) ;
                    IocUtility.KeyValueCheckCreate ( regKeyEntry, "sicl_infinity", SiclInfinityDefault ) ;
                    IocUtility.KeyValueCheckCreate ( regKeyEntry, "sigio", SigioDefault ) ;
                    IocUtility.KeyValueCheckCreate ( regKeyEntry, "Slot", SlotDefault ) ;
                    IocUtility.KeyValueCheckCreate ( regKeyEntry, "TcpPortmapRequest", TcpPortmapRequestDefault ) ;
                }
            }

            // Configure the status of the entry with the configuration agent.
            ValidateInterfaceStatus ( intfSectionName ) ;

            // Return the messages back to the caller.
            errorMessageArray = ( string[] ) messageAL.ToArray ( typeof ( string ) ) ;
            // Valid only when no check added a message; a single message from ValidateSiclInfo or
            // ValidateVisaInfo is enough to make the result false.
            valid = ( errorMessageArray.Length == 0 ) ;

            // Add an entry to the ConfigStatus
            IocUtility.AddConfigStatusEntry ( intfSectionName, DriverName, valid ) ;

            // The same value was just recorded under the DriverName constant, so the stored status
            // and the returned result agree.
            return valid ;
        }

        /// <summary>
        /// Method ReadInterfaceEntry.
        /// </summary>
        /// <param name="intfSectionName">the SICL section name.</param>
        /// <param name="info">An interface entry object.</param>
        /// <returns>The return object is an integer, indicating whether the entry is valid (1) or not (0).</returns>
        /// <remarks>info is a new object.</remarks>
        public static int ReadInterfaceEntry ( string intfSectionName, out IocInterface info )
        {
            // A fresh struct, so fields start at zero or null before the DLL fills them.
            IntfEntryStruct entry = new IntfEntryStruct () ;
            int rc = ReadInterfaceEntryRaw ( intfSectionName, ref entry ) ;
            // Conversion runs whatever rc is, so info is always a new non-null object even when
            // the read fails; callers must check rc or Valid.
            info = ConvertToIocInterfaceTcpip ( entry ) ;
            // For rc 1 Valid becomes true; for 0 or a negative code such as -1 it becomes false.
            info.Valid = ( rc > 0 ? 1 : 0 ) == 1 ; // Valid if rc > 0, oddly, 0 does not seem to be a valid return code.
            // The raw DLL code is returned, so callers can still tell 0 from the negative error
            // codes that Valid merges into false.
            return rc ;
        }

        /// <summary>
        /// Method UpdateInterfaceEntry.
        /// </summary>
        /// <param name="intfSectionName">the SICL section name.</param>
        /// <param name="info">an interface entry object.</param>
        /// <returns>
        /// Returns an integer to indicate the number of entries updated.
        /// Returns 0, if it fails to update the entry.
        /// Returns a negative number to indicate an error condition, if the return code is neither zero nor positive.
        /// </returns>
        public static int UpdateInterfaceEntry ( string intfSectionName, ref IocInterface info )
        {
            int rc = 0 ;
            // Exact type comparison: only IocInterfaceTcpip itself passes, so a subclass or
            // another IocInterface returns 0 without calling the DLL, the same value as a failed
            // update.
            if ( info.GetType () == typeof ( IocInterfaceTcpip ) )
            {
                // Update the registry with information from the cfglan32.dll library.
                IntfEntryStruct entry = ConvertToIntfEntryStruct ( (IocInterfaceTcpip) info ) ;
                // ref is needed because the struct is passed by address; anything the DLL writes
                // back lands in the local entry and is not copied into info.
                rc = UpdateInterfaceEntryRaw ( intfSectionName, ref entry ) ;
            }
            return rc ;
        }

        /// <summary>
        /// Method AddInterfaceEntry.
        /// </summary>
        /// <param name="info">An interface entry object.</param>
        /// <returns>
        /// Returns an integer to indicate the number of entries added.
        /// Returns 0, if it fails to add the entry.
        /// Returns a negative number to indicate an error condition, if the return code is neither zero nor positive.
        /// </returns>
        public static int AddInterfaceEntry ( IocInterface info )
        {
            int rc = 0 ;
            // Same exact-type rule as UpdateInterfaceEntry: any other type leaves rc at 0, so 0
            // alone does not tell a wrong type from a refused add.
            if ( info.GetType () == typeof ( IocInterfaceTcpip ) )
            {
                IntfEntryStruct entry = ConvertToIntfEntryStruct ( (IocInterfaceTcpip)info ) ;
                rc = AddInterfaceEntryRaw ( ref entry, out IntPtr cfgStatusPtr ) ;
            }
            return rc ;
        }

        /// <summary>
        /// Method GetUnconfiguredInterfaces.
        /// </summary>
        /// <param name="info">An array of configuration info data structures that hold the interfaces. </param>
        public static void GetUnconfiguredInterfaces ( out IocInterface[] info )
        {
            // Instead of the caller hand a bad interface, initialize the data to a zero count.
            info = new IocInterfaceTcpip[0] ;

            // Obtain the number of interfaces to examine.
            int unconfiguredInterfaceCount = GetUnconfiguredInterfaceCount () ;

            // If the interface has a valid interface count, build the interfaces.
            if ( unconfiguredInterfaceCount > 0 )
            {
                // The array's runtime type is IocInterfaceTcpip[], so through array covariance
                // storing any other IocInterface in it later throws ArrayTypeMismatchException; a
                // count of 0 or less keeps the empty array set above.
                info = new IocInterfaceTcpip[unconfiguredInterfaceCount] ;
                for ( int i = 0 ; i < unconfiguredInterfaceCount ; i++ )
                {
                    // A fresh struct per index, so nothing from the previous index remains in the
                    // struct handed to the DLL.
                    IntfEntryStruct siclInfo = new IntfEntryStruct () ;
                    // Indexes run from 0 to count-1, the range GetUnconfiguredInterface accepts
                    // one at a time; a count of 2 reads indexes 0 and 1.
                    GetUnconfiguredInterfaceRaw ( i, ref siclInfo ) ;
                    info[i] = ConvertToIocInterfaceTcpip ( siclInfo ) ;
                }
            }
        }

        #endregion // IocAgentTcpip Public Methods

        #region Nested Types

        /// <summary>
        /// This structure stores configuration information per interface.
        /// </summary>
        /// <remarks>
        /// The structure layout is intentionally specified and represents the exact memory layout that can be expected
        /// in the underlying DLL file.
        ///
        /// Do not change this structure, items within this structure, nor the memory layout that would be constructed
        /// from the defined string sizes in the structure.  Essentially any changes at all will result in incorrect
        /// behavior.
        ///
        /// Changes to the structure require changes to the agent and cfglan32.dll file, which as of 10-11-2005 is not
        /// a likely feature to be added.
        /// </remarks>
        [StructLayout ( LayoutKind.Sequential, CharSet = CharSet.Ansi )]
        private struct IntfEntryStruct
        {
            /// <summary>
            /// name is the SICL interface logical name specified in SICL.ini.
            /// </summary>
            [MarshalAs ( UnmanagedType.ByValTStr, SizeConst = 32 )]
            public string name ;

            /// <summary>
            /// visa_name is the VISA interface logical name specified in SICL.ini.
            /// It can be specified in either SICL.ini or VISA.INI.  
            /// </summary>
            [MarshalAs ( UnmanagedType.ByValTStr, SizeConst = 32 )]
            public string visa_name ;
            /// <summary>
            /// visa_intf_type specifies the VISA interface type (e.g., GPIB, LAN, ASRL), also specified in
            /// either SICL.ini or VISA.INI. 
            /// </summary>
            [MarshalAs ( UnmanagedType.ByValTStr, SizeConst = 16 )]
            public string visa_intf_type ;
            /// <summary>
            /// lu is a SICL/VISA interface logical unit number and is specified in SICL.ini. 
            /// </summary>
            public int lu ;
            /// <summary>
            /// log_errors is an indication, if the error log is maintained, recording messages indicating when an
            /// occurrence of appropriate errors 
            /// </summary>
            public int log_errors ;
            /// <summary>
            /// lan_delta.  When connected, a failed message exchange (e.g., connection drop?) will be retried
            /// exactly once after the specified interval of time has passed.
            /// </summary>
            public int lan_delta ;
            /// <summary>
            /// sicl_inf.  Specifying infinity when calling a sicl/visa I/O function, 
            /// if the library does not receive a response within such time frame, a timeout error will be generated.
            /// </summary>
            public int sicl_inf ;
            /// <summary>
            /// Server slot.  Not necessary to configure if a host is dedicated to just hosting up to 16
            /// inter-dependent instances of the server.
            /// </summary>
            public int slot ;
            /// <summary>
            /// busaddr is used to address more than one physical LAN interface hardware.
            /// </summary>
            public int busaddr ;
            /// <summary>
            /// signal-driven I/O
            /// </summary>
            public int sigio ;
            /// <summary>
            /// lanProtocol defines which LAN protocol to be used.
            /// </summary>
            public int lanProtocol ;
            /// <summary>
            /// connect_timeout_ms
            /// </summary>
            public int connect_timeout_ms ;
            /// <summary>
            /// tcp_portmap specifies whether to use the TCP/IP port mapper.
            /// </summary>
            public int tcp_portmap ;
        }

        #endregion // Nested Types
    }
}
