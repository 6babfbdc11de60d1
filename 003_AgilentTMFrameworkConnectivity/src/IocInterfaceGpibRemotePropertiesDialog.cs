/*
 * Edits a remote bus interface element that is reached through a LAN card and a gateway host.
 * UpdatePropertiesDialog copies the element into the controls, and UpdateIocElement writes them
 * back. Filling the LAN list first disables OK and the connection group box. Both come back only
 * when a LAN card is selected, either by matching the stored name or by a later user choice. The
 * extra settings dialog is created on first use and kept until Dispose, and its changes are
 * committed in UpdateIocElement only if its last showing ended with OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Agilent.TMFramework.ApplicationUtilities;
using Agilent.TMFramework.Connectivity.Model.DerivedElements;

namespace Agilent.TMFramework.Connectivity
{
	//******************************************************************
	public class IocInterfaceGpibRemotePropertiesDialog : 
        IocInterfaceGpibPropertiesDialog
	{
        #region Member Data
        //================================
        private IocInterfaceGpibRemote m_iocInterfaceGpibRemote;
        /// <summary>
        /// Never read in this class except as an argument passed to the connection group box in
        /// UpdatePropertiesDialog.
        /// </summary>
        private ApplicationServices m_services;
	    private System.Windows.Forms.Label m_visaNameLabel;
        private System.Windows.Forms.ComboBox m_visaNameComboBox;
        private System.Windows.Forms.CheckBox m_autoIdentifyCheckBox;
		private System.Windows.Forms.Label m_tcpipNameLabel;
		private System.Windows.Forms.ComboBox m_tcpipNameComboBox;
        /// <summary>
        /// Holds the host name, remote name, display state and failure reason; it is enabled only
        /// while a LAN card is selected, and UpdateIocElement reads all four back.
        /// </summary>
        private RemoteIoConnectionInfoGroupBox m_visaLanConnectionInfoGroupBox;
        /// <summary>
        /// Set up from a temporary list of available ids, and its SiclAddress is committed as the
        /// element's SiclInterfaceId.
        /// </summary>
        private SiclAddressInputControl m_siclAddressInputControl;
		private System.Windows.Forms.Label m_siclNameLabel;
        private System.Windows.Forms.ComboBox m_logicalUnitComboBox;
        private System.Windows.Forms.Label m_logicalUnitLabel;
        /// <summary>
        /// Kept apart from m_errorProvider so that board number conflicts on the logical unit combo
        /// are shown separately from the LAN card failure, which is tracked through
        /// AddErrorControl.
        /// </summary>
        private System.Windows.Forms.ErrorProvider m_warningErrorProvider;
	    private System.Windows.Forms.Button m_agt488PropertiesButton;
        private System.Windows.Forms.ErrorProvider m_errorProvider;
        //
        private Agilent.TMFramework.Connectivity.Model.DerivedElements.Agt488PropertiesDialog m_agt488PropertiesDialog = null;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Reset to false before each showing of the extra settings dialog and set only on OK, so a
        /// Cancel after an earlier OK stops those settings from being committed.
        /// </summary>
        private bool m_userOKdAgt488PropertyChanges = false;
        //================================
        #endregion


		#region Constructors
        //=========================================================
		public IocInterfaceGpibRemotePropertiesDialog()
		{
            InitializeComponent();
        }

		public IocInterfaceGpibRemotePropertiesDialog(IocElement element, IocModel model, ApplicationServices services)
			: base(element, model, services)
		{
			InitializeComponent();
			m_iocInterfaceGpibRemote = (IocInterfaceGpibRemote)element;
			m_services = services;
			HelpLinkName = HelpConstants.InterfaceGpibRemoteDialogHelpLink;
			CheckSiclAddress(m_siclAddressInputControl);
		}
        //=========================================================
        #endregion


        #region Methods
        //=========================================================
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) 
		{
            if ( disposing )
            {
                // The extra settings dialog exists only if its button was clicked, so it is
                // disposed only in that case.
                if ( m_agt488PropertiesDialog != null )
                    m_agt488PropertiesDialog.Dispose();

                if ( components != null )
                {
                    components.Dispose();
                }
            }
			base.Dispose( disposing );
		}


        #region Windows Form Designer generated code
        //=========================================================
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(
                typeof(IocInterfaceGpibRemotePropertiesDialog));
            this.m_visaNameLabel = new System.Windows.Forms.Label();
            this.m_visaNameComboBox = new System.Windows.Forms.ComboBox();
            this.m_autoIdentifyCheckBox = new System.Windows.Forms.CheckBox();
            this.m_tcpipNameLabel = new System.Windows.Forms.Label();
            this.m_tcpipNameComboBox = new System.Windows.Forms.ComboBox();
            this.m_visaLanConnectionInfoGroupBox = new RemoteIoConnectionInfoGroupBox();
            this.m_errorProvider = new System.Windows.Forms.ErrorProvider();
            this.m_siclAddressInputControl = new Agilent.TMFramework.Connectivity.SiclAddressInputControl();
            this.m_siclNameLabel = new System.Windows.Forms.Label();
            this.m_logicalUnitComboBox = new System.Windows.Forms.ComboBox();
            this.m_logicalUnitLabel = new System.Windows.Forms.Label();
            this.m_agt488PropertiesButton = new System.Windows.Forms.Button();
            this.m_warningErrorProvider = new System.Windows.Forms.ErrorProvider();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            this.buttonOK.Location = ((System.Drawing.Point)(resources.GetObject("buttonOK.Location")));
            this.buttonOK.Name = "buttonOK";
            this.m_toolTips.SetToolTip(this.buttonOK, resources.GetString("buttonOK.ToolTip"));
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = ((System.Drawing.Point)(resources.GetObject("buttonCancel.Location")));
            this.buttonCancel.Name = "buttonCancel";
            this.m_toolTips.SetToolTip(this.buttonCancel, resources.GetString("buttonCancel.ToolTip"));
            // 
            // m_helpButton
            // 
            this.m_helpButton.Location = ((System.Drawing.Point)(resources.GetObject("m_helpButton.Location")));
            this.m_helpButton.Name = "m_helpButton";
            this.m_toolTips.SetToolTip(this.m_helpButton, resources.GetString("m_helpButton.ToolTip"));
            // 
            // m_visaNameLabel
            // 
            this.m_visaNameLabel.AccessibleDescription = resources.GetString("m_visaNameLabel.AccessibleDescription");
            this.m_visaNameLabel.AccessibleName = resources.GetString("m_visaNameLabel.AccessibleName");
            this.m_visaNameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_visaNameLabel.Anchor")));
            this.m_visaNameLabel.AutoSize = ((bool)(resources.GetObject("m_visaNameLabel.AutoSize")));
            this.m_visaNameLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_visaNameLabel.Dock")));
            this.m_visaNameLabel.Enabled = ((bool)(resources.GetObject("m_visaNameLabel.Enabled")));
            this.m_errorProvider.SetError(this.m_visaNameLabel, resources.GetString("m_visaNameLabel.Error"));
            this.m_warningErrorProvider.SetError(this.m_visaNameLabel, resources.GetString("m_visaNameLabel.Error1"));
            this.m_visaNameLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.m_visaNameLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_visaNameLabel.Font")));
            this.m_warningErrorProvider.SetIconAlignment(this.m_visaNameLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_visaNameLabel.IconAlignment"))));
            this.m_errorProvider.SetIconAlignment(this.m_visaNameLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_visaNameLabel.IconAlignment1"))));
            this.m_errorProvider.SetIconPadding(this.m_visaNameLabel, ((int)(resources.GetObject("m_visaNameLabel.IconPadding"))));
            this.m_warningErrorProvider.SetIconPadding(this.m_visaNameLabel, ((int)(resources.GetObject("m_visaNameLabel.IconPadding1"))));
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
            // m_visaNameComboBox
            // 
            this.m_visaNameComboBox.AccessibleDescription = resources.GetString("m_visaNameComboBox.AccessibleDescription");
            this.m_visaNameComboBox.AccessibleName = resources.GetString("m_visaNameComboBox.AccessibleName");
            this.m_visaNameComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_visaNameComboBox.Anchor")));
            this.m_visaNameComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_visaNameComboBox.BackgroundImage")));
            this.m_visaNameComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_visaNameComboBox.Dock")));
            this.m_visaNameComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_visaNameComboBox.Enabled = ((bool)(resources.GetObject("m_visaNameComboBox.Enabled")));
            this.m_errorProvider.SetError(this.m_visaNameComboBox, resources.GetString("m_visaNameComboBox.Error"));
            this.m_warningErrorProvider.SetError(this.m_visaNameComboBox, resources.GetString("m_visaNameComboBox.Error1"));
            this.m_visaNameComboBox.Font = ((System.Drawing.Font)(resources.GetObject("m_visaNameComboBox.Font")));
            this.m_warningErrorProvider.SetIconAlignment(this.m_visaNameComboBox, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_visaNameComboBox.IconAlignment"))));
            this.m_errorProvider.SetIconAlignment(this.m_visaNameComboBox, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_visaNameComboBox.IconAlignment1"))));
            this.m_errorProvider.SetIconPadding(this.m_visaNameComboBox, ((int)(resources.GetObject("m_visaNameComboBox.IconPadding"))));
            this.m_warningErrorProvider.SetIconPadding(this.m_visaNameComboBox, ((int)(resources.GetObject("m_visaNameComboBox.IconPadding1"))));
            this.m_visaNameComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_visaNameComboBox.ImeMode")));
            this.m_visaNameComboBox.IntegralHeight = ((bool)(resources.GetObject("m_visaNameComboBox.IntegralHeight")));
            this.m_visaNameComboBox.ItemHeight = ((int)(resources.GetObject("m_visaNameComboBox.ItemHeight")));
            this.m_visaNameComboBox.Location = ((System.Drawing.Point)(resources.GetObject("m_visaNameComboBox.Location")));
            this.m_visaNameComboBox.MaxDropDownItems = ((int)(resources.GetObject("m_visaNameComboBox.MaxDropDownItems")));
            this.m_visaNameComboBox.MaxLength = ((int)(resources.GetObject("m_visaNameComboBox.MaxLength")));
            this.m_visaNameComboBox.Name = "m_visaNameComboBox";
            this.m_visaNameComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_visaNameComboBox.RightToLeft")));
            this.m_visaNameComboBox.Size = ((System.Drawing.Size)(resources.GetObject("m_visaNameComboBox.Size")));
            this.m_visaNameComboBox.TabIndex = ((int)(resources.GetObject("m_visaNameComboBox.TabIndex")));
            this.m_visaNameComboBox.Text = resources.GetString("m_visaNameComboBox.Text");
            this.m_toolTips.SetToolTip(this.m_visaNameComboBox, resources.GetString("m_visaNameComboBox.ToolTip"));
            this.m_visaNameComboBox.Visible = ((bool)(resources.GetObject("m_visaNameComboBox.Visible")));
            // 
            // m_autoIdentifyCheckBox
            // 
            this.m_autoIdentifyCheckBox.AccessibleDescription = resources.GetString("m_autoIdentifyCheckBox.AccessibleDescription");
            this.m_autoIdentifyCheckBox.AccessibleName = resources.GetString("m_autoIdentifyCheckBox.AccessibleName");
            this.m_autoIdentifyCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_autoIdentifyCheckBox.Anchor")));
            this.m_autoIdentifyCheckBox.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_autoIdentifyCheckBox.Appearance")));
            this.m_autoIdentifyCheckBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_autoIdentifyCheckBox.BackgroundImage")));
            this.m_autoIdentifyCheckBox.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_autoIdentifyCheckBox.CheckAlign")));
            this.m_autoIdentifyCheckBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_autoIdentifyCheckBox.Dock")));
            this.m_autoIdentifyCheckBox.Enabled = ((bool)(resources.GetObject("m_autoIdentifyCheckBox.Enabled")));
            this.m_warningErrorProvider.SetError(this.m_autoIdentifyCheckBox, resources.GetString("m_autoIdentifyCheckBox.Error"));
            this.m_errorProvider.SetError(this.m_autoIdentifyCheckBox, resources.GetString("m_autoIdentifyCheckBox.Error1"));
            this.m_autoIdentifyCheckBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_autoIdentifyCheckBox.FlatStyle")));
            this.m_autoIdentifyCheckBox.Font = ((System.Drawing.Font)(resources.GetObject("m_autoIdentifyCheckBox.Font")));
            this.m_warningErrorProvider.SetIconAlignment(this.m_autoIdentifyCheckBox, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_autoIdentifyCheckBox.IconAlignment"))));
            this.m_errorProvider.SetIconAlignment(this.m_autoIdentifyCheckBox, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_autoIdentifyCheckBox.IconAlignment1"))));
            this.m_warningErrorProvider.SetIconPadding(this.m_autoIdentifyCheckBox, ((int)(resources.GetObject("m_autoIdentifyCheckBox.IconPadding"))));
            this.m_errorProvider.SetIconPadding(this.m_autoIdentifyCheckBox, ((int)(resources.GetObject("m_autoIdentifyCheckBox.IconPadding1"))));
            this.m_autoIdentifyCheckBox.Image = ((System.Drawing.Image)(resources.GetObject("m_autoIdentifyCheckBox.Image")));
            this.m_autoIdentifyCheckBox.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_autoIdentifyCheckBox.ImageAlign")));
            this.m_autoIdentifyCheckBox.ImageIndex = ((int)(resources.GetObject("m_autoIdentifyCheckBox.ImageIndex")));
            this.m_autoIdentifyCheckBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_autoIdentifyCheckBox.ImeMode")));
            this.m_autoIdentifyCheckBox.Location = ((System.Drawing.Point)(resources.GetObject("m_autoIdentifyCheckBox.Location")));
            this.m_autoIdentifyCheckBox.Name = "m_autoIdentifyCheckBox";
            this.m_autoIdentifyCheckBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_autoIdentifyCheckBox.RightToLeft")));
            this.m_autoIdentifyCheckBox.Size = ((System.Drawing.Size)(resources.GetObject("m_autoIdentifyCheckBox.Size")));
            this.m_autoIdentifyCheckBox.TabIndex = ((int)(resources.GetObject("m_autoIdentifyCheckBox.TabIndex")));
            this.m_autoIdentifyCheckBox.Text = resources.GetString("m_autoIdentifyCheckBox.Text");
            this.m_autoIdentifyCheckBox.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_autoIdentifyCheckBox.TextAlign")));
            this.m_toolTips.SetToolTip(this.m_autoIdentifyCheckBox, resources.GetString("m_autoIdentifyCheckBox.ToolTip"));
            this.m_autoIdentifyCheckBox.Visible = ((bool)(resources.GetObject("m_autoIdentifyCheckBox.Visible")));
            // 
            // m_tcpipNameLabel
            // 
            this.m_tcpipNameLabel.AccessibleDescription = resources.GetString("m_tcpipNameLabel.AccessibleDescription");
            this.m_tcpipNameLabel.AccessibleName = resources.GetString("m_tcpipNameLabel.AccessibleName");
            this.m_tcpipNameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_tcpipNameLabel.Anchor")));
            this.m_tcpipNameLabel.AutoSize = ((bool)(resources.GetObject("m_tcpipNameLabel.AutoSize")));
            this.m_tcpipNameLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_tcpipNameLabel.Dock")));
            this.m_tcpipNameLabel.Enabled = ((bool)(resources.GetObject("m_tcpipNameLabel.Enabled")));
            this.m_errorProvider.SetError(this.m_tcpipNameLabel, resources.GetString("m_tcpipNameLabel.Error"));
            this.m_warningErrorProvider.SetError(this.m_tcpipNameLabel, resources.GetString("m_tcpipNameLabel.Error1"));
            this.m_tcpipNameLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.m_tcpipNameLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_tcpipNameLabel.Font")));
            this.m_warningErrorProvider.SetIconAlignment(this.m_tcpipNameLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_tcpipNameLabel.IconAlignment"))));
            this.m_errorProvider.SetIconAlignment(this.m_tcpipNameLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_tcpipNameLabel.IconAlignment1"))));
            this.m_errorProvider.SetIconPadding(this.m_tcpipNameLabel, ((int)(resources.GetObject("m_tcpipNameLabel.IconPadding"))));
            this.m_warningErrorProvider.SetIconPadding(this.m_tcpipNameLabel, ((int)(resources.GetObject("m_tcpipNameLabel.IconPadding1"))));
            this.m_tcpipNameLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_tcpipNameLabel.Image")));
            this.m_tcpipNameLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_tcpipNameLabel.ImageAlign")));
            this.m_tcpipNameLabel.ImageIndex = ((int)(resources.GetObject("m_tcpipNameLabel.ImageIndex")));
            this.m_tcpipNameLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_tcpipNameLabel.ImeMode")));
            this.m_tcpipNameLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_tcpipNameLabel.Location")));
            this.m_tcpipNameLabel.Name = "m_tcpipNameLabel";
            this.m_tcpipNameLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_tcpipNameLabel.RightToLeft")));
            this.m_tcpipNameLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_tcpipNameLabel.Size")));
            this.m_tcpipNameLabel.TabIndex = ((int)(resources.GetObject("m_tcpipNameLabel.TabIndex")));
            this.m_tcpipNameLabel.Text = resources.GetString("m_tcpipNameLabel.Text");
            this.m_tcpipNameLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_tcpipNameLabel.TextAlign")));
            this.m_toolTips.SetToolTip(this.m_tcpipNameLabel, resources.GetString("m_tcpipNameLabel.ToolTip"));
            this.m_tcpipNameLabel.Visible = ((bool)(resources.GetObject("m_tcpipNameLabel.Visible")));
            // 
            // m_tcpipNameComboBox
            // 
            this.m_tcpipNameComboBox.AccessibleDescription = resources.GetString("m_tcpipNameComboBox.AccessibleDescription");
            this.m_tcpipNameComboBox.AccessibleName = resources.GetString("m_tcpipNameComboBox.AccessibleName");
            this.m_tcpipNameComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_tcpipNameComboBox.Anchor")));
            this.m_tcpipNameComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_tcpipNameComboBox.BackgroundImage")));
            this.m_tcpipNameComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_tcpipNameComboBox.Dock")));
            this.m_tcpipNameComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_tcpipNameComboBox.Enabled = ((bool)(resources.GetObject("m_tcpipNameComboBox.Enabled")));
            this.m_warningErrorProvider.SetError(this.m_tcpipNameComboBox, resources.GetString("m_tcpipNameComboBox.Error"));
            this.m_errorProvider.SetError(this.m_tcpipNameComboBox, resources.GetString("m_tcpipNameComboBox.Error1"));
            this.m_tcpipNameComboBox.Font = ((System.Drawing.Font)(resources.GetObject("m_tcpipNameComboBox.Font")));
            this.m_warningErrorProvider.SetIconAlignment(this.m_tcpipNameComboBox, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_tcpipNameComboBox.IconAlignment"))));
            this.m_errorProvider.SetIconAlignment(this.m_tcpipNameComboBox, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_tcpipNameComboBox.IconAlignment1"))));
            this.m_errorProvider.SetIconPadding(this.m_tcpipNameComboBox, ((int)(resources.GetObject("m_tcpipNameComboBox.IconPadding"))));
            this.m_warningErrorProvider.SetIconPadding(this.m_tcpipNameComboBox, ((int)(resources.GetObject("m_tcpipNameComboBox.IconPadding1"))));
            this.m_tcpipNameComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_tcpipNameComboBox.ImeMode")));
            this.m_tcpipNameComboBox.IntegralHeight = ((bool)(resources.GetObject("m_tcpipNameComboBox.IntegralHeight")));
            this.m_tcpipNameComboBox.ItemHeight = ((int)(resources.GetObject("m_tcpipNameComboBox.ItemHeight")));
            this.m_tcpipNameComboBox.Location = ((System.Drawing.Point)(resources.GetObject("m_tcpipNameComboBox.Location")));
            this.m_tcpipNameComboBox.MaxDropDownItems = ((int)(resources.GetObject("m_tcpipNameComboBox.MaxDropDownItems")));
            this.m_tcpipNameComboBox.MaxLength = ((int)(resources.GetObject("m_tcpipNameComboBox.MaxLength")));
            this.m_tcpipNameComboBox.Name = "m_tcpipNameComboBox";
            this.m_tcpipNameComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_tcpipNameComboBox.RightToLeft")));
            this.m_tcpipNameComboBox.Size = ((System.Drawing.Size)(resources.GetObject("m_tcpipNameComboBox.Size")));
            this.m_tcpipNameComboBox.TabIndex = ((int)(resources.GetObject("m_tcpipNameComboBox.TabIndex")));
            this.m_tcpipNameComboBox.Text = resources.GetString("m_tcpipNameComboBox.Text");
            this.m_toolTips.SetToolTip(this.m_tcpipNameComboBox, resources.GetString("m_tcpipNameComboBox.ToolTip"));
            this.m_tcpipNameComboBox.Visible = ((bool)(resources.GetObject("m_tcpipNameComboBox.Visible")));
            this.m_tcpipNameComboBox.SelectedIndexChanged += new System.EventHandler(this.m_tcpipNameComboBox_SelectedIndexChanged);
            // 
            // m_visaLanConnectionInfoGroupBox
            // 
            this.m_visaLanConnectionInfoGroupBox.AccessibleDescription = resources.GetString("m_visaLanConnectionInfoGroupBox.AccessibleDescription");
            this.m_visaLanConnectionInfoGroupBox.AccessibleName = resources.GetString("m_visaLanConnectionInfoGroupBox.AccessibleName");
            this.m_visaLanConnectionInfoGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_visaLanConnectionInfoGroupBox.Anchor")));
            ((System.Windows.Forms.ScrollableControl)(this.m_visaLanConnectionInfoGroupBox)).AutoScroll = ((bool)(resources.GetObject("m_visaLanConnectionInfoGroupBox.AutoScroll")));
            ((System.Windows.Forms.ScrollableControl)(this.m_visaLanConnectionInfoGroupBox)).AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_visaLanConnectionInfoGroupBox.AutoScrollMargin")));
            ((System.Windows.Forms.ScrollableControl)(this.m_visaLanConnectionInfoGroupBox)).AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_visaLanConnectionInfoGroupBox.AutoScrollMinSize")));
            this.m_visaLanConnectionInfoGroupBox.BackColor = System.Drawing.SystemColors.Control;
            this.m_visaLanConnectionInfoGroupBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_visaLanConnectionInfoGroupBox.BackgroundImage")));
            this.m_visaLanConnectionInfoGroupBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_visaLanConnectionInfoGroupBox.Dock")));
            this.m_visaLanConnectionInfoGroupBox.Enabled = ((bool)(resources.GetObject("m_visaLanConnectionInfoGroupBox.Enabled")));
            this.m_errorProvider.SetError(this.m_visaLanConnectionInfoGroupBox, resources.GetString("m_visaLanConnectionInfoGroupBox.Error"));
            this.m_warningErrorProvider.SetError(this.m_visaLanConnectionInfoGroupBox, resources.GetString("m_visaLanConnectionInfoGroupBox.Error1"));
            this.m_visaLanConnectionInfoGroupBox.Font = ((System.Drawing.Font)(resources.GetObject("m_visaLanConnectionInfoGroupBox.Font")));
            this.m_visaLanConnectionInfoGroupBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.m_warningErrorProvider.SetIconAlignment(this.m_visaLanConnectionInfoGroupBox, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_visaLanConnectionInfoGroupBox.IconAlignment"))));
            this.m_errorProvider.SetIconAlignment(this.m_visaLanConnectionInfoGroupBox, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_visaLanConnectionInfoGroupBox.IconAlignment1"))));
            this.m_warningErrorProvider.SetIconPadding(this.m_visaLanConnectionInfoGroupBox, ((int)(resources.GetObject("m_visaLanConnectionInfoGroupBox.IconPadding"))));
            this.m_errorProvider.SetIconPadding(this.m_visaLanConnectionInfoGroupBox, ((int)(resources.GetObject("m_visaLanConnectionInfoGroupBox.IconPadding1"))));
            this.m_visaLanConnectionInfoGroupBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_visaLanConnectionInfoGroupBox.ImeMode")));
            this.m_visaLanConnectionInfoGroupBox.Location = ((System.Drawing.Point)(resources.GetObject("m_visaLanConnectionInfoGroupBox.Location")));
            this.m_visaLanConnectionInfoGroupBox.Name = "m_visaLanConnectionInfoGroupBox";
            this.m_visaLanConnectionInfoGroupBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_visaLanConnectionInfoGroupBox.RightToLeft")));
            this.m_visaLanConnectionInfoGroupBox.Size = ((System.Drawing.Size)(resources.GetObject("m_visaLanConnectionInfoGroupBox.Size")));
            this.m_visaLanConnectionInfoGroupBox.TabIndex = ((int)(resources.GetObject("m_visaLanConnectionInfoGroupBox.TabIndex")));
            this.m_toolTips.SetToolTip(this.m_visaLanConnectionInfoGroupBox, resources.GetString("m_visaLanConnectionInfoGroupBox.ToolTip"));
            this.m_visaLanConnectionInfoGroupBox.Visible = ((bool)(resources.GetObject("m_visaLanConnectionInfoGroupBox.Visible")));
            // 
            // m_errorProvider
            // 
            this.m_errorProvider.ContainerControl = this;
            this.m_errorProvider.Icon = ((System.Drawing.Icon)(resources.GetObject("m_errorProvider.Icon")));
            // 
            // m_siclAddressInputControl
            // 
            this.m_siclAddressInputControl.AccessibleDescription = resources.GetString("m_siclAddressInputControl.AccessibleDescription");
            this.m_siclAddressInputControl.AccessibleName = resources.GetString("m_siclAddressInputControl.AccessibleName");
            this.m_siclAddressInputControl.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_siclAddressInputControl.Anchor")));
            ((System.Windows.Forms.ScrollableControl)(this.m_siclAddressInputControl)).AutoScroll = ((bool)(resources.GetObject("m_siclAddressInputControl.AutoScroll")));
            ((System.Windows.Forms.ScrollableControl)(this.m_siclAddressInputControl)).AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_siclAddressInputControl.AutoScrollMargin")));
            ((System.Windows.Forms.ScrollableControl)(this.m_siclAddressInputControl)).AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_siclAddressInputControl.AutoScrollMinSize")));
            this.m_siclAddressInputControl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_siclAddressInputControl.BackgroundImage")));
            this.m_siclAddressInputControl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_siclAddressInputControl.Dock")));
            this.m_siclAddressInputControl.Enabled = ((bool)(resources.GetObject("m_siclAddressInputControl.Enabled")));
            this.m_errorProvider.SetError(this.m_siclAddressInputControl, resources.GetString("m_siclAddressInputControl.Error"));
            this.m_warningErrorProvider.SetError(this.m_siclAddressInputControl, resources.GetString("m_siclAddressInputControl.Error1"));
            this.m_siclAddressInputControl.Font = ((System.Drawing.Font)(resources.GetObject("m_siclAddressInputControl.Font")));
            this.m_errorProvider.SetIconAlignment(this.m_siclAddressInputControl, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_siclAddressInputControl.IconAlignment"))));
            this.m_warningErrorProvider.SetIconAlignment(this.m_siclAddressInputControl, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_siclAddressInputControl.IconAlignment1"))));
            this.m_warningErrorProvider.SetIconPadding(this.m_siclAddressInputControl, ((int)(resources.GetObject("m_siclAddressInputControl.IconPadding"))));
            this.m_errorProvider.SetIconPadding(this.m_siclAddressInputControl, ((int)(resources.GetObject("m_siclAddressInputControl.IconPadding1"))));
            this.m_siclAddressInputControl.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_siclAddressInputControl.ImeMode")));
            this.m_siclAddressInputControl.Location = ((System.Drawing.Point)(resources.GetObject("m_siclAddressInputControl.Location")));
            this.m_siclAddressInputControl.Name = "m_siclAddressInputControl";
            this.m_siclAddressInputControl.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_siclAddressInputControl.RightToLeft")));
            this.m_siclAddressInputControl.Size = ((System.Drawing.Size)(resources.GetObject("m_siclAddressInputControl.Size")));
            this.m_siclAddressInputControl.TabIndex = ((int)(resources.GetObject("m_siclAddressInputControl.TabIndex")));
            this.m_toolTips.SetToolTip(this.m_siclAddressInputControl, resources.GetString("m_siclAddressInputControl.ToolTip"));
            this.m_siclAddressInputControl.Visible = ((bool)(resources.GetObject("m_siclAddressInputControl.Visible")));
            // 
            // m_siclNameLabel
            // 
            this.m_siclNameLabel.AccessibleDescription = resources.GetString("m_siclNameLabel.AccessibleDescription");
            this.m_siclNameLabel.AccessibleName = resources.GetString("m_siclNameLabel.AccessibleName");
            this.m_siclNameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_siclNameLabel.Anchor")));
            this.m_siclNameLabel.AutoSize = ((bool)(resources.GetObject("m_siclNameLabel.AutoSize")));
            this.m_siclNameLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_siclNameLabel.Dock")));
            this.m_siclNameLabel.Enabled = ((bool)(resources.GetObject("m_siclNameLabel.Enabled")));
            this.m_errorProvider.SetError(this.m_siclNameLabel, resources.GetString("m_siclNameLabel.Error"));
            this.m_warningErrorProvider.SetError(this.m_siclNameLabel, resources.GetString("m_siclNameLabel.Error1"));
            this.m_siclNameLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.m_siclNameLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_siclNameLabel.Font")));
            this.m_warningErrorProvider.SetIconAlignment(this.m_siclNameLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_siclNameLabel.IconAlignment"))));
            this.m_errorProvider.SetIconAlignment(this.m_siclNameLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_siclNameLabel.IconAlignment1"))));
            this.m_errorProvider.SetIconPadding(this.m_siclNameLabel, ((int)(resources.GetObject("m_siclNameLabel.IconPadding"))));
            this.m_warningErrorProvider.SetIconPadding(this.m_siclNameLabel, ((int)(resources.GetObject("m_siclNameLabel.IconPadding1"))));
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
            // m_logicalUnitComboBox
            // 
            this.m_logicalUnitComboBox.AccessibleDescription = resources.GetString("m_logicalUnitComboBox.AccessibleDescription");
            this.m_logicalUnitComboBox.AccessibleName = resources.GetString("m_logicalUnitComboBox.AccessibleName");
            this.m_logicalUnitComboBox.AllowDrop = true;
            this.m_logicalUnitComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_logicalUnitComboBox.Anchor")));
            this.m_logicalUnitComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_logicalUnitComboBox.BackgroundImage")));
            this.m_logicalUnitComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_logicalUnitComboBox.Dock")));
            this.m_logicalUnitComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_logicalUnitComboBox.Enabled = ((bool)(resources.GetObject("m_logicalUnitComboBox.Enabled")));
            this.m_errorProvider.SetError(this.m_logicalUnitComboBox, resources.GetString("m_logicalUnitComboBox.Error"));
            this.m_warningErrorProvider.SetError(this.m_logicalUnitComboBox, resources.GetString("m_logicalUnitComboBox.Error1"));
            this.m_logicalUnitComboBox.Font = ((System.Drawing.Font)(resources.GetObject("m_logicalUnitComboBox.Font")));
            this.m_warningErrorProvider.SetIconAlignment(this.m_logicalUnitComboBox, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_logicalUnitComboBox.IconAlignment"))));
            this.m_errorProvider.SetIconAlignment(this.m_logicalUnitComboBox, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_logicalUnitComboBox.IconAlignment1"))));
            this.m_errorProvider.SetIconPadding(this.m_logicalUnitComboBox, ((int)(resources.GetObject("m_logicalUnitComboBox.IconPadding"))));
            this.m_warningErrorProvider.SetIconPadding(this.m_logicalUnitComboBox, ((int)(resources.GetObject("m_logicalUnitComboBox.IconPadding1"))));
            this.m_logicalUnitComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_logicalUnitComboBox.ImeMode")));
            this.m_logicalUnitComboBox.IntegralHeight = ((bool)(resources.GetObject("m_logicalUnitComboBox.IntegralHeight")));
            this.m_logicalUnitComboBox.ItemHeight = ((int)(resources.GetObject("m_logicalUnitComboBox.ItemHeight")));
            this.m_logicalUnitComboBox.Location = ((System.Drawing.Point)(resources.GetObject("m_logicalUnitComboBox.Location")));
            this.m_logicalUnitComboBox.MaxDropDownItems = ((int)(resources.GetObject("m_logicalUnitComboBox.MaxDropDownItems")));
            this.m_logicalUnitComboBox.MaxLength = ((int)(resources.GetObject("m_logicalUnitComboBox.MaxLength")));
            this.m_logicalUnitComboBox.Name = "m_logicalUnitComboBox";
            this.m_logicalUnitComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_logicalUnitComboBox.RightToLeft")));
            this.m_logicalUnitComboBox.Size = ((System.Drawing.Size)(resources.GetObject("m_logicalUnitComboBox.Size")));
            this.m_logicalUnitComboBox.TabIndex = ((int)(resources.GetObject("m_logicalUnitComboBox.TabIndex")));
            this.m_logicalUnitComboBox.Text = resources.GetString("m_logicalUnitComboBox.Text");
            this.m_toolTips.SetToolTip(this.m_logicalUnitComboBox, resources.GetString("m_logicalUnitComboBox.ToolTip"));
            this.m_logicalUnitComboBox.Visible = ((bool)(resources.GetObject("m_logicalUnitComboBox.Visible")));
            this.m_logicalUnitComboBox.SelectedIndexChanged += new System.EventHandler(this.m_logicalUnitComboBox_SelectedIndexChanged);
            // 
            // m_logicalUnitLabel
            // 
            this.m_logicalUnitLabel.AccessibleDescription = resources.GetString("m_logicalUnitLabel.AccessibleDescription");
            this.m_logicalUnitLabel.AccessibleName = resources.GetString("m_logicalUnitLabel.AccessibleName");
            this.m_logicalUnitLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_logicalUnitLabel.Anchor")));
            this.m_logicalUnitLabel.AutoSize = ((bool)(resources.GetObject("m_logicalUnitLabel.AutoSize")));
            this.m_logicalUnitLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_logicalUnitLabel.Dock")));
            this.m_logicalUnitLabel.Enabled = ((bool)(resources.GetObject("m_logicalUnitLabel.Enabled")));
            this.m_warningErrorProvider.SetError(this.m_logicalUnitLabel, resources.GetString("m_logicalUnitLabel.Error"));
            this.m_errorProvider.SetError(this.m_logicalUnitLabel, resources.GetString("m_logicalUnitLabel.Error1"));
            this.m_logicalUnitLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.m_logicalUnitLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_logicalUnitLabel.Font")));
            this.m_warningErrorProvider.SetIconAlignment(this.m_logicalUnitLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_logicalUnitLabel.IconAlignment"))));
            this.m_errorProvider.SetIconAlignment(this.m_logicalUnitLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_logicalUnitLabel.IconAlignment1"))));
            this.m_errorProvider.SetIconPadding(this.m_logicalUnitLabel, ((int)(resources.GetObject("m_logicalUnitLabel.IconPadding"))));
            this.m_warningErrorProvider.SetIconPadding(this.m_logicalUnitLabel, ((int)(resources.GetObject("m_logicalUnitLabel.IconPadding1"))));
            this.m_logicalUnitLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_logicalUnitLabel.Image")));
            this.m_logicalUnitLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_logicalUnitLabel.ImageAlign")));
            this.m_logicalUnitLabel.ImageIndex = ((int)(resources.GetObject("m_logicalUnitLabel.ImageIndex")));
            this.m_logicalUnitLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_logicalUnitLabel.ImeMode")));
            this.m_logicalUnitLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_logicalUnitLabel.Location")));
            this.m_logicalUnitLabel.Name = "m_logicalUnitLabel";
            this.m_logicalUnitLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_logicalUnitLabel.RightToLeft")));
            this.m_logicalUnitLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_logicalUnitLabel.Size")));
            this.m_logicalUnitLabel.TabIndex = ((int)(resources.GetObject("m_logicalUnitLabel.TabIndex")));
            this.m_logicalUnitLabel.Text = resources.GetString("m_logicalUnitLabel.Text");
            this.m_logicalUnitLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_logicalUnitLabel.TextAlign")));
            this.m_toolTips.SetToolTip(this.m_logicalUnitLabel, resources.GetString("m_logicalUnitLabel.ToolTip"));
            this.m_logicalUnitLabel.Visible = ((bool)(resources.GetObject("m_logicalUnitLabel.Visible")));
            // 
            // m_agt488PropertiesButton
            // 
            this.m_agt488PropertiesButton.AccessibleDescription = resources.GetString("m_agt488PropertiesButton.AccessibleDescription");
            this.m_agt488PropertiesButton.AccessibleName = resources.GetString("m_agt488PropertiesButton.AccessibleName");
            this.m_agt488PropertiesButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_agt488PropertiesButton.Anchor")));
            this.m_agt488PropertiesButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_agt488PropertiesButton.BackgroundImage")));
            this.m_agt488PropertiesButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_agt488PropertiesButton.Dock")));
            this.m_agt488PropertiesButton.Enabled = ((bool)(resources.GetObject("m_agt488PropertiesButton.Enabled")));
            this.m_warningErrorProvider.SetError(this.m_agt488PropertiesButton, resources.GetString("m_agt488PropertiesButton.Error"));
            this.m_errorProvider.SetError(this.m_agt488PropertiesButton, resources.GetString("m_agt488PropertiesButton.Error1"));
            this.m_agt488PropertiesButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_agt488PropertiesButton.FlatStyle")));
            this.m_agt488PropertiesButton.Font = ((System.Drawing.Font)(resources.GetObject("m_agt488PropertiesButton.Font")));
            this.m_warningErrorProvider.SetIconAlignment(this.m_agt488PropertiesButton, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_agt488PropertiesButton.IconAlignment"))));
            this.m_errorProvider.SetIconAlignment(this.m_agt488PropertiesButton, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_agt488PropertiesButton.IconAlignment1"))));
            this.m_warningErrorProvider.SetIconPadding(this.m_agt488PropertiesButton, ((int)(resources.GetObject("m_agt488PropertiesButton.IconPadding"))));
            this.m_errorProvider.SetIconPadding(this.m_agt488PropertiesButton, ((int)(resources.GetObject("m_agt488PropertiesButton.IconPadding1"))));
            this.m_agt488PropertiesButton.Image = ((System.Drawing.Image)(resources.GetObject("m_agt488PropertiesButton.Image")));
            this.m_agt488PropertiesButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_agt488PropertiesButton.ImageAlign")));
            this.m_agt488PropertiesButton.ImageIndex = ((int)(resources.GetObject("m_agt488PropertiesButton.ImageIndex")));
            this.m_agt488PropertiesButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_agt488PropertiesButton.ImeMode")));
            this.m_agt488PropertiesButton.Location = ((System.Drawing.Point)(resources.GetObject("m_agt488PropertiesButton.Location")));
            this.m_agt488PropertiesButton.Name = "m_agt488PropertiesButton";
            this.m_agt488PropertiesButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_agt488PropertiesButton.RightToLeft")));
            this.m_agt488PropertiesButton.Size = ((System.Drawing.Size)(resources.GetObject("m_agt488PropertiesButton.Size")));
            this.m_agt488PropertiesButton.TabIndex = ((int)(resources.GetObject("m_agt488PropertiesButton.TabIndex")));
            this.m_agt488PropertiesButton.Text = resources.GetString("m_agt488PropertiesButton.Text");
            this.m_agt488PropertiesButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_agt488PropertiesButton.TextAlign")));
            this.m_toolTips.SetToolTip(this.m_agt488PropertiesButton, resources.GetString("m_agt488PropertiesButton.ToolTip"));
            this.m_agt488PropertiesButton.Visible = ((bool)(resources.GetObject("m_agt488PropertiesButton.Visible")));
            this.m_agt488PropertiesButton.Click += new System.EventHandler(this.m_agt488PropertiesButton_Click);
            // 
            // m_warningErrorProvider
            // 
            this.m_warningErrorProvider.ContainerControl = this;
            this.m_warningErrorProvider.Icon = ((System.Drawing.Icon)(resources.GetObject("m_warningErrorProvider.Icon")));
            // 
            // IocInterfaceGpibRemotePropertiesDialog
            // 
            this.AcceptButton = null;
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            ((System.Windows.Forms.ScrollableControl)(this)).AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            ((System.Windows.Forms.ScrollableControl)(this)).AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.CancelButton = null;
            ((System.Windows.Forms.ContainerControl)(this)).ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
            this.Controls.Add(this.m_agt488PropertiesButton);
            this.Controls.Add(this.m_siclAddressInputControl);
            this.Controls.Add(this.m_siclNameLabel);
            this.Controls.Add(this.m_visaLanConnectionInfoGroupBox);
            this.Controls.Add(this.m_tcpipNameComboBox);
            this.Controls.Add(this.m_tcpipNameLabel);
            this.Controls.Add(this.m_autoIdentifyCheckBox);
            this.Controls.Add(this.m_visaNameComboBox);
            this.Controls.Add(this.m_visaNameLabel);
            this.Controls.Add(this.m_logicalUnitComboBox);
            this.Controls.Add(this.m_logicalUnitLabel);
            this.DialogActionVisible = true;
            this.DialogTitle = "";
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            ((System.Windows.Forms.Form)(this)).Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            ((System.Windows.Forms.Control)(this)).Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            ((System.Windows.Forms.Form)(this)).MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
            ((System.Windows.Forms.Form)(this)).MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
            this.Name = "IocInterfaceGpibRemotePropertiesDialog";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
            this.Text = resources.GetString("$this.Text");
            this.m_toolTips.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Load += new System.EventHandler(this.IocInterfaceGpibRemotePropertiesDialog_Load);
            this.Controls.SetChildIndex(this.m_logicalUnitLabel, 0);
            this.Controls.SetChildIndex(this.m_logicalUnitComboBox, 0);
            this.Controls.SetChildIndex(this.m_visaNameLabel, 0);
            this.Controls.SetChildIndex(this.m_visaNameComboBox, 0);
            this.Controls.SetChildIndex(this.m_autoIdentifyCheckBox, 0);
            this.Controls.SetChildIndex(this.m_tcpipNameLabel, 0);
            this.Controls.SetChildIndex(this.m_tcpipNameComboBox, 0);
            this.Controls.SetChildIndex(this.m_visaLanConnectionInfoGroupBox, 0);
            this.Controls.SetChildIndex(this.buttonOK, 0);
            this.Controls.SetChildIndex(this.buttonCancel, 0);
            this.Controls.SetChildIndex(this.m_helpButton, 0);
            this.Controls.SetChildIndex(this.m_siclNameLabel, 0);
            this.Controls.SetChildIndex(this.m_siclAddressInputControl, 0);
            this.Controls.SetChildIndex(this.m_agt488PropertiesButton, 0);
            this.ResumeLayout(false);
        }
		//=========================================================
		#endregion


        public override void UpdatePropertiesDialog()
        {
            base.UpdatePropertiesDialog();

            this.m_autoIdentifyCheckBox.Checked = this.m_iocInterfaceGpibRemote.DeviceDiscoveryEnabled;

            string visaName = this.m_iocInterfaceGpibRemote.VisaInterfaceId;
            this.FillAvailableVisaInterfaceIds( VisaInterfaceType.Gpib, this.m_visaNameComboBox, visaName );

            // LanInterfaceName stores the LAN card's SICL id, while the combo box lists VISA ids,
            // so the fill method matches on SiclInterfaceId.
            string tcpIpName = this.m_iocInterfaceGpibRemote.LanInterfaceName;
            // This must run before the group box is initialized, because the group box takes the
            // combo's Text, which is empty when no card matched.
            this.FillAvailableLanInterfaceIds( this.m_tcpipNameComboBox, tcpIpName );

			// Update and show new connection info group box.
            this.m_visaLanConnectionInfoGroupBox.Initialize( this.m_iocInterfaceGpibRemote.HostName, 
				this.m_iocInterfaceGpibRemote.RemoteSiclName, 
				VisaInterfaceType.Gpib, this.m_IocElement, this.m_IocModel, this.m_services,
				this.m_visaNameComboBox.Text, this.m_tcpipNameComboBox.Text,
                this.m_iocInterfaceGpibRemote.DisplayState,
                this.m_iocInterfaceGpibRemote.FailedReason );

            string siclInterfaceId = this.m_iocInterfaceGpibRemote.SiclInterfaceId;
			// This combo box only carries the list of available ids into Setup and is never added
			// to the form.
			ComboBox cb = new ComboBox();
			this.FillAvailableSiclInterfaceIds( VisaInterfaceType.Gpib, cb, siclInterfaceId );
			this.m_siclAddressInputControl.Setup(cb, siclInterfaceId, this.m_IocModel );

            string iocLuStr = this.m_iocInterfaceGpibRemote.LogicalUnit;
            this.FillAvailableLogicalUnits( VisaInterfaceType.Gpib, this.m_logicalUnitComboBox,
                iocLuStr );
        }


        /// <summary>
        /// Combo boxes with no selection (SelectedIndex -1) leave the matching element property
        /// unchanged, while the host, remote name, state and SICL address are always written.
        /// </summary>
        public override void UpdateIocElement()
        {
            base.UpdateIocElement();

            this.m_iocInterfaceGpibRemote.DeviceDiscoveryEnabled = this.m_autoIdentifyCheckBox.Checked;

            if ( this.m_visaNameComboBox.SelectedIndex >= 0 )
            {
                this.m_iocInterfaceGpibRemote.VisaInterfaceId = this.m_visaNameComboBox.SelectedItem.ToString();
            }

            if ( this.m_tcpipNameComboBox.SelectedIndex >= 0 )
            {
                string tcpipInterfaceId = this.m_tcpipNameComboBox.SelectedItem.ToString();
                // The element is looked up in the model by the shown VISA id, and its SICL id is
                // then stored; if the lookup finds nothing or the result is not an interface,
                // LanInterfaceName keeps its old value.
                IocElement elm = this.m_IocModel.FindElement( tcpipInterfaceId,
                    IocElementType.Interface );
                if ( elm != null && (elm as IocInterface) != null )
                {
                    this.m_iocInterfaceGpibRemote.LanInterfaceName = 
                        ((IocInterface)elm).SiclInterfaceId;
                }
            }

			// Commit host name.
            this.m_iocInterfaceGpibRemote.HostName = m_visaLanConnectionInfoGroupBox.HostNameIpAddress;
			this.m_iocInterfaceGpibRemote.RemoteSiclName = 
				this.m_visaLanConnectionInfoGroupBox.RemoteSiclName;

            IocElementDisplayState passedState = this.m_visaLanConnectionInfoGroupBox.DisplayState;
            string passedReason = this.m_visaLanConnectionInfoGroupBox.FailedReason;
            UpdateInterfaceStateOnOk( this.m_iocInterfaceGpibRemote, passedState, passedReason );

            // Taken from the address control without any selection check, unlike the combo-backed
            // fields.
            this.m_iocInterfaceGpibRemote.SiclInterfaceId = this.m_siclAddressInputControl.SiclAddress;

            if ( this.m_logicalUnitComboBox.SelectedIndex >= 0 )
            {
                this.m_iocInterfaceGpibRemote.LogicalUnit = this.m_logicalUnitComboBox.SelectedItem.ToString();
            }

            // Committed last, and only when that dialog was opened and its most recent showing
            // ended with OK.
            if ( ( this.m_agt488PropertiesDialog != null ) && ( this.m_userOKdAgt488PropertyChanges == true ) )
                this.m_agt488PropertiesDialog.UpdateAgt488Properties();
        }


        /// <summary>
        /// Clears the LAN combo's failure mark, so RemoveErrorControl drops it from the set of
        /// controls that block OK.
        /// </summary>
        private void EnableConnectionGroupAndOkButton()
        {
            this.EnableOKButton();
            this.m_visaLanConnectionInfoGroupBox.Enabled = true;
            // Keeps the group box's LAN id in step with the card name now shown.
            this.m_visaLanConnectionInfoGroupBox.TcpipInterfaceId = this.m_tcpipNameComboBox.Text;
            this.SetControlPassed( m_tcpipNameComboBox );
        }

        /// <summary>
        /// Also the starting state while the LAN list is being filled, so the dialog stays blocked
        /// until a card is chosen.
        /// </summary>
        private void DisableConnectionGroupAndOkButton()
        {
            this.DisableOKButton();
            this.m_visaLanConnectionInfoGroupBox.Enabled = false;
            this.SetControlFailed( m_tcpipNameComboBox, ResMgr.GetString( "TcpipInterfaceMustBeSet" ) );
        }


        private void FillAvailableLanInterfaceIds(ComboBox lanComboBox, string lanName)
        {
            // Disabling comes first, so each early return below leaves OK blocked and the combo
            // marked failed.
            this.DisableConnectionGroupAndOkButton();

            string visaType = VisaInfo.GetVisaInterfaceTypeString( VisaInterfaceType.Tcpip );
            IocInterface[] ifaces = m_IocModel.GetInterfaces( visaType );
            if ( ifaces == null )
                return;

            // Counts only the listed, non-hidden cards, so the index matches positions in the
            // combo box; for example, with cards A (hidden), B and C and lanName equal to C's SICL
            // id, the items are B and C and correctIndex ends at 1.
            int correctIndex = -1;
            int currentIndex = 0;
            foreach ( IocInterface iface in ifaces )
            {
                IocInterfaceTcpip lanIface = iface as IocInterfaceTcpip;
                if ( lanIface != null && lanIface.Hidden == false )
                {
                    lanComboBox.Items.Add( lanIface.VisaInterfaceId );
                    if ( lanIface.SiclInterfaceId == lanName )
                    {
                        correctIndex = currentIndex;
                    }
                    currentIndex++;
                }
            }

            // if no LAN card is specified, return
            if ( lanName.Length == 0 )
                return;

            // A stored name that matches no listed card leaves nothing selected, so OK stays
            // disabled until the user picks a card.
            if ( correctIndex < 0 )
            {
                // this is an error. if a LAN card is specified in the
                // properties, then we must have an interface available for it
                lanComboBox.SelectedIndex = -1;
            }
			else
            {
				// Select the LAN card in the combo box.
                lanComboBox.SelectedIndex = correctIndex;
                // Setting SelectedIndex from -1 already raises SelectedIndexChanged, whose handler
                // makes the same call, so the controls end up enabled either way.
                this.EnableConnectionGroupAndOkButton();
            }
        }


        /// <summary>
        /// SetControlFailed and SetControlPassed act as a pair: one marks the control and registers
        /// it with AddErrorControl, and the other clears the mark and calls RemoveErrorControl.
        /// </summary>
        private void SetControlFailed( Control c, string msg )
        {
            this.m_errorProvider.SetError( c, msg );
            this.AddErrorControl( c );
        }
        private void SetControlPassed( Control c )
        {
            this.m_errorProvider.SetError( c, string.Empty );
            this.RemoveErrorControl( c );
        }


        #region Event Handlers
        //=========================================================
		private void IocInterfaceGpibRemotePropertiesDialog_Load(object sender, System.EventArgs e)
		{
            // The resource format is filled with the element's display name to give the window
            // title.
            this.FormatPropertyDialogTitleWithDisplayName( ResMgr.GetString( "ViewTitle" ),
                this.m_iocInterfaceGpibRemote );

            this.DialogAction = ResMgr.GetString( "DialogSynopsis" );
		}
        /// <summary>
        /// Only a real selection enables the controls; the disabled state is set only by
        /// DisableConnectionGroupAndOkButton during the fill.
        /// </summary>
        private void m_tcpipNameComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if ( this.m_tcpipNameComboBox.SelectedIndex >= 0 )
            {
                this.EnableConnectionGroupAndOkButton();
            }
        }
        private void m_logicalUnitComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            int boardNbr = this.GetSelectedBoardNumber( this.m_logicalUnitComboBox );
            // The conflict check uses the warning provider, so a clash is marked on the combo box
            // without calling AddErrorControl here.
            this.SetBoardNumberConflictState( boardNbr, m_warningErrorProvider, 
                m_logicalUnitComboBox );
        }
        private void m_agt488PropertiesButton_Click(object sender, System.EventArgs e)
        {
            // The dialog is built once and UpdatePropertiesDialog runs only here, so later
            // showings do not reload it from the element.
            if ( this.m_agt488PropertiesDialog == null )
            {
                // The child dialog gets the same element and help object, and its view events are
                // forwarded to this dialog's handler.
                this.m_agt488PropertiesDialog = 
                    new Agilent.TMFramework.Connectivity.Model.DerivedElements.Agt488PropertiesDialog(
                    m_iocInterfaceGpibRemote, m_help );
                // wire up to receive events from the agt488 dialog
                this.m_agt488PropertiesDialog.SendPropertiesViewEvent +=
                    new IocElementPropertiesViewEventHandler( this.ReceiveIocElementPropertiesDialogEvent );
                // force agt488 properties to be read and updated before dialog is opened
                this.m_agt488PropertiesDialog.UpdatePropertiesDialog();
            }

            // just show the agt488 dialog, any changes made to properties
            // will occur when OK button is hit.
            this.m_userOKdAgt488PropertyChanges = false;
            // Modal call; the flag records the outcome of this showing only.
            DialogResult dr = this.m_agt488PropertiesDialog.ShowDialog();
            if ( dr == DialogResult.OK )
                this.m_userOKdAgt488PropertyChanges = true;
            else
                this.m_userOKdAgt488PropertyChanges = false;
        }
        //=========================================================
        #endregion
        //=========================================================
        #endregion
	}
}
