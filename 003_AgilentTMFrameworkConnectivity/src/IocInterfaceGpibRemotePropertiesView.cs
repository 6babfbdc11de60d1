/*
 * Fills the read-only panel from the remote GPIB interface element, looks up the linked TCP/IP
 * interface in the model, and shows a board-number warning through the error provider.
 * InitializeComponent must run before anything else in each constructor, because every later step
 * writes to the controls it creates. UpdateDetailedView, which runs on load and on the more/less
 * clicks, shows or hides the detail rows.
 */
using System;
using System.Windows.Forms;



namespace Agilent.TMFramework.Connectivity
{
    public partial class IocInterfaceGpibRemotePropertiesView : IocInterfacePropertiesView
    {
        /// <summary>
        /// Set only by the three-argument constructor; the parameterless one leaves it null.
        /// </summary>
        protected IocInterfaceGpibRemote m_IocInterfaceGpibRemote = null;

        public IocInterfaceGpibRemotePropertiesView()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because it writes to the text boxes created there.
            ConfigureColors();
        }

        public IocInterfaceGpibRemotePropertiesView(
            IocElement element,
            IocModel model,
            ApplicationServices services) : base(element, model, services)
        {
            InitializeComponent();

            // A direct cast, so an element of any other type throws InvalidCastException here.
            m_IocInterfaceGpibRemote = (IocInterfaceGpibRemote)element;

            SettingsConstants.InitializeSettings(m_settings);
            
            ConfigureColors();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public override void UpdatePropertiesView()
        {
            base.UpdatePropertiesView();

            // <TITLE>
            String viewTitle = ResMgr.GetString("ViewTitle");
            viewTitle = FormatPropertyViewTitleWithDisplayName(viewTitle, m_IocInterfaceGpibRemote);
            ViewTitle = viewTitle;

            // view description
            ViewDescription = ResMgr.GetString("InterfaceDescriptionText");

            m_autoDiscoverControl.AutoDiscover = m_IocInterfaceGpibRemote.DeviceDiscoveryEnabled;
            m_visaNameTextBox.Text = m_IocInterfaceGpibRemote.VisaInterfaceId;
            m_hostnameTextBox.Text = m_IocInterfaceGpibRemote.HostName;
            string LanName = m_IocInterfaceGpibRemote.LanInterfaceName;

            // There may be multiple TCP/IP interfaces that the remote GPIB can point to
            // choose the one that point to the correct host
            string visaType = VisaInfo.GetVisaInterfaceTypeString(VisaInterfaceType.Tcpip);
            // Several TCP/IP interfaces can exist. The first one whose SICL id equals the LAN
            // interface name supplies the displayed name. If none matches, or the model returns
            // null, the text box is left empty.
            m_tcpipNameTextBox.Text = String.Empty;
            IocInterface[] tcpipInterfaces = m_IocModel.GetInterfaces(visaType);
            if (tcpipInterfaces != null)
            {
                foreach (IocInterface iface in tcpipInterfaces)
                {
                    IocInterfaceTcpip ifaceTcpip = iface as IocInterfaceTcpip;
                    if (ifaceTcpip != null)
                    {
                        // String == is an ordinal, case-sensitive comparison, so "lan" does not
                        // match "LAN".
                        if (ifaceTcpip.SiclInterfaceId == LanName)
                        {
                            m_tcpipNameTextBox.Text = ifaceTcpip.VisaInterfaceId;
                            break;
                        }
                    }
                }
            }

            m_remoteNameTextBox.Text = m_IocInterfaceGpibRemote.RemoteSiclName;
            // Concatenation turns the integer board number into text, for example 7 becomes "7".
            m_boardNumberControl.BoardNumber = "" + m_IocInterfaceGpibRemote.Agilent488BoardNumber;
            m_siclAddressControl.SiclAddress = m_IocInterfaceGpibRemote.SiclInterfaceId;
            m_logicalUnitControl.LogicalUnit = m_IocInterfaceGpibRemote.LogicalUnit;

            // Keeps the board number as an integer in the field for the conflict check that
            // follows.
            m_boardNumber = int.Parse(m_boardNumberControl.BoardNumber);
            this.SetBoardNumberConflictState(m_boardNumber, this.m_infoProvider, this.m_boardNumberControl);

        } // End of UpdatePropertiesView()


        /// <summary>
        /// More and less are opposites: with DetailedView true, everything below is shown except
        /// the more button.
        /// </summary>
        public override void UpdateDetailedView()
        {
            base.UpdateDetailedView();
            m_hostnameLabel.Visible = DetailedView;
            m_hostnameTextBox.Visible = DetailedView;
            m_tcpipNameLabel.Visible = DetailedView;
            m_tcpipNameTextBox.Visible = DetailedView;
            m_remoteNameLabel.Visible = DetailedView;
            m_remoteNameTextBox.Visible = DetailedView;
            m_horizontalRuleControl1.Visible = DetailedView;
            m_horizontalRuleControl2.Visible = DetailedView;
            m_siclAddressControl.Visible = DetailedView;
            m_logicalUnitControl.Visible = DetailedView;
            m_lessButton.Visible = DetailedView;
            m_moreButton.Visible = !DetailedView;
            m_autoDiscoverControl.Visible = DetailedView;
            m_ag488PropertiesButton.Visible = DetailedView;
            m_boardNumberControl.Visible = DetailedView;
        }

        public override void ShowHelp()
        {
            ShowAceHelp( HelpConstants.InterfaceGpibRemoteViewHelpLink );
        }

        private void ConfigureColors()
        {
            BackColor = base.BackColor;
            // The read-only text boxes have no border and share the panel background, so they look
            // like labels.
            m_visaNameTextBox.BackColor = base.BackColor;
            m_tcpipNameTextBox.BackColor = base.BackColor;
            m_hostnameTextBox.BackColor = base.BackColor;
            m_remoteNameTextBox.BackColor = base.BackColor;
        }

        private void SetBoardNumberConflictState( int boardNumber, ErrorProvider errorProvider, Control myControl )
        {
            bool conflictExists = false;
            conflictExists = IocUtility.DoesNonAgilent488BoardExist( boardNumber );
            String message = String.Empty;
            // Clears any earlier icon first, so the icon also stays clear when the warning is
            // disabled.
            errorProvider.SetError( myControl, message );
            // Three cases. With the warning disabled, nothing is shown. With Agilent 488 enabled,
            // the message appears only when another board holds the same number. With Agilent 488
            // not enabled, the third-party message appears even without a conflict.
            if (IocUtility.Agilent488WarningDisabledState == false)
            {
                if (IocUtility.Agilent488EnableState)
                {
                    if (conflictExists)
                    {
                        message = ResMgr.GetString("InterfaceGpib_BoardNumberConflictMessage_UseAgilent");
                    }
                }
                else
                {
                    message = ResMgr.GetString("InterfaceGpib_BoardNumberConflictMessage_Use3rdParty");
                }
                // An empty message removes the icon, so "enabled, no conflict" leaves the control
                // unmarked.
                errorProvider.SetError( myControl, message );
            }
        }
    }
}
