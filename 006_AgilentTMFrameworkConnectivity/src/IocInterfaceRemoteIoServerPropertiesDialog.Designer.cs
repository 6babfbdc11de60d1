using System;
using Agilent.TMFramework.Connectivity;
namespace Agilent.TMFramework.Connectivity
{
    public class IocInterfaceRemoteIoServerPropertiesDialog : IocInterfacePropertiesDialog
    {
        private IocInterfaceRemoteIoServer m_IocInterfaceRemoteIoServer;
        private System.Windows.Forms.Label m_timeoutLabel;
        private System.Windows.Forms.TextBox m_timeoutTextBox;
        private System.Windows.Forms.CheckBox m_logErrorsCheckBox;
        private System.Windows.Forms.CheckBox m_logLocksCheckBox;
        private System.Windows.Forms.CheckBox m_keepAliveCheckBox;
        private System.Windows.Forms.ErrorProvider m_errorProvider;
        private System.Windows.Forms.Label m_serverTimeoutUnitsLabel;
        private System.Windows.Forms.CheckBox m_autoStartCheckBox;
        private HorizontalRuleControl horizontalRuleControl1;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public IocInterfaceRemoteIoServerPropertiesDialog()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }


        public IocInterfaceRemoteIoServerPropertiesDialog(IocElement element, IocModel        model, ApplicationServices services)
            : base(element, model, services)
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            this.m_IocInterfaceRemoteIoServer = element as IocInterfaceRemoteIoServer;
            this.HelpLinkName = HelpConstants.InterfaceRemoteIoServerDialogHelpLink; 
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(IocInterfaceRemoteIoServerPropertiesDialog));
            this.m_timeoutLabel = new System.Windows.Forms.Label();
            this.m_timeoutTextBox = new System.Windows.Forms.TextBox();
            this.m_logErrorsCheckBox = new System.Windows.Forms.CheckBox();
            this.m_logLocksCheckBox = new System.Windows.Forms.CheckBox();
            this.m_keepAliveCheckBox = new System.Windows.Forms.CheckBox();
            this.m_serverTimeoutUnitsLabel = new System.Windows.Forms.Label();
            this.m_autoStartCheckBox = new System.Windows.Forms.CheckBox();
            this.horizontalRuleControl1 = new Agilent.TMFramework.Connectivity.HorizontalRuleControl();
            this.m_errorProvider = new System.Windows.Forms.ErrorProvider();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            this.buttonOK.Font = ((System.Drawing.Font)(resources.GetObject("buttonOK.Font")));
            this.buttonOK.Location = ((System.Drawing.Point)(resources.GetObject("buttonOK.Location")));
            this.buttonOK.Name = "buttonOK";
            this.m_toolTips.SetToolTip(this.buttonOK, resources.GetString("buttonOK.ToolTip"));
            // 
            // buttonCancel
            // 
            this.buttonCancel.Font = ((System.Drawing.Font)(resources.GetObject("buttonCancel.Font")));
            this.buttonCancel.Location = ((System.Drawing.Point)(resources.GetObject("buttonCancel.Location")));
            this.buttonCancel.Name = "buttonCancel";
            this.m_toolTips.SetToolTip(this.buttonCancel, resources.GetString("buttonCancel.ToolTip"));
            // 
            // m_helpButton
            // 
            this.m_helpButton.Font = ((System.Drawing.Font)(resources.GetObject("m_helpButton.Font")));
            this.m_helpButton.Location = ((System.Drawing.Point)(resources.GetObject("m_helpButton.Location")));
            this.m_helpButton.Name = "m_helpButton";
            this.m_toolTips.SetToolTip(this.m_helpButton, resources.GetString("m_helpButton.ToolTip"));
            // 
            // m_timeoutLabel
            // 
            this.m_timeoutLabel.AccessibleDescription = resources.GetString("m_timeoutLabel.AccessibleDescription");
            this.m_timeoutLabel.AccessibleName = resources.GetString("m_timeoutLabel.AccessibleName");
            this.m_timeoutLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_timeoutLabel.Anchor")));
            this.m_timeoutLabel.AutoSize = ((bool)(resources.GetObject("m_timeoutLabel.AutoSize")));
            this.m_timeoutLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_timeoutLabel.Dock")));
            this.m_timeoutLabel.Enabled = ((bool)(resources.GetObject("m_timeoutLabel.Enabled")));
            this.m_errorProvider.SetError(this.m_timeoutLabel, resources.GetString("m_timeoutLabel.Error"));
            this.m_timeoutLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.m_timeoutLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_timeoutLabel.Font")));
            this.m_errorProvider.SetIconAlignment(this.m_timeoutLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_timeoutLabel.IconAlignment"))));
            this.m_errorProvider.SetIconPadding(this.m_timeoutLabel, ((int)(resources.GetObject("m_timeoutLabel.IconPadding"))));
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
            // m_timeoutTextBox
            // 
            this.m_timeoutTextBox.AccessibleDescription = resources.GetString("m_timeoutTextBox.AccessibleDescription");
            this.m_timeoutTextBox.AccessibleName = resources.GetString("m_timeoutTextBox.AccessibleName");
            this.m_timeoutTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_timeoutTextBox.Anchor")));
            this.m_timeoutTextBox.AutoSize = ((bool)(resources.GetObject("m_timeoutTextBox.AutoSize")));
            this.m_timeoutTextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_timeoutTextBox.BackgroundImage")));
            this.m_timeoutTextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_timeoutTextBox.Dock")));
            this.m_timeoutTextBox.Enabled = ((bool)(resources.GetObject("m_timeoutTextBox.Enabled")));
            this.m_errorProvider.SetError(this.m_timeoutTextBox, resources.GetString("m_timeoutTextBox.Error"));
            this.m_timeoutTextBox.Font = ((System.Drawing.Font)(resources.GetObject("m_timeoutTextBox.Font")));
            this.m_errorProvider.SetIconAlignment(this.m_timeoutTextBox, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_timeoutTextBox.IconAlignment"))));
            this.m_errorProvider.SetIconPadding(this.m_timeoutTextBox, ((int)(resources.GetObject("m_timeoutTextBox.IconPadding"))));
            this.m_timeoutTextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_timeoutTextBox.ImeMode")));
            this.m_timeoutTextBox.Location = ((System.Drawing.Point)(resources.GetObject("m_timeoutTextBox.Location")));
            this.m_timeoutTextBox.MaxLength = ((int)(resources.GetObject("m_timeoutTextBox.MaxLength")));
            this.m_timeoutTextBox.Multiline = ((bool)(resources.GetObject("m_timeoutTextBox.Multiline")));
            this.m_timeoutTextBox.Name = "m_timeoutTextBox";
            this.m_timeoutTextBox.PasswordChar = ((char)(resources.GetObject("m_timeoutTextBox.PasswordChar")));
            this.m_timeoutTextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_timeoutTextBox.RightToLeft")));
            this.m_timeoutTextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("m_timeoutTextBox.ScrollBars")));
            this.m_timeoutTextBox.Size = ((System.Drawing.Size)(resources.GetObject("m_timeoutTextBox.Size")));
            this.m_timeoutTextBox.TabIndex = ((int)(resources.GetObject("m_timeoutTextBox.TabIndex")));
            this.m_timeoutTextBox.Text = resources.GetString("m_timeoutTextBox.Text");
            this.m_timeoutTextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_timeoutTextBox.TextAlign")));
            this.m_toolTips.SetToolTip(this.m_timeoutTextBox, resources.GetString("m_timeoutTextBox.ToolTip"));
            this.m_timeoutTextBox.Visible = ((bool)(resources.GetObject("m_timeoutTextBox.Visible")));
            this.m_timeoutTextBox.WordWrap = ((bool)(resources.GetObject("m_timeoutTextBox.WordWrap")));
            this.m_timeoutTextBox.TextChanged += new System.EventHandler(this.m_timeoutTextBox_TextChanged);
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
            this.m_errorProvider.SetError(this.m_logErrorsCheckBox, resources.GetString("m_logErrorsCheckBox.Error"));
            this.m_logErrorsCheckBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_logErrorsCheckBox.FlatStyle")));
            this.m_logErrorsCheckBox.Font = ((System.Drawing.Font)(resources.GetObject("m_logErrorsCheckBox.Font")));
            this.m_errorProvider.SetIconAlignment(this.m_logErrorsCheckBox, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_logErrorsCheckBox.IconAlignment"))));
            this.m_errorProvider.SetIconPadding(this.m_logErrorsCheckBox, ((int)(resources.GetObject("m_logErrorsCheckBox.IconPadding"))));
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
            this.m_errorProvider.SetError(this.m_logLocksCheckBox, resources.GetString("m_logLocksCheckBox.Error"));
            this.m_logLocksCheckBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_logLocksCheckBox.FlatStyle")));
            this.m_logLocksCheckBox.Font = ((System.Drawing.Font)(resources.GetObject("m_logLocksCheckBox.Font")));
            this.m_errorProvider.SetIconAlignment(this.m_logLocksCheckBox, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_logLocksCheckBox.IconAlignment"))));
            this.m_errorProvider.SetIconPadding(this.m_logLocksCheckBox, ((int)(resources.GetObject("m_logLocksCheckBox.IconPadding"))));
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
            this.m_errorProvider.SetError(this.m_keepAliveCheckBox, resources.GetString("m_keepAliveCheckBox.Error"));
            this.m_keepAliveCheckBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_keepAliveCheckBox.FlatStyle")));
            this.m_keepAliveCheckBox.Font = ((System.Drawing.Font)(resources.GetObject("m_keepAliveCheckBox.Font")));
            this.m_errorProvider.SetIconAlignment(this.m_keepAliveCheckBox, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_keepAliveCheckBox.IconAlignment"))));
            this.m_errorProvider.SetIconPadding(this.m_keepAliveCheckBox, ((int)(resources.GetObject("m_keepAliveCheckBox.IconPadding"))));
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
            this.m_errorProvider.SetError(this.m_serverTimeoutUnitsLabel, resources.GetString("m_serverTimeoutUnitsLabel.Error"));
            this.m_serverTimeoutUnitsLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.m_serverTimeoutUnitsLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_serverTimeoutUnitsLabel.Font")));
            this.m_errorProvider.SetIconAlignment(this.m_serverTimeoutUnitsLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_serverTimeoutUnitsLabel.IconAlignment"))));
            this.m_errorProvider.SetIconPadding(this.m_serverTimeoutUnitsLabel, ((int)(resources.GetObject("m_serverTimeoutUnitsLabel.IconPadding"))));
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
            // m_autoStartCheckBox
            // 
            this.m_autoStartCheckBox.AccessibleDescription = resources.GetString("m_autoStartCheckBox.AccessibleDescription");
            this.m_autoStartCheckBox.AccessibleName = resources.GetString("m_autoStartCheckBox.AccessibleName");
            this.m_autoStartCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_autoStartCheckBox.Anchor")));
            this.m_autoStartCheckBox.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_autoStartCheckBox.Appearance")));
            this.m_autoStartCheckBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_autoStartCheckBox.BackgroundImage")));
            this.m_autoStartCheckBox.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_autoStartCheckBox.CheckAlign")));
            this.m_autoStartCheckBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_autoStartCheckBox.Dock")));
            this.m_autoStartCheckBox.Enabled = ((bool)(resources.GetObject("m_autoStartCheckBox.Enabled")));
            this.m_errorProvider.SetError(this.m_autoStartCheckBox, resources.GetString("m_autoStartCheckBox.Error"));
            this.m_autoStartCheckBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_autoStartCheckBox.FlatStyle")));
            this.m_autoStartCheckBox.Font = ((System.Drawing.Font)(resources.GetObject("m_autoStartCheckBox.Font")));
            this.m_errorProvider.SetIconAlignment(this.m_autoStartCheckBox, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_autoStartCheckBox.IconAlignment"))));
            this.m_errorProvider.SetIconPadding(this.m_autoStartCheckBox, ((int)(resources.GetObject("m_autoStartCheckBox.IconPadding"))));
            this.m_autoStartCheckBox.Image = ((System.Drawing.Image)(resources.GetObject("m_autoStartCheckBox.Image")));
            this.m_autoStartCheckBox.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_autoStartCheckBox.ImageAlign")));
            this.m_autoStartCheckBox.ImageIndex = ((int)(resources.GetObject("m_autoStartCheckBox.ImageIndex")));
            this.m_autoStartCheckBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_autoStartCheckBox.ImeMode")));
            this.m_autoStartCheckBox.Location = ((System.Drawing.Point)(resources.GetObject("m_autoStartCheckBox.Location")));
            this.m_autoStartCheckBox.Name = "m_autoStartCheckBox";
            this.m_autoStartCheckBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_autoStartCheckBox.RightToLeft")));
            this.m_autoStartCheckBox.Size = ((System.Drawing.Size)(resources.GetObject("m_autoStartCheckBox.Size")));
            this.m_autoStartCheckBox.TabIndex = ((int)(resources.GetObject("m_autoStartCheckBox.TabIndex")));
            this.m_autoStartCheckBox.Text = resources.GetString("m_autoStartCheckBox.Text");
            this.m_autoStartCheckBox.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_autoStartCheckBox.TextAlign")));
            this.m_toolTips.SetToolTip(this.m_autoStartCheckBox, resources.GetString("m_autoStartCheckBox.ToolTip"));
            this.m_autoStartCheckBox.Visible = ((bool)(resources.GetObject("m_autoStartCheckBox.Visible")));
            // 
            // horizontalRuleControl1
            // 
            this.horizontalRuleControl1.AccessibleDescription = resources.GetString("horizontalRuleControl1.AccessibleDescription");
            this.horizontalRuleControl1.AccessibleName = resources.GetString("horizontalRuleControl1.AccessibleName");
            this.horizontalRuleControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("horizontalRuleControl1.Anchor")));
            ((System.Windows.Forms.ScrollableControl)(this.horizontalRuleControl1)).AutoScroll = ((bool)(resources.GetObject("horizontalRuleControl1.AutoScroll")));
            ((System.Windows.Forms.ScrollableControl)(this.horizontalRuleControl1)).AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("horizontalRuleControl1.AutoScrollMargin")));
            ((System.Windows.Forms.ScrollableControl)(this.horizontalRuleControl1)).AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("horizontalRuleControl1.AutoScrollMinSize")));
            this.horizontalRuleControl1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("horizontalRuleControl1.BackgroundImage")));
            this.horizontalRuleControl1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("horizontalRuleControl1.Dock")));
            this.horizontalRuleControl1.Enabled = ((bool)(resources.GetObject("horizontalRuleControl1.Enabled")));
            this.m_errorProvider.SetError(this.horizontalRuleControl1, resources.GetString("horizontalRuleControl1.Error"));
            this.horizontalRuleControl1.Font = ((System.Drawing.Font)(resources.GetObject("horizontalRuleControl1.Font")));
            this.m_errorProvider.SetIconAlignment(this.horizontalRuleControl1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("horizontalRuleControl1.IconAlignment"))));
            this.m_errorProvider.SetIconPadding(this.horizontalRuleControl1, ((int)(resources.GetObject("horizontalRuleControl1.IconPadding"))));
            this.horizontalRuleControl1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("horizontalRuleControl1.ImeMode")));
            this.horizontalRuleControl1.Location = ((System.Drawing.Point)(resources.GetObject("horizontalRuleControl1.Location")));
            this.horizontalRuleControl1.Name = "horizontalRuleControl1";
            this.horizontalRuleControl1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("horizontalRuleControl1.RightToLeft")));
            this.horizontalRuleControl1.Size = ((System.Drawing.Size)(resources.GetObject("horizontalRuleControl1.Size")));
            this.horizontalRuleControl1.TabIndex = ((int)(resources.GetObject("horizontalRuleControl1.TabIndex")));
            this.horizontalRuleControl1.TabStop = false;
            this.m_toolTips.SetToolTip(this.horizontalRuleControl1, resources.GetString("horizontalRuleControl1.ToolTip"));
            this.horizontalRuleControl1.Visible = ((bool)(resources.GetObject("horizontalRuleControl1.Visible")));
            // 
            // m_errorProvider
            // 
            this.m_errorProvider.ContainerControl = this;
            this.m_errorProvider.Icon = ((System.Drawing.Icon)(resources.GetObject("m_errorProvider.Icon")));
            // 
            // IocInterfaceRemoteIoServerPropertiesDialog
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            ((System.Windows.Forms.ScrollableControl)(this)).AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            ((System.Windows.Forms.ScrollableControl)(this)).AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            ((System.Windows.Forms.Form)(this)).ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
            this.Controls.Add(this.horizontalRuleControl1);
            this.Controls.Add(this.m_autoStartCheckBox);
            this.Controls.Add(this.m_serverTimeoutUnitsLabel);
            this.Controls.Add(this.m_keepAliveCheckBox);
            this.Controls.Add(this.m_logLocksCheckBox);
            this.Controls.Add(this.m_logErrorsCheckBox);
            this.Controls.Add(this.m_timeoutTextBox);
            this.Controls.Add(this.m_timeoutLabel);
            this.DialogActionVisible = true;
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            ((System.Windows.Forms.Form)(this)).Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            ((System.Windows.Forms.Form)(this)).Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            ((System.Windows.Forms.Form)(this)).MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
            ((System.Windows.Forms.Form)(this)).MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
            this.Name = "IocInterfaceRemoteIoServerPropertiesDialog";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            ((System.Windows.Forms.Form)(this)).StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
            this.Text = resources.GetString("$this.Text");
            this.m_toolTips.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Load += new System.EventHandler(this.IocInterfaceRemoteIoServerPropertiesDialog_Load);
            ((System.Windows.Forms.Control.ControlCollection)(this.Controls)).SetChildIndex(this.buttonOK, 0);
            ((System.Windows.Forms.Control.ControlCollection)(this.Controls)).SetChildIndex(this.buttonCancel, 0);
            ((System.Windows.Forms.Control.ControlCollection)(this.Controls)).SetChildIndex(this.m_helpButton, 0);
            ((System.Windows.Forms.Control.ControlCollection)(this.Controls)).SetChildIndex(this.m_timeoutLabel, 0);
            ((System.Windows.Forms.Control.ControlCollection)(this.Controls)).SetChildIndex(this.m_timeoutTextBox, 0);
            ((System.Windows.Forms.Control.ControlCollection)(this.Controls)).SetChildIndex(this.m_logErrorsCheckBox, 0);
            ((System.Windows.Forms.Control.ControlCollection)(this.Controls)).SetChildIndex(this.m_logLocksCheckBox, 0);
            ((System.Windows.Forms.Control.ControlCollection)(this.Controls)).SetChildIndex(this.m_keepAliveCheckBox, 0);
            ((System.Windows.Forms.Control.ControlCollection)(this.Controls)).SetChildIndex(this.m_serverTimeoutUnitsLabel, 0);
            ((System.Windows.Forms.Control.ControlCollection)(this.Controls)).SetChildIndex(this.m_autoStartCheckBox, 0);
            ((System.Windows.Forms.Control.ControlCollection)(this.Controls)).SetChildIndex(this.horizontalRuleControl1, 0);
            this.ResumeLayout(false);

        }
        #endregion

        public override void UpdatePropertiesDialog()
        {
            base.UpdatePropertiesDialog();

            this.m_timeoutTextBox.Text = this.m_IocInterfaceRemoteIoServer.SiclInfinity.ToString();
            this.m_logErrorsCheckBox.Checked = this.m_IocInterfaceRemoteIoServer.LogErrors;
            this.m_logLocksCheckBox.Checked = this.m_IocInterfaceRemoteIoServer.LogLocksConns;
            this.m_keepAliveCheckBox.Checked = this.m_IocInterfaceRemoteIoServer.KeepAlives;
            this.m_autoStartCheckBox.Checked = this.m_IocInterfaceRemoteIoServer.AutoStartIoServer;
        }

        public override void UpdateIocElement()
        {
            base.UpdateIocElement();
            this.m_IocInterfaceRemoteIoServer.LogErrors = this.m_logErrorsCheckBox.Checked ;
            this.m_IocInterfaceRemoteIoServer.LogLocksConns = this.m_logLocksCheckBox.Checked ;
            this.m_IocInterfaceRemoteIoServer.KeepAlives = this.m_keepAliveCheckBox.Checked ;
            this.m_IocInterfaceRemoteIoServer.AutoStartIoServer = this.m_autoStartCheckBox.Checked ;
            this.m_IocInterfaceRemoteIoServer.SiclInfinity = int.Parse(m_timeoutTextBox.Text.Trim());
        }

        private void IocInterfaceRemoteIoServerPropertiesDialog_Load(object sender, System.EventArgs e)
        {
            this.DialogTitle = String.Format(Agilent.TMFramework.Connectivity.ResMgr.GetString("ViewTitle"), m_IocInterfaceRemoteIoServer.DisplayName);
            this.DialogAction = Agilent.TMFramework.Connectivity.ResMgr.GetString("DialogSynopsis");
        }

        private void m_timeoutTextBox_TextChanged(object sender, System.EventArgs e)
        {
            String msg = null;
            if ( valid_Timeout(this.m_timeoutTextBox.Text, out msg) == false)
            {
                this.m_timeoutTextBox.Select(0, this.m_timeoutTextBox.TextLength);
                this.m_errorProvider.SetError(this.m_timeoutLabel, msg);
                this.DisableOKButton();
            }
            else
            {
                this.m_errorProvider.SetError(this.m_timeoutLabel, "");
                this.EnableOKButton();
            }
        }

        private bool valid_Timeout(string str_timeout, out String msg)
        {
            string trimmedTimeout = str_timeout.Trim();
            msg = null;
            try
            {
                int timeout = int.Parse(trimmedTimeout);
                if (timeout < 0)
                {
                    msg = Agilent.TMFramework.Connectivity.ResMgr.GetString("Timeout_Error_Negative");
                    return false;
                }
                else
                    return true;
            }

            catch (System.ArgumentNullException)
            {
                msg = Agilent.TMFramework.Connectivity.ResMgr.GetString("Timeout_Error_Negative");
                return false;
            }
            catch (System.FormatException)
            {
                msg = Agilent.TMFramework.Connectivity.ResMgr.GetString("Timeout_Error_Negative");
                return false;
            }
            catch (System.OverflowException)
            {
                msg = Agilent.TMFramework.Connectivity.ResMgr.GetString("Timeout_Error_Overflow");
                return false;
            }
        }
    }
}
