/*
 * Models a remote serial interface reached through a LAN interface on another host. Each of the
 * three string properties rebuilds the inherited SiclInterfaceId when set, keeping it in the
 * LanInterfaceName[HostName]:RemoteSiclName form. Copy, merge and comparison delegate shared state
 * to the base class and then work on the backing fields directly. The type links itself to a
 * TCP/IP interface through LanInterfaceName and creates hidden property views and dialogs.
 */
using System.Windows.Forms;
using Microsoft.Win32;
using Agilent.TMFramework.ApplicationUtilities;

namespace Agilent.TMFramework.Connectivity
{
    /// <summary>
    /// Remote serial interface derived from IocInterface.
    /// </summary>
    public class IocInterfaceAsrlRemote : IocInterfaceAsrl
    {
        private const string s_Hostname_InitialValue = "";
        private const string s_RemoteSiclName_InitialValue = "";
        private const string s_LanInterfaceName_InitialValue = "";

        /// <summary>
        /// All three fields start empty; MergeElement treats a field still equal to its initial
        /// value as unset.
        /// </summary>
        private string m_Hostname = s_Hostname_InitialValue;
        private string m_RemoteSiclName = s_RemoteSiclName_InitialValue;
        private string m_LanInterfaceName = s_LanInterfaceName_InitialValue;

        /// <summary>
        /// Initializes a new instance of an IocInterfaceAsrlRemote.
        /// </summary>
        public IocInterfaceAsrlRemote()
            : base()
        {
            // Fixes the VISA type at construction, so every instance, including copies and debug
            // elements, reports RemoteSerial.
            base.VisaInterfaceType = VisaInterfaceType.RemoteSerial;
        }

        public string HostName
        {
            get { return m_Hostname; }
            // Setting any of the three properties recomputes SiclInterfaceId from all three; with
            // LanInterfaceName "lan" and HostName "h1" but RemoteSiclName still empty, the id is
            // "lan[h1]:".
            set
            {
                m_Hostname = value;
                UpdateSiclInterfaceId();
            }
        }

        public string RemoteSiclName
        {
            get { return m_RemoteSiclName; }
            set
            {
                m_RemoteSiclName = value;
                UpdateSiclInterfaceId();
            }
        }

        public string LanInterfaceName
        {
            get { return m_LanInterfaceName; }
            set
            {
                m_LanInterfaceName = value;
                UpdateSiclInterfaceId();
            }
        }

        #region IocElement interface
        public override bool IsRemotelySharable()
        {
            return false;
        }

        public override bool IsDependentOn(IocInterface element)
        {
            // A dependency exists when this interface's LAN name equals the other interface's SICL
            // id, which is how a TCP/IP interface is referenced.
            return this.LanInterfaceName == element.SiclInterfaceId;
        }

        public override void UpdateDependencies(IocInterface sourceInterface)
        {
            // Only TCP/IP sources are followed; the LAN name takes their current SICL id, and the
            // setter also refreshes this interface's own SiclInterfaceId.
            if (sourceInterface is IocInterfaceTcpip)
            {
                this.LanInterfaceName = sourceInterface.SiclInterfaceId;
            }
        }

        public override bool IsIdentical(IocElement element)
        {
            bool compareBase = base.IsIdentical(element);

            bool compareDerived = false;
            if (element is IocInterfaceAsrlRemote)
            {
                IocInterfaceAsrlRemote asrlRemote = (IocInterfaceAsrlRemote)element;
                // For an element of another type compareDerived stays false, so the result is true
                // only when the base comparison and all three fields match.
                compareDerived = (this.m_Hostname == asrlRemote.m_Hostname) &&
                                 (this.m_RemoteSiclName == asrlRemote.m_RemoteSiclName) &&
                                 (this.m_LanInterfaceName == asrlRemote.m_LanInterfaceName);
            }

            if (compareBase)
            {
                return compareDerived;
            }
            else
            {
                return false;
            }
        }

        public override bool IsEquivalent(IocElement element)
        {
            return base.IsEquivalent(element);
        }

        public override IocElement MakeCopy()
        {
            IocInterfaceAsrlRemote elementCopy = new IocInterfaceAsrlRemote();
            CopyData(elementCopy);

            return elementCopy;
        }

        /// <summary>
        /// Modifies this IocElement to include the properties of the specified element.
        /// </summary>
        /// <param name="element">IocElement to merge into this IocElement</param>
        public override void MergeElement(IocElement element)
        {
            // merge any shared/upstream attributes
            base.MergeElement(element);

            if (element is IocInterfaceAsrlRemote)
            {
                IocInterfaceAsrlRemote intfToMerge = (IocInterfaceAsrlRemote)element;
                // Only fields still at their empty initial value take the other element's value;
                // fields already set are kept. The assignments bypass the setters, so this method
                // does not rebuild SiclInterfaceId.
                if (this.m_Hostname == s_Hostname_InitialValue)
                {
                    this.m_Hostname = intfToMerge.m_Hostname;
                }

                if (this.m_RemoteSiclName == s_RemoteSiclName_InitialValue)
                {
                    this.m_RemoteSiclName = intfToMerge.m_RemoteSiclName;
                }

                if (this.m_LanInterfaceName == s_LanInterfaceName_InitialValue)
                {
                    this.m_LanInterfaceName = intfToMerge.m_LanInterfaceName;
                }
            }
        }

        public override IocElementPropertiesView CreateDefaultPropertiesView(IocModel model, ApplicationServices services)
        {
            IocInterfacePropertiesView obj = new IocInterfaceAsrlRemotePropertiesView(this, model, services);
            // Returned hidden, so the caller decides when to show it.
            obj.Hide();
            return obj;
        }

        public override IocElementPropertiesDialog CreateDefaultPropertiesDialog(IocModel model, ApplicationServices services)
        {
            IocInterfacePropertiesDialog obj = new IocInterfaceAsrlRemotePropertiesDialog(this, model, services);
            obj.Hide();
            // The dialog is filled from this element while it is still hidden.
            obj.UpdatePropertiesDialog();
            return obj;
        }

        public override object GetLocalResource(string name)
        {
            return ResMgr.GetObject(name);
        }

        public override string DumpString()
        {
            string org = base.DumpString();
            return org + "\nIocInterfaceAsrlRemote\n" +
                "   HostName = " + HostName +
                "\n   RemoteSiclName = " + RemoteSiclName +
                "\n   LanInterfaceName = " + LanInterfaceName;
        }
        #endregion

        #region protected functions
        protected void CopyData(IocInterfaceAsrlRemote element)
        {
            // copy any shared/upstream attributes
            base.CopyData(element);

            // Fields are copied directly rather than through the setters, so SiclInterfaceId is
            // not rebuilt here.
            element.m_Hostname = this.m_Hostname;
            element.m_RemoteSiclName = this.m_RemoteSiclName;
            element.m_LanInterfaceName = this.m_LanInterfaceName;
        }

        #endregion

        #region private functions
        private void UpdateSiclInterfaceId()
        {
            base.SiclInterfaceId = string.Format("{0}[{1}]:{2}", m_LanInterfaceName, m_Hostname, m_RemoteSiclName);
        }
        #endregion
    }
}
