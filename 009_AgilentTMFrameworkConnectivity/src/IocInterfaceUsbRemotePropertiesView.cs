/*
 * Shows a remote USB interface's settings in read-only fields, all taken from the element passed
 * to the constructor. The fields are its address name, discovery flag, host, the TCPIP interface
 * it routes through and its remote SICL name. The designer code builds every control from
 * localized resources. After that, the constructor binds the element and repaints the text boxes
 * in the panel's background colour. On load the view sets the discovery tooltip and applies the
 * inherited DetailedView flag. The More and Less buttons flip that flag and re-run
 * UpdateDetailedView, which shows or hides the detail controls and swaps the two buttons.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Agilent.TMFramework.ApplicationFramework;
using Agilent.TMFramework.Utilities;
using Agilent.TMFramework.UtilityManagers;
using Agilent.TMFramework.Configuration;
using Agilent.TMFramework.UserInterface;


namespace Agilent.TMFramework.Connectivity
{
	/// <summary>
	/// The property view class for the remote USB Interface.
	/// </summary>                                                                 
	public class IocInterfaceUsbRemotePropertiesView : IocInterfacePropertiesView
	{
		/// <summary>Required designer variable.</summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// The USB remote interface tied to this view.
		/// </summary>
		protected IocInterfaceUsbRemote m_IocInterfaceUsbRemote = null;

		private AutoDiscoverControl m_autoDiscoverControl;
		private System.Windows.Forms.Button m_lessButton;
		private System.Windows.Forms.TextBox m_visaNameTextBox;
		private System.Windows.Forms.Label m_visaNameLabel;
		private System.Windows.Forms.Button m_moreButton;
		private System.Windows.Forms.ToolTip m_toolTips;
		private System.Windows.Forms.TextBox m_tcpipNameTextBox;
		private System.Windows.Forms.Label m_hostnameLabel;
		private System.Windows.Forms.TextBox m_hostnameTextBox;
		private System.Windows.Forms.Label m_tcpipNameLabel;
		private System.Windows.Forms.TextBox m_remoteNameTextBox;
		private System.Windows.Forms.Label m_remoteNameLabel;
		private HorizontalRuleControl m_horizontalRuleControl2;
		private HorizontalRuleControl m_horizontalRuleControl1;
		private System.Windows.Forms.PictureBox m_pictureBox;

			
		/// <summary>
		/// Constructor.
		/// </summary>
		public IocInterfaceUsbRemotePropertiesView () : base()
		{
			// Required for Windows Form Designer support
			InitializeComponent();

			// This constructor leaves m_IocInterfaceUsbRemote null, and UpdatePropertiesView reads
			// that field, so only the element constructor gives a view that can be filled.
			ConfigureColors();
		}


		/// <summary>
		/// Constructor with ApplicationServices.
		/// </summary>
		public IocInterfaceUsbRemotePropertiesView (IocElement element,
			IocModel model, ApplicationServices services
			) : base(element, model, services)
		{
			// Required for Windows Form Designer support
			InitializeComponent();

			// The direct cast throws InvalidCastException for any element that is not an
			// IocInterfaceUsbRemote.
			m_IocInterfaceUsbRemote = (IocInterfaceUsbRemote)element;

			SettingsConstants.InitializeSettings(m_settings);

			ConfigureColors();
		}


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components holds only the tooltip; the child controls are disposed through the base
			// class's Controls collection.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}


		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for designer support.
		/// Do not modify the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(IocInterfaceUsbRemotePropertiesView));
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
			this.m_pictureBox = new System.Windows.Forms.PictureBox();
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
			// m_tcpipNameTextBox
			// 
			this.m_tcpipNameTextBox.AccessibleDescription = resources.GetString("m_tcpipNameTextBox.AccessibleDescription");
			this.m_tcpipNameTextBox.AccessibleName = resources.GetString("m_tcpipNameTextBox.AccessibleName");
			this.m_tcpipNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_tcpipNameTextBox.Anchor")));
			this.m_tcpipNameTextBox.AutoSize = ((bool)(resources.GetObject("m_tcpipNameTextBox.AutoSize")));
			this.m_tcpipNameTextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_tcpipNameTextBox.BackgroundImage")));
			this.m_tcpipNameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.m_tcpipNameTextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_tcpipNameTextBox.Dock")));
			this.m_tcpipNameTextBox.Enabled = ((bool)(resources.GetObject("m_tcpipNameTextBox.Enabled")));
			this.m_tcpipNameTextBox.Font = ((System.Drawing.Font)(resources.GetObject("m_tcpipNameTextBox.Font")));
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
			this.m_tcpipNameLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.m_tcpipNameLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_tcpipNameLabel.Font")));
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
			this.m_visaNameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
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
			this.m_visaNameLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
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
			// m_hostnameLabel
			// 
			this.m_hostnameLabel.AccessibleDescription = resources.GetString("m_hostnameLabel.AccessibleDescription");
			this.m_hostnameLabel.AccessibleName = resources.GetString("m_hostnameLabel.AccessibleName");
			this.m_hostnameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_hostnameLabel.Anchor")));
			this.m_hostnameLabel.AutoSize = ((bool)(resources.GetObject("m_hostnameLabel.AutoSize")));
			this.m_hostnameLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_hostnameLabel.Dock")));
			this.m_hostnameLabel.Enabled = ((bool)(resources.GetObject("m_hostnameLabel.Enabled")));
			this.m_hostnameLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.m_hostnameLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_hostnameLabel.Font")));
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
			this.m_hostnameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.m_hostnameTextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_hostnameTextBox.Dock")));
			this.m_hostnameTextBox.Enabled = ((bool)(resources.GetObject("m_hostnameTextBox.Enabled")));
			this.m_hostnameTextBox.Font = ((System.Drawing.Font)(resources.GetObject("m_hostnameTextBox.Font")));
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
			this.m_remoteNameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.m_remoteNameTextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_remoteNameTextBox.Dock")));
			this.m_remoteNameTextBox.Enabled = ((bool)(resources.GetObject("m_remoteNameTextBox.Enabled")));
			this.m_remoteNameTextBox.Font = ((System.Drawing.Font)(resources.GetObject("m_remoteNameTextBox.Font")));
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
			this.m_remoteNameLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.m_remoteNameLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_remoteNameLabel.Font")));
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
			this.m_horizontalRuleControl2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(165)), ((System.Byte)(201)), ((System.Byte)(250)));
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
			this.m_horizontalRuleControl1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(165)), ((System.Byte)(201)), ((System.Byte)(250)));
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
			this.m_horizontalRuleControl1.TabStop = false;
			this.m_toolTips.SetToolTip(this.m_horizontalRuleControl1, resources.GetString("m_horizontalRuleControl1.ToolTip"));
			this.m_horizontalRuleControl1.Visible = ((bool)(resources.GetObject("m_horizontalRuleControl1.Visible")));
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
			// IocInterfaceUsbRemotePropertiesView
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.m_pictureBox);
			this.Controls.Add(this.m_horizontalRuleControl2);
			this.Controls.Add(this.m_horizontalRuleControl1);
			this.Controls.Add(this.m_remoteNameLabel);
			this.Controls.Add(this.m_remoteNameTextBox);
			this.Controls.Add(this.m_hostnameTextBox);
			this.Controls.Add(this.m_hostnameLabel);
			this.Controls.Add(this.m_autoDiscoverControl);
			this.Controls.Add(this.m_lessButton);
			this.Controls.Add(this.m_tcpipNameTextBox);
			this.Controls.Add(this.m_tcpipNameLabel);
			this.Controls.Add(this.m_visaNameTextBox);
			this.Controls.Add(this.m_visaNameLabel);
			this.Controls.Add(this.m_moreButton);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "IocInterfaceUsbRemotePropertiesView";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.m_toolTips.SetToolTip(this, resources.GetString("$this.ToolTip"));
			this.ViewDescriptionVisible = true;
			this.ViewStatusVisible = true;
			this.Load += new System.EventHandler(this.IocInterfaceUsbRemotePropertiesView_Load);
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.IocInterfaceUsbRemotePropertiesView_HelpRequested);
			this.ResumeLayout(false);

		}
		#endregion

		private void m_moreButton_Click(object sender, System.EventArgs e)
		{
			// Sets the flag before refreshing, because UpdateDetailedView reads DetailedView to
			// choose visibility.
			DetailedView = true;
			UpdateDetailedView();
		}

		private void m_lessButton_Click(object sender, System.EventArgs e)
		{
			DetailedView = false;
			UpdateDetailedView();
		}
		
		/// <summary>
		/// Perform tasks when view first loads.
		/// </summary>
		private void IocInterfaceUsbRemotePropertiesView_Load(object sender, System.EventArgs e)
		{
			// UpdateDetailedView runs last so the visibility values loaded from resources are
			// replaced by the current DetailedView state.
			ViewTitleVisible = true;
			ViewDescriptionVisible = true;

			this.m_autoDiscoverControl.SetTip(ResMgr.GetString("AutoDiscover.Tooltip"));
			
			UpdateDetailedView();
 		}

		private void IocInterfaceUsbRemotePropertiesView_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
		{
			this.ShowHelp();
			// Marking the event handled stops it from bubbling to the parent's help handler.
			hlpevent.Handled = true;
		}



		/// <summary>
		/// Updates the view's title, description and interface fields.
		/// </summary>
		public override void UpdatePropertiesView()
		{
			base.UpdatePropertiesView();

			string title = ResMgr.GetString("ViewTitle");
			title = FormatPropertyViewTitleWithDisplayName( title,
				m_IocInterfaceUsbRemote);
			ViewTitle = title;

			this.ViewDescription = ResMgr.GetString("InterfaceDescriptionText");

			// Interface Discovery
			m_autoDiscoverControl.AutoDiscover =
				m_IocInterfaceUsbRemote.DeviceDiscoveryEnabled;				

			m_visaNameTextBox.Text = m_IocInterfaceUsbRemote.VisaInterfaceId;

			m_hostnameTextBox.Text = m_IocInterfaceUsbRemote.HostName;

			string lanInterfaceName = m_IocInterfaceUsbRemote.LanInterfaceName;

			// This finds the TCPIP interface whose SICL id equals the element's LAN interface
			// name, using a case-sensitive comparison, and stops at the first match. For example,
			// LanInterfaceName "lan" matching an interface whose VisaInterfaceId is "TCPIP0" shows
			// "TCPIP0". With a null array or no match the box is left empty.
			m_tcpipNameTextBox.Text = String.Empty;
			string typeString = VisaInfo.GetVisaInterfaceTypeString(
				VisaInterfaceType.Tcpip);
			IocInterface[] interfaces = m_IocModel.GetInterfaces(typeString);
			if (interfaces != null)
			{
				foreach (IocInterface iface in interfaces)
				{
					// Entries that are not IocInterfaceTcpip are skipped rather than cast.
					IocInterfaceTcpip ifaceTcpip = iface as IocInterfaceTcpip;
					if (ifaceTcpip != null)
					{
						if (ifaceTcpip.SiclInterfaceId == lanInterfaceName)
						{
							m_tcpipNameTextBox.Text = ifaceTcpip.VisaInterfaceId;
							break;
						}
					}
				}
			}

			m_remoteNameTextBox.Text = m_IocInterfaceUsbRemote.RemoteSiclName;
		}

		/// <summary>
		/// Update which view controls are seen
		/// </summary>
		public override void UpdateDetailedView()
		{
			base.UpdateDetailedView();
			
			// The address-name field and picture box stay visible in both modes; only these detail
			// controls follow the flag.
			this.m_hostnameLabel.Visible = DetailedView;
			this.m_hostnameTextBox.Visible = DetailedView;
			this.m_tcpipNameLabel.Visible = DetailedView;
			this.m_tcpipNameTextBox.Visible = DetailedView;
			this.m_remoteNameLabel.Visible = DetailedView;
			this.m_remoteNameTextBox.Visible = DetailedView;
			this.m_autoDiscoverControl.Visible = DetailedView;
			this.m_horizontalRuleControl1.Visible = DetailedView;
			this.m_horizontalRuleControl2.Visible = DetailedView;
			this.m_lessButton.Visible = DetailedView;

			// The More button is always the opposite of the Less button, so exactly one of them is
			// shown.
			this.m_moreButton.Visible = !DetailedView;

		}

		///<summary>
		///Provides help for the property view.
		///</summary>
		public override void ShowHelp()
		{
			//Launch the link to help
			ShowAceHelp(HelpConstants.InterfaceUsbRemoteViewHelpLink);
		}

		private void ConfigureColors()
		{
			this.BackColor = base.BackColor;
			// The read-only boxes take the panel's background so they blend in with it.
			this.m_visaNameTextBox.BackColor = base.BackColor;
			this.m_tcpipNameTextBox.BackColor = base.BackColor;
			this.m_hostnameTextBox.BackColor = base.BackColor;
			this.m_remoteNameTextBox.BackColor = base.BackColor;
		}
	}
}
