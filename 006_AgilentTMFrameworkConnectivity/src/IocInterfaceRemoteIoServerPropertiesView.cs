/*
 * Shows a remote I/O server interface's settings as read-only text boxes and check boxes, with a
 * more/less toggle for the advanced rows. The element constructor keeps the element cast to
 * IocInterfaceRemoteIoServer, and UpdatePropertiesView later copies that object's values into the
 * controls. UpdateDetailedView reads the inherited DetailedView flag to show or hide the advanced
 * controls. The Load handler and both buttons call it, so the panel's visibility always follows
 * that flag rather than the Visible values stored in resources.
 */
#pragma warning disable 1591
using System;
using System.Text; 
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using Agilent.TMFramework.Connectivity.UserInterface;
using Agilent.TMFramework.Common;
using Agilent.TMFramework.InstrumentIO;
using Agilent.TMFramework.InstrumentIO.RemoteIo.Client;


namespace Agilent.TMFramework.Connectivity
{
    /// <summary>
    /// Summary description for IocInterfaceRemoteIoServerPropertiesView.
    /// </summary>
    public class IocInterfaceRemoteIoServerPropertiesView : IocInterfacePropertiesView
    {

        #region Public Methods

        
        /// <summary>
        /// Used by the designer: it leaves m_IocInterfaceRemoteIoServer null, so
        /// UpdatePropertiesView needs an instance built with the element constructor.
        /// </summary>
        public IocInterfaceRemoteIoServerPropertiesView()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            // call the ConfigureColors method
            ConfigureColors();       
        }

        /// <summary>
        /// Initializes a new instance of the IocInterfaceRemoteIoServerPropertiesView class with the specified parameters.
        /// </summary>
        /// <param name="element"></param>
        /// <param name="model"> </param>
        /// <param name="services"></param>
        public IocInterfaceRemoteIoServerPropertiesView(IocElement element, IocModel model, ApplicationServices services)
            : base(element, model, services)
       {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            //m_IocInterfaceRemoteIoServer member data
            m_IocInterfaceRemoteIoServer = (IocInterfaceRemoteIoServer)element;

            //m_settings member data - SettingsCollection
            // Note: m_settings is comprised of SettingsItem objects
            SettingsConstants.InitializeSettings(m_settings);

            //call the ConfigureColors method
            ConfigureColors();

            // Set the title of this view
            String title = ResMgr.GetString("ViewTitle");
            // String.Format puts DisplayName in the resource's {0} slot; for example "Properties
            // of {0}" with "Server1" gives "Properties of Server1". Text without a placeholder
            // passes through unchanged.
            title = String.Format (title, element.DisplayName);
            this.ViewTitle = title;
            
            // Make the title visible
            this.ViewTitleVisible = true;
 
            // Set the "View Settings" description of this view
            this.ViewDescription = ResMgr.GetString("InterfaceDescriptionText");

            // Make the description visible
            this.ViewDescriptionVisible = true;          

        }

        /// <summary>
        /// Releases the unmanaged resources used by the System.Windows.Forms.UserControl
        /// and optionally releases the managed resources.
        /// </summary>
		/// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed children are released only on an explicit Dispose, never on the finalizer
            // path.
            if (disposing)
            {
                if(null != components)
                {
                    // components owns m_toolTips, so this call also releases the tooltip.
                    components.Dispose();
                }
            }
            // The base class is released last, after this class's own components.
            base.Dispose(disposing);
        }

		/// <summary>
		/// Update the properties in the view with the model values,
		/// such as the VISA name, timeout, etc.
		/// </summary>
        public override void UpdatePropertiesView()
        {
			//call the base class UpdatePropertiesView
            base.UpdatePropertiesView();

		    // Set the title of this view
		    this.ViewTitle = String.Format(ResMgr.GetString("ViewTitle"), m_IocInterfaceRemoteIoServer.DisplayName);
		
		    // Set the "View Settings" description of this view
		    this.ViewDescription = ResMgr.GetString("InterfaceDescriptionText");

            // Copies the model's discovery flag over the designer default of true set in
            // InitializeComponent.
            m_autoDiscoverControl.AutoDiscover = m_IocInterfaceRemoteIoServer.DeviceDiscoveryEnabled;
            // Set the Remote IO Server VISA Name
            m_visaNameTextBox.Text = m_IocInterfaceRemoteIoServer.VisaInterfaceId;

            // Set Timeout
            m_timeoutTextBox.Text = m_IocInterfaceRemoteIoServer.SiclInfinity.ToString();

			// Set the Remote IO Server SICL Interface Name (ie: "sicl_io1")
			m_siclNameTextBox.Text = m_IocInterfaceRemoteIoServer.SiclInterfaceId;

			// Set whether to log error Messages
			m_logErrorsCheckBox.Checked =  m_IocInterfaceRemoteIoServer.LogErrors;

            // Set whether to log locks/connections
            m_logLocksCheckBox.Checked = m_IocInterfaceRemoteIoServer.LogLocksConns;

            // Set whether to keep alive
            m_keepAliveCheckBox.Checked = m_IocInterfaceRemoteIoServer.KeepAlives;               
   
        }

        /// <summary>
		/// update(show or hide) the labels and TextBox's according to the bool variable m_detailedView
		/// </summary>
        public override void UpdateDetailedView()
        {            

			// call the base class UpdateDetailedView
            base.UpdateDetailedView();

            // timeout label and int textBox
            m_timeoutLabel.Visible = DetailedView;
            // The label and its text box are toggled together so a value never shows without its
            // caption.
            m_timeoutTextBox.Visible = DetailedView;

            // name that sicl here uses to connect
            m_siclNameLabel.Visible = DetailedView;
            // The VISA name row is not toggled and stays visible in both modes.
            m_siclNameTextBox.Visible = DetailedView;

            //log errors
            m_logErrorsCheckBox.Visible = DetailedView;
            //log locks/connections
            m_logLocksCheckBox.Visible = DetailedView;
            //keep alive to see if server still alive
            m_keepAliveCheckBox.Visible = DetailedView;
            //Server Timeout units (milli-sec)
            m_serverTimeoutUnitsLabel.Visible = DetailedView; 
 
            // AutoDiscover control
            m_autoDiscoverControl.Visible = DetailedView;
            // The less and more buttons always take opposite visibility, so exactly one of them
            // shows.
            m_lessButton.Visible = DetailedView;           
            m_moreButton.Visible = (! DetailedView);

		}

		#endregion

		#region UserInterface Event Handler

        /// <summary>
        /// Setting DetailedView alone changes no control; the call after it applies the flag.
        /// </summary>
        private void m_moreButton_Click(object sender, System.EventArgs e)
        {
            DetailedView = true;
            // Shows the advanced rows and swaps the more button for the less button.
            UpdateDetailedView();
        }

        private void m_lessButton_Click(object sender, System.EventArgs e)
        {
            DetailedView = false;
            // Hides the advanced rows and brings the more button back.
            UpdateDetailedView();
        }

        private void IocInterfaceRemoteIoServerPropertiesView_Load(object sender, System.EventArgs e)
        {
            ViewDescriptionVisible = true;
            StatusIconVisible = true;
            // Applies the current DetailedView value on first display, overriding the Visible
            // values loaded from resources.
            UpdateDetailedView();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// This method establishes the dynamic color configuration.
        /// Basically it makes the background color consistent
        /// </summary>
        private void ConfigureColors()
        {
            // parent class background color
            this.BackColor = base.BackColor;

            //this class widget background color
            m_visaNameTextBox.BackColor = base.BackColor;
            // These text boxes are read-only and borderless, so matching the panel background
            // makes them look like plain labels.
            m_siclNameTextBox.BackColor = base.BackColor;
            m_timeoutTextBox.BackColor = base.BackColor;

        }

		#endregion

        #region Visual Studio Designer Generated Code

        /// <summary>
        /// Container that owns m_toolTips and is released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Shows the interface's DeviceDiscoveryEnabled flag; it is visible only in the detailed
        /// view.
        /// </summary>
        AutoDiscoverControl m_autoDiscoverControl;
        
        /// <summary>
        /// Less button
        /// </summary>
		Button m_lessButton;
        /// <summary>
        /// Remote IO server SICL name textbox
        /// </summary>
        TextBox m_siclNameTextBox;
        /// <summary>
        /// Remote IO server SICL name label
        /// </summary>
        Label m_siclNameLabel;
        /// <summary>
        /// Remote IO server visa name textbox
        /// </summary>
        TextBox m_visaNameTextBox;
        /// <summary>
        /// Remote IO server visa name label
        /// </summary>
        Label m_visaNameLabel;
        /// <summary>
        /// More button
        /// </summary>
        Button m_moreButton;
        /// <summary>
        /// Timeout textbox
        /// </summary>
        TextBox m_timeoutTextBox;
        /// <summary>
        /// Timeout label
        /// </summary>
        Label m_timeoutLabel;
		/// <summary>
		/// Checkbox for whether to log errors
		/// </summary>
		CheckBox m_logErrorsCheckBox;
        /// <summary>
        /// Checkbox for whether to log locks
        /// </summary>        
        CheckBox m_logLocksCheckBox;
        /// <summary>
        /// Checkbox for keeping connection alive
        /// </summary>
        CheckBox m_keepAliveCheckBox;
        /// <summary>
        /// ToolTips class member
        /// </summary>
        private System.Windows.Forms.ToolTip m_toolTips;
        /// <summary>
        /// Windows Form Label:  Units for Server Time Out 
        /// </summary>
        private System.Windows.Forms.Label m_serverTimeoutUnitsLabel;
        /// <summary>
        /// No method of this view uses it, so its text and visibility come only from resources.
        /// </summary>
        private System.Windows.Forms.Label label1;


        /// <summary>
        /// Every control's layout, text, tooltip and initial visibility are read from resources
        /// keyed by control name. Layout is suspended while they are set. The text boxes are forced
        /// ReadOnly, so the panel only displays values. The final SetChildIndex(…, 0) calls each
        /// move a control to the front, so the control set last, label1, ends on top of the
        /// z-order.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new ResourceManager(typeof(IocInterfaceRemoteIoServerPropertiesView));
            this.m_autoDiscoverControl = new AutoDiscoverControl();
            m_lessButton = new System.Windows.Forms.Button();
            m_siclNameTextBox = new System.Windows.Forms.TextBox();
            m_siclNameLabel = new System.Windows.Forms.Label();
            m_visaNameTextBox = new System.Windows.Forms.TextBox();
            m_visaNameLabel = new System.Windows.Forms.Label();
            m_moreButton = new System.Windows.Forms.Button();
            m_timeoutTextBox = new System.Windows.Forms.TextBox();
            m_timeoutLabel = new System.Windows.Forms.Label();
            m_logErrorsCheckBox = new System.Windows.Forms.CheckBox();
            this.m_logLocksCheckBox = new System.Windows.Forms.CheckBox();
            this.m_keepAliveCheckBox = new System.Windows.Forms.CheckBox();
            this.m_toolTips = new System.Windows.Forms.ToolTip(this.components);
            this.m_serverTimeoutUnitsLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // m_autoDiscoverControl
            // 
            this.m_autoDiscoverControl.AccessibleDescription = resources.GetString("m_autoDiscoverControl.AccessibleDescription");
            this.m_autoDiscoverControl.AccessibleName = resources.GetString("m_autoDiscoverControl.AccessibleName");
            this.m_autoDiscoverControl.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_autoDiscoverControl.Anchor")));
            this.m_autoDiscoverControl.AutoDiscover = true;
            this.m_autoDiscoverControl.AutoScroll = ((bool)(resources.GetObject("m_autoDiscoverControl.AutoScroll")));
            this.m_autoDiscoverControl.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_autoDiscoverControl.AutoScrollMargin")));
            this.m_autoDiscoverControl.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_autoDiscoverControl.AutoScrollMinSize")));
            this.m_autoDiscoverControl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_autoDiscoverControl.BackgroundImage")));
            this.m_autoDiscoverControl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_autoDiscoverControl.Dock")));
            this.m_autoDiscoverControl.Enabled = ((bool)(resources.GetObject("m_autoDiscoverControl.Enabled")));
            this.m_autoDiscoverControl.Font = ((System.Drawing.Font)(resources.GetObject("m_autoDiscoverControl.Font")));
            this.m_autoDiscoverControl.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_autoDiscoverControl.ImeMode")));
            this.m_autoDiscoverControl.Location = ((System.Drawing.Point)(resources.GetObject("m_autoDiscoverControl.Location")));
            this.m_autoDiscoverControl.Name = "m_autoDiscoverControl";
            this.m_autoDiscoverControl.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_autoDiscoverControl.RightToLeft")));
            this.m_autoDiscoverControl.Size = ((System.Drawing.Size)(resources.GetObject("m_autoDiscoverControl.Size")));
            this.m_autoDiscoverControl.TabIndex = ((int)(resources.GetObject("m_autoDiscoverControl.TabIndex")));
            this.m_toolTips.SetToolTip(this.m_autoDiscoverControl, resources.GetString("m_autoDiscoverControl.ToolTip"));
            this.m_autoDiscoverControl.Visible = ((bool)(resources.GetObject("m_autoDiscoverControl.Visible")));
            // 
            // m_lessButton
            // 
            this.m_lessButton.AccessibleDescription = resources.GetString("m_lessButton.AccessibleDescription");
            this.m_lessButton.AccessibleName = resources.GetString("m_lessButton.AccessibleName");
            this.m_lessButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_lessButton.Anchor")));
            this.m_lessButton.BackColor = System.Drawing.SystemColors.Control;
            this.m_lessButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_lessButton.BackgroundImage")));
            this.m_lessButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_lessButton.Dock")));
            this.m_lessButton.Enabled = ((bool)(resources.GetObject("m_lessButton.Enabled")));
            this.m_lessButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_lessButton.FlatStyle")));
            this.m_lessButton.Font = ((System.Drawing.Font)(resources.GetObject("m_lessButton.Font")));
            this.m_lessButton.Image = ((System.Drawing.Image)(resources.GetObject("m_lessButton.Image")));
            this.m_lessButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lessButton.ImageAlign")));
            this.m_lessButton.ImageIndex = ((int)(resources.GetObject("m_lessButton.ImageIndex")));
            this.m_lessButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_lessButton.ImeMode")));
            this.m_lessButton.Location = ((System.Drawing.Point)(resources.GetObject("m_lessButton.Location")));
            this.m_lessButton.Name = "m_lessButton";
            this.m_lessButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_lessButton.RightToLeft")));
            this.m_lessButton.Size = ((System.Drawing.Size)(resources.GetObject("m_lessButton.Size")));
            this.m_lessButton.TabIndex = ((int)(resources.GetObject("m_lessButton.TabIndex")));
            this.m_lessButton.Text = resources.GetString("m_lessButton.Text");
            this.m_lessButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lessButton.TextAlign")));
            this.m_toolTips.SetToolTip(this.m_lessButton, resources.GetString("m_lessButton.ToolTip"));
            this.m_lessButton.Visible = ((bool)(resources.GetObject("m_lessButton.Visible")));
            this.m_lessButton.Click += new System.EventHandler(this.m_lessButton_Click);
            // 
            // m_siclNameTextBox
            // 
            this.m_siclNameTextBox.AccessibleDescription = resources.GetString("m_siclNameTextBox.AccessibleDescription");
            this.m_siclNameTextBox.AccessibleName = resources.GetString("m_siclNameTextBox.AccessibleName");
            this.m_siclNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_siclNameTextBox.Anchor")));
            this.m_siclNameTextBox.AutoSize = ((bool)(resources.GetObject("m_siclNameTextBox.AutoSize")));
            this.m_siclNameTextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_siclNameTextBox.BackgroundImage")));
            this.m_siclNameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.m_siclNameTextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_siclNameTextBox.Dock")));
            this.m_siclNameTextBox.Enabled = ((bool)(resources.GetObject("m_siclNameTextBox.Enabled")));
            this.m_siclNameTextBox.Font = ((System.Drawing.Font)(resources.GetObject("m_siclNameTextBox.Font")));
            this.m_siclNameTextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_siclNameTextBox.ImeMode")));
            this.m_siclNameTextBox.Location = ((System.Drawing.Point)(resources.GetObject("m_siclNameTextBox.Location")));
            this.m_siclNameTextBox.MaxLength = ((int)(resources.GetObject("m_siclNameTextBox.MaxLength")));
            this.m_siclNameTextBox.Multiline = ((bool)(resources.GetObject("m_siclNameTextBox.Multiline")));
            this.m_siclNameTextBox.Name = "m_siclNameTextBox";
            this.m_siclNameTextBox.PasswordChar = ((char)(resources.GetObject("m_siclNameTextBox.PasswordChar")));
            this.m_siclNameTextBox.ReadOnly = true;
            this.m_siclNameTextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_siclNameTextBox.RightToLeft")));
            this.m_siclNameTextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("m_siclNameTextBox.ScrollBars")));
            this.m_siclNameTextBox.Size = ((System.Drawing.Size)(resources.GetObject("m_siclNameTextBox.Size")));
            this.m_siclNameTextBox.TabIndex = ((int)(resources.GetObject("m_siclNameTextBox.TabIndex")));
            this.m_siclNameTextBox.Text = resources.GetString("m_siclNameTextBox.Text");
            this.m_siclNameTextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_siclNameTextBox.TextAlign")));
            this.m_toolTips.SetToolTip(this.m_siclNameTextBox, resources.GetString("m_siclNameTextBox.ToolTip"));
            this.m_siclNameTextBox.Visible = ((bool)(resources.GetObject("m_siclNameTextBox.Visible")));
            this.m_siclNameTextBox.WordWrap = ((bool)(resources.GetObject("m_siclNameTextBox.WordWrap")));
            // 
            // m_siclNameLabel
            // 
            this.m_siclNameLabel.AccessibleDescription = resources.GetString("m_siclNameLabel.AccessibleDescription");
            this.m_siclNameLabel.AccessibleName = resources.GetString("m_siclNameLabel.AccessibleName");
            this.m_siclNameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_siclNameLabel.Anchor")));
            this.m_siclNameLabel.AutoSize = ((bool)(resources.GetObject("m_siclNameLabel.AutoSize")));
            this.m_siclNameLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_siclNameLabel.Dock")));
            this.m_siclNameLabel.Enabled = ((bool)(resources.GetObject("m_siclNameLabel.Enabled")));
            this.m_siclNameLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_siclNameLabel.Font")));
            this.m_siclNameLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_siclNameLabel.Image")));
            this.m_siclNameLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_siclNameLabel.ImageAlign")));
            this.m_siclNameLabel.ImageIndex = ((int)(resources.GetObject("m_siclNameLabel.ImageIndex")));
            this.m_siclNameLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_siclNameLabel.ImeMode")));
            this.m_siclNameLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_siclNameLabel.Location")));
            this.m_siclNameLabel.Name = "m_siclNameLabel";
            this.m_siclNameLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_siclNameLabel.RightToLeft")));
            this.m_siclNameLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_siclNameLabel.Size")));
            this.m_siclNameLabel.TabIndex = ((int)(resources.GetObject("m_siclNameLabel.TabIndex")));
            this.m_siclNameLabel.Text = resources.GetString("m_siclNameLabel.Text");
            this.m_siclNameLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_siclNameLabel.TextAlign")));
            this.m_toolTips.SetToolTip(this.m_siclNameLabel, resources.GetString("m_siclNameLabel.ToolTip"));
            this.m_siclNameLabel.Visible = ((bool)(resources.GetObject("m_siclNameLabel.Visible")));
            // 
            // m_visaNameTextBox
            // 
            this.m_visaNameTextBox.AccessibleDescription = resources.GetString("m_visaNameTextBox.AccessibleDescription");
            this.m_visaNameTextBox.AccessibleName = resources.GetString("m_visaNameTextBox.AccessibleName");
            this.m_visaNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_visaNameTextBox.Anchor")));
            this.m_visaNameTextBox.AutoSize = ((bool)(resources.GetObject("m_visaNameTextBox.AutoSize")));
            this.m_visaNameTextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_visaNameTextBox.BackgroundImage")));
            this.m_visaNameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.m_visaNameTextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_visaNameTextBox.Dock")));
            this.m_visaNameTextBox.Enabled = ((bool)(resources.GetObject("m_visaNameTextBox.Enabled")));
            this.m_visaNameTextBox.Font = ((System.Drawing.Font)(resources.GetObject("m_visaNameTextBox.Font")));
            this.m_visaNameTextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_visaNameTextBox.ImeMode")));
            this.m_visaNameTextBox.Location = ((System.Drawing.Point)(resources.GetObject("m_visaNameTextBox.Location")));
            this.m_visaNameTextBox.MaxLength = ((int)(resources.GetObject("m_visaNameTextBox.MaxLength")));
            this.m_visaNameTextBox.Multiline = ((bool)(resources.GetObject("m_visaNameTextBox.Multiline")));
            this.m_visaNameTextBox.Name = "m_visaNameTextBox";
            this.m_visaNameTextBox.PasswordChar = ((char)(resources.GetObject("m_visaNameTextBox.PasswordChar")));
            this.m_visaNameTextBox.ReadOnly = true;
            this.m_visaNameTextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_visaNameTextBox.RightToLeft")));
            this.m_visaNameTextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("m_visaNameTextBox.ScrollBars")));
            this.m_visaNameTextBox.Size = ((System.Drawing.Size)(resources.GetObject("m_visaNameTextBox.Size")));
            this.m_visaNameTextBox.TabIndex = ((int)(resources.GetObject("m_visaNameTextBox.TabIndex")));
            this.m_visaNameTextBox.Text = resources.GetString("m_visaNameTextBox.Text");
            this.m_visaNameTextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_visaNameTextBox.TextAlign")));
            this.m_toolTips.SetToolTip(this.m_visaNameTextBox, resources.GetString("m_visaNameTextBox.ToolTip"));
            this.m_visaNameTextBox.Visible = ((bool)(resources.GetObject("m_visaNameTextBox.Visible")));
            this.m_visaNameTextBox.WordWrap = ((bool)(resources.GetObject("m_visaNameTextBox.WordWrap")));
            // 
            // m_visaNameLabel
            // 
            this.m_visaNameLabel.AccessibleDescription = resources.GetString("m_visaNameLabel.AccessibleDescription");
            this.m_visaNameLabel.AccessibleName = resources.GetString("m_visaNameLabel.AccessibleName");
            this.m_visaNameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_visaNameLabel.Anchor")));
            this.m_visaNameLabel.AutoSize = ((bool)(resources.GetObject("m_visaNameLabel.AutoSize")));
            this.m_visaNameLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_visaNameLabel.Dock")));
            this.m_visaNameLabel.Enabled = ((bool)(resources.GetObject("m_visaNameLabel.Enabled")));
            this.m_visaNameLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_visaNameLabel.Font")));
            this.m_visaNameLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_visaNameLabel.Image")));
            this.m_visaNameLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_visaNameLabel.ImageAlign")));
            this.m_visaNameLabel.ImageIndex = ((int)(resources.GetObject("m_visaNameLabel.ImageIndex")));
            this.m_visaNameLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_visaNameLabel.ImeMode")));
            this.m_visaNameLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_visaNameLabel.Location")));
            this.m_visaNameLabel.Name = "m_visaNameLabel";
            this.m_visaNameLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_visaNameLabel.RightToLeft")));
            this.m_visaNameLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_visaNameLabel.Size")));
            this.m_visaNameLabel.TabIndex = ((int)(resources.GetObject("m_visaNameLabel.TabIndex")));
            this.m_visaNameLabel.Text = resources.GetString("m_visaNameLabel.Text");
            this.m_visaNameLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_visaNameLabel.TextAlign")));
            this.m_toolTips.SetToolTip(this.m_visaNameLabel, resources.GetString("m_visaNameLabel.ToolTip"));
            this.m_visaNameLabel.Visible = ((bool)(resources.GetObject("m_visaNameLabel.Visible")));
            // 
            // m_moreButton
            // 
            this.m_moreButton.AccessibleDescription = resources.GetString("m_moreButton.AccessibleDescription");
            this.m_moreButton.AccessibleName = resources.GetString("m_moreButton.AccessibleName");
            this.m_moreButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_moreButton.Anchor")));
            this.m_moreButton.BackColor = System.Drawing.SystemColors.Control;
            this.m_moreButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_moreButton.BackgroundImage")));
            this.m_moreButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_moreButton.Dock")));
            this.m_moreButton.Enabled = ((bool)(resources.GetObject("m_moreButton.Enabled")));
            this.m_moreButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_moreButton.FlatStyle")));
            this.m_moreButton.Font = ((System.Drawing.Font)(resources.GetObject("m_moreButton.Font")));
            this.m_moreButton.Image = ((System.Drawing.Image)(resources.GetObject("m_moreButton.Image")));
            this.m_moreButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_moreButton.ImageAlign")));
            this.m_moreButton.ImageIndex = ((int)(resources.GetObject("m_moreButton.ImageIndex")));
            this.m_moreButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_moreButton.ImeMode")));
            this.m_moreButton.Location = ((System.Drawing.Point)(resources.GetObject("m_moreButton.Location")));
            this.m_moreButton.Name = "m_moreButton";
            this.m_moreButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_moreButton.RightToLeft")));
            this.m_moreButton.Size = ((System.Drawing.Size)(resources.GetObject("m_moreButton.Size")));
            this.m_moreButton.TabIndex = ((int)(resources.GetObject("m_moreButton.TabIndex")));
            this.m_moreButton.Text = resources.GetString("m_moreButton.Text");
            this.m_moreButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_moreButton.TextAlign")));
            this.m_toolTips.SetToolTip(this.m_moreButton, resources.GetString("m_moreButton.ToolTip"));
            this.m_moreButton.Visible = ((bool)(resources.GetObject("m_moreButton.Visible")));
            this.m_moreButton.Click += new System.EventHandler(this.m_moreButton_Click);
            // 
            // m_timeoutTextBox
            // 
            this.m_timeoutTextBox.AccessibleDescription = resources.GetString("m_timeoutTextBox.AccessibleDescription");
            this.m_timeoutTextBox.AccessibleName = resources.GetString("m_timeoutTextBox.AccessibleName");
            this.m_timeoutTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_timeoutTextBox.Anchor")));
            this.m_timeoutTextBox.AutoSize = ((bool)(resources.GetObject("m_timeoutTextBox.AutoSize")));
            this.m_timeoutTextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_timeoutTextBox.BackgroundImage")));
            this.m_timeoutTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.m_timeoutTextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_timeoutTextBox.Dock")));
            this.m_timeoutTextBox.Enabled = ((bool)(resources.GetObject("m_timeoutTextBox.Enabled")));
            this.m_timeoutTextBox.Font = ((System.Drawing.Font)(resources.GetObject("m_timeoutTextBox.Font")));
            this.m_timeoutTextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_timeoutTextBox.ImeMode")));
            this.m_timeoutTextBox.Location = ((System.Drawing.Point)(resources.GetObject("m_timeoutTextBox.Location")));
            this.m_timeoutTextBox.MaxLength = ((int)(resources.GetObject("m_timeoutTextBox.MaxLength")));
            this.m_timeoutTextBox.Multiline = ((bool)(resources.GetObject("m_timeoutTextBox.Multiline")));
            this.m_timeoutTextBox.Name = "m_timeoutTextBox";
            this.m_timeoutTextBox.PasswordChar = ((char)(resources.GetObject("m_timeoutTextBox.PasswordChar")));
            this.m_timeoutTextBox.ReadOnly = true;
            this.m_timeoutTextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_timeoutTextBox.RightToLeft")));
            this.m_timeoutTextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("m_timeoutTextBox.ScrollBars")));
            this.m_timeoutTextBox.Size = ((System.Drawing.Size)(resources.GetObject("m_timeoutTextBox.Size")));
            this.m_timeoutTextBox.TabIndex = ((int)(resources.GetObject("m_timeoutTextBox.TabIndex")));
            this.m_timeoutTextBox.Text = resources.GetString("m_timeoutTextBox.Text");
            this.m_timeoutTextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_timeoutTextBox.TextAlign")));
            this.m_toolTips.SetToolTip(this.m_timeoutTextBox, resources.GetString("m_timeoutTextBox.ToolTip"));
            this.m_timeoutTextBox.Visible = ((bool)(resources.GetObject("m_timeoutTextBox.Visible")));
            this.m_timeoutTextBox.WordWrap = ((bool)(resources.GetObject("m_timeoutTextBox.WordWrap")));
            // 
            // m_timeoutLabel
            // 
            this.m_timeoutLabel.AccessibleDescription = resources.GetString("m_timeoutLabel.AccessibleDescription");
            this.m_timeoutLabel.AccessibleName = resources.GetString("m_timeoutLabel.AccessibleName");
            this.m_timeoutLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_timeoutLabel.Anchor")));
            this.m_timeoutLabel.AutoSize = ((bool)(resources.GetObject("m_timeoutLabel.AutoSize")));
            this.m_timeoutLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_timeoutLabel.Dock")));
            this.m_timeoutLabel.Enabled = ((bool)(resources.GetObject("m_timeoutLabel.Enabled")));
            this.m_timeoutLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_timeoutLabel.Font")));
            this.m_timeoutLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_timeoutLabel.Image")));
            this.m_timeoutLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_timeoutLabel.ImageAlign")));
            this.m_timeoutLabel.ImageIndex = ((int)(resources.GetObject("m_timeoutLabel.ImageIndex")));
            this.m_timeoutLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_timeoutLabel.ImeMode")));
            this.m_timeoutLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_timeoutLabel.Location")));
            this.m_timeoutLabel.Name = "m_timeoutLabel";
            this.m_timeoutLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_timeoutLabel.RightToLeft")));
            this.m_timeoutLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_timeoutLabel.Size")));
            this.m_timeoutLabel.TabIndex = ((int)(resources.GetObject("m_timeoutLabel.TabIndex")));
            this.m_timeoutLabel.Text = resources.GetString("m_timeoutLabel.Text");
            this.m_timeoutLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_timeoutLabel.TextAlign")));
            this.m_toolTips.SetToolTip(this.m_timeoutLabel, resources.GetString("m_timeoutLabel.ToolTip"));
            this.m_timeoutLabel.Visible = ((bool)(resources.GetObject("m_timeoutLabel.Visible")));
            // 
            // m_logErrorsCheckBox
            //
            this.m_logErrorsCheckBox.AccessibleDescription = resources.GetString("m_logErrorsCheckBox.AccessibleDescription");
            this.m_logErrorsCheckBox.AccessibleName = resources.GetString("m_logErrorsCheckBox.AccessibleName");
            this.m_logErrorsCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_logErrorsCheckBox.Anchor")));
            this.m_logErrorsCheckBox.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_logErrorsCheckBox.Appearance")));
            this.m_logErrorsCheckBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_logErrorsCheckBox.BackgroundImage")));
            this.m_logErrorsCheckBox.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_logErrorsCheckBox.CheckAlign")));
            this.m_logErrorsCheckBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_logErrorsCheckBox.Dock")));
            this.m_logErrorsCheckBox.Enabled = ((bool)(resources.GetObject("m_logErrorsCheckBox.Enabled")));
            this.m_logErrorsCheckBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_logErrorsCheckBox.FlatStyle")));
            this.m_logErrorsCheckBox.Font = ((System.Drawing.Font)(resources.GetObject("m_logErrorsCheckBox.Font")));
            this.m_logErrorsCheckBox.Image = ((System.Drawing.Image)(resources.GetObject("m_logErrorsCheckBox.Image")));
            this.m_logErrorsCheckBox.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_logErrorsCheckBox.ImageAlign")));
            this.m_logErrorsCheckBox.ImageIndex = ((int)(resources.GetObject("m_logErrorsCheckBox.ImageIndex")));
            this.m_logErrorsCheckBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_logErrorsCheckBox.ImeMode")));
            this.m_logErrorsCheckBox.Location = ((System.Drawing.Point)(resources.GetObject("m_logErrorsCheckBox.Location")));
            this.m_logErrorsCheckBox.Name = "m_logErrorsCheckBox";
            this.m_logErrorsCheckBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_logErrorsCheckBox.RightToLeft")));
            this.m_logErrorsCheckBox.Size = ((System.Drawing.Size)(resources.GetObject("m_logErrorsCheckBox.Size")));
            this.m_logErrorsCheckBox.TabIndex = ((int)(resources.GetObject("m_logErrorsCheckBox.TabIndex")));
            this.m_logErrorsCheckBox.Text = resources.GetString("m_logErrorsCheckBox.Text");
            this.m_logErrorsCheckBox.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_logErrorsCheckBox.TextAlign")));
            this.m_toolTips.SetToolTip(this.m_logErrorsCheckBox, resources.GetString("m_logErrorsCheckBox.ToolTip"));
            this.m_logErrorsCheckBox.Visible = ((bool)(resources.GetObject("m_logErrorsCheckBox.Visible")));
            // 
            // m_logLocksCheckBox
            // 
            this.m_logLocksCheckBox.AccessibleDescription = resources.GetString("m_logLocksCheckBox.AccessibleDescription");
            this.m_logLocksCheckBox.AccessibleName = resources.GetString("m_logLocksCheckBox.AccessibleName");
            this.m_logLocksCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_logLocksCheckBox.Anchor")));
            this.m_logLocksCheckBox.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_logLocksCheckBox.Appearance")));
            this.m_logLocksCheckBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_logLocksCheckBox.BackgroundImage")));
            this.m_logLocksCheckBox.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_logLocksCheckBox.CheckAlign")));
            this.m_logLocksCheckBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_logLocksCheckBox.Dock")));
            this.m_logLocksCheckBox.Enabled = ((bool)(resources.GetObject("m_logLocksCheckBox.Enabled")));
            this.m_logLocksCheckBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_logLocksCheckBox.FlatStyle")));
            this.m_logLocksCheckBox.Font = ((System.Drawing.Font)(resources.GetObject("m_logLocksCheckBox.Font")));
            this.m_logLocksCheckBox.Image = ((System.Drawing.Image)(resources.GetObject("m_logLocksCheckBox.Image")));
            this.m_logLocksCheckBox.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_logLocksCheckBox.ImageAlign")));
            this.m_logLocksCheckBox.ImageIndex = ((int)(resources.GetObject("m_logLocksCheckBox.ImageIndex")));
            this.m_logLocksCheckBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_logLocksCheckBox.ImeMode")));
            this.m_logLocksCheckBox.Location = ((System.Drawing.Point)(resources.GetObject("m_logLocksCheckBox.Location")));
            this.m_logLocksCheckBox.Name = "m_logLocksCheckBox";
            this.m_logLocksCheckBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_logLocksCheckBox.RightToLeft")));
            this.m_logLocksCheckBox.Size = ((System.Drawing.Size)(resources.GetObject("m_logLocksCheckBox.Size")));
            this.m_logLocksCheckBox.TabIndex = ((int)(resources.GetObject("m_logLocksCheckBox.TabIndex")));
            this.m_logLocksCheckBox.Text = resources.GetString("m_logLocksCheckBox.Text");
            this.m_logLocksCheckBox.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_logLocksCheckBox.TextAlign")));
            this.m_toolTips.SetToolTip(this.m_logLocksCheckBox, resources.GetString("m_logLocksCheckBox.ToolTip"));
            this.m_logLocksCheckBox.Visible = ((bool)(resources.GetObject("m_logLocksCheckBox.Visible")));
            // 
            // m_keepAliveCheckBox
            // 
            this.m_keepAliveCheckBox.AccessibleDescription = resources.GetString("m_keepAliveCheckBox.AccessibleDescription");
            this.m_keepAliveCheckBox.AccessibleName = resources.GetString("m_keepAliveCheckBox.AccessibleName");
            this.m_keepAliveCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_keepAliveCheckBox.Anchor")));
            this.m_keepAliveCheckBox.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_keepAliveCheckBox.Appearance")));
            this.m_keepAliveCheckBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_keepAliveCheckBox.BackgroundImage")));
            this.m_keepAliveCheckBox.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_keepAliveCheckBox.CheckAlign")));
            this.m_keepAliveCheckBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_keepAliveCheckBox.Dock")));
            this.m_keepAliveCheckBox.Enabled = ((bool)(resources.GetObject("m_keepAliveCheckBox.Enabled")));
            this.m_keepAliveCheckBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_keepAliveCheckBox.FlatStyle")));
            this.m_keepAliveCheckBox.Font = ((System.Drawing.Font)(resources.GetObject("m_keepAliveCheckBox.Font")));
            this.m_keepAliveCheckBox.Image = ((System.Drawing.Image)(resources.GetObject("m_keepAliveCheckBox.Image")));
            this.m_keepAliveCheckBox.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_keepAliveCheckBox.ImageAlign")));
            this.m_keepAliveCheckBox.ImageIndex = ((int)(resources.GetObject("m_keepAliveCheckBox.ImageIndex")));
            this.m_keepAliveCheckBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_keepAliveCheckBox.ImeMode")));
            this.m_keepAliveCheckBox.Location = ((System.Drawing.Point)(resources.GetObject("m_keepAliveCheckBox.Location")));
            this.m_keepAliveCheckBox.Name = "m_keepAliveCheckBox";
            this.m_keepAliveCheckBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_keepAliveCheckBox.RightToLeft")));
            this.m_keepAliveCheckBox.Size = ((System.Drawing.Size)(resources.GetObject("m_keepAliveCheckBox.Size")));
            this.m_keepAliveCheckBox.TabIndex = ((int)(resources.GetObject("m_keepAliveCheckBox.TabIndex")));
            this.m_keepAliveCheckBox.Text = resources.GetString("m_keepAliveCheckBox.Text");
            this.m_keepAliveCheckBox.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_keepAliveCheckBox.TextAlign")));
            this.m_toolTips.SetToolTip(this.m_keepAliveCheckBox, resources.GetString("m_keepAliveCheckBox.ToolTip"));
            this.m_keepAliveCheckBox.Visible = ((bool)(resources.GetObject("m_keepAliveCheckBox.Visible")));
            // 
            // m_serverTimeoutUnitsLabel
            // 
            this.m_serverTimeoutUnitsLabel.AccessibleDescription = resources.GetString("m_serverTimeoutUnitsLabel.AccessibleDescription");
            this.m_serverTimeoutUnitsLabel.AccessibleName = resources.GetString("m_serverTimeoutUnitsLabel.AccessibleName");
            this.m_serverTimeoutUnitsLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_serverTimeoutUnitsLabel.Anchor")));
            this.m_serverTimeoutUnitsLabel.AutoSize = ((bool)(resources.GetObject("m_serverTimeoutUnitsLabel.AutoSize")));
            this.m_serverTimeoutUnitsLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_serverTimeoutUnitsLabel.Dock")));
            this.m_serverTimeoutUnitsLabel.Enabled = ((bool)(resources.GetObject("m_serverTimeoutUnitsLabel.Enabled")));
            this.m_serverTimeoutUnitsLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_serverTimeoutUnitsLabel.Font")));
            this.m_serverTimeoutUnitsLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_serverTimeoutUnitsLabel.Image")));
            this.m_serverTimeoutUnitsLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_serverTimeoutUnitsLabel.ImageAlign")));
            this.m_serverTimeoutUnitsLabel.ImageIndex = ((int)(resources.GetObject("m_serverTimeoutUnitsLabel.ImageIndex")));
            this.m_serverTimeoutUnitsLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_serverTimeoutUnitsLabel.ImeMode")));
            this.m_serverTimeoutUnitsLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_serverTimeoutUnitsLabel.Location")));
            this.m_serverTimeoutUnitsLabel.Name = "m_serverTimeoutUnitsLabel";
            this.m_serverTimeoutUnitsLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_serverTimeoutUnitsLabel.RightToLeft")));
            this.m_serverTimeoutUnitsLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_serverTimeoutUnitsLabel.Size")));
            this.m_serverTimeoutUnitsLabel.TabIndex = ((int)(resources.GetObject("m_serverTimeoutUnitsLabel.TabIndex")));
            this.m_serverTimeoutUnitsLabel.Text = resources.GetString("m_serverTimeoutUnitsLabel.Text");
            this.m_serverTimeoutUnitsLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_serverTimeoutUnitsLabel.TextAlign")));
            this.m_toolTips.SetToolTip(this.m_serverTimeoutUnitsLabel, resources.GetString("m_serverTimeoutUnitsLabel.ToolTip"));
            this.m_serverTimeoutUnitsLabel.Visible = ((bool)(resources.GetObject("m_serverTimeoutUnitsLabel.Visible")));
            // 
            // label1
            // 
            this.label1.AccessibleDescription = resources.GetString("label1.AccessibleDescription");
            this.label1.AccessibleName = resources.GetString("label1.AccessibleName");
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label1.Anchor")));
            this.label1.AutoSize = ((bool)(resources.GetObject("label1.AutoSize")));
            this.label1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label1.Dock")));
            this.label1.Enabled = ((bool)(resources.GetObject("label1.Enabled")));
            this.label1.Font = ((System.Drawing.Font)(resources.GetObject("label1.Font")));
            this.label1.Image = ((System.Drawing.Image)(resources.GetObject("label1.Image")));
            this.label1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.ImageAlign")));
            this.label1.ImageIndex = ((int)(resources.GetObject("label1.ImageIndex")));
            this.label1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label1.ImeMode")));
            this.label1.Location = ((System.Drawing.Point)(resources.GetObject("label1.Location")));
            this.label1.Name = "label1";
            this.label1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label1.RightToLeft")));
            this.label1.Size = ((System.Drawing.Size)(resources.GetObject("label1.Size")));
            this.label1.TabIndex = ((int)(resources.GetObject("label1.TabIndex")));
            this.label1.Text = resources.GetString("label1.Text");
            this.label1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.TextAlign")));
            this.m_toolTips.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            this.label1.Visible = ((bool)(resources.GetObject("label1.Visible")));
            // 
            // IocInterfaceRemoteIoServerPropertiesView
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.label1);
            this.Controls.Add(this.m_serverTimeoutUnitsLabel);
            this.Controls.Add(this.m_keepAliveCheckBox);
            this.Controls.Add(this.m_logLocksCheckBox);
            this.Controls.Add(this.m_logErrorsCheckBox);
            this.Controls.Add(this.m_autoDiscoverControl);
            this.Controls.Add(this.m_lessButton);
            this.Controls.Add(this.m_siclNameTextBox);
            this.Controls.Add(this.m_siclNameLabel);
            this.Controls.Add(this.m_visaNameTextBox);
            this.Controls.Add(this.m_visaNameLabel);
            this.Controls.Add(this.m_moreButton);
            this.Controls.Add(this.m_timeoutTextBox);
            this.Controls.Add(this.m_timeoutLabel);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "IocInterfaceRemoteIoServerPropertiesView";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.m_toolTips.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.ViewDescriptionVisible = true;
            this.ViewStatusVisible = true;
            this.Load += new System.EventHandler(this.IocInterfaceRemoteIoServerPropertiesView_Load);
            this.Controls.SetChildIndex(this.m_timeoutLabel, 0);
            this.Controls.SetChildIndex(this.m_timeoutTextBox, 0);
            this.Controls.SetChildIndex(this.m_moreButton, 0);
            this.Controls.SetChildIndex(this.m_visaNameLabel, 0);
            this.Controls.SetChildIndex(this.m_visaNameTextBox, 0);
            this.Controls.SetChildIndex(this.m_siclNameLabel, 0);
            this.Controls.SetChildIndex(this.m_siclNameTextBox, 0);
            this.Controls.SetChildIndex(this.m_lessButton, 0);
            this.Controls.SetChildIndex(this.m_autoDiscoverControl, 0);
            this.Controls.SetChildIndex(this.m_logErrorsCheckBox, 0);
            this.Controls.SetChildIndex(this.m_logLocksCheckBox, 0);
            this.Controls.SetChildIndex(this.m_keepAliveCheckBox, 0);
            this.Controls.SetChildIndex(this.m_serverTimeoutUnitsLabel, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.ResumeLayout(false);

        }
        #endregion
        /// <summary>
        /// m_IocInterfaceRemoteIoServer member data to hold the reference object
        /// </summary>
        protected IocInterfaceRemoteIoServer m_IocInterfaceRemoteIoServer = null;


    }
}
