using System;

namespace Agilent.TMFramework.Connectivity
{
    partial class IocInterfaceVxiFirewirePropertiesView
    {
        private System.Windows.Forms.TextBox m_logicalUnitTextBox;
        private System.Windows.Forms.Button m_moreButton;
        private System.Windows.Forms.Label m_visaNameLabel;
        private System.Windows.Forms.TextBox m_visaNameTextBox;
        private System.Windows.Forms.Label m_siclNameLabel;
        private System.Windows.Forms.TextBox m_siclNameTextBox;
        private System.Windows.Forms.Label m_logicalUnitLabel;
        private System.Windows.Forms.Button m_lessButton;
        private System.Windows.Forms.Label m_cageNumberLabel;
        private System.Windows.Forms.TextBox m_cageHiNumberTextBox;
        private System.Windows.Forms.TextBox m_cageLowNumberTextBox;
        private System.Windows.Forms.Label m_resManDelayLabel;
        private System.Windows.Forms.TextBox m_resManDelayTextBox;
        private System.Windows.Forms.ToolTip m_toolTips;
        private HorizontalRuleControl m_horizontalRuleControl1;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(IocInterfaceVxiFirewirePropertiesView));
            this.m_cageNumberLabel = new System.Windows.Forms.Label();
            this.m_cageHiNumberTextBox = new System.Windows.Forms.TextBox();
            this.m_logicalUnitTextBox = new System.Windows.Forms.TextBox();
            this.m_moreButton = new System.Windows.Forms.Button();
            this.m_visaNameLabel = new System.Windows.Forms.Label();
            this.m_visaNameTextBox = new System.Windows.Forms.TextBox();
            this.m_siclNameLabel = new System.Windows.Forms.Label();
            this.m_siclNameTextBox = new System.Windows.Forms.TextBox();
            this.m_logicalUnitLabel = new System.Windows.Forms.Label();
            this.m_lessButton = new System.Windows.Forms.Button();
            this.m_toolTips = new System.Windows.Forms.ToolTip(this.components);
            this.m_cageLowNumberTextBox = new System.Windows.Forms.TextBox();
            this.m_horizontalRuleControl1 = new HorizontalRuleControl();
            this.m_resManDelayLabel = new System.Windows.Forms.Label();
            this.m_resManDelayTextBox = new System.Windows.Forms.TextBox();
            this.m_useA24Control = new UseA24Control();
            this.m_enableExternalClockControl = new EnableExternalClockControl();
            this.m_vmeBusRequestLevelLabel = new System.Windows.Forms.Label();
            this.m_vmeBusRequestLevelTextBox = new System.Windows.Forms.TextBox();
            this.m_vmeBusTimeoutTextBox = new System.Windows.Forms.TextBox();
            this.m_extTrigOutPolarityLabel = new System.Windows.Forms.Label();
            this.m_horizontalRuleControl2 = new HorizontalRuleControl();
            this.m_externalTriggerLabel = new System.Windows.Forms.Label();
            this.m_extTrigInPolarityLabel = new System.Windows.Forms.Label();
            this.m_extTrigInLevelLabel = new System.Windows.Forms.Label();
            this.m_extTrigInPolarityTextBox = new System.Windows.Forms.TextBox();
            this.m_extTrigInLevelNameTextBox = new System.Windows.Forms.TextBox();
            this.m_extTrigInLevelValueTextBox = new System.Windows.Forms.TextBox();
            this.m_extTrigInValueLabel = new System.Windows.Forms.Label();
            this.m_extTrigOutPolarityTextBox = new System.Windows.Forms.TextBox();
            this.m_resManSecondsLabel = new System.Windows.Forms.Label();
            this.m_vmeBusTimeoutLabel = new System.Windows.Forms.Label();
            this.m_autoDiscoverControl = new AutoDiscoverControl();
            this.m_horizontalRuleControl3 = new HorizontalRuleControl();
            this.m_pictureBox = new System.Windows.Forms.PictureBox();
            this.SuspendLayout();
            // 
            // m_cageNumberLabel
            // 
            this.m_cageNumberLabel.AccessibleDescription = resources.GetString("m_cageNumberLabel.AccessibleDescription");
            this.m_cageNumberLabel.AccessibleName = resources.GetString("m_cageNumberLabel.AccessibleName");
            this.m_cageNumberLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_cageNumberLabel.Anchor")));
            this.m_cageNumberLabel.AutoSize = ((bool)(resources.GetObject("m_cageNumberLabel.AutoSize")));
            this.m_cageNumberLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_cageNumberLabel.Dock")));
            this.m_cageNumberLabel.Enabled = ((bool)(resources.GetObject("m_cageNumberLabel.Enabled")));
            this.m_cageNumberLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.m_cageNumberLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_cageNumberLabel.Font")));
            this.m_cageNumberLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_cageNumberLabel.Image")));
            this.m_cageNumberLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_cageNumberLabel.ImageAlign")));
            this.m_cageNumberLabel.ImageIndex = ((int)(resources.GetObject("m_cageNumberLabel.ImageIndex")));
            this.m_cageNumberLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_cageNumberLabel.ImeMode")));
            this.m_cageNumberLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_cageNumberLabel.Location")));
            this.m_cageNumberLabel.Name = "m_cageNumberLabel";
            this.m_cageNumberLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_cageNumberLabel.RightToLeft")));
            this.m_cageNumberLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_cageNumberLabel.Size")));
            this.m_cageNumberLabel.TabIndex = ((int)(resources.GetObject("m_cageNumberLabel.TabIndex")));
            this.m_cageNumberLabel.Text = resources.GetString("m_cageNumberLabel.Text");
            this.m_cageNumberLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_cageNumberLabel.TextAlign")));
            this.m_toolTips.SetToolTip(this.m_cageNumberLabel, resources.GetString("m_cageNumberLabel.ToolTip"));
            this.m_cageNumberLabel.Visible = ((bool)(resources.GetObject("m_cageNumberLabel.Visible")));
            // 
            // m_cageHiNumberTextBox
            // 
            this.m_cageHiNumberTextBox.AccessibleDescription = resources.GetString("m_cageHiNumberTextBox.AccessibleDescription");
            this.m_cageHiNumberTextBox.AccessibleName = resources.GetString("m_cageHiNumberTextBox.AccessibleName");
            this.m_cageHiNumberTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_cageHiNumberTextBox.Anchor")));
            this.m_cageHiNumberTextBox.AutoSize = ((bool)(resources.GetObject("m_cageHiNumberTextBox.AutoSize")));
            this.m_cageHiNumberTextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_cageHiNumberTextBox.BackgroundImage")));
            this.m_cageHiNumberTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.m_cageHiNumberTextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_cageHiNumberTextBox.Dock")));
            this.m_cageHiNumberTextBox.Enabled = ((bool)(resources.GetObject("m_cageHiNumberTextBox.Enabled")));
            this.m_cageHiNumberTextBox.Font = ((System.Drawing.Font)(resources.GetObject("m_cageHiNumberTextBox.Font")));
            this.m_cageHiNumberTextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_cageHiNumberTextBox.ImeMode")));
            this.m_cageHiNumberTextBox.Location = ((System.Drawing.Point)(resources.GetObject("m_cageHiNumberTextBox.Location")));
            this.m_cageHiNumberTextBox.MaxLength = ((int)(resources.GetObject("m_cageHiNumberTextBox.MaxLength")));
            this.m_cageHiNumberTextBox.Multiline = ((bool)(resources.GetObject("m_cageHiNumberTextBox.Multiline")));
            this.m_cageHiNumberTextBox.Name = "m_cageHiNumberTextBox";
            this.m_cageHiNumberTextBox.PasswordChar = ((char)(resources.GetObject("m_cageHiNumberTextBox.PasswordChar")));
            this.m_cageHiNumberTextBox.ReadOnly = true;
            this.m_cageHiNumberTextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_cageHiNumberTextBox.RightToLeft")));
            this.m_cageHiNumberTextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("m_cageHiNumberTextBox.ScrollBars")));
            this.m_cageHiNumberTextBox.Size = ((System.Drawing.Size)(resources.GetObject("m_cageHiNumberTextBox.Size")));
            this.m_cageHiNumberTextBox.TabIndex = ((int)(resources.GetObject("m_cageHiNumberTextBox.TabIndex")));
            this.m_cageHiNumberTextBox.Text = resources.GetString("m_cageHiNumberTextBox.Text");
            this.m_cageHiNumberTextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_cageHiNumberTextBox.TextAlign")));
            this.m_toolTips.SetToolTip(this.m_cageHiNumberTextBox, resources.GetString("m_cageHiNumberTextBox.ToolTip"));
            this.m_cageHiNumberTextBox.Visible = ((bool)(resources.GetObject("m_cageHiNumberTextBox.Visible")));
            this.m_cageHiNumberTextBox.WordWrap = ((bool)(resources.GetObject("m_cageHiNumberTextBox.WordWrap")));
            // 
            // m_logicalUnitTextBox
            // 
            this.m_logicalUnitTextBox.AccessibleDescription = resources.GetString("m_logicalUnitTextBox.AccessibleDescription");
            this.m_logicalUnitTextBox.AccessibleName = resources.GetString("m_logicalUnitTextBox.AccessibleName");
            this.m_logicalUnitTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_logicalUnitTextBox.Anchor")));
            this.m_logicalUnitTextBox.AutoSize = ((bool)(resources.GetObject("m_logicalUnitTextBox.AutoSize")));
            this.m_logicalUnitTextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_logicalUnitTextBox.BackgroundImage")));
            this.m_logicalUnitTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.m_logicalUnitTextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_logicalUnitTextBox.Dock")));
            this.m_logicalUnitTextBox.Enabled = ((bool)(resources.GetObject("m_logicalUnitTextBox.Enabled")));
            this.m_logicalUnitTextBox.Font = ((System.Drawing.Font)(resources.GetObject("m_logicalUnitTextBox.Font")));
            this.m_logicalUnitTextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_logicalUnitTextBox.ImeMode")));
            this.m_logicalUnitTextBox.Location = ((System.Drawing.Point)(resources.GetObject("m_logicalUnitTextBox.Location")));
            this.m_logicalUnitTextBox.MaxLength = ((int)(resources.GetObject("m_logicalUnitTextBox.MaxLength")));
            this.m_logicalUnitTextBox.Multiline = ((bool)(resources.GetObject("m_logicalUnitTextBox.Multiline")));
            this.m_logicalUnitTextBox.Name = "m_logicalUnitTextBox";
            this.m_logicalUnitTextBox.PasswordChar = ((char)(resources.GetObject("m_logicalUnitTextBox.PasswordChar")));
            this.m_logicalUnitTextBox.ReadOnly = true;
            this.m_logicalUnitTextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_logicalUnitTextBox.RightToLeft")));
            this.m_logicalUnitTextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("m_logicalUnitTextBox.ScrollBars")));
            this.m_logicalUnitTextBox.Size = ((System.Drawing.Size)(resources.GetObject("m_logicalUnitTextBox.Size")));
            this.m_logicalUnitTextBox.TabIndex = ((int)(resources.GetObject("m_logicalUnitTextBox.TabIndex")));
            this.m_logicalUnitTextBox.Text = resources.GetString("m_logicalUnitTextBox.Text");
            this.m_logicalUnitTextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_logicalUnitTextBox.TextAlign")));
            this.m_toolTips.SetToolTip(this.m_logicalUnitTextBox, resources.GetString("m_logicalUnitTextBox.ToolTip"));
            this.m_logicalUnitTextBox.Visible = ((bool)(resources.GetObject("m_logicalUnitTextBox.Visible")));
            this.m_logicalUnitTextBox.WordWrap = ((bool)(resources.GetObject("m_logicalUnitTextBox.WordWrap")));
            // 
            // m_moreButton
            // 
            this.m_moreButton.AccessibleDescription = resources.GetString("m_moreButton.AccessibleDescription");
            this.m_moreButton.AccessibleName = resources.GetString("m_moreButton.AccessibleName");
            this.m_moreButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_moreButton.Anchor")));
            this.m_moreButton.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control);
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
            // m_visaNameLabel
            // 
            this.m_visaNameLabel.AccessibleDescription = resources.GetString("m_visaNameLabel.AccessibleDescription");
            this.m_visaNameLabel.AccessibleName = resources.GetString("m_visaNameLabel.AccessibleName");
            this.m_visaNameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_visaNameLabel.Anchor")));
            this.m_visaNameLabel.AutoSize = ((bool)(resources.GetObject("m_visaNameLabel.AutoSize")));
            this.m_visaNameLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_visaNameLabel.Dock")));
            this.m_visaNameLabel.Enabled = ((bool)(resources.GetObject("m_visaNameLabel.Enabled")));
            this.m_visaNameLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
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
            // m_siclNameLabel
            // 
            this.m_siclNameLabel.AccessibleDescription = resources.GetString("m_siclNameLabel.AccessibleDescription");
            this.m_siclNameLabel.AccessibleName = resources.GetString("m_siclNameLabel.AccessibleName");
            this.m_siclNameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_siclNameLabel.Anchor")));
            this.m_siclNameLabel.AutoSize = ((bool)(resources.GetObject("m_siclNameLabel.AutoSize")));
            this.m_siclNameLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_siclNameLabel.Dock")));
            this.m_siclNameLabel.Enabled = ((bool)(resources.GetObject("m_siclNameLabel.Enabled")));
            this.m_siclNameLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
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
            // m_logicalUnitLabel
            // 
            this.m_logicalUnitLabel.AccessibleDescription = resources.GetString("m_logicalUnitLabel.AccessibleDescription");
            this.m_logicalUnitLabel.AccessibleName = resources.GetString("m_logicalUnitLabel.AccessibleName");
            this.m_logicalUnitLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_logicalUnitLabel.Anchor")));
            this.m_logicalUnitLabel.AutoSize = ((bool)(resources.GetObject("m_logicalUnitLabel.AutoSize")));
            this.m_logicalUnitLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_logicalUnitLabel.Dock")));
            this.m_logicalUnitLabel.Enabled = ((bool)(resources.GetObject("m_logicalUnitLabel.Enabled")));
            this.m_logicalUnitLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.m_logicalUnitLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_logicalUnitLabel.Font")));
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
            // m_lessButton
            // 
            this.m_lessButton.AccessibleDescription = resources.GetString("m_lessButton.AccessibleDescription");
            this.m_lessButton.AccessibleName = resources.GetString("m_lessButton.AccessibleName");
            this.m_lessButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_lessButton.Anchor")));
            this.m_lessButton.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control);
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
            // m_cageLowNumberTextBox
            // 
            this.m_cageLowNumberTextBox.AccessibleDescription = resources.GetString("m_cageLowNumberTextBox.AccessibleDescription");
            this.m_cageLowNumberTextBox.AccessibleName = resources.GetString("m_cageLowNumberTextBox.AccessibleName");
            this.m_cageLowNumberTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_cageLowNumberTextBox.Anchor")));
            this.m_cageLowNumberTextBox.AutoSize = ((bool)(resources.GetObject("m_cageLowNumberTextBox.AutoSize")));
            this.m_cageLowNumberTextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_cageLowNumberTextBox.BackgroundImage")));
            this.m_cageLowNumberTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.m_cageLowNumberTextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_cageLowNumberTextBox.Dock")));
            this.m_cageLowNumberTextBox.Enabled = ((bool)(resources.GetObject("m_cageLowNumberTextBox.Enabled")));
            this.m_cageLowNumberTextBox.Font = ((System.Drawing.Font)(resources.GetObject("m_cageLowNumberTextBox.Font")));
            this.m_cageLowNumberTextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_cageLowNumberTextBox.ImeMode")));
            this.m_cageLowNumberTextBox.Location = ((System.Drawing.Point)(resources.GetObject("m_cageLowNumberTextBox.Location")));
            this.m_cageLowNumberTextBox.MaxLength = ((int)(resources.GetObject("m_cageLowNumberTextBox.MaxLength")));
            this.m_cageLowNumberTextBox.Multiline = ((bool)(resources.GetObject("m_cageLowNumberTextBox.Multiline")));
            this.m_cageLowNumberTextBox.Name = "m_cageLowNumberTextBox";
            this.m_cageLowNumberTextBox.PasswordChar = ((char)(resources.GetObject("m_cageLowNumberTextBox.PasswordChar")));
            this.m_cageLowNumberTextBox.ReadOnly = true;
            this.m_cageLowNumberTextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_cageLowNumberTextBox.RightToLeft")));
            this.m_cageLowNumberTextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("m_cageLowNumberTextBox.ScrollBars")));
            this.m_cageLowNumberTextBox.Size = ((System.Drawing.Size)(resources.GetObject("m_cageLowNumberTextBox.Size")));
            this.m_cageLowNumberTextBox.TabIndex = ((int)(resources.GetObject("m_cageLowNumberTextBox.TabIndex")));
            this.m_cageLowNumberTextBox.Text = resources.GetString("m_cageLowNumberTextBox.Text");
            this.m_cageLowNumberTextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_cageLowNumberTextBox.TextAlign")));
            this.m_toolTips.SetToolTip(this.m_cageLowNumberTextBox, resources.GetString("m_cageLowNumberTextBox.ToolTip"));
            this.m_cageLowNumberTextBox.Visible = ((bool)(resources.GetObject("m_cageLowNumberTextBox.Visible")));
            this.m_cageLowNumberTextBox.WordWrap = ((bool)(resources.GetObject("m_cageLowNumberTextBox.WordWrap")));
            // 
            // m_horizontalRuleControl1
            // 
            this.m_horizontalRuleControl1.AccessibleDescription = resources.GetString("m_horizontalRuleControl1.AccessibleDescription");
            this.m_horizontalRuleControl1.AccessibleName = resources.GetString("m_horizontalRuleControl1.AccessibleName");
            this.m_horizontalRuleControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_horizontalRuleControl1.Anchor")));
            this.m_horizontalRuleControl1.AutoScroll = ((bool)(resources.GetObject("m_horizontalRuleControl1.AutoScroll")));
            this.m_horizontalRuleControl1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_horizontalRuleControl1.AutoScrollMargin")));
            this.m_horizontalRuleControl1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_horizontalRuleControl1.AutoScrollMinSize")));
            this.m_horizontalRuleControl1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_horizontalRuleControl1.BackgroundImage")));
            this.m_horizontalRuleControl1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_horizontalRuleControl1.Dock")));
            this.m_horizontalRuleControl1.Enabled = ((bool)(resources.GetObject("m_horizontalRuleControl1.Enabled")));
            this.m_horizontalRuleControl1.Font = ((System.Drawing.Font)(resources.GetObject("m_horizontalRuleControl1.Font")));
            this.m_horizontalRuleControl1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_horizontalRuleControl1.ImeMode")));
            this.m_horizontalRuleControl1.Location = ((System.Drawing.Point)(resources.GetObject("m_horizontalRuleControl1.Location")));
            this.m_horizontalRuleControl1.Name = "m_horizontalRuleControl1";
            this.m_horizontalRuleControl1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_horizontalRuleControl1.RightToLeft")));
            this.m_horizontalRuleControl1.Size = ((System.Drawing.Size)(resources.GetObject("m_horizontalRuleControl1.Size")));
            this.m_horizontalRuleControl1.TabIndex = ((int)(resources.GetObject("m_horizontalRuleControl1.TabIndex")));
            this.m_toolTips.SetToolTip(this.m_horizontalRuleControl1, resources.GetString("m_horizontalRuleControl1.ToolTip"));
            this.m_horizontalRuleControl1.Visible = ((bool)(resources.GetObject("m_horizontalRuleControl1.Visible")));
            // 
            // m_resManDelayLabel
            // 
            this.m_resManDelayLabel.AccessibleDescription = resources.GetString("m_resManDelayLabel.AccessibleDescription");
            this.m_resManDelayLabel.AccessibleName = resources.GetString("m_resManDelayLabel.AccessibleName");
            this.m_resManDelayLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_resManDelayLabel.Anchor")));
            this.m_resManDelayLabel.AutoSize = ((bool)(resources.GetObject("m_resManDelayLabel.AutoSize")));
            this.m_resManDelayLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_resManDelayLabel.Dock")));
            this.m_resManDelayLabel.Enabled = ((bool)(resources.GetObject("m_resManDelayLabel.Enabled")));
            this.m_resManDelayLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.m_resManDelayLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_resManDelayLabel.Font")));
            this.m_resManDelayLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_resManDelayLabel.Image")));
            this.m_resManDelayLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_resManDelayLabel.ImageAlign")));
            this.m_resManDelayLabel.ImageIndex = ((int)(resources.GetObject("m_resManDelayLabel.ImageIndex")));
            this.m_resManDelayLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_resManDelayLabel.ImeMode")));
            this.m_resManDelayLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_resManDelayLabel.Location")));
            this.m_resManDelayLabel.Name = "m_resManDelayLabel";
            this.m_resManDelayLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_resManDelayLabel.RightToLeft")));
            this.m_resManDelayLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_resManDelayLabel.Size")));
            this.m_resManDelayLabel.TabIndex = ((int)(resources.GetObject("m_resManDelayLabel.TabIndex")));
            this.m_resManDelayLabel.Text = resources.GetString("m_resManDelayLabel.Text");
            this.m_resManDelayLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_resManDelayLabel.TextAlign")));
            this.m_toolTips.SetToolTip(this.m_resManDelayLabel, resources.GetString("m_resManDelayLabel.ToolTip"));
            this.m_resManDelayLabel.Visible = ((bool)(resources.GetObject("m_resManDelayLabel.Visible")));
            // 
            // m_resManDelayTextBox
            // 
            this.m_resManDelayTextBox.AccessibleDescription = resources.GetString("m_resManDelayTextBox.AccessibleDescription");
            this.m_resManDelayTextBox.AccessibleName = resources.GetString("m_resManDelayTextBox.AccessibleName");
            this.m_resManDelayTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_resManDelayTextBox.Anchor")));
            this.m_resManDelayTextBox.AutoSize = ((bool)(resources.GetObject("m_resManDelayTextBox.AutoSize")));
            this.m_resManDelayTextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_resManDelayTextBox.BackgroundImage")));
            this.m_resManDelayTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.m_resManDelayTextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_resManDelayTextBox.Dock")));
            this.m_resManDelayTextBox.Enabled = ((bool)(resources.GetObject("m_resManDelayTextBox.Enabled")));
            this.m_resManDelayTextBox.Font = ((System.Drawing.Font)(resources.GetObject("m_resManDelayTextBox.Font")));
            this.m_resManDelayTextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_resManDelayTextBox.ImeMode")));
            this.m_resManDelayTextBox.Location = ((System.Drawing.Point)(resources.GetObject("m_resManDelayTextBox.Location")));
            this.m_resManDelayTextBox.MaxLength = ((int)(resources.GetObject("m_resManDelayTextBox.MaxLength")));
            this.m_resManDelayTextBox.Multiline = ((bool)(resources.GetObject("m_resManDelayTextBox.Multiline")));
            this.m_resManDelayTextBox.Name = "m_resManDelayTextBox";
            this.m_resManDelayTextBox.PasswordChar = ((char)(resources.GetObject("m_resManDelayTextBox.PasswordChar")));
            this.m_resManDelayTextBox.ReadOnly = true;
            this.m_resManDelayTextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_resManDelayTextBox.RightToLeft")));
            this.m_resManDelayTextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("m_resManDelayTextBox.ScrollBars")));
            this.m_resManDelayTextBox.Size = ((System.Drawing.Size)(resources.GetObject("m_resManDelayTextBox.Size")));
            this.m_resManDelayTextBox.TabIndex = ((int)(resources.GetObject("m_resManDelayTextBox.TabIndex")));
            this.m_resManDelayTextBox.Text = resources.GetString("m_resManDelayTextBox.Text");
            this.m_resManDelayTextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_resManDelayTextBox.TextAlign")));
            this.m_toolTips.SetToolTip(this.m_resManDelayTextBox, resources.GetString("m_resManDelayTextBox.ToolTip"));
            this.m_resManDelayTextBox.Visible = ((bool)(resources.GetObject("m_resManDelayTextBox.Visible")));
            this.m_resManDelayTextBox.WordWrap = ((bool)(resources.GetObject("m_resManDelayTextBox.WordWrap")));
            // 
            // m_useA24Control
            // 
            this.m_useA24Control.AccessibleDescription = resources.GetString("m_useA24Control.AccessibleDescription");
            this.m_useA24Control.AccessibleName = resources.GetString("m_useA24Control.AccessibleName");
            this.m_useA24Control.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_useA24Control.Anchor")));
            this.m_useA24Control.AutoScroll = ((bool)(resources.GetObject("m_useA24Control.AutoScroll")));
            this.m_useA24Control.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_useA24Control.AutoScrollMargin")));
            this.m_useA24Control.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_useA24Control.AutoScrollMinSize")));
            this.m_useA24Control.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_useA24Control.BackgroundImage")));
            this.m_useA24Control.Checked = true;
            this.m_useA24Control.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_useA24Control.Dock")));
            this.m_useA24Control.Enabled = ((bool)(resources.GetObject("m_useA24Control.Enabled")));
            this.m_useA24Control.Font = ((System.Drawing.Font)(resources.GetObject("m_useA24Control.Font")));
            this.m_useA24Control.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_useA24Control.ImeMode")));
            this.m_useA24Control.Location = ((System.Drawing.Point)(resources.GetObject("m_useA24Control.Location")));
            this.m_useA24Control.Name = "m_useA24Control";
            this.m_useA24Control.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_useA24Control.RightToLeft")));
            this.m_useA24Control.Size = ((System.Drawing.Size)(resources.GetObject("m_useA24Control.Size")));
            this.m_useA24Control.TabIndex = ((int)(resources.GetObject("m_useA24Control.TabIndex")));
            this.m_toolTips.SetToolTip(this.m_useA24Control, resources.GetString("m_useA24Control.ToolTip"));
            this.m_useA24Control.Visible = ((bool)(resources.GetObject("m_useA24Control.Visible")));
            // 
            // m_enableExternalClockControl
            // 
            this.m_enableExternalClockControl.AccessibleDescription = resources.GetString("m_enableExternalClockControl.AccessibleDescription");
            this.m_enableExternalClockControl.AccessibleName = resources.GetString("m_enableExternalClockControl.AccessibleName");
            this.m_enableExternalClockControl.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_enableExternalClockControl.Anchor")));
            this.m_enableExternalClockControl.AutoScroll = ((bool)(resources.GetObject("m_enableExternalClockControl.AutoScroll")));
            this.m_enableExternalClockControl.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_enableExternalClockControl.AutoScrollMargin")));
            this.m_enableExternalClockControl.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_enableExternalClockControl.AutoScrollMinSize")));
            this.m_enableExternalClockControl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_enableExternalClockControl.BackgroundImage")));
            this.m_enableExternalClockControl.Checked = true;
            this.m_enableExternalClockControl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_enableExternalClockControl.Dock")));
            this.m_enableExternalClockControl.Enabled = ((bool)(resources.GetObject("m_enableExternalClockControl.Enabled")));
            this.m_enableExternalClockControl.Font = ((System.Drawing.Font)(resources.GetObject("m_enableExternalClockControl.Font")));
            this.m_enableExternalClockControl.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_enableExternalClockControl.ImeMode")));
            this.m_enableExternalClockControl.Location = ((System.Drawing.Point)(resources.GetObject("m_enableExternalClockControl.Location")));
            this.m_enableExternalClockControl.Name = "m_enableExternalClockControl";
            this.m_enableExternalClockControl.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_enableExternalClockControl.RightToLeft")));
            this.m_enableExternalClockControl.Size = ((System.Drawing.Size)(resources.GetObject("m_enableExternalClockControl.Size")));
            this.m_enableExternalClockControl.TabIndex = ((int)(resources.GetObject("m_enableExternalClockControl.TabIndex")));
            this.m_toolTips.SetToolTip(this.m_enableExternalClockControl, resources.GetString("m_enableExternalClockControl.ToolTip"));
            this.m_enableExternalClockControl.Visible = ((bool)(resources.GetObject("m_enableExternalClockControl.Visible")));
            // 
            // m_vmeBusRequestLevelLabel
            // 
            this.m_vmeBusRequestLevelLabel.AccessibleDescription = resources.GetString("m_vmeBusRequestLevelLabel.AccessibleDescription");
            this.m_vmeBusRequestLevelLabel.AccessibleName = resources.GetString("m_vmeBusRequestLevelLabel.AccessibleName");
            this.m_vmeBusRequestLevelLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_vmeBusRequestLevelLabel.Anchor")));
            this.m_vmeBusRequestLevelLabel.AutoSize = ((bool)(resources.GetObject("m_vmeBusRequestLevelLabel.AutoSize")));
            this.m_vmeBusRequestLevelLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_vmeBusRequestLevelLabel.Dock")));
            this.m_vmeBusRequestLevelLabel.Enabled = ((bool)(resources.GetObject("m_vmeBusRequestLevelLabel.Enabled")));
            this.m_vmeBusRequestLevelLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.m_vmeBusRequestLevelLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_vmeBusRequestLevelLabel.Font")));
            this.m_vmeBusRequestLevelLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_vmeBusRequestLevelLabel.Image")));
            this.m_vmeBusRequestLevelLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_vmeBusRequestLevelLabel.ImageAlign")));
            this.m_vmeBusRequestLevelLabel.ImageIndex = ((int)(resources.GetObject("m_vmeBusRequestLevelLabel.ImageIndex")));
            this.m_vmeBusRequestLevelLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_vmeBusRequestLevelLabel.ImeMode")));
            this.m_vmeBusRequestLevelLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_vmeBusRequestLevelLabel.Location")));
            this.m_vmeBusRequestLevelLabel.Name = "m_vmeBusRequestLevelLabel";
            this.m_vmeBusRequestLevelLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_vmeBusRequestLevelLabel.RightToLeft")));
            this.m_vmeBusRequestLevelLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_vmeBusRequestLevelLabel.Size")));
            this.m_vmeBusRequestLevelLabel.TabIndex = ((int)(resources.GetObject("m_vmeBusRequestLevelLabel.TabIndex")));
            this.m_vmeBusRequestLevelLabel.Text = resources.GetString("m_vmeBusRequestLevelLabel.Text");
            this.m_vmeBusRequestLevelLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_vmeBusRequestLevelLabel.TextAlign")));
            this.m_toolTips.SetToolTip(this.m_vmeBusRequestLevelLabel, resources.GetString("m_vmeBusRequestLevelLabel.ToolTip"));
            this.m_vmeBusRequestLevelLabel.Visible = ((bool)(resources.GetObject("m_vmeBusRequestLevelLabel.Visible")));
            // 
            // m_vmeBusRequestLevelTextBox
            // 
            this.m_vmeBusRequestLevelTextBox.AccessibleDescription = resources.GetString("m_vmeBusRequestLevelTextBox.AccessibleDescription");
            this.m_vmeBusRequestLevelTextBox.AccessibleName = resources.GetString("m_vmeBusRequestLevelTextBox.AccessibleName");
            this.m_vmeBusRequestLevelTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_vmeBusRequestLevelTextBox.Anchor")));
            this.m_vmeBusRequestLevelTextBox.AutoSize = ((bool)(resources.GetObject("m_vmeBusRequestLevelTextBox.AutoSize")));
            this.m_vmeBusRequestLevelTextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_vmeBusRequestLevelTextBox.BackgroundImage")));
            this.m_vmeBusRequestLevelTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.m_vmeBusRequestLevelTextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_vmeBusRequestLevelTextBox.Dock")));
            this.m_vmeBusRequestLevelTextBox.Enabled = ((bool)(resources.GetObject("m_vmeBusRequestLevelTextBox.Enabled")));
            this.m_vmeBusRequestLevelTextBox.Font = ((System.Drawing.Font)(resources.GetObject("m_vmeBusRequestLevelTextBox.Font")));
            this.m_vmeBusRequestLevelTextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_vmeBusRequestLevelTextBox.ImeMode")));
            this.m_vmeBusRequestLevelTextBox.Location = ((System.Drawing.Point)(resources.GetObject("m_vmeBusRequestLevelTextBox.Location")));
            this.m_vmeBusRequestLevelTextBox.MaxLength = ((int)(resources.GetObject("m_vmeBusRequestLevelTextBox.MaxLength")));
            this.m_vmeBusRequestLevelTextBox.Multiline = ((bool)(resources.GetObject("m_vmeBusRequestLevelTextBox.Multiline")));
            this.m_vmeBusRequestLevelTextBox.Name = "m_vmeBusRequestLevelTextBox";
            this.m_vmeBusRequestLevelTextBox.PasswordChar = ((char)(resources.GetObject("m_vmeBusRequestLevelTextBox.PasswordChar")));
            this.m_vmeBusRequestLevelTextBox.ReadOnly = true;
            this.m_vmeBusRequestLevelTextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_vmeBusRequestLevelTextBox.RightToLeft")));
            this.m_vmeBusRequestLevelTextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("m_vmeBusRequestLevelTextBox.ScrollBars")));
            this.m_vmeBusRequestLevelTextBox.Size = ((System.Drawing.Size)(resources.GetObject("m_vmeBusRequestLevelTextBox.Size")));
            this.m_vmeBusRequestLevelTextBox.TabIndex = ((int)(resources.GetObject("m_vmeBusRequestLevelTextBox.TabIndex")));
            this.m_vmeBusRequestLevelTextBox.Text = resources.GetString("m_vmeBusRequestLevelTextBox.Text");
            this.m_vmeBusRequestLevelTextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_vmeBusRequestLevelTextBox.TextAlign")));
            this.m_toolTips.SetToolTip(this.m_vmeBusRequestLevelTextBox, resources.GetString("m_vmeBusRequestLevelTextBox.ToolTip"));
            this.m_vmeBusRequestLevelTextBox.Visible = ((bool)(resources.GetObject("m_vmeBusRequestLevelTextBox.Visible")));
            this.m_vmeBusRequestLevelTextBox.WordWrap = ((bool)(resources.GetObject("m_vmeBusRequestLevelTextBox.WordWrap")));
            // 
            // m_vmeBusTimeoutTextBox
            // 
            this.m_vmeBusTimeoutTextBox.AccessibleDescription = resources.GetString("m_vmeBusTimeoutTextBox.AccessibleDescription");
            this.m_vmeBusTimeoutTextBox.AccessibleName = resources.GetString("m_vmeBusTimeoutTextBox.AccessibleName");
            this.m_vmeBusTimeoutTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_vmeBusTimeoutTextBox.Anchor")));
            this.m_vmeBusTimeoutTextBox.AutoSize = ((bool)(resources.GetObject("m_vmeBusTimeoutTextBox.AutoSize")));
            this.m_vmeBusTimeoutTextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_vmeBusTimeoutTextBox.BackgroundImage")));
            this.m_vmeBusTimeoutTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.m_vmeBusTimeoutTextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_vmeBusTimeoutTextBox.Dock")));
            this.m_vmeBusTimeoutTextBox.Enabled = ((bool)(resources.GetObject("m_vmeBusTimeoutTextBox.Enabled")));
            this.m_vmeBusTimeoutTextBox.Font = ((System.Drawing.Font)(resources.GetObject("m_vmeBusTimeoutTextBox.Font")));
            this.m_vmeBusTimeoutTextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_vmeBusTimeoutTextBox.ImeMode")));
            this.m_vmeBusTimeoutTextBox.Location = ((System.Drawing.Point)(resources.GetObject("m_vmeBusTimeoutTextBox.Location")));
            this.m_vmeBusTimeoutTextBox.MaxLength = ((int)(resources.GetObject("m_vmeBusTimeoutTextBox.MaxLength")));
            this.m_vmeBusTimeoutTextBox.Multiline = ((bool)(resources.GetObject("m_vmeBusTimeoutTextBox.Multiline")));
            this.m_vmeBusTimeoutTextBox.Name = "m_vmeBusTimeoutTextBox";
            this.m_vmeBusTimeoutTextBox.PasswordChar = ((char)(resources.GetObject("m_vmeBusTimeoutTextBox.PasswordChar")));
            this.m_vmeBusTimeoutTextBox.ReadOnly = true;
            this.m_vmeBusTimeoutTextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_vmeBusTimeoutTextBox.RightToLeft")));
            this.m_vmeBusTimeoutTextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("m_vmeBusTimeoutTextBox.ScrollBars")));
            this.m_vmeBusTimeoutTextBox.Size = ((System.Drawing.Size)(resources.GetObject("m_vmeBusTimeoutTextBox.Size")));
            this.m_vmeBusTimeoutTextBox.TabIndex = ((int)(resources.GetObject("m_vmeBusTimeoutTextBox.TabIndex")));
            this.m_vmeBusTimeoutTextBox.Text = resources.GetString("m_vmeBusTimeoutTextBox.Text");
            this.m_vmeBusTimeoutTextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_vmeBusTimeoutTextBox.TextAlign")));
            this.m_toolTips.SetToolTip(this.m_vmeBusTimeoutTextBox, resources.GetString("m_vmeBusTimeoutTextBox.ToolTip"));
            this.m_vmeBusTimeoutTextBox.Visible = ((bool)(resources.GetObject("m_vmeBusTimeoutTextBox.Visible")));
            this.m_vmeBusTimeoutTextBox.WordWrap = ((bool)(resources.GetObject("m_vmeBusTimeoutTextBox.WordWrap")));
            // 
            // m_extTrigOutPolarityLabel
            // 
            this.m_extTrigOutPolarityLabel.AccessibleDescription = resources.GetString("m_extTrigOutPolarityLabel.AccessibleDescription");
            this.m_extTrigOutPolarityLabel.AccessibleName = resources.GetString("m_extTrigOutPolarityLabel.AccessibleName");
            this.m_extTrigOutPolarityLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_extTrigOutPolarityLabel.Anchor")));
            this.m_extTrigOutPolarityLabel.AutoSize = ((bool)(resources.GetObject("m_extTrigOutPolarityLabel.AutoSize")));
            this.m_extTrigOutPolarityLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_extTrigOutPolarityLabel.Dock")));
            this.m_extTrigOutPolarityLabel.Enabled = ((bool)(resources.GetObject("m_extTrigOutPolarityLabel.Enabled")));
            this.m_extTrigOutPolarityLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.m_extTrigOutPolarityLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_extTrigOutPolarityLabel.Font")));
            this.m_extTrigOutPolarityLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_extTrigOutPolarityLabel.Image")));
            this.m_extTrigOutPolarityLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_extTrigOutPolarityLabel.ImageAlign")));
            this.m_extTrigOutPolarityLabel.ImageIndex = ((int)(resources.GetObject("m_extTrigOutPolarityLabel.ImageIndex")));
            this.m_extTrigOutPolarityLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_extTrigOutPolarityLabel.ImeMode")));
            this.m_extTrigOutPolarityLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_extTrigOutPolarityLabel.Location")));
            this.m_extTrigOutPolarityLabel.Name = "m_extTrigOutPolarityLabel";
            this.m_extTrigOutPolarityLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_extTrigOutPolarityLabel.RightToLeft")));
            this.m_extTrigOutPolarityLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_extTrigOutPolarityLabel.Size")));
            this.m_extTrigOutPolarityLabel.TabIndex = ((int)(resources.GetObject("m_extTrigOutPolarityLabel.TabIndex")));
            this.m_extTrigOutPolarityLabel.Text = resources.GetString("m_extTrigOutPolarityLabel.Text");
            this.m_extTrigOutPolarityLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_extTrigOutPolarityLabel.TextAlign")));
            this.m_toolTips.SetToolTip(this.m_extTrigOutPolarityLabel, resources.GetString("m_extTrigOutPolarityLabel.ToolTip"));
            this.m_extTrigOutPolarityLabel.Visible = ((bool)(resources.GetObject("m_extTrigOutPolarityLabel.Visible")));
            // 
            // m_horizontalRuleControl2
            // 
            this.m_horizontalRuleControl2.AccessibleDescription = resources.GetString("m_horizontalRuleControl2.AccessibleDescription");
            this.m_horizontalRuleControl2.AccessibleName = resources.GetString("m_horizontalRuleControl2.AccessibleName");
            this.m_horizontalRuleControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_horizontalRuleControl2.Anchor")));
            this.m_horizontalRuleControl2.AutoScroll = ((bool)(resources.GetObject("m_horizontalRuleControl2.AutoScroll")));
            this.m_horizontalRuleControl2.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_horizontalRuleControl2.AutoScrollMargin")));
            this.m_horizontalRuleControl2.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_horizontalRuleControl2.AutoScrollMinSize")));
            this.m_horizontalRuleControl2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_horizontalRuleControl2.BackgroundImage")));
            this.m_horizontalRuleControl2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_horizontalRuleControl2.Dock")));
            this.m_horizontalRuleControl2.Enabled = ((bool)(resources.GetObject("m_horizontalRuleControl2.Enabled")));
            this.m_horizontalRuleControl2.Font = ((System.Drawing.Font)(resources.GetObject("m_horizontalRuleControl2.Font")));
            this.m_horizontalRuleControl2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_horizontalRuleControl2.ImeMode")));
            this.m_horizontalRuleControl2.Location = ((System.Drawing.Point)(resources.GetObject("m_horizontalRuleControl2.Location")));
            this.m_horizontalRuleControl2.Name = "m_horizontalRuleControl2";
            this.m_horizontalRuleControl2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_horizontalRuleControl2.RightToLeft")));
            this.m_horizontalRuleControl2.Size = ((System.Drawing.Size)(resources.GetObject("m_horizontalRuleControl2.Size")));
            this.m_horizontalRuleControl2.TabIndex = ((int)(resources.GetObject("m_horizontalRuleControl2.TabIndex")));
            this.m_toolTips.SetToolTip(this.m_horizontalRuleControl2, resources.GetString("m_horizontalRuleControl2.ToolTip"));
            this.m_horizontalRuleControl2.Visible = ((bool)(resources.GetObject("m_horizontalRuleControl2.Visible")));
            // 
            // m_externalTriggerLabel
            // 
            this.m_externalTriggerLabel.AccessibleDescription = resources.GetString("m_externalTriggerLabel.AccessibleDescription");
            this.m_externalTriggerLabel.AccessibleName = resources.GetString("m_externalTriggerLabel.AccessibleName");
            this.m_externalTriggerLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_externalTriggerLabel.Anchor")));
            this.m_externalTriggerLabel.AutoSize = ((bool)(resources.GetObject("m_externalTriggerLabel.AutoSize")));
            this.m_externalTriggerLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_externalTriggerLabel.Dock")));
            this.m_externalTriggerLabel.Enabled = ((bool)(resources.GetObject("m_externalTriggerLabel.Enabled")));
            this.m_externalTriggerLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.m_externalTriggerLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_externalTriggerLabel.Font")));
            this.m_externalTriggerLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_externalTriggerLabel.Image")));
            this.m_externalTriggerLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_externalTriggerLabel.ImageAlign")));
            this.m_externalTriggerLabel.ImageIndex = ((int)(resources.GetObject("m_externalTriggerLabel.ImageIndex")));
            this.m_externalTriggerLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_externalTriggerLabel.ImeMode")));
            this.m_externalTriggerLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_externalTriggerLabel.Location")));
            this.m_externalTriggerLabel.Name = "m_externalTriggerLabel";
            this.m_externalTriggerLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_externalTriggerLabel.RightToLeft")));
            this.m_externalTriggerLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_externalTriggerLabel.Size")));
            this.m_externalTriggerLabel.TabIndex = ((int)(resources.GetObject("m_externalTriggerLabel.TabIndex")));
            this.m_externalTriggerLabel.Text = resources.GetString("m_externalTriggerLabel.Text");
            this.m_externalTriggerLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_externalTriggerLabel.TextAlign")));
            this.m_toolTips.SetToolTip(this.m_externalTriggerLabel, resources.GetString("m_externalTriggerLabel.ToolTip"));
            this.m_externalTriggerLabel.Visible = ((bool)(resources.GetObject("m_externalTriggerLabel.Visible")));
            // 
            // m_extTrigInPolarityLabel
            // 
            this.m_extTrigInPolarityLabel.AccessibleDescription = resources.GetString("m_extTrigInPolarityLabel.AccessibleDescription");
            this.m_extTrigInPolarityLabel.AccessibleName = resources.GetString("m_extTrigInPolarityLabel.AccessibleName");
            this.m_extTrigInPolarityLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_extTrigInPolarityLabel.Anchor")));
            this.m_extTrigInPolarityLabel.AutoSize = ((bool)(resources.GetObject("m_extTrigInPolarityLabel.AutoSize")));
            this.m_extTrigInPolarityLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_extTrigInPolarityLabel.Dock")));
            this.m_extTrigInPolarityLabel.Enabled = ((bool)(resources.GetObject("m_extTrigInPolarityLabel.Enabled")));
            this.m_extTrigInPolarityLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.m_extTrigInPolarityLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_extTrigInPolarityLabel.Font")));
            this.m_extTrigInPolarityLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_extTrigInPolarityLabel.Image")));
            this.m_extTrigInPolarityLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_extTrigInPolarityLabel.ImageAlign")));
            this.m_extTrigInPolarityLabel.ImageIndex = ((int)(resources.GetObject("m_extTrigInPolarityLabel.ImageIndex")));
            this.m_extTrigInPolarityLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_extTrigInPolarityLabel.ImeMode")));
            this.m_extTrigInPolarityLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_extTrigInPolarityLabel.Location")));
            this.m_extTrigInPolarityLabel.Name = "m_extTrigInPolarityLabel";
            this.m_extTrigInPolarityLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_extTrigInPolarityLabel.RightToLeft")));
            this.m_extTrigInPolarityLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_extTrigInPolarityLabel.Size")));
            this.m_extTrigInPolarityLabel.TabIndex = ((int)(resources.GetObject("m_extTrigInPolarityLabel.TabIndex")));
            this.m_extTrigInPolarityLabel.Text = resources.GetString("m_extTrigInPolarityLabel.Text");
            this.m_extTrigInPolarityLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_extTrigInPolarityLabel.TextAlign")));
            this.m_toolTips.SetToolTip(this.m_extTrigInPolarityLabel, resources.GetString("m_extTrigInPolarityLabel.ToolTip"));
            this.m_extTrigInPolarityLabel.Visible = ((bool)(resources.GetObject("m_extTrigInPolarityLabel.Visible")));
            // 
            // m_extTrigInLevelLabel
            // 
            this.m_extTrigInLevelLabel.AccessibleDescription = resources.GetString("m_extTrigInLevelLabel.AccessibleDescription");
            this.m_extTrigInLevelLabel.AccessibleName = resources.GetString("m_extTrigInLevelLabel.AccessibleName");
            this.m_extTrigInLevelLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_extTrigInLevelLabel.Anchor")));
            this.m_extTrigInLevelLabel.AutoSize = ((bool)(resources.GetObject("m_extTrigInLevelLabel.AutoSize")));
            this.m_extTrigInLevelLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_extTrigInLevelLabel.Dock")));
            this.m_extTrigInLevelLabel.Enabled = ((bool)(resources.GetObject("m_extTrigInLevelLabel.Enabled")));
            this.m_extTrigInLevelLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.m_extTrigInLevelLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_extTrigInLevelLabel.Font")));
            this.m_extTrigInLevelLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_extTrigInLevelLabel.Image")));
            this.m_extTrigInLevelLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_extTrigInLevelLabel.ImageAlign")));
            this.m_extTrigInLevelLabel.ImageIndex = ((int)(resources.GetObject("m_extTrigInLevelLabel.ImageIndex")));
            this.m_extTrigInLevelLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_extTrigInLevelLabel.ImeMode")));
            this.m_extTrigInLevelLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_extTrigInLevelLabel.Location")));
            this.m_extTrigInLevelLabel.Name = "m_extTrigInLevelLabel";
            this.m_extTrigInLevelLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_extTrigInLevelLabel.RightToLeft")));
            this.m_extTrigInLevelLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_extTrigInLevelLabel.Size")));
            this.m_extTrigInLevelLabel.TabIndex = ((int)(resources.GetObject("m_extTrigInLevelLabel.TabIndex")));
            this.m_extTrigInLevelLabel.Text = resources.GetString("m_extTrigInLevelLabel.Text");
            this.m_extTrigInLevelLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_extTrigInLevelLabel.TextAlign")));
            this.m_toolTips.SetToolTip(this.m_extTrigInLevelLabel, resources.GetString("m_extTrigInLevelLabel.ToolTip"));
            this.m_extTrigInLevelLabel.Visible = ((bool)(resources.GetObject("m_extTrigInLevelLabel.Visible")));
            // 
            // m_extTrigInPolarityTextBox
            // 
            this.m_extTrigInPolarityTextBox.AccessibleDescription = resources.GetString("m_extTrigInPolarityTextBox.AccessibleDescription");
            this.m_extTrigInPolarityTextBox.AccessibleName = resources.GetString("m_extTrigInPolarityTextBox.AccessibleName");
            this.m_extTrigInPolarityTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_extTrigInPolarityTextBox.Anchor")));
            this.m_extTrigInPolarityTextBox.AutoSize = ((bool)(resources.GetObject("m_extTrigInPolarityTextBox.AutoSize")));
            this.m_extTrigInPolarityTextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_extTrigInPolarityTextBox.BackgroundImage")));
            this.m_extTrigInPolarityTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.m_extTrigInPolarityTextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_extTrigInPolarityTextBox.Dock")));
            this.m_extTrigInPolarityTextBox.Enabled = ((bool)(resources.GetObject("m_extTrigInPolarityTextBox.Enabled")));
            this.m_extTrigInPolarityTextBox.Font = ((System.Drawing.Font)(resources.GetObject("m_extTrigInPolarityTextBox.Font")));
            this.m_extTrigInPolarityTextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_extTrigInPolarityTextBox.ImeMode")));
            this.m_extTrigInPolarityTextBox.Location = ((System.Drawing.Point)(resources.GetObject("m_extTrigInPolarityTextBox.Location")));
            this.m_extTrigInPolarityTextBox.MaxLength = ((int)(resources.GetObject("m_extTrigInPolarityTextBox.MaxLength")));
            this.m_extTrigInPolarityTextBox.Multiline = ((bool)(resources.GetObject("m_extTrigInPolarityTextBox.Multiline")));
            this.m_extTrigInPolarityTextBox.Name = "m_extTrigInPolarityTextBox";
            this.m_extTrigInPolarityTextBox.PasswordChar = ((char)(resources.GetObject("m_extTrigInPolarityTextBox.PasswordChar")));
            this.m_extTrigInPolarityTextBox.ReadOnly = true;
            this.m_extTrigInPolarityTextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_extTrigInPolarityTextBox.RightToLeft")));
            this.m_extTrigInPolarityTextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("m_extTrigInPolarityTextBox.ScrollBars")));
            this.m_extTrigInPolarityTextBox.Size = ((System.Drawing.Size)(resources.GetObject("m_extTrigInPolarityTextBox.Size")));
            this.m_extTrigInPolarityTextBox.TabIndex = ((int)(resources.GetObject("m_extTrigInPolarityTextBox.TabIndex")));
            this.m_extTrigInPolarityTextBox.Text = resources.GetString("m_extTrigInPolarityTextBox.Text");
            this.m_extTrigInPolarityTextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_extTrigInPolarityTextBox.TextAlign")));
            this.m_toolTips.SetToolTip(this.m_extTrigInPolarityTextBox, resources.GetString("m_extTrigInPolarityTextBox.ToolTip"));
            this.m_extTrigInPolarityTextBox.Visible = ((bool)(resources.GetObject("m_extTrigInPolarityTextBox.Visible")));
            this.m_extTrigInPolarityTextBox.WordWrap = ((bool)(resources.GetObject("m_extTrigInPolarityTextBox.WordWrap")));
            // 
            // m_extTrigInLevelNameTextBox
            // 
            this.m_extTrigInLevelNameTextBox.AccessibleDescription = resources.GetString("m_extTrigInLevelNameTextBox.AccessibleDescription");
            this.m_extTrigInLevelNameTextBox.AccessibleName = resources.GetString("m_extTrigInLevelNameTextBox.AccessibleName");
            this.m_extTrigInLevelNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_extTrigInLevelNameTextBox.Anchor")));
            this.m_extTrigInLevelNameTextBox.AutoSize = ((bool)(resources.GetObject("m_extTrigInLevelNameTextBox.AutoSize")));
            this.m_extTrigInLevelNameTextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_extTrigInLevelNameTextBox.BackgroundImage")));
            this.m_extTrigInLevelNameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.m_extTrigInLevelNameTextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_extTrigInLevelNameTextBox.Dock")));
            this.m_extTrigInLevelNameTextBox.Enabled = ((bool)(resources.GetObject("m_extTrigInLevelNameTextBox.Enabled")));
            this.m_extTrigInLevelNameTextBox.Font = ((System.Drawing.Font)(resources.GetObject("m_extTrigInLevelNameTextBox.Font")));
            this.m_extTrigInLevelNameTextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_extTrigInLevelNameTextBox.ImeMode")));
            this.m_extTrigInLevelNameTextBox.Location = ((System.Drawing.Point)(resources.GetObject("m_extTrigInLevelNameTextBox.Location")));
            this.m_extTrigInLevelNameTextBox.MaxLength = ((int)(resources.GetObject("m_extTrigInLevelNameTextBox.MaxLength")));
            this.m_extTrigInLevelNameTextBox.Multiline = ((bool)(resources.GetObject("m_extTrigInLevelNameTextBox.Multiline")));
            this.m_extTrigInLevelNameTextBox.Name = "m_extTrigInLevelNameTextBox";
            this.m_extTrigInLevelNameTextBox.PasswordChar = ((char)(resources.GetObject("m_extTrigInLevelNameTextBox.PasswordChar")));
            this.m_extTrigInLevelNameTextBox.ReadOnly = true;
            this.m_extTrigInLevelNameTextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_extTrigInLevelNameTextBox.RightToLeft")));
            this.m_extTrigInLevelNameTextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("m_extTrigInLevelNameTextBox.ScrollBars")));
            this.m_extTrigInLevelNameTextBox.Size = ((System.Drawing.Size)(resources.GetObject("m_extTrigInLevelNameTextBox.Size")));
            this.m_extTrigInLevelNameTextBox.TabIndex = ((int)(resources.GetObject("m_extTrigInLevelNameTextBox.TabIndex")));
            this.m_extTrigInLevelNameTextBox.Text = resources.GetString("m_extTrigInLevelNameTextBox.Text");
            this.m_extTrigInLevelNameTextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_extTrigInLevelNameTextBox.TextAlign")));
            this.m_toolTips.SetToolTip(this.m_extTrigInLevelNameTextBox, resources.GetString("m_extTrigInLevelNameTextBox.ToolTip"));
            this.m_extTrigInLevelNameTextBox.Visible = ((bool)(resources.GetObject("m_extTrigInLevelNameTextBox.Visible")));
            this.m_extTrigInLevelNameTextBox.WordWrap = ((bool)(resources.GetObject("m_extTrigInLevelNameTextBox.WordWrap")));
            // 
            // m_extTrigInLevelValueTextBox
            // 
            this.m_extTrigInLevelValueTextBox.AccessibleDescription = resources.GetString("m_extTrigInLevelValueTextBox.AccessibleDescription");
            this.m_extTrigInLevelValueTextBox.AccessibleName = resources.GetString("m_extTrigInLevelValueTextBox.AccessibleName");
            this.m_extTrigInLevelValueTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_extTrigInLevelValueTextBox.Anchor")));
            this.m_extTrigInLevelValueTextBox.AutoSize = ((bool)(resources.GetObject("m_extTrigInLevelValueTextBox.AutoSize")));
            this.m_extTrigInLevelValueTextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_extTrigInLevelValueTextBox.BackgroundImage")));
            this.m_extTrigInLevelValueTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.m_extTrigInLevelValueTextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_extTrigInLevelValueTextBox.Dock")));
            this.m_extTrigInLevelValueTextBox.Enabled = ((bool)(resources.GetObject("m_extTrigInLevelValueTextBox.Enabled")));
            this.m_extTrigInLevelValueTextBox.Font = ((System.Drawing.Font)(resources.GetObject("m_extTrigInLevelValueTextBox.Font")));
            this.m_extTrigInLevelValueTextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_extTrigInLevelValueTextBox.ImeMode")));
            this.m_extTrigInLevelValueTextBox.Location = ((System.Drawing.Point)(resources.GetObject("m_extTrigInLevelValueTextBox.Location")));
            this.m_extTrigInLevelValueTextBox.MaxLength = ((int)(resources.GetObject("m_extTrigInLevelValueTextBox.MaxLength")));
            this.m_extTrigInLevelValueTextBox.Multiline = ((bool)(resources.GetObject("m_extTrigInLevelValueTextBox.Multiline")));
            this.m_extTrigInLevelValueTextBox.Name = "m_extTrigInLevelValueTextBox";
            this.m_extTrigInLevelValueTextBox.PasswordChar = ((char)(resources.GetObject("m_extTrigInLevelValueTextBox.PasswordChar")));
            this.m_extTrigInLevelValueTextBox.ReadOnly = true;
            this.m_extTrigInLevelValueTextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_extTrigInLevelValueTextBox.RightToLeft")));
            this.m_extTrigInLevelValueTextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("m_extTrigInLevelValueTextBox.ScrollBars")));
            this.m_extTrigInLevelValueTextBox.Size = ((System.Drawing.Size)(resources.GetObject("m_extTrigInLevelValueTextBox.Size")));
            this.m_extTrigInLevelValueTextBox.TabIndex = ((int)(resources.GetObject("m_extTrigInLevelValueTextBox.TabIndex")));
            this.m_extTrigInLevelValueTextBox.Text = resources.GetString("m_extTrigInLevelValueTextBox.Text");
            this.m_extTrigInLevelValueTextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_extTrigInLevelValueTextBox.TextAlign")));
            this.m_toolTips.SetToolTip(this.m_extTrigInLevelValueTextBox, resources.GetString("m_extTrigInLevelValueTextBox.ToolTip"));
            this.m_extTrigInLevelValueTextBox.Visible = ((bool)(resources.GetObject("m_extTrigInLevelValueTextBox.Visible")));
            this.m_extTrigInLevelValueTextBox.WordWrap = ((bool)(resources.GetObject("m_extTrigInLevelValueTextBox.WordWrap")));
            // 
            // m_extTrigInValueLabel
            // 
            this.m_extTrigInValueLabel.AccessibleDescription = resources.GetString("m_extTrigInValueLabel.AccessibleDescription");
            this.m_extTrigInValueLabel.AccessibleName = resources.GetString("m_extTrigInValueLabel.AccessibleName");
            this.m_extTrigInValueLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_extTrigInValueLabel.Anchor")));
            this.m_extTrigInValueLabel.AutoSize = ((bool)(resources.GetObject("m_extTrigInValueLabel.AutoSize")));
            this.m_extTrigInValueLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_extTrigInValueLabel.Dock")));
            this.m_extTrigInValueLabel.Enabled = ((bool)(resources.GetObject("m_extTrigInValueLabel.Enabled")));
            this.m_extTrigInValueLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.m_extTrigInValueLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_extTrigInValueLabel.Font")));
            this.m_extTrigInValueLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_extTrigInValueLabel.Image")));
            this.m_extTrigInValueLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_extTrigInValueLabel.ImageAlign")));
            this.m_extTrigInValueLabel.ImageIndex = ((int)(resources.GetObject("m_extTrigInValueLabel.ImageIndex")));
            this.m_extTrigInValueLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_extTrigInValueLabel.ImeMode")));
            this.m_extTrigInValueLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_extTrigInValueLabel.Location")));
            this.m_extTrigInValueLabel.Name = "m_extTrigInValueLabel";
            this.m_extTrigInValueLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_extTrigInValueLabel.RightToLeft")));
            this.m_extTrigInValueLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_extTrigInValueLabel.Size")));
            this.m_extTrigInValueLabel.TabIndex = ((int)(resources.GetObject("m_extTrigInValueLabel.TabIndex")));
            this.m_extTrigInValueLabel.Text = resources.GetString("m_extTrigInValueLabel.Text");
            this.m_extTrigInValueLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_extTrigInValueLabel.TextAlign")));
            this.m_toolTips.SetToolTip(this.m_extTrigInValueLabel, resources.GetString("m_extTrigInValueLabel.ToolTip"));
            this.m_extTrigInValueLabel.Visible = ((bool)(resources.GetObject("m_extTrigInValueLabel.Visible")));
            // 
            // m_extTrigOutPolarityTextBox
            // 
            this.m_extTrigOutPolarityTextBox.AccessibleDescription = resources.GetString("m_extTrigOutPolarityTextBox.AccessibleDescription");
            this.m_extTrigOutPolarityTextBox.AccessibleName = resources.GetString("m_extTrigOutPolarityTextBox.AccessibleName");
            this.m_extTrigOutPolarityTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_extTrigOutPolarityTextBox.Anchor")));
            this.m_extTrigOutPolarityTextBox.AutoSize = ((bool)(resources.GetObject("m_extTrigOutPolarityTextBox.AutoSize")));
            this.m_extTrigOutPolarityTextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_extTrigOutPolarityTextBox.BackgroundImage")));
            this.m_extTrigOutPolarityTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.m_extTrigOutPolarityTextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_extTrigOutPolarityTextBox.Dock")));
            this.m_extTrigOutPolarityTextBox.Enabled = ((bool)(resources.GetObject("m_extTrigOutPolarityTextBox.Enabled")));
            this.m_extTrigOutPolarityTextBox.Font = ((System.Drawing.Font)(resources.GetObject("m_extTrigOutPolarityTextBox.Font")));
            this.m_extTrigOutPolarityTextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_extTrigOutPolarityTextBox.ImeMode")));
            this.m_extTrigOutPolarityTextBox.Location = ((System.Drawing.Point)(resources.GetObject("m_extTrigOutPolarityTextBox.Location")));
            this.m_extTrigOutPolarityTextBox.MaxLength = ((int)(resources.GetObject("m_extTrigOutPolarityTextBox.MaxLength")));
            this.m_extTrigOutPolarityTextBox.Multiline = ((bool)(resources.GetObject("m_extTrigOutPolarityTextBox.Multiline")));
            this.m_extTrigOutPolarityTextBox.Name = "m_extTrigOutPolarityTextBox";
            this.m_extTrigOutPolarityTextBox.PasswordChar = ((char)(resources.GetObject("m_extTrigOutPolarityTextBox.PasswordChar")));
            this.m_extTrigOutPolarityTextBox.ReadOnly = true;
            this.m_extTrigOutPolarityTextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_extTrigOutPolarityTextBox.RightToLeft")));
            this.m_extTrigOutPolarityTextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("m_extTrigOutPolarityTextBox.ScrollBars")));
            this.m_extTrigOutPolarityTextBox.Size = ((System.Drawing.Size)(resources.GetObject("m_extTrigOutPolarityTextBox.Size")));
            this.m_extTrigOutPolarityTextBox.TabIndex = ((int)(resources.GetObject("m_extTrigOutPolarityTextBox.TabIndex")));
            this.m_extTrigOutPolarityTextBox.Text = resources.GetString("m_extTrigOutPolarityTextBox.Text");
            this.m_extTrigOutPolarityTextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_extTrigOutPolarityTextBox.TextAlign")));
            this.m_toolTips.SetToolTip(this.m_extTrigOutPolarityTextBox, resources.GetString("m_extTrigOutPolarityTextBox.ToolTip"));
            this.m_extTrigOutPolarityTextBox.Visible = ((bool)(resources.GetObject("m_extTrigOutPolarityTextBox.Visible")));
            this.m_extTrigOutPolarityTextBox.WordWrap = ((bool)(resources.GetObject("m_extTrigOutPolarityTextBox.WordWrap")));
            // 
            // m_resManSecondsLabel
            // 
            this.m_resManSecondsLabel.AccessibleDescription = resources.GetString("m_resManSecondsLabel.AccessibleDescription");
            this.m_resManSecondsLabel.AccessibleName = resources.GetString("m_resManSecondsLabel.AccessibleName");
            this.m_resManSecondsLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_resManSecondsLabel.Anchor")));
            this.m_resManSecondsLabel.AutoSize = ((bool)(resources.GetObject("m_resManSecondsLabel.AutoSize")));
            this.m_resManSecondsLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_resManSecondsLabel.Dock")));
            this.m_resManSecondsLabel.Enabled = ((bool)(resources.GetObject("m_resManSecondsLabel.Enabled")));
            this.m_resManSecondsLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.m_resManSecondsLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_resManSecondsLabel.Font")));
            this.m_resManSecondsLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_resManSecondsLabel.Image")));
            this.m_resManSecondsLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_resManSecondsLabel.ImageAlign")));
            this.m_resManSecondsLabel.ImageIndex = ((int)(resources.GetObject("m_resManSecondsLabel.ImageIndex")));
            this.m_resManSecondsLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_resManSecondsLabel.ImeMode")));
            this.m_resManSecondsLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_resManSecondsLabel.Location")));
            this.m_resManSecondsLabel.Name = "m_resManSecondsLabel";
            this.m_resManSecondsLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_resManSecondsLabel.RightToLeft")));
            this.m_resManSecondsLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_resManSecondsLabel.Size")));
            this.m_resManSecondsLabel.TabIndex = ((int)(resources.GetObject("m_resManSecondsLabel.TabIndex")));
            this.m_resManSecondsLabel.Text = resources.GetString("m_resManSecondsLabel.Text");
            this.m_resManSecondsLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_resManSecondsLabel.TextAlign")));
            this.m_toolTips.SetToolTip(this.m_resManSecondsLabel, resources.GetString("m_resManSecondsLabel.ToolTip"));
            this.m_resManSecondsLabel.Visible = ((bool)(resources.GetObject("m_resManSecondsLabel.Visible")));
            // 
            // m_vmeBusTimeoutLabel
            // 
            this.m_vmeBusTimeoutLabel.AccessibleDescription = resources.GetString("m_vmeBusTimeoutLabel.AccessibleDescription");
            this.m_vmeBusTimeoutLabel.AccessibleName = resources.GetString("m_vmeBusTimeoutLabel.AccessibleName");
            this.m_vmeBusTimeoutLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_vmeBusTimeoutLabel.Anchor")));
            this.m_vmeBusTimeoutLabel.AutoSize = ((bool)(resources.GetObject("m_vmeBusTimeoutLabel.AutoSize")));
            this.m_vmeBusTimeoutLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_vmeBusTimeoutLabel.Dock")));
            this.m_vmeBusTimeoutLabel.Enabled = ((bool)(resources.GetObject("m_vmeBusTimeoutLabel.Enabled")));
            this.m_vmeBusTimeoutLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.m_vmeBusTimeoutLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_vmeBusTimeoutLabel.Font")));
            this.m_vmeBusTimeoutLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_vmeBusTimeoutLabel.Image")));
            this.m_vmeBusTimeoutLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_vmeBusTimeoutLabel.ImageAlign")));
            this.m_vmeBusTimeoutLabel.ImageIndex = ((int)(resources.GetObject("m_vmeBusTimeoutLabel.ImageIndex")));
            this.m_vmeBusTimeoutLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_vmeBusTimeoutLabel.ImeMode")));
            this.m_vmeBusTimeoutLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_vmeBusTimeoutLabel.Location")));
            this.m_vmeBusTimeoutLabel.Name = "m_vmeBusTimeoutLabel";
            this.m_vmeBusTimeoutLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_vmeBusTimeoutLabel.RightToLeft")));
            this.m_vmeBusTimeoutLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_vmeBusTimeoutLabel.Size")));
            this.m_vmeBusTimeoutLabel.TabIndex = ((int)(resources.GetObject("m_vmeBusTimeoutLabel.TabIndex")));
            this.m_vmeBusTimeoutLabel.Text = resources.GetString("m_vmeBusTimeoutLabel.Text");
            this.m_vmeBusTimeoutLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_vmeBusTimeoutLabel.TextAlign")));
            this.m_toolTips.SetToolTip(this.m_vmeBusTimeoutLabel, resources.GetString("m_vmeBusTimeoutLabel.ToolTip"));
            this.m_vmeBusTimeoutLabel.Visible = ((bool)(resources.GetObject("m_vmeBusTimeoutLabel.Visible")));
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
            this.m_autoDiscoverControl.TabStop = false;
            this.m_toolTips.SetToolTip(this.m_autoDiscoverControl, resources.GetString("m_autoDiscoverControl.ToolTip"));
            this.m_autoDiscoverControl.Visible = ((bool)(resources.GetObject("m_autoDiscoverControl.Visible")));
            // 
            // m_horizontalRuleControl3
            // 
            this.m_horizontalRuleControl3.AccessibleDescription = resources.GetString("m_horizontalRuleControl3.AccessibleDescription");
            this.m_horizontalRuleControl3.AccessibleName = resources.GetString("m_horizontalRuleControl3.AccessibleName");
            this.m_horizontalRuleControl3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_horizontalRuleControl3.Anchor")));
            this.m_horizontalRuleControl3.AutoScroll = ((bool)(resources.GetObject("m_horizontalRuleControl3.AutoScroll")));
            this.m_horizontalRuleControl3.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_horizontalRuleControl3.AutoScrollMargin")));
            this.m_horizontalRuleControl3.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_horizontalRuleControl3.AutoScrollMinSize")));
            this.m_horizontalRuleControl3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_horizontalRuleControl3.BackgroundImage")));
            this.m_horizontalRuleControl3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_horizontalRuleControl3.Dock")));
            this.m_horizontalRuleControl3.Enabled = ((bool)(resources.GetObject("m_horizontalRuleControl3.Enabled")));
            this.m_horizontalRuleControl3.Font = ((System.Drawing.Font)(resources.GetObject("m_horizontalRuleControl3.Font")));
            this.m_horizontalRuleControl3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_horizontalRuleControl3.ImeMode")));
            this.m_horizontalRuleControl3.Location = ((System.Drawing.Point)(resources.GetObject("m_horizontalRuleControl3.Location")));
            this.m_horizontalRuleControl3.Name = "m_horizontalRuleControl3";
            this.m_horizontalRuleControl3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_horizontalRuleControl3.RightToLeft")));
            this.m_horizontalRuleControl3.Size = ((System.Drawing.Size)(resources.GetObject("m_horizontalRuleControl3.Size")));
            this.m_horizontalRuleControl3.TabIndex = ((int)(resources.GetObject("m_horizontalRuleControl3.TabIndex")));
            this.m_toolTips.SetToolTip(this.m_horizontalRuleControl3, resources.GetString("m_horizontalRuleControl3.ToolTip"));
            this.m_horizontalRuleControl3.Visible = ((bool)(resources.GetObject("m_horizontalRuleControl3.Visible")));
            // 
            // m_pictureBox
            // 
            this.m_pictureBox.AccessibleDescription = resources.GetString("m_pictureBox.AccessibleDescription");
            this.m_pictureBox.AccessibleName = resources.GetString("m_pictureBox.AccessibleName");
            this.m_pictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_pictureBox.Anchor")));
            this.m_pictureBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_pictureBox.BackgroundImage")));
            this.m_pictureBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_pictureBox.Dock")));
            this.m_pictureBox.Enabled = ((bool)(resources.GetObject("m_pictureBox.Enabled")));
            this.m_pictureBox.Font = ((System.Drawing.Font)(resources.GetObject("m_pictureBox.Font")));
            this.m_pictureBox.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureBox.Image")));
            this.m_pictureBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_pictureBox.ImeMode")));
            this.m_pictureBox.Location = ((System.Drawing.Point)(resources.GetObject("m_pictureBox.Location")));
            this.m_pictureBox.Name = "m_pictureBox";
            this.m_pictureBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_pictureBox.RightToLeft")));
            this.m_pictureBox.Size = ((System.Drawing.Size)(resources.GetObject("m_pictureBox.Size")));
            this.m_pictureBox.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("m_pictureBox.SizeMode")));
            this.m_pictureBox.TabIndex = ((int)(resources.GetObject("m_pictureBox.TabIndex")));
            this.m_pictureBox.TabStop = false;
            this.m_pictureBox.Text = resources.GetString("m_pictureBox.Text");
            this.m_toolTips.SetToolTip(this.m_pictureBox, resources.GetString("m_pictureBox.ToolTip"));
            this.m_pictureBox.Visible = ((bool)(resources.GetObject("m_pictureBox.Visible")));
            // 
            // IocInterfaceVxiFirewirePropertiesView
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.m_pictureBox);
            this.Controls.Add(this.m_horizontalRuleControl3);
            this.Controls.Add(this.m_autoDiscoverControl);
            this.Controls.Add(this.m_extTrigOutPolarityTextBox);
            this.Controls.Add(this.m_extTrigInValueLabel);
            this.Controls.Add(this.m_extTrigInLevelValueTextBox);
            this.Controls.Add(this.m_extTrigInLevelNameTextBox);
            this.Controls.Add(this.m_extTrigInPolarityTextBox);
            this.Controls.Add(this.m_extTrigInLevelLabel);
            this.Controls.Add(this.m_extTrigInPolarityLabel);
            this.Controls.Add(this.m_externalTriggerLabel);
            this.Controls.Add(this.m_extTrigOutPolarityLabel);
            this.Controls.Add(this.m_vmeBusRequestLevelTextBox);
            this.Controls.Add(this.m_vmeBusRequestLevelLabel);
            this.Controls.Add(this.m_enableExternalClockControl);
            this.Controls.Add(this.m_useA24Control);
            this.Controls.Add(this.m_resManDelayTextBox);
            this.Controls.Add(this.m_resManDelayLabel);
            this.Controls.Add(this.m_horizontalRuleControl1);
            this.Controls.Add(this.m_lessButton);
            this.Controls.Add(this.m_logicalUnitLabel);
            this.Controls.Add(this.m_siclNameTextBox);
            this.Controls.Add(this.m_siclNameLabel);
            this.Controls.Add(this.m_visaNameTextBox);
            this.Controls.Add(this.m_visaNameLabel);
            this.Controls.Add(this.m_moreButton);
            this.Controls.Add(this.m_logicalUnitTextBox);
            this.Controls.Add(this.m_cageHiNumberTextBox);
            this.Controls.Add(this.m_cageNumberLabel);
            this.Controls.Add(this.m_cageLowNumberTextBox);
            this.Controls.Add(this.m_vmeBusTimeoutTextBox);
            this.Controls.Add(this.m_resManSecondsLabel);
            this.Controls.Add(this.m_vmeBusTimeoutLabel);
            this.Controls.Add(this.m_horizontalRuleControl2);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "IocInterfaceVxiFirewirePropertiesView";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.m_toolTips.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Load += new System.EventHandler(this.IocInterfaceVxiFirewirePropertiesView_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(IocInterfaceVxiFirewirePropertiesView_HelpRequested);
            this.Controls.SetChildIndex(this.m_horizontalRuleControl2, 0);
            this.Controls.SetChildIndex(this.m_vmeBusTimeoutLabel, 0);
            this.Controls.SetChildIndex(this.m_resManSecondsLabel, 0);
            this.Controls.SetChildIndex(this.m_vmeBusTimeoutTextBox, 0);
            this.Controls.SetChildIndex(this.m_cageLowNumberTextBox, 0);
            this.Controls.SetChildIndex(this.m_cageNumberLabel, 0);
            this.Controls.SetChildIndex(this.m_cageHiNumberTextBox, 0);
            this.Controls.SetChildIndex(this.m_logicalUnitTextBox, 0);
            this.Controls.SetChildIndex(this.m_moreButton, 0);
            this.Controls.SetChildIndex(this.m_visaNameLabel, 0);
            this.Controls.SetChildIndex(this.m_visaNameTextBox, 0);
            this.Controls.SetChildIndex(this.m_siclNameLabel, 0);
            this.Controls.SetChildIndex(this.m_siclNameTextBox, 0);
            this.Controls.SetChildIndex(this.m_logicalUnitLabel, 0);
            this.Controls.SetChildIndex(this.m_lessButton, 0);
            this.Controls.SetChildIndex(this.m_horizontalRuleControl1, 0);
            this.Controls.SetChildIndex(this.m_resManDelayLabel, 0);
            this.Controls.SetChildIndex(this.m_resManDelayTextBox, 0);
            this.Controls.SetChildIndex(this.m_useA24Control, 0);
            this.Controls.SetChildIndex(this.m_enableExternalClockControl, 0);
            this.Controls.SetChildIndex(this.m_vmeBusRequestLevelLabel, 0);
            this.Controls.SetChildIndex(this.m_vmeBusRequestLevelTextBox, 0);
            this.Controls.SetChildIndex(this.m_extTrigOutPolarityLabel, 0);
            this.Controls.SetChildIndex(this.m_externalTriggerLabel, 0);
            this.Controls.SetChildIndex(this.m_extTrigInPolarityLabel, 0);
            this.Controls.SetChildIndex(this.m_extTrigInLevelLabel, 0);
            this.Controls.SetChildIndex(this.m_extTrigInPolarityTextBox, 0);
            this.Controls.SetChildIndex(this.m_extTrigInLevelNameTextBox, 0);
            this.Controls.SetChildIndex(this.m_extTrigInLevelValueTextBox, 0);
            this.Controls.SetChildIndex(this.m_extTrigInValueLabel, 0);
            this.Controls.SetChildIndex(this.m_extTrigOutPolarityTextBox, 0);
            this.Controls.SetChildIndex(this.m_autoDiscoverControl, 0);
            this.Controls.SetChildIndex(this.m_horizontalRuleControl3, 0);
            this.Controls.SetChildIndex(this.m_pictureBox, 0);
            this.ResumeLayout(false);

        }

        #endregion

        #region Event Handlers

        private void m_moreButton_Click(object sender, System.EventArgs e)
        {
            this.DetailedView = true;
            this.UpdateDetailedView();
        }

        private void m_lessButton_Click(object sender, System.EventArgs e)
        {
            this.DetailedView = false;
            this.UpdateDetailedView();
        }

        private void IocInterfaceVxiFirewirePropertiesView_Load(object sender, System.EventArgs e)
        {
            ViewTitleVisible = true;
            ViewDescriptionVisible = true;

            m_autoDiscoverControl.SetTip(ResMgr.GetString("AutoDiscover.Tooltip"));

            //
            // This is necessary because anchored controls don't work with tab order
            //
            BringChangeButtonToFront();

            UpdateDetailedView();
        }

        #endregion

        #region Data Members

        protected IocInterfaceVxiFirewire m_IocInterfaceVxiFirewire = null;

        #endregion

		private UseA24Control m_useA24Control;
		private EnableExternalClockControl m_enableExternalClockControl;
		private System.Windows.Forms.Label m_vmeBusRequestLevelLabel;
		private System.Windows.Forms.TextBox m_vmeBusRequestLevelTextBox;
		private System.Windows.Forms.TextBox m_vmeBusTimeoutTextBox;
		private System.Windows.Forms.TextBox m_extTrigInPolarityTextBox;
		private System.Windows.Forms.Label m_extTrigInValueLabel;
		private System.Windows.Forms.Label m_extTrigOutPolarityLabel;
		private System.Windows.Forms.Label m_extTrigInPolarityLabel;
		private System.Windows.Forms.TextBox m_extTrigOutPolarityTextBox;
		private System.Windows.Forms.TextBox m_extTrigInLevelNameTextBox;
		private System.Windows.Forms.TextBox m_extTrigInLevelValueTextBox;
		private System.Windows.Forms.Label m_externalTriggerLabel;
		private HorizontalRuleControl m_horizontalRuleControl2;
		private System.Windows.Forms.Label m_extTrigInLevelLabel;
		private System.Windows.Forms.Label m_vmeBusTimeoutLabel;
		private System.Windows.Forms.Label m_resManSecondsLabel;
        private AutoDiscoverControl m_autoDiscoverControl;
        private HorizontalRuleControl m_horizontalRuleControl3;
        private System.Windows.Forms.PictureBox m_pictureBox;
    }

}
