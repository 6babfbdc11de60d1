/*
 * Holds the remote I/O server's settings as an IocInterface: three logging and connection flags,
 * three integer options and the auto-start flag. Identity compares all seven fields on top of the
 * base comparison, while equivalence is left to the base class. Merging folds another element's
 * values into this one, with zero or false counting as unset, and copying duplicates every field.
 * The factory methods build hidden property views and dialogs for this interface, which the caller
 * shows.
 */
using System;
using Agilent.TMFramework.Connectivity;
using Agilent.TMFramework.IoUtilities;
using Agilent.TMFramework.ApplicationUtilities;
using System.Windows.Forms;

namespace Agilent.TMFramework.Connectivity
{
    /// <summary>
    /// Class for managing the properties and behaviors of the Remote I/O server interface.
    /// </summary>
    public class IocInterfaceRemoteIoServer : IocInterface
    {
        #region Association-related constants

        /// <summary>
        /// A new object starts with every flag false and every number zero. MergeElement treats
        /// these zero or false values as not set.
        /// </summary>
        private const bool s_LogErrors_InitialValue = false;
        private const bool s_LogLocksConns_InitialValue = false;
        private const bool s_KeepAlives_InitialValue = false;
        private const int s_SiclInfinity_InitialValue = 0;
        private const int s_Slot_InitialValue = 0;
        private const int s_BusAddress_InitialValue = 0;
        private const bool s_AutoStartIoServerInitialValue = false;

        #endregion

        #region Constructors

        public IocInterfaceRemoteIoServer() : base()
        {
        }

        #endregion

        #region Association-related private variables

        private bool m_LogErrors = s_LogErrors_InitialValue;
        private bool m_LogLocksConns = s_LogLocksConns_InitialValue;
        private bool m_KeepAlives = s_KeepAlives_InitialValue;
        private int m_SiclInfinity = s_SiclInfinity_InitialValue;
        private int m_Slot = s_Slot_InitialValue;
        private int m_BusAddress = s_BusAddress_InitialValue;
        private bool m_AutoStartIoServer = s_AutoStartIoServerInitialValue;

        #endregion

        #region Association-related public properties


        public bool LogErrors
        {
            get { return m_LogErrors; }
            set { m_LogErrors = value; }
        }


        public bool LogLocksConns
        {
            get { return m_LogLocksConns; }
            set { m_LogLocksConns = value; }
        }


        public bool KeepAlives
        {
            get { return m_KeepAlives; }
            set { m_KeepAlives = value; }
        }


        public int SiclInfinity
        {
            get { return m_SiclInfinity; }
            set { m_SiclInfinity = value; }
        }


        public int Slot
        {
            get { return m_Slot; }
            set { m_Slot = value; }
        }


        public int BusAddress
        {
            get { return m_BusAddress; }
            set { m_BusAddress = value; }
        }

        /// <summary>
        /// Indicates whether the I/O server should be automatically started.
        /// </summary>
        public bool AutoStartIoServer
        {
            get { return m_AutoStartIoServer; }
            set { m_AutoStartIoServer = value; }
        }
        #endregion

        #region Identical vs. equivalent configuration checking

        /// <summary>
        /// Returns true only when the base fields match and the element is also an
        /// IocInterfaceRemoteIoServer with all seven fields equal. For example, if everything
        /// matches except Slot 1 against Slot 2, the result is false. An element of any other type
        /// is never identical.
        /// </summary>
        public override bool IsIdentical(IocElement element)
        {
            bool baseIdentical = base.IsIdentical(element);
            bool roleSpecificIdentical = false;

            if (element is IocInterfaceRemoteIoServer)
            {
                IocInterfaceRemoteIoServer intf = (IocInterfaceRemoteIoServer)element;
                roleSpecificIdentical =
                    this.m_LogErrors == intf.m_LogErrors &&
                    this.m_LogLocksConns == intf.m_LogLocksConns &&
                    this.m_KeepAlives == intf.m_KeepAlives &&
                    this.m_SiclInfinity == intf.m_SiclInfinity &&
                    this.m_Slot == intf.m_Slot &&
                    this.m_BusAddress == intf.m_BusAddress &&
                    this.m_AutoStartIoServer == intf.m_AutoStartIoServer;
            }

            return (baseIdentical ? roleSpecificIdentical : false);
        }

        /// <summary>
        /// Only the base comparison decides equivalence, so two servers that differ only in these
        /// seven settings still count as equivalent.
        /// </summary>
        public override bool IsEquivalent(IocElement element)
        {
            return base.IsEquivalent(element);
        }

        #endregion

        #region Merge functionality

        /// <summary>
        /// Every field is duplicated through CopyData, so a new field must also be copied there or
        /// copies will lose it.
        /// </summary>
        public override IocElement MakeCopy()
        {
            IocInterfaceRemoteIoServer newElement = new IocInterfaceRemoteIoServer();
            CopyData(newElement);
            return newElement;
        }

        /// <summary>
        /// The base merge always runs. The role-specific fields merge only when the other element
        /// is the same type.
        /// </summary>
        public override void MergeElement(IocElement element)
        {
            base.MergeElement(element);

            if (element is IocInterfaceRemoteIoServer)
            {
                IocInterfaceRemoteIoServer intf = (IocInterfaceRemoteIoServer)element;

                // For true-false option properties, perform a logical OR of the values:
                m_LogErrors = m_LogErrors || intf.m_LogErrors;
                m_LogLocksConns = m_LogLocksConns || intf.m_LogLocksConns;
                m_KeepAlives = m_KeepAlives || intf.m_KeepAlives;

                // For integer option properties, keep this element's value unless it is zero,
                //  in which case the value from the merged element is used:
                if (m_SiclInfinity == 0)
                {
                    m_SiclInfinity = intf.m_SiclInfinity;
                }
                if (m_Slot == 0)
                {
                    m_Slot = intf.m_Slot;
                }
                if (m_BusAddress == 0)
                {
                    m_BusAddress = intf.m_BusAddress;
                }
                // This works as an OR as well: false takes the other value, and true stays true.
                if (!m_AutoStartIoServer)
                {
                    m_AutoStartIoServer = intf.m_AutoStartIoServer;
                }
            }
        }

        #endregion

        #region Configurator user interface methods

        /// <summary>
        /// The view comes back hidden; the caller decides when to show it.
        /// </summary>
        public override IocElementPropertiesView CreateDefaultPropertiesView(
            IocModel model,
            ApplicationServices services)
        {
            IocInterfacePropertiesView view = new IocInterfaceRemoteIoServerPropertiesView(this,
                model, services);
            view.Hide();
            return view;
        }

        public override IocElementPropertiesDialog CreateDefaultPropertiesDialog(
            IocModel model, ApplicationServices services)
        {
            IocInterfacePropertiesDialog dialog =
                new IocInterfaceRemoteIoServerPropertiesDialog(this, model, services);
            // The dialog is hidden before its display is initialized, so it is never shown
            // half-filled.
            dialog.Hide();

            // Force the properties dialog to initialize its display for this (new) interface:
            dialog.UpdatePropertiesDialog();

            return dialog;
        }

        #endregion

        #region Object identification and debugging

        /// <summary>
        /// Adds one line per field of this class below the base dump.
        /// </summary>
        public override string DumpString()
        {
            string tDump = base.DumpString();
            tDump += "\nIocInterfaceRemoteIoServer" +
                "\n   LogErrors = " + LogErrors.ToString() +
                "\n   LogLocksConns = " + LogLocksConns.ToString() +
                "\n   KeepAlives = " + KeepAlives.ToString() +
                "\n   SiclInfinity = " + SiclInfinity.ToString() +
                "\n   Slot = " + Slot.ToString() +
                "\n   BusAddress = " + BusAddress +
                "\n   AutoStartIoServer = " + AutoStartIoServer.ToString();
            return tDump;
        }

        #endregion

        #region Protected and private helper methods

        /// <summary>
        /// This is an overload taking the derived type, not an override, and the base copy runs
        /// first. Any new field must also be added here, in IsIdentical, in MergeElement and in
        /// DumpString to stay consistent.
        /// </summary>
        protected void CopyData(IocInterfaceRemoteIoServer element)
        {
            base.CopyData(element);
            element.m_LogErrors = this.m_LogErrors;
            element.m_LogLocksConns = this.m_LogLocksConns;
            element.m_KeepAlives = this.m_KeepAlives;
            element.m_SiclInfinity = this.m_SiclInfinity;
            element.m_Slot = this.m_Slot;
            element.m_BusAddress = this.m_BusAddress;
            element.m_AutoStartIoServer = this.m_AutoStartIoServer;
        }
        #endregion
    }
}
