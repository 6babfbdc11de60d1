/*
 * Shows the read-only properties of a FireWire-to-VXI interface element in a panel with a summary
 * view and a detailed view. The constructor casts the element and keeps it. UpdatePropertiesView
 * copies the element's values into the text boxes and check controls. UpdateDetailedView shows or
 * hides the detailed group and the more/less buttons from DetailedView, and it runs on Load and on
 * each more/less click. Help requests go to ShowHelp, and the text box backgrounds take the
 * panel's color so the values blend in.
 */
using System;
using System.Windows.Forms;

namespace Agilent.TMFramework.Connectivity
{
    /// <summary>
    /// Summary description for IocInterfaceVxiFirewirePropertiesView.
    /// </summary>
    public partial class IocInterfaceVxiFirewirePropertiesView : IocInterfacePropertiesView
    {
        #region Construction

        /// <summary>
        /// This constructor leaves m_IocInterfaceVxiFirewire unset, so UpdatePropertiesView needs
        /// an instance built by the other constructor.
        /// </summary>
        public IocInterfaceVxiFirewirePropertiesView()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            ConfigureColors();
        }

        public IocInterfaceVxiFirewirePropertiesView(IocElement element, IocModel model, ApplicationServices services)
            : base(element, model, services)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // The element must be an IocInterfaceVxiFirewire. Any other type makes this cast throw
            // InvalidCastException.
            m_IocInterfaceVxiFirewire = (IocInterfaceVxiFirewire)element;

            // Settings initialization
            SettingsConstants.InitializeSettings(m_settings);

            // This must run after InitializeComponent, because it sets colors on text boxes that
            // InitializeComponent creates.
            ConfigureColors();
        }
        #endregion

        #region Dispose

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // InitializeComponent fills this container and hands it to the tooltip component,
                // so disposing it also releases the tooltips.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;
		#endregion

        #region Internal implementation

        /// <summary>
        /// The base update runs first. After it, every displayed value is read fresh from the
        /// stored interface element, so calling this again refreshes the panel.
        /// </summary>
        public override void UpdatePropertiesView()
        {
            base.UpdatePropertiesView();

            String title = ResMgr.GetString("ViewTitle");

            title = FormatPropertyViewTitleWithDisplayName(title, m_IocInterfaceVxiFirewire);

            this.ViewTitle = title;

            this.ViewDescription = ResMgr.GetString("InterfaceDescriptionText");

            m_autoDiscoverControl.AutoDiscover = this.m_IocInterfaceVxiFirewire.DeviceDiscoveryEnabled;
			m_visaNameTextBox.Text = this.m_IocInterfaceVxiFirewire.VisaInterfaceId;
            String cageString;

            // Each cage id is shown as "0x" plus eight lowercase hex digits, zero-padded. For
            // example, 255 becomes "0x000000ff".
            cageString = "0x" + m_IocInterfaceVxiFirewire.CageIdHi.ToString("x8");
            m_cageHiNumberTextBox.Text = cageString;

            cageString = "0x" + m_IocInterfaceVxiFirewire.CageIdLo.ToString("x8");
            m_cageLowNumberTextBox.Text = cageString;
            
            m_siclNameTextBox.Text = this.m_IocInterfaceVxiFirewire.SiclInterfaceId;
			m_logicalUnitTextBox.Text = this.m_IocInterfaceVxiFirewire.LogicalUnit;
			m_resManDelayTextBox.Text = this.m_IocInterfaceVxiFirewire.RsrcMngrDelay.ToString();
			m_useA24Control.Checked = this.m_IocInterfaceVxiFirewire.UseAllExtendedMem;
			m_enableExternalClockControl.Checked = this.m_IocInterfaceVxiFirewire.ExtClock;
			m_vmeBusRequestLevelTextBox.Text = this.m_IocInterfaceVxiFirewire.VmeBusReqLvl.ToString();
			m_vmeBusTimeoutTextBox.Text = this.m_IocInterfaceVxiFirewire.VmeBto.ToString();
			m_extTrigInPolarityTextBox.Text = this.m_IocInterfaceVxiFirewire.TrigInPolarity.ToString();
			double trigLevel = this.m_IocInterfaceVxiFirewire.TrigLevel;
			// The numeric trigger level is mapped to a named state. Both the name and the raw
			// number are shown side by side.
			IocInterfaceVxiFirewire.TrigLevelState trigLevelState = IocInterfaceVxiFirewire.TrigLevelStateForLevel(trigLevel);
			m_extTrigInLevelNameTextBox.Text = trigLevelState.ToString();
			m_extTrigInLevelValueTextBox.Text = trigLevel.ToString();

			m_extTrigOutPolarityTextBox.Text = this.m_IocInterfaceVxiFirewire.TrigOutPolarity.ToString();
        }

        /// <summary>
        /// Every control in the detailed group takes its visibility from DetailedView. A new
        /// detailed control must be added here, or it keeps the Visible value from the resources.
        /// </summary>
        public override void UpdateDetailedView()
        {
            base.UpdateDetailedView();

            m_horizontalRuleControl1.Visible = this.DetailedView;
            m_resManDelayLabel.Visible = this.DetailedView;
            m_resManDelayTextBox.Visible = this.DetailedView;
            m_resManSecondsLabel.Visible = this.DetailedView;
            m_useA24Control.Visible = this.DetailedView;
            m_enableExternalClockControl.Visible = this.DetailedView;
            m_vmeBusRequestLevelLabel.Visible = this.DetailedView;
            m_vmeBusRequestLevelTextBox.Visible = this.DetailedView;
            m_vmeBusTimeoutLabel.Visible = this.DetailedView;
            m_vmeBusTimeoutTextBox.Visible = this.DetailedView;
            m_horizontalRuleControl2.Visible = this.DetailedView;
            m_externalTriggerLabel.Visible = this.DetailedView;
            m_extTrigInPolarityLabel.Visible = this.DetailedView;
            m_extTrigInPolarityTextBox.Visible = this.DetailedView;
            m_extTrigInLevelLabel.Visible = this.DetailedView;
            m_extTrigInLevelNameTextBox.Visible = this.DetailedView;
            m_extTrigInLevelValueTextBox.Visible = this.DetailedView;
            m_extTrigInValueLabel.Visible = this.DetailedView;
            m_extTrigOutPolarityLabel.Visible = this.DetailedView;
            m_extTrigOutPolarityTextBox.Visible = this.DetailedView;
            m_horizontalRuleControl3.Visible = this.DetailedView;
            m_autoDiscoverControl.Visible = this.DetailedView;

            // Exactly one of the two toggle buttons is visible at a time, matching the view that
            // the other button would switch to.
            this.m_lessButton.Visible = this.DetailedView;
            this.m_moreButton.Visible = ! this.DetailedView;
        }

        public override void ShowHelp()
        {
            // This literal is the topic key passed to the help system. Renaming it changes which
            // help page opens.
            ShowAceHelp("FireWire-VXI interface properties");
        }
        #endregion

        #region Event Handlers

        void IocInterfaceVxiFirewirePropertiesView_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
           this.ShowHelp();

           // Marking the event handled stops it from bubbling to the parent control, which would
           // otherwise raise its own help.
           hlpevent.Handled = true;
        }
        #endregion

        #region Misc.

        void ConfigureColors()
        {
            // Each read-only text box gets the inherited background color so it matches the panel.
            this.BackColor = base.BackColor;
            m_visaNameTextBox.BackColor = base.BackColor;
            m_cageHiNumberTextBox.BackColor = base.BackColor;
            m_cageLowNumberTextBox.BackColor = base.BackColor;
            m_siclNameTextBox.BackColor = base.BackColor;
            m_logicalUnitTextBox.BackColor = base.BackColor;
            m_resManDelayTextBox.BackColor = base.BackColor;
            m_vmeBusRequestLevelTextBox.BackColor = base.BackColor;
            m_vmeBusTimeoutTextBox.BackColor = base.BackColor;
            m_extTrigInPolarityTextBox.BackColor = base.BackColor;
            m_extTrigInLevelNameTextBox.BackColor = base.BackColor;
            m_extTrigInLevelValueTextBox.BackColor = base.BackColor;
            m_extTrigOutPolarityTextBox.BackColor = base.BackColor;
        }

        private void ReAlignControl(System.Windows.Forms.Control toAdjust, System.Windows.Forms.Control alignTo)
        {
        }
        #endregion

    }
}
