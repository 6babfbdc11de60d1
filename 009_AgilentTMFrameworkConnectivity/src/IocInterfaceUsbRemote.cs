/*
 * Models one remote USB interface reached through a LAN interface on a host, adding a host name, a
 * remote SICL name and a LAN interface name to the USB interface base. Each of these three setters
 * rebuilds SiclInterfaceId as lan[host]:remote. The dependency methods tie LanInterfaceName to the
 * SiclInterfaceId of a TCP/IP interface. Copy, merge and identity checks extend the base versions
 * with the three strings, and the factory methods return hidden property views and dialogs for
 * editing.
 */
using System;
using System.Windows.Forms;

namespace Agilent.TMFramework.Connectivity
{
	public class IocInterfaceUsbRemote : IocInterfaceUsb
	{
		#region private static constants
        /// <summary>
        /// Set in the constructor; devices come only from discovery, since
        /// ManuallyAddingDevicesAllowed returns false.
        /// </summary>
        private const int s_DeviceCapacityUsb = 256;
        private const string s_Hostname_InitialValue = "";
        private const string s_RemoteSiclName_InitialValue = "";
        private const string s_LanInterfaceName_InitialValue = "";
		#endregion private static constants

        #region private members
		/// <summary>
		/// MergeElement treats a field that still equals its initial value as unset.
		/// </summary>
		private string m_Hostname = s_Hostname_InitialValue;
        private string m_RemoteSiclName = s_RemoteSiclName_InitialValue;
        private string m_LanInterfaceName = s_LanInterfaceName_InitialValue;
        #endregion private members

        #region constructor
		public IocInterfaceUsbRemote()
		{
            DeviceCapacity = s_DeviceCapacityUsb;
            DeviceDiscoveryEnabled = true;
            VisaInterfaceType = VisaInterfaceType.Usb;
        }
        #endregion constructor

        #region public properties
        public string HostName 
		{ 
			get { return m_Hostname; }
			// Each setter rebuilds SiclInterfaceId from all three fields, so while only some are
			// set, the id still holds the others' current values.
			set { m_Hostname = value; UpdateSiclInterfaceId(); }
		}

		public string RemoteSiclName
		{ 
			get { return m_RemoteSiclName; }
			set { m_RemoteSiclName = value; UpdateSiclInterfaceId(); }
		}

		public string LanInterfaceName
		{ 
			get { return m_LanInterfaceName; }
			set { m_LanInterfaceName = value; UpdateSiclInterfaceId(); }
		}

		public override bool ManuallyAddingDevicesAllowed
		{
			get { return false; }
		}
        #endregion public properties

		#region public methods
		public override bool IsRemotelySharable()
		{
			return false;
		}

		/// <summary>
		/// The link is by string: this interface depends on any element whose SiclInterfaceId
		/// equals LanInterfaceName.
		/// </summary>
		public override bool IsDependentOn(IocInterface element)
        {
            return LanInterfaceName == element.SiclInterfaceId;
        }

        /// <summary>
        /// Only TCP/IP sources are followed; copying their id through the setter keeps
        /// IsDependentOn true for that source and also rebuilds this interface's SiclInterfaceId.
        /// </summary>
        public override void UpdateDependencies(IocInterface sourceInterface)
        {
            // if the source interface is an IocInterfaceTcpip interface, then there
            // may be a port (now), so update LanIntfName.
            if (sourceInterface is IocInterfaceTcpip)
            {
                LanInterfaceName = sourceInterface.SiclInterfaceId;
            }
        }

		/// <summary>
		/// True only when the base check passes and element is also this type with equal host,
		/// remote and LAN names; the string comparison is ordinal and case-sensitive.
		/// </summary>
		public override  bool IsIdentical(IocElement element)
		{
			bool baseIdentical = base.IsIdentical(element);
			bool usbRemoteIdentical = false;
			if (element is IocInterfaceUsbRemote)
			{
				IocInterfaceUsbRemote intf = (IocInterfaceUsbRemote)element;
				usbRemoteIdentical = m_Hostname == intf.m_Hostname &&
					m_RemoteSiclName == intf.m_RemoteSiclName &&
					m_LanInterfaceName == intf.m_LanInterfaceName;
			}
			if (baseIdentical)
				return usbRemoteIdentical;
			else
				return false;
		}

		public override bool IsEquivalent(IocElement element)
		{
			return base.IsEquivalent(element);
		}

		public override IocElement MakeCopy()
		{
			IocInterfaceUsbRemote inew = new IocInterfaceUsbRemote();
			CopyData(inew);
			return inew;
		}

		/// <summary>
		/// After the base merge, only fields still at their initial value are filled from element,
		/// and set ones are never overwritten; the fields are written directly, so SiclInterfaceId
		/// is not rebuilt here.
		/// </summary>
		public override void MergeElement(IocElement element)
		{
			base.MergeElement(element);

			if (element is IocInterfaceUsbRemote)
			{
				IocInterfaceUsbRemote intf = (IocInterfaceUsbRemote)element;
				if (m_Hostname == s_Hostname_InitialValue)
					m_Hostname = intf.m_Hostname;
				if (m_RemoteSiclName == s_RemoteSiclName_InitialValue)
					m_RemoteSiclName = intf.m_RemoteSiclName;
				if (m_LanInterfaceName == s_LanInterfaceName_InitialValue)
					m_LanInterfaceName = intf.m_LanInterfaceName;
			}
		}

        public override IocElementPropertiesView CreateDefaultPropertiesView(IocModel model, ApplicationServices services)
        {
            IocInterfacePropertiesView view =
                    new IocInterfaceUsbRemotePropertiesView(this, model, services);
            // Returned hidden, so the caller decides when to show it.
            view.Hide();
            return view;
        }

        public override IocElementPropertiesDialog CreateDefaultPropertiesDialog(IocModel model, ApplicationServices services)
        {
            IocInterfacePropertiesDialog dialog = new IocInterfaceUsbRemotePropertiesDialog(this, model, services);
            dialog.Hide();
            // Filled after construction while still hidden.
            dialog.UpdatePropertiesDialog();
            return dialog;
        }

        public override object GetLocalResource(string name)
        {
            return ResMgr.GetObject(name);
        }

        public override string DumpString()
		{
			string t = base.DumpString() + "\nIocInterfaceUsbRemote\n   HostName = " + HostName
				+ "\n   RemoteSiclName = " + RemoteSiclName
				+ "\n   LanInterfaceName = " + LanInterfaceName;
			return t;
		}
        #endregion public methods

        #region protected members
        /// <summary>
        /// Writes the fields directly, bypassing the setters, so this method does not rebuild the
        /// copy's SiclInterfaceId from them.
        /// </summary>
        protected void CopyData(IocInterfaceUsbRemote element)
		{
			base.CopyData(element);

			element.m_Hostname = m_Hostname;
			element.m_RemoteSiclName = m_RemoteSiclName;
			element.m_LanInterfaceName = m_LanInterfaceName;
		}
        #endregion protected members

        #region private methods
        private void UpdateSiclInterfaceId()
		{
            SiclInterfaceId = String.Format("{0}[{1}]:{2}",
                m_LanInterfaceName, m_Hostname, m_RemoteSiclName);
        }
		#endregion private methods
	}
}
