using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace Agilent.TMFramework.Connectivity
{
    public partial class IocInterfaceGpibRemotePropertiesView : IocInterfacePropertiesView
    {
        private AutoDiscoverControl m_autoDiscoverControl;
        private Button m_lessButton;
        private TextBox m_visaNameTextBox;
        private Label m_visaNameLabel;
        private Button m_moreButton;
        private ToolTip m_toolTips;
        private TextBox m_tcpipNameTextBox;
        private Label m_hostnameLabel;
        private TextBox m_hostnameTextBox;
        private Label m_tcpipNameLabel;
        private TextBox m_remoteNameTextBox;
        private Label m_remoteNameLabel;
        private HorizontalRuleControl m_horizontalRuleControl1;
        private HorizontalRuleControl m_horizontalRuleControl2;
        private BoardNumberControl m_boardNumberControl;
        private SiclAddressControl m_siclAddressControl;
        private LogicalUnitControl m_logicalUnitControl;
        private Button m_ag488PropertiesButton;
        private PictureBox m_pcPictureBox;
        private ErrorProvider m_infoProvider;
        private int m_boardNumber;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ResourceManager resources = new ResourceManager(typeof(IocInterfaceGpibRemotePropertiesView));
            this.m_autoDiscoverControl = new Agilent.TMFramework.Connectivity.AutoDiscoverControl();
            this.m_lessButton = new System.Windows.Forms.Button();
            this.m_tcpipNameTextBox = new System.Windows.Forms.TextBox();
            this.m_tcpipNameLabel = new System.Windows.Forms.Label();
            this.m_visaNameTextBox = new System.Windows.Forms.TextBox();
            this.m_visaNameLabel = new System.Windows.Forms.Label();
            this.m_moreButton = new System.Windows.Forms.Button();
            this.m_toolTips = new System.Windows.Forms.ToolTip(this.components);
            this.m_hostnameLabel = new System.Windows.Forms.Label();
            this.m_hostnameTextBox = new System.Windows.Forms.TextBox();
            this.m_remoteNameTextBox = new System.Windows.Forms.TextBox();
            this.m_remoteNameLabel = new System.Windows.Forms.Label();
            this.m_horizontalRuleControl2 = new Agilent.TMFramework.Connectivity.HorizontalRuleControl();
            this.m_horizontalRuleControl1 = new Agilent.TMFramework.Connectivity.HorizontalRuleControl();
            this.m_pcPictureBox = new System.Windows.Forms.PictureBox();
            this.m_boardNumberControl = new Agilent.TMFramework.Connectivity.BoardNumberControl();
            this.m_siclAddressControl = new Agilent.TMFramework.Connectivity.SiclAddressControl();
            this.m_logicalUnitControl = new Agilent.TMFramework.Connectivity.LogicalUnitControl();
            this.m_ag488PropertiesButton = new System.Windows.Forms.Button();
            this.m_infoProvider = new System.Windows.Forms.ErrorProvider(this.components);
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
            this.m_infoProvider.SetError(this.m_autoDiscoverControl, resources.GetString("m_autoDiscoverControl.Error"));
            this.m_autoDiscoverControl.Font = ((System.Drawing.Font)(resources.GetObject("m_autoDiscoverControl.Font")));
            this.m_infoProvider.SetIconAlignment(this.m_autoDiscoverControl, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_autoDiscoverControl.IconAlignment"))));
            this.m_infoProvider.SetIconPadding(this.m_autoDiscoverControl, ((int)(resources.GetObject("m_autoDiscoverControl.IconPadding"))));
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
            // m_lessButton
            // 
            this.m_lessButton.AccessibleDescription = resources.GetString("m_lessButton.AccessibleDescription");
            this.m_lessButton.AccessibleName = resources.GetString("m_lessButton.AccessibleName");
            this.m_lessButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_lessButton.Anchor")));
            this.m_lessButton.BackColor = System.Drawing.SystemColors.Control;
            this.m_lessButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_lessButton.BackgroundImage")));
            this.m_lessButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_lessButton.Dock")));
            this.m_lessButton.Enabled = ((bool)(resources.GetObject("m_lessButton.Enabled")));
            this.m_infoProvider.SetError(this.m_lessButton, resources.GetString("m_lessButton.Error"));
            this.m_lessButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_lessButton.FlatStyle")));
            this.m_lessButton.Font = ((System.Drawing.Font)(resources.GetObject("m_lessButton.Font")));
            this.m_infoProvider.SetIconAlignment(this.m_lessButton, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_lessButton.IconAlignment"))));
            this.m_infoProvider.SetIconPadding(this.m_lessButton, ((int)(resources.GetObject("m_lessButton.IconPadding"))));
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
            // m_tcpipNameTextBox
            // 
            this.m_tcpipNameTextBox.AccessibleDescription = resources.GetString("m_tcpipNameTextBox.AccessibleDescription");
            this.m_tcpipNameTextBox.AccessibleName = resources.GetString("m_tcpipNameTextBox.AccessibleName");
            this.m_tcpipNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_tcpipNameTextBox.Anchor")));
            this.m_tcpipNameTextBox.AutoSize = ((bool)(resources.GetObject("m_tcpipNameTextBox.AutoSize")));
            this.m_tcpipNameTextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_tcpipNameTextBox.BackgroundImage")));
            this.m_tcpipNameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.m_tcpipNameTextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_tcpipNameTextBox.Dock")));
            this.m_tcpipNameTextBox.Enabled = ((bool)(resources.GetObject("m_tcpipNameTextBox.Enabled")));
            this.m_infoProvider.SetError(this.m_tcpipNameTextBox, resources.GetString("m_tcpipNameTextBox.Error"));
            this.m_tcpipNameTextBox.Font = ((System.Drawing.Font)(resources.GetObject("m_tcpipNameTextBox.Font")));
            this.m_infoProvider.SetIconAlignment(this.m_tcpipNameTextBox, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_tcpipNameTextBox.IconAlignment"))));
            this.m_infoProvider.SetIconPadding(this.m_tcpipNameTextBox, ((int)(resources.GetObject("m_tcpipNameTextBox.IconPadding"))));
            this.m_tcpipNameTextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_tcpipNameTextBox.ImeMode")));
            this.m_tcpipNameTextBox.Location = ((System.Drawing.Point)(resources.GetObject("m_tcpipNameTextBox.Location")));
            this.m_tcpipNameTextBox.MaxLength = ((int)(resources.GetObject("m_tcpipNameTextBox.MaxLength")));
            this.m_tcpipNameTextBox.Multiline = ((bool)(resources.GetObject("m_tcpipNameTextBox.Multiline")));
            this.m_tcpipNameTextBox.Name = "m_tcpipNameTextBox";
            this.m_tcpipNameTextBox.PasswordChar = ((char)(resources.GetObject("m_tcpipNameTextBox.PasswordChar")));
            this.m_tcpipNameTextBox.ReadOnly = true;
            this.m_tcpipNameTextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_tcpipNameTextBox.RightToLeft")));
            this.m_tcpipNameTextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("m_tcpipNameTextBox.ScrollBars")));
            this.m_tcpipNameTextBox.Size = ((System.Drawing.Size)(resources.GetObject("m_tcpipNameTextBox.Size")));
            this.m_tcpipNameTextBox.TabIndex = ((int)(resources.GetObject("m_tcpipNameTextBox.TabIndex")));
            this.m_tcpipNameTextBox.TabStop = false;
            this.m_tcpipNameTextBox.Text = resources.GetString("m_tcpipNameTextBox.Text");
            this.m_tcpipNameTextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_tcpipNameTextBox.TextAlign")));
            this.m_toolTips.SetToolTip(this.m_tcpipNameTextBox, resources.GetString("m_tcpipNameTextBox.ToolTip"));
            this.m_tcpipNameTextBox.Visible = ((bool)(resources.GetObject("m_tcpipNameTextBox.Visible")));
            this.m_tcpipNameTextBox.WordWrap = ((bool)(resources.GetObject("m_tcpipNameTextBox.WordWrap")));
            // 
            // m_tcpipNameLabel
            // 
            this.m_tcpipNameLabel.AccessibleDescription = resources.GetString("m_tcpipNameLabel.AccessibleDescription");
            this.m_tcpipNameLabel.AccessibleName = resources.GetString("m_tcpipNameLabel.AccessibleName");
            this.m_tcpipNameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_tcpipNameLabel.Anchor")));
            this.m_tcpipNameLabel.AutoSize = ((bool)(resources.GetObject("m_tcpipNameLabel.AutoSize")));
            this.m_tcpipNameLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_tcpipNameLabel.Dock")));
            this.m_tcpipNameLabel.Enabled = ((bool)(resources.GetObject("m_tcpipNameLabel.Enabled")));
            this.m_infoProvider.SetError(this.m_tcpipNameLabel, resources.GetString("m_tcpipNameLabel.Error"));
            this.m_tcpipNameLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.m_tcpipNameLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_tcpipNameLabel.Font")));
            this.m_infoProvider.SetIconAlignment(this.m_tcpipNameLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_tcpipNameLabel.IconAlignment"))));
            this.m_infoProvider.SetIconPadding(this.m_tcpipNameLabel, ((int)(resources.GetObject("m_tcpipNameLabel.IconPadding"))));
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
            this.m_infoProvider.SetError(this.m_visaNameTextBox, resources.GetString("m_visaNameTextBox.Error"));
            this.m_visaNameTextBox.Font = ((System.Drawing.Font)(resources.GetObject("m_visaNameTextBox.Font")));
            this.m_infoProvider.SetIconAlignment(this.m_visaNameTextBox, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_visaNameTextBox.IconAlignment"))));
            this.m_infoProvider.SetIconPadding(this.m_visaNameTextBox, ((int)(resources.GetObject("m_visaNameTextBox.IconPadding"))));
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
            this.m_visaNameTextBox.TabStop = false;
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
            this.m_infoProvider.SetError(this.m_visaNameLabel, resources.GetString("m_visaNameLabel.Error"));
            this.m_visaNameLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.m_visaNameLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_visaNameLabel.Font")));
            this.m_infoProvider.SetIconAlignment(this.m_visaNameLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_visaNameLabel.IconAlignment"))));
            this.m_infoProvider.SetIconPadding(this.m_visaNameLabel, ((int)(resources.GetObject("m_visaNameLabel.IconPadding"))));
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
            this.m_infoProvider.SetError(this.m_moreButton, resources.GetString("m_moreButton.Error"));
            this.m_moreButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_moreButton.FlatStyle")));
            this.m_moreButton.Font = ((System.Drawing.Font)(resources.GetObject("m_moreButton.Font")));
            this.m_infoProvider.SetIconAlignment(this.m_moreButton, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_moreButton.IconAlignment"))));
            this.m_infoProvider.SetIconPadding(this.m_moreButton, ((int)(resources.GetObject("m_moreButton.IconPadding"))));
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
            // m_hostnameLabel
            // 
            this.m_hostnameLabel.AccessibleDescription = resources.GetString("m_hostnameLabel.AccessibleDescription");
            this.m_hostnameLabel.AccessibleName = resources.GetString("m_hostnameLabel.AccessibleName");
            this.m_hostnameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_hostnameLabel.Anchor")));
            this.m_hostnameLabel.AutoSize = ((bool)(resources.GetObject("m_hostnameLabel.AutoSize")));
            this.m_hostnameLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_hostnameLabel.Dock")));
            this.m_hostnameLabel.Enabled = ((bool)(resources.GetObject("m_hostnameLabel.Enabled")));
            this.m_infoProvider.SetError(this.m_hostnameLabel, resources.GetString("m_hostnameLabel.Error"));
            this.m_hostnameLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.m_hostnameLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_hostnameLabel.Font")));
            this.m_infoProvider.SetIconAlignment(this.m_hostnameLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_hostnameLabel.IconAlignment"))));
            this.m_infoProvider.SetIconPadding(this.m_hostnameLabel, ((int)(resources.GetObject("m_hostnameLabel.IconPadding"))));
            this.m_hostnameLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_hostnameLabel.Image")));
            this.m_hostnameLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_hostnameLabel.ImageAlign")));
            this.m_hostnameLabel.ImageIndex = ((int)(resources.GetObject("m_hostnameLabel.ImageIndex")));
            this.m_hostnameLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_hostnameLabel.ImeMode")));
            this.m_hostnameLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_hostnameLabel.Location")));
            this.m_hostnameLabel.Name = "m_hostnameLabel";
            this.m_hostnameLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_hostnameLabel.RightToLeft")));
            this.m_hostnameLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_hostnameLabel.Size")));
            this.m_hostnameLabel.TabIndex = ((int)(resources.GetObject("m_hostnameLabel.TabIndex")));
            this.m_hostnameLabel.Text = resources.GetString("m_hostnameLabel.Text");
            this.m_hostnameLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_hostnameLabel.TextAlign")));
            this.m_toolTips.SetToolTip(this.m_hostnameLabel, resources.GetString("m_hostnameLabel.ToolTip"));
            this.m_hostnameLabel.Visible = ((bool)(resources.GetObject("m_hostnameLabel.Visible")));
            // 
            // m_hostnameTextBox
            // 
            this.m_hostnameTextBox.AccessibleDescription = resources.GetString("m_hostnameTextBox.AccessibleDescription");
            this.m_hostnameTextBox.AccessibleName = resources.GetString("m_hostnameTextBox.AccessibleName");
            this.m_hostnameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_hostnameTextBox.Anchor")));
            this.m_hostnameTextBox.AutoSize = ((bool)(resources.GetObject("m_hostnameTextBox.AutoSize")));
            this.m_hostnameTextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_hostnameTextBox.BackgroundImage")));
            this.m_hostnameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.m_hostnameTextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_hostnameTextBox.Dock")));
            this.m_hostnameTextBox.Enabled = ((bool)(resources.GetObject("m_hostnameTextBox.Enabled")));
            this.m_infoProvider.SetError(this.m_hostnameTextBox, resources.GetString("m_hostnameTextBox.Error"));
            this.m_hostnameTextBox.Font = ((System.Drawing.Font)(resources.GetObject("m_hostnameTextBox.Font")));
            this.m_infoProvider.SetIconAlignment(this.m_hostnameTextBox, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_hostnameTextBox.IconAlignment"))));
            this.m_infoProvider.SetIconPadding(this.m_hostnameTextBox, ((int)(resources.GetObject("m_hostnameTextBox.IconPadding"))));
            this.m_hostnameTextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_hostnameTextBox.ImeMode")));
            this.m_hostnameTextBox.Location = ((System.Drawing.Point)(resources.GetObject("m_hostnameTextBox.Location")));
            this.m_hostnameTextBox.MaxLength = ((int)(resources.GetObject("m_hostnameTextBox.MaxLength")));
            this.m_hostnameTextBox.Multiline = ((bool)(resources.GetObject("m_hostnameTextBox.Multiline")));
            this.m_hostnameTextBox.Name = "m_hostnameTextBox";
            this.m_hostnameTextBox.PasswordChar = ((char)(resources.GetObject("m_hostnameTextBox.PasswordChar")));
            this.m_hostnameTextBox.ReadOnly = true;
            this.m_hostnameTextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_hostnameTextBox.RightToLeft")));
            this.m_hostnameTextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("m_hostnameTextBox.ScrollBars")));
            this.m_hostnameTextBox.Size = ((System.Drawing.Size)(resources.GetObject("m_hostnameTextBox.Size")));
            this.m_hostnameTextBox.TabIndex = ((int)(resources.GetObject("m_hostnameTextBox.TabIndex")));
            this.m_hostnameTextBox.TabStop = false;
            this.m_hostnameTextBox.Text = resources.GetString("m_hostnameTextBox.Text");
            this.m_hostnameTextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_hostnameTextBox.TextAlign")));
            this.m_toolTips.SetToolTip(this.m_hostnameTextBox, resources.GetString("m_hostnameTextBox.ToolTip"));
            this.m_hostnameTextBox.Visible = ((bool)(resources.GetObject("m_hostnameTextBox.Visible")));
            this.m_hostnameTextBox.WordWrap = ((bool)(resources.GetObject("m_hostnameTextBox.WordWrap")));
            // 
            // m_remoteNameTextBox
            // 
            this.m_remoteNameTextBox.AccessibleDescription = resources.GetString("m_remoteNameTextBox.AccessibleDescription");
            this.m_remoteNameTextBox.AccessibleName = resources.GetString("m_remoteNameTextBox.AccessibleName");
            this.m_remoteNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_remoteNameTextBox.Anchor")));
            this.m_remoteNameTextBox.AutoSize = ((bool)(resources.GetObject("m_remoteNameTextBox.AutoSize")));
            this.m_remoteNameTextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_remoteNameTextBox.BackgroundImage")));
            this.m_remoteNameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.m_remoteNameTextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_remoteNameTextBox.Dock")));
            this.m_remoteNameTextBox.Enabled = ((bool)(resources.GetObject("m_remoteNameTextBox.Enabled")));
            this.m_infoProvider.SetError(this.m_remoteNameTextBox, resources.GetString("m_remoteNameTextBox.Error"));
            this.m_remoteNameTextBox.Font = ((System.Drawing.Font)(resources.GetObject("m_remoteNameTextBox.Font")));
            this.m_infoProvider.SetIconAlignment(this.m_remoteNameTextBox, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_remoteNameTextBox.IconAlignment"))));
            this.m_infoProvider.SetIconPadding(this.m_remoteNameTextBox, ((int)(resources.GetObject("m_remoteNameTextBox.IconPadding"))));
            this.m_remoteNameTextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_remoteNameTextBox.ImeMode")));
            this.m_remoteNameTextBox.Location = ((System.Drawing.Point)(resources.GetObject("m_remoteNameTextBox.Location")));
            this.m_remoteNameTextBox.MaxLength = ((int)(resources.GetObject("m_remoteNameTextBox.MaxLength")));
            this.m_remoteNameTextBox.Multiline = ((bool)(resources.GetObject("m_remoteNameTextBox.Multiline")));
            this.m_remoteNameTextBox.Name = "m_remoteNameTextBox";
            this.m_remoteNameTextBox.PasswordChar = ((char)(resources.GetObject("m_remoteNameTextBox.PasswordChar")));
            this.m_remoteNameTextBox.ReadOnly = true;
            this.m_remoteNameTextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_remoteNameTextBox.RightToLeft")));
            this.m_remoteNameTextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("m_remoteNameTextBox.ScrollBars")));
            this.m_remoteNameTextBox.Size = ((System.Drawing.Size)(resources.GetObject("m_remoteNameTextBox.Size")));
            this.m_remoteNameTextBox.TabIndex = ((int)(resources.GetObject("m_remoteNameTextBox.TabIndex")));
            this.m_remoteNameTextBox.TabStop = false;
            this.m_remoteNameTextBox.Text = resources.GetString("m_remoteNameTextBox.Text");
            this.m_remoteNameTextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_remoteNameTextBox.TextAlign")));
            this.m_toolTips.SetToolTip(this.m_remoteNameTextBox, resources.GetString("m_remoteNameTextBox.ToolTip"));
            this.m_remoteNameTextBox.Visible = ((bool)(resources.GetObject("m_remoteNameTextBox.Visible")));
            this.m_remoteNameTextBox.WordWrap = ((bool)(resources.GetObject("m_remoteNameTextBox.WordWrap")));
            // 
            // m_remoteNameLabel
            // 
            this.m_remoteNameLabel.AccessibleDescription = resources.GetString("m_remoteNameLabel.AccessibleDescription");
            this.m_remoteNameLabel.AccessibleName = resources.GetString("m_remoteNameLabel.AccessibleName");
            this.m_remoteNameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_remoteNameLabel.Anchor")));
            this.m_remoteNameLabel.AutoSize = ((bool)(resources.GetObject("m_remoteNameLabel.AutoSize")));
            this.m_remoteNameLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_remoteNameLabel.Dock")));
            this.m_remoteNameLabel.Enabled = ((bool)(resources.GetObject("m_remoteNameLabel.Enabled")));
            this.m_infoProvider.SetError(this.m_remoteNameLabel, resources.GetString("m_remoteNameLabel.Error"));
            this.m_remoteNameLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.m_remoteNameLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_remoteNameLabel.Font")));
            this.m_infoProvider.SetIconAlignment(this.m_remoteNameLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_remoteNameLabel.IconAlignment"))));
            this.m_infoProvider.SetIconPadding(this.m_remoteNameLabel, ((int)(resources.GetObject("m_remoteNameLabel.IconPadding"))));
            this.m_remoteNameLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_remoteNameLabel.Image")));
            this.m_remoteNameLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_remoteNameLabel.ImageAlign")));
            this.m_remoteNameLabel.ImageIndex = ((int)(resources.GetObject("m_remoteNameLabel.ImageIndex")));
            this.m_remoteNameLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_remoteNameLabel.ImeMode")));
            this.m_remoteNameLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_remoteNameLabel.Location")));
            this.m_remoteNameLabel.Name = "m_remoteNameLabel";
            this.m_remoteNameLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_remoteNameLabel.RightToLeft")));
            this.m_remoteNameLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_remoteNameLabel.Size")));
            this.m_remoteNameLabel.TabIndex = ((int)(resources.GetObject("m_remoteNameLabel.TabIndex")));
            this.m_remoteNameLabel.Text = resources.GetString("m_remoteNameLabel.Text");
            this.m_remoteNameLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_remoteNameLabel.TextAlign")));
            this.m_toolTips.SetToolTip(this.m_remoteNameLabel, resources.GetString("m_remoteNameLabel.ToolTip"));
            this.m_remoteNameLabel.Visible = ((bool)(resources.GetObject("m_remoteNameLabel.Visible")));
            // 
            // m_horizontalRuleControl2
            // 
            this.m_horizontalRuleControl2.AccessibleDescription = resources.GetString("m_horizontalRuleControl2.AccessibleDescription");
            this.m_horizontalRuleControl2.AccessibleName = resources.GetString("m_horizontalRuleControl2.AccessibleName");
            this.m_horizontalRuleControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_horizontalRuleControl2.Anchor")));
            this.m_horizontalRuleControl2.AutoScroll = ((bool)(resources.GetObject("m_horizontalRuleControl2.AutoScroll")));
            this.m_horizontalRuleControl2.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_horizontalRuleControl2.AutoScrollMargin")));
            this.m_horizontalRuleControl2.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_horizontalRuleControl2.AutoScrollMinSize")));
            this.m_horizontalRuleControl2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(201)))), ((int)(((byte)(250)))));
            this.m_horizontalRuleControl2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_horizontalRuleControl2.BackgroundImage")));
            this.m_horizontalRuleControl2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_horizontalRuleControl2.Dock")));
            this.m_horizontalRuleControl2.Enabled = ((bool)(resources.GetObject("m_horizontalRuleControl2.Enabled")));
            this.m_infoProvider.SetError(this.m_horizontalRuleControl2, resources.GetString("m_horizontalRuleControl2.Error"));
            this.m_horizontalRuleControl2.Font = ((System.Drawing.Font)(resources.GetObject("m_horizontalRuleControl2.Font")));
            this.m_infoProvider.SetIconAlignment(this.m_horizontalRuleControl2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_horizontalRuleControl2.IconAlignment"))));
            this.m_infoProvider.SetIconPadding(this.m_horizontalRuleControl2, ((int)(resources.GetObject("m_horizontalRuleControl2.IconPadding"))));
            this.m_horizontalRuleControl2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_horizontalRuleControl2.ImeMode")));
            this.m_horizontalRuleControl2.Location = ((System.Drawing.Point)(resources.GetObject("m_horizontalRuleControl2.Location")));
            this.m_horizontalRuleControl2.Name = "m_horizontalRuleControl2";
            this.m_horizontalRuleControl2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_horizontalRuleControl2.RightToLeft")));
            this.m_horizontalRuleControl2.Size = ((System.Drawing.Size)(resources.GetObject("m_horizontalRuleControl2.Size")));
            this.m_horizontalRuleControl2.TabIndex = ((int)(resources.GetObject("m_horizontalRuleControl2.TabIndex")));
            this.m_horizontalRuleControl2.TabStop = false;
            this.m_toolTips.SetToolTip(this.m_horizontalRuleControl2, resources.GetString("m_horizontalRuleControl2.ToolTip"));
            this.m_horizontalRuleControl2.Visible = ((bool)(resources.GetObject("m_horizontalRuleControl2.Visible")));
            // 
            // m_horizontalRuleControl1
            // 
            this.m_horizontalRuleControl1.AccessibleDescription = resources.GetString("m_horizontalRuleControl1.AccessibleDescription");
            this.m_horizontalRuleControl1.AccessibleName = resources.GetString("m_horizontalRuleControl1.AccessibleName");
            this.m_horizontalRuleControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_horizontalRuleControl1.Anchor")));
            this.m_horizontalRuleControl1.AutoScroll = ((bool)(resources.GetObject("m_horizontalRuleControl1.AutoScroll")));
            this.m_horizontalRuleControl1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_horizontalRuleControl1.AutoScrollMargin")));
            this.m_horizontalRuleControl1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_horizontalRuleControl1.AutoScrollMinSize")));
            this.m_horizontalRuleControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(201)))), ((int)(((byte)(250)))));
            this.m_horizontalRuleControl1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_horizontalRuleControl1.BackgroundImage")));
            this.m_horizontalRuleControl1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_horizontalRuleControl1.Dock")));
            this.m_horizontalRuleControl1.Enabled = ((bool)(resources.GetObject("m_horizontalRuleControl1.Enabled")));
            this.m_infoProvider.SetError(this.m_horizontalRuleControl1, resources.GetString("m_horizontalRuleControl1.Error"));
            this.m_horizontalRuleControl1.Font = ((System.Drawing.Font)(resources.GetObject("m_horizontalRuleControl1.Font")));
            this.m_infoProvider.SetIconAlignment(this.m_horizontalRuleControl1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_horizontalRuleControl1.IconAlignment"))));
            this.m_infoProvider.SetIconPadding(this.m_horizontalRuleControl1, ((int)(resources.GetObject("m_horizontalRuleControl1.IconPadding"))));
            this.m_horizontalRuleControl1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_horizontalRuleControl1.ImeMode")));
            this.m_horizontalRuleControl1.Location = ((System.Drawing.Point)(resources.GetObject("m_horizontalRuleControl1.Location")));
            this.m_horizontalRuleControl1.Name = "m_horizontalRuleControl1";
            this.m_horizontalRuleControl1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_horizontalRuleControl1.RightToLeft")));
            this.m_horizontalRuleControl1.Size = ((System.Drawing.Size)(resources.GetObject("m_horizontalRuleControl1.Size")));
            this.m_horizontalRuleControl1.TabIndex = ((int)(resources.GetObject("m_horizontalRuleControl1.TabIndex")));
            this.m_horizontalRuleControl1.TabStop = false;
            this.m_toolTips.SetToolTip(this.m_horizontalRuleControl1, resources.GetString("m_horizontalRuleControl1.ToolTip"));
            this.m_horizontalRuleControl1.Visible = ((bool)(resources.GetObject("m_horizontalRuleControl1.Visible")));
            // 
            // m_pcPictureBox
            // 
            this.m_pcPictureBox.AccessibleDescription = resources.GetString("m_pcPictureBox.AccessibleDescription");
            this.m_pcPictureBox.AccessibleName = resources.GetString("m_pcPictureBox.AccessibleName");
            this.m_pcPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_pcPictureBox.Anchor")));
            this.m_pcPictureBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_pcPictureBox.BackgroundImage")));
            this.m_pcPictureBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_pcPictureBox.Dock")));
            this.m_pcPictureBox.Enabled = ((bool)(resources.GetObject("m_pcPictureBox.Enabled")));
            this.m_infoProvider.SetError(this.m_pcPictureBox, resources.GetString("m_pcPictureBox.Error"));
            this.m_pcPictureBox.Font = ((System.Drawing.Font)(resources.GetObject("m_pcPictureBox.Font")));
            this.m_infoProvider.SetIconAlignment(this.m_pcPictureBox, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_pcPictureBox.IconAlignment"))));
            this.m_infoProvider.SetIconPadding(this.m_pcPictureBox, ((int)(resources.GetObject("m_pcPictureBox.IconPadding"))));
            this.m_pcPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("m_pcPictureBox.Image")));
            this.m_pcPictureBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_pcPictureBox.ImeMode")));
            this.m_pcPictureBox.Location = ((System.Drawing.Point)(resources.GetObject("m_pcPictureBox.Location")));
            this.m_pcPictureBox.Name = "m_pcPictureBox";
            this.m_pcPictureBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_pcPictureBox.RightToLeft")));
            this.m_pcPictureBox.Size = ((System.Drawing.Size)(resources.GetObject("m_pcPictureBox.Size")));
            this.m_pcPictureBox.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("m_pcPictureBox.SizeMode")));
            this.m_pcPictureBox.TabIndex = ((int)(resources.GetObject("m_pcPictureBox.TabIndex")));
            this.m_pcPictureBox.TabStop = false;
            this.m_pcPictureBox.Text = resources.GetString("m_pcPictureBox.Text");
            this.m_toolTips.SetToolTip(this.m_pcPictureBox, resources.GetString("m_pcPictureBox.ToolTip"));
            this.m_pcPictureBox.Visible = ((bool)(resources.GetObject("m_pcPictureBox.Visible")));
            // 
            // m_boardNumberControl
            // 
            this.m_boardNumberControl.AccessibleDescription = resources.GetString("m_boardNumberControl.AccessibleDescription");
            this.m_boardNumberControl.AccessibleName = resources.GetString("m_boardNumberControl.AccessibleName");
            this.m_boardNumberControl.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_boardNumberControl.Anchor")));
            this.m_boardNumberControl.AutoScroll = ((bool)(resources.GetObject("m_boardNumberControl.AutoScroll")));
            this.m_boardNumberControl.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_boardNumberControl.AutoScrollMargin")));
            this.m_boardNumberControl.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_boardNumberControl.AutoScrollMinSize")));
            this.m_boardNumberControl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_boardNumberControl.BackgroundImage")));
            this.m_boardNumberControl.BoardNumber = "";
            this.m_boardNumberControl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_boardNumberControl.Dock")));
            this.m_boardNumberControl.Enabled = ((bool)(resources.GetObject("m_boardNumberControl.Enabled")));
            this.m_infoProvider.SetError(this.m_boardNumberControl, resources.GetString("m_boardNumberControl.Error"));
            this.m_boardNumberControl.Font = ((System.Drawing.Font)(resources.GetObject("m_boardNumberControl.Font")));
            this.m_infoProvider.SetIconAlignment(this.m_boardNumberControl, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_boardNumberControl.IconAlignment"))));
            this.m_infoProvider.SetIconPadding(this.m_boardNumberControl, ((int)(resources.GetObject("m_boardNumberControl.IconPadding"))));
            this.m_boardNumberControl.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_boardNumberControl.ImeMode")));
            this.m_boardNumberControl.Location = ((System.Drawing.Point)(resources.GetObject("m_boardNumberControl.Location")));
            this.m_boardNumberControl.Name = "m_boardNumberControl";
            this.m_boardNumberControl.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_boardNumberControl.RightToLeft")));
            this.m_boardNumberControl.Size = ((System.Drawing.Size)(resources.GetObject("m_boardNumberControl.Size")));
            this.m_boardNumberControl.TabIndex = ((int)(resources.GetObject("m_boardNumberControl.TabIndex")));
            this.m_boardNumberControl.TabStop = false;
            this.m_toolTips.SetToolTip(this.m_boardNumberControl, resources.GetString("m_boardNumberControl.ToolTip"));
            this.m_boardNumberControl.Visible = ((bool)(resources.GetObject("m_boardNumberControl.Visible")));
            // 
            // m_siclAddressControl
            // 
            this.m_siclAddressControl.AccessibleDescription = resources.GetString("m_siclAddressControl.AccessibleDescription");
            this.m_siclAddressControl.AccessibleName = resources.GetString("m_siclAddressControl.AccessibleName");
            this.m_siclAddressControl.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_siclAddressControl.Anchor")));
            this.m_siclAddressControl.AutoScroll = ((bool)(resources.GetObject("m_siclAddressControl.AutoScroll")));
            this.m_siclAddressControl.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_siclAddressControl.AutoScrollMargin")));
            this.m_siclAddressControl.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_siclAddressControl.AutoScrollMinSize")));
            this.m_siclAddressControl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_siclAddressControl.BackgroundImage")));
            this.m_siclAddressControl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_siclAddressControl.Dock")));
            this.m_siclAddressControl.Enabled = ((bool)(resources.GetObject("m_siclAddressControl.Enabled")));
            this.m_infoProvider.SetError(this.m_siclAddressControl, resources.GetString("m_siclAddressControl.Error"));
            this.m_siclAddressControl.Font = ((System.Drawing.Font)(resources.GetObject("m_siclAddressControl.Font")));
            this.m_infoProvider.SetIconAlignment(this.m_siclAddressControl, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_siclAddressControl.IconAlignment"))));
            this.m_infoProvider.SetIconPadding(this.m_siclAddressControl, ((int)(resources.GetObject("m_siclAddressControl.IconPadding"))));
            this.m_siclAddressControl.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_siclAddressControl.ImeMode")));
            this.m_siclAddressControl.Location = ((System.Drawing.Point)(resources.GetObject("m_siclAddressControl.Location")));
            this.m_siclAddressControl.Name = "m_siclAddressControl";
            this.m_siclAddressControl.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_siclAddressControl.RightToLeft")));
            this.m_siclAddressControl.SiclAddress = "";
            this.m_siclAddressControl.SiclLabel = "SICL address:";
            this.m_siclAddressControl.Size = ((System.Drawing.Size)(resources.GetObject("m_siclAddressControl.Size")));
            this.m_siclAddressControl.TabIndex = ((int)(resources.GetObject("m_siclAddressControl.TabIndex")));
            this.m_toolTips.SetToolTip(this.m_siclAddressControl, resources.GetString("m_siclAddressControl.ToolTip"));
            this.m_siclAddressControl.Visible = ((bool)(resources.GetObject("m_siclAddressControl.Visible")));
            // 
            // m_logicalUnitControl
            // 
            this.m_logicalUnitControl.AccessibleDescription = resources.GetString("m_logicalUnitControl.AccessibleDescription");
            this.m_logicalUnitControl.AccessibleName = resources.GetString("m_logicalUnitControl.AccessibleName");
            this.m_logicalUnitControl.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_logicalUnitControl.Anchor")));
            this.m_logicalUnitControl.AutoScroll = ((bool)(resources.GetObject("m_logicalUnitControl.AutoScroll")));
            this.m_logicalUnitControl.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_logicalUnitControl.AutoScrollMargin")));
            this.m_logicalUnitControl.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_logicalUnitControl.AutoScrollMinSize")));
            this.m_logicalUnitControl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_logicalUnitControl.BackgroundImage")));
            this.m_logicalUnitControl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_logicalUnitControl.Dock")));
            this.m_logicalUnitControl.Enabled = ((bool)(resources.GetObject("m_logicalUnitControl.Enabled")));
            this.m_infoProvider.SetError(this.m_logicalUnitControl, resources.GetString("m_logicalUnitControl.Error"));
            this.m_logicalUnitControl.Font = ((System.Drawing.Font)(resources.GetObject("m_logicalUnitControl.Font")));
            this.m_infoProvider.SetIconAlignment(this.m_logicalUnitControl, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_logicalUnitControl.IconAlignment"))));
            this.m_infoProvider.SetIconPadding(this.m_logicalUnitControl, ((int)(resources.GetObject("m_logicalUnitControl.IconPadding"))));
            this.m_logicalUnitControl.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_logicalUnitControl.ImeMode")));
            this.m_logicalUnitControl.Location = ((System.Drawing.Point)(resources.GetObject("m_logicalUnitControl.Location")));
            this.m_logicalUnitControl.LogicalUnit = "";
            this.m_logicalUnitControl.Name = "m_logicalUnitControl";
            this.m_logicalUnitControl.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_logicalUnitControl.RightToLeft")));
            this.m_logicalUnitControl.Size = ((System.Drawing.Size)(resources.GetObject("m_logicalUnitControl.Size")));
            this.m_logicalUnitControl.TabIndex = ((int)(resources.GetObject("m_logicalUnitControl.TabIndex")));
            this.m_toolTips.SetToolTip(this.m_logicalUnitControl, resources.GetString("m_logicalUnitControl.ToolTip"));
            this.m_logicalUnitControl.Visible = ((bool)(resources.GetObject("m_logicalUnitControl.Visible")));
            // 
            // m_ag488PropertiesButton
            // 
            this.m_ag488PropertiesButton.AccessibleDescription = resources.GetString("m_ag488PropertiesButton.AccessibleDescription");
            this.m_ag488PropertiesButton.AccessibleName = resources.GetString("m_ag488PropertiesButton.AccessibleName");
            this.m_ag488PropertiesButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_ag488PropertiesButton.Anchor")));
            this.m_ag488PropertiesButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_ag488PropertiesButton.BackgroundImage")));
            this.m_ag488PropertiesButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_ag488PropertiesButton.Dock")));
            this.m_ag488PropertiesButton.Enabled = ((bool)(resources.GetObject("m_ag488PropertiesButton.Enabled")));
            this.m_infoProvider.SetError(this.m_ag488PropertiesButton, resources.GetString("m_ag488PropertiesButton.Error"));
            this.m_ag488PropertiesButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_ag488PropertiesButton.FlatStyle")));
            this.m_ag488PropertiesButton.Font = ((System.Drawing.Font)(resources.GetObject("m_ag488PropertiesButton.Font")));
            this.m_infoProvider.SetIconAlignment(this.m_ag488PropertiesButton, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_ag488PropertiesButton.IconAlignment"))));
            this.m_infoProvider.SetIconPadding(this.m_ag488PropertiesButton, ((int)(resources.GetObject("m_ag488PropertiesButton.IconPadding"))));
            this.m_ag488PropertiesButton.Image = ((System.Drawing.Image)(resources.GetObject("m_ag488PropertiesButton.Image")));
            this.m_ag488PropertiesButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_ag488PropertiesButton.ImageAlign")));
            this.m_ag488PropertiesButton.ImageIndex = ((int)(resources.GetObject("m_ag488PropertiesButton.ImageIndex")));
            this.m_ag488PropertiesButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_ag488PropertiesButton.ImeMode")));
            this.m_ag488PropertiesButton.Location = ((System.Drawing.Point)(resources.GetObject("m_ag488PropertiesButton.Location")));
            this.m_ag488PropertiesButton.Name = "m_ag488PropertiesButton";
            this.m_ag488PropertiesButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_ag488PropertiesButton.RightToLeft")));
            this.m_ag488PropertiesButton.Size = ((System.Drawing.Size)(resources.GetObject("m_ag488PropertiesButton.Size")));
            this.m_ag488PropertiesButton.TabIndex = ((int)(resources.GetObject("m_ag488PropertiesButton.TabIndex")));
            this.m_ag488PropertiesButton.Text = resources.GetString("m_ag488PropertiesButton.Text");
            this.m_ag488PropertiesButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_ag488PropertiesButton.TextAlign")));
            this.m_toolTips.SetToolTip(this.m_ag488PropertiesButton, resources.GetString("m_ag488PropertiesButton.ToolTip"));
            this.m_ag488PropertiesButton.Visible = ((bool)(resources.GetObject("m_ag488PropertiesButton.Visible")));
            this.m_ag488PropertiesButton.Click += new System.EventHandler(this.m_ag488PropertiesButton_Click);
            // 
            // m_infoProvider
            // 
            this.m_infoProvider.ContainerControl = this;
            this.m_infoProvider.Icon = ((System.Drawing.Icon)(resources.GetObject("m_infoProvider.Icon")));
            // 
            // IocInterfaceGpibRemotePropertiesView
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.m_ag488PropertiesButton);
            this.Controls.Add(this.m_logicalUnitControl);
            this.Controls.Add(this.m_siclAddressControl);
            this.Controls.Add(this.m_boardNumberControl);
            this.Controls.Add(this.m_pcPictureBox);
            this.Controls.Add(this.m_horizontalRuleControl2);
            this.Controls.Add(this.m_horizontalRuleControl1);
            this.Controls.Add(this.m_autoDiscoverControl);
            this.Controls.Add(this.m_lessButton);
            this.Controls.Add(this.m_tcpipNameTextBox);
            this.Controls.Add(this.m_tcpipNameLabel);
            this.Controls.Add(this.m_visaNameTextBox);
            this.Controls.Add(this.m_visaNameLabel);
            this.Controls.Add(this.m_moreButton);
            this.Controls.Add(this.m_hostnameLabel);
            this.Controls.Add(this.m_hostnameTextBox);
            this.Controls.Add(this.m_remoteNameTextBox);
            this.Controls.Add(this.m_remoteNameLabel);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.m_infoProvider.SetError(this, resources.GetString("$this.Error"));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.m_infoProvider.SetIconAlignment(this, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("$this.IconAlignment"))));
            this.m_infoProvider.SetIconPadding(this, ((int)(resources.GetObject("$this.IconPadding"))));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "IocInterfaceGpibRemotePropertiesView";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.m_toolTips.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.ViewDescriptionVisible = true;
            this.ViewStatusVisible = true;
            this.Load += new System.EventHandler(this.IocInterfaceGpibRemotePropertiesView_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.IocInterfaceGpibRemotePropertiesView_HelpRequested);
            this.Controls.SetChildIndex(this.m_remoteNameLabel, 0);
            this.Controls.SetChildIndex(this.m_remoteNameTextBox, 0);
            this.Controls.SetChildIndex(this.m_hostnameTextBox, 0);
            this.Controls.SetChildIndex(this.m_hostnameLabel, 0);
            this.Controls.SetChildIndex(this.m_moreButton, 0);
            this.Controls.SetChildIndex(this.m_visaNameLabel, 0);
            this.Controls.SetChildIndex(this.m_visaNameTextBox, 0);
            this.Controls.SetChildIndex(this.m_tcpipNameLabel, 0);
            this.Controls.SetChildIndex(this.m_tcpipNameTextBox, 0);
            this.Controls.SetChildIndex(this.m_lessButton, 0);
            this.Controls.SetChildIndex(this.m_autoDiscoverControl, 0);
            this.Controls.SetChildIndex(this.m_horizontalRuleControl1, 0);
            this.Controls.SetChildIndex(this.m_horizontalRuleControl2, 0);
            this.Controls.SetChildIndex(this.m_pcPictureBox, 0);
            this.Controls.SetChildIndex(this.m_boardNumberControl, 0);
            this.Controls.SetChildIndex(this.m_siclAddressControl, 0);
            this.Controls.SetChildIndex(this.m_logicalUnitControl, 0);
            this.Controls.SetChildIndex(this.m_ag488PropertiesButton, 0);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;

        private void m_moreButton_Click(object sender, EventArgs e)
        {
            DetailedView = true;
            UpdateDetailedView();
        }

        private void m_lessButton_Click(object sender, EventArgs e)
        {
            DetailedView = false;
            UpdateDetailedView();
        }

        private void IocInterfaceGpibRemotePropertiesView_Load(object sender, EventArgs e)
        {
            ViewTitleVisible = true;
            ViewDescriptionVisible = true;
            UpdateDetailedView();
        }

        private void IocInterfaceGpibRemotePropertiesView_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp();
            hlpevent.Handled = true;
        }

        private void m_ag488PropertiesButton_Click(object sender, EventArgs e)
        {
            OnPropertiesViewEvent(new IocElementPropertiesViewEventArgs(IocElementPropertiesViewEventType.AdvancedSettings));
        }
    }
}
