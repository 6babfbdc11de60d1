/*
 * Shows the settings of one GPIB interface element as a read-only panel: every value box is
 * read-only and skipped by tabbing, and layout, captions and tool tips come from the class's
 * resource file. The element constructor keeps the element cast to its concrete type, and
 * UpdatePropertiesView copies its names, bus address, logical unit, controller role, board number
 * and discovery flag into the controls. The inherited DetailedView flag, set by the More and Less
 * buttons and applied on load by UpdateDetailedView, decides which controls are visible. Help
 * requests go to one fixed help topic.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Resources;

using Agilent.TMFramework.ApplicationFramework;
using Agilent.TMFramework.ApplicationUtilities;

namespace Agilent.TMFramework.Connectivity
{
	/// <summary>
	/// Properties view for the IocInterfaceGpibNi488 element.
	/// </summary>
	public class IocInterfaceGpibNi488PropertiesView : IocInterfaceGpibPropertiesView
	{

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.ToolTip toolTips;
		private System.Windows.Forms.Label m_visaNameLabel;
		private System.Windows.Forms.Label m_busAddressLabel;
		private System.Windows.Forms.Label m_siclNameLabel;
		private System.Windows.Forms.Label m_logicalUnitLabel;
		private System.Windows.Forms.TextBox m_visaNameTextBox;
		private System.Windows.Forms.TextBox m_busAddressTextBox;
		private System.Windows.Forms.TextBox m_siclNameTextBox;
		private System.Windows.Forms.TextBox m_logicalUnitTextBox;
		private System.Windows.Forms.Button m_moreButton;
		private System.Windows.Forms.Button m_lessButton;
		private AutoDiscoverControl m_autoDiscoverControl;
		private SystemControllerControl m_systemControllerControl;
		private System.Windows.Forms.PictureBox m_pcPictureBox;
		private BoardNumberControl m_boardNumberControl;

		/// <summary>
		/// Set only by the element constructor; UpdatePropertiesView reads it without a null check,
		/// so it needs that constructor to have run.
		/// </summary>
		protected IocInterfaceGpibNi488 m_IocInterfaceGpibNi488 = null;

		#region Constructors and Destructor

		/// <summary>
		/// Builds the controls with no element attached, so m_IocInterfaceGpibNi488 stays null.
		/// </summary>
		public IocInterfaceGpibNi488PropertiesView() : base()
		{
			InitializeComponent();
			ConfigureColors();
		}
	
		public IocInterfaceGpibNi488PropertiesView(IocElement element, IocModel model, ApplicationServices services)
			: base(element, model, services)
		{
			InitializeComponent();
			// The cast throws InvalidCastException if the element is not an IocInterfaceGpibNi488.
			m_IocInterfaceGpibNi488 = (IocInterfaceGpibNi488)element;
			SettingsConstants.InitializeSettings(m_settings);
			// Runs after InitializeComponent because it sets colors on controls that must already
			// exist.
			ConfigureColors();
		}

		#endregion

		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if (components != null)
				{
					// The container owns the tool tip, which was created with it, so this releases
					// the tool tip too.
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(IocInterfaceGpibNi488PropertiesView));
			this.components = new System.ComponentModel.Container();
			this.m_busAddressLabel = new System.Windows.Forms.Label();
			this.m_busAddressTextBox = new System.Windows.Forms.TextBox();
			this.m_logicalUnitTextBox = new System.Windows.Forms.TextBox();
			this.m_moreButton = new System.Windows.Forms.Button();
			this.m_visaNameLabel = new System.Windows.Forms.Label();
			this.m_visaNameTextBox = new System.Windows.Forms.TextBox();
			this.m_siclNameLabel = new System.Windows.Forms.Label();
			this.m_siclNameTextBox = new System.Windows.Forms.TextBox();
			this.m_logicalUnitLabel = new System.Windows.Forms.Label();
			this.m_lessButton = new System.Windows.Forms.Button();
			this.toolTips = new System.Windows.Forms.ToolTip(this.components);
			this.m_autoDiscoverControl = new AutoDiscoverControl();
			this.m_systemControllerControl = new SystemControllerControl();
			this.m_pcPictureBox = new System.Windows.Forms.PictureBox();
			this.m_boardNumberControl = new BoardNumberControl();
			this.SuspendLayout();
			// 
			// m_busAddressLabel
			// 
			this.m_busAddressLabel.AccessibleDescription = resources.GetString("m_busAddressLabel.AccessibleDescription");
			this.m_busAddressLabel.AccessibleName = resources.GetString("m_busAddressLabel.AccessibleName");
			this.m_busAddressLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_busAddressLabel.Anchor")));
			this.m_busAddressLabel.AutoSize = ((bool)(resources.GetObject("m_busAddressLabel.AutoSize")));
			this.m_busAddressLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_busAddressLabel.Dock")));
			this.m_busAddressLabel.Enabled = ((bool)(resources.GetObject("m_busAddressLabel.Enabled")));
			this.m_busAddressLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.m_busAddressLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_busAddressLabel.Font")));
			this.m_busAddressLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_busAddressLabel.Image")));
			this.m_busAddressLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_busAddressLabel.ImageAlign")));
			this.m_busAddressLabel.ImageIndex = ((int)(resources.GetObject("m_busAddressLabel.ImageIndex")));
			this.m_busAddressLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_busAddressLabel.ImeMode")));
			this.m_busAddressLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_busAddressLabel.Location")));
			this.m_busAddressLabel.Name = "m_busAddressLabel";
			this.m_busAddressLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_busAddressLabel.RightToLeft")));
			this.m_busAddressLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_busAddressLabel.Size")));
			this.m_busAddressLabel.TabIndex = ((int)(resources.GetObject("m_busAddressLabel.TabIndex")));
			this.m_busAddressLabel.Text = resources.GetString("m_busAddressLabel.Text");
			this.m_busAddressLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_busAddressLabel.TextAlign")));
			this.toolTips.SetToolTip(this.m_busAddressLabel, resources.GetString("m_busAddressLabel.ToolTip"));
			this.m_busAddressLabel.Visible = ((bool)(resources.GetObject("m_busAddressLabel.Visible")));
			// 
			// m_busAddressTextBox
			// 
			this.m_busAddressTextBox.AccessibleDescription = resources.GetString("m_busAddressTextBox.AccessibleDescription");
			this.m_busAddressTextBox.AccessibleName = resources.GetString("m_busAddressTextBox.AccessibleName");
			this.m_busAddressTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_busAddressTextBox.Anchor")));
			this.m_busAddressTextBox.AutoSize = ((bool)(resources.GetObject("m_busAddressTextBox.AutoSize")));
			this.m_busAddressTextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_busAddressTextBox.BackgroundImage")));
			this.m_busAddressTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.m_busAddressTextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_busAddressTextBox.Dock")));
			this.m_busAddressTextBox.Enabled = ((bool)(resources.GetObject("m_busAddressTextBox.Enabled")));
			this.m_busAddressTextBox.Font = ((System.Drawing.Font)(resources.GetObject("m_busAddressTextBox.Font")));
			this.m_busAddressTextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_busAddressTextBox.ImeMode")));
			this.m_busAddressTextBox.Location = ((System.Drawing.Point)(resources.GetObject("m_busAddressTextBox.Location")));
			this.m_busAddressTextBox.MaxLength = ((int)(resources.GetObject("m_busAddressTextBox.MaxLength")));
			this.m_busAddressTextBox.Multiline = ((bool)(resources.GetObject("m_busAddressTextBox.Multiline")));
			this.m_busAddressTextBox.Name = "m_busAddressTextBox";
			this.m_busAddressTextBox.PasswordChar = ((char)(resources.GetObject("m_busAddressTextBox.PasswordChar")));
			this.m_busAddressTextBox.ReadOnly = true;
			this.m_busAddressTextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_busAddressTextBox.RightToLeft")));
			this.m_busAddressTextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("m_busAddressTextBox.ScrollBars")));
			this.m_busAddressTextBox.Size = ((System.Drawing.Size)(resources.GetObject("m_busAddressTextBox.Size")));
			this.m_busAddressTextBox.TabIndex = ((int)(resources.GetObject("m_busAddressTextBox.TabIndex")));
			this.m_busAddressTextBox.TabStop = false;
			this.m_busAddressTextBox.Text = resources.GetString("m_busAddressTextBox.Text");
			this.m_busAddressTextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_busAddressTextBox.TextAlign")));
			this.toolTips.SetToolTip(this.m_busAddressTextBox, resources.GetString("m_busAddressTextBox.ToolTip"));
			this.m_busAddressTextBox.Visible = ((bool)(resources.GetObject("m_busAddressTextBox.Visible")));
			this.m_busAddressTextBox.WordWrap = ((bool)(resources.GetObject("m_busAddressTextBox.WordWrap")));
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
			this.m_logicalUnitTextBox.TabStop = false;
			this.m_logicalUnitTextBox.Text = resources.GetString("m_logicalUnitTextBox.Text");
			this.m_logicalUnitTextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_logicalUnitTextBox.TextAlign")));
			this.toolTips.SetToolTip(this.m_logicalUnitTextBox, resources.GetString("m_logicalUnitTextBox.ToolTip"));
			this.m_logicalUnitTextBox.Visible = ((bool)(resources.GetObject("m_logicalUnitTextBox.Visible")));
			this.m_logicalUnitTextBox.WordWrap = ((bool)(resources.GetObject("m_logicalUnitTextBox.WordWrap")));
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
			this.toolTips.SetToolTip(this.m_moreButton, resources.GetString("m_moreButton.ToolTip"));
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
			this.toolTips.SetToolTip(this.m_visaNameLabel, resources.GetString("m_visaNameLabel.ToolTip"));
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
			this.m_visaNameTextBox.TabStop = false;
			this.m_visaNameTextBox.Text = resources.GetString("m_visaNameTextBox.Text");
			this.m_visaNameTextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_visaNameTextBox.TextAlign")));
			this.toolTips.SetToolTip(this.m_visaNameTextBox, resources.GetString("m_visaNameTextBox.ToolTip"));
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
			this.m_siclNameLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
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
			this.toolTips.SetToolTip(this.m_siclNameLabel, resources.GetString("m_siclNameLabel.ToolTip"));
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
			this.m_siclNameTextBox.TabStop = false;
			this.m_siclNameTextBox.Text = resources.GetString("m_siclNameTextBox.Text");
			this.m_siclNameTextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_siclNameTextBox.TextAlign")));
			this.toolTips.SetToolTip(this.m_siclNameTextBox, resources.GetString("m_siclNameTextBox.ToolTip"));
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
			this.m_logicalUnitLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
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
			this.toolTips.SetToolTip(this.m_logicalUnitLabel, resources.GetString("m_logicalUnitLabel.ToolTip"));
			this.m_logicalUnitLabel.Visible = ((bool)(resources.GetObject("m_logicalUnitLabel.Visible")));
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
			this.toolTips.SetToolTip(this.m_lessButton, resources.GetString("m_lessButton.ToolTip"));
			this.m_lessButton.Visible = ((bool)(resources.GetObject("m_lessButton.Visible")));
			this.m_lessButton.Click += new System.EventHandler(this.m_lessButton_Click);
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
			this.toolTips.SetToolTip(this.m_autoDiscoverControl, resources.GetString("m_autoDiscoverControl.ToolTip"));
			this.m_autoDiscoverControl.Visible = ((bool)(resources.GetObject("m_autoDiscoverControl.Visible")));
			// 
			// m_systemControllerControl
			// 
			this.m_systemControllerControl.AccessibleDescription = resources.GetString("m_systemControllerControl.AccessibleDescription");
			this.m_systemControllerControl.AccessibleName = resources.GetString("m_systemControllerControl.AccessibleName");
			this.m_systemControllerControl.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_systemControllerControl.Anchor")));
			this.m_systemControllerControl.AutoScroll = ((bool)(resources.GetObject("m_systemControllerControl.AutoScroll")));
			this.m_systemControllerControl.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_systemControllerControl.AutoScrollMargin")));
			this.m_systemControllerControl.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_systemControllerControl.AutoScrollMinSize")));
			this.m_systemControllerControl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_systemControllerControl.BackgroundImage")));
			this.m_systemControllerControl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_systemControllerControl.Dock")));
			this.m_systemControllerControl.Enabled = ((bool)(resources.GetObject("m_systemControllerControl.Enabled")));
			this.m_systemControllerControl.Font = ((System.Drawing.Font)(resources.GetObject("m_systemControllerControl.Font")));
			this.m_systemControllerControl.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_systemControllerControl.ImeMode")));
			this.m_systemControllerControl.Location = ((System.Drawing.Point)(resources.GetObject("m_systemControllerControl.Location")));
			this.m_systemControllerControl.Name = "m_systemControllerControl";
			this.m_systemControllerControl.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_systemControllerControl.RightToLeft")));
			this.m_systemControllerControl.Size = ((System.Drawing.Size)(resources.GetObject("m_systemControllerControl.Size")));
			this.m_systemControllerControl.SystemController = true;
			this.m_systemControllerControl.TabIndex = ((int)(resources.GetObject("m_systemControllerControl.TabIndex")));
			this.m_systemControllerControl.TabStop = false;
			this.toolTips.SetToolTip(this.m_systemControllerControl, resources.GetString("m_systemControllerControl.ToolTip"));
			this.m_systemControllerControl.Visible = ((bool)(resources.GetObject("m_systemControllerControl.Visible")));
			// 
			// m_pcPictureBox
			// 
			this.m_pcPictureBox.AccessibleDescription = resources.GetString("m_pcPictureBox.AccessibleDescription");
			this.m_pcPictureBox.AccessibleName = resources.GetString("m_pcPictureBox.AccessibleName");
			this.m_pcPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_pcPictureBox.Anchor")));
			this.m_pcPictureBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_pcPictureBox.BackgroundImage")));
			this.m_pcPictureBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_pcPictureBox.Dock")));
			this.m_pcPictureBox.Enabled = ((bool)(resources.GetObject("m_pcPictureBox.Enabled")));
			this.m_pcPictureBox.Font = ((System.Drawing.Font)(resources.GetObject("m_pcPictureBox.Font")));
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
			this.toolTips.SetToolTip(this.m_pcPictureBox, resources.GetString("m_pcPictureBox.ToolTip"));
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
			this.m_boardNumberControl.Font = ((System.Drawing.Font)(resources.GetObject("m_boardNumberControl.Font")));
			this.m_boardNumberControl.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_boardNumberControl.ImeMode")));
			this.m_boardNumberControl.Location = ((System.Drawing.Point)(resources.GetObject("m_boardNumberControl.Location")));
			this.m_boardNumberControl.Name = "m_boardNumberControl";
			this.m_boardNumberControl.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_boardNumberControl.RightToLeft")));
			this.m_boardNumberControl.Size = ((System.Drawing.Size)(resources.GetObject("m_boardNumberControl.Size")));
			this.m_boardNumberControl.TabIndex = ((int)(resources.GetObject("m_boardNumberControl.TabIndex")));
			this.m_boardNumberControl.TabStop = false;
			this.toolTips.SetToolTip(this.m_boardNumberControl, resources.GetString("m_boardNumberControl.ToolTip"));
			this.m_boardNumberControl.Visible = ((bool)(resources.GetObject("m_boardNumberControl.Visible")));
			// 
			// IocInterfaceGpibNi488PropertiesView
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.m_boardNumberControl);
			this.Controls.Add(this.m_systemControllerControl);
			this.Controls.Add(this.m_autoDiscoverControl);
			this.Controls.Add(this.m_lessButton);
			this.Controls.Add(this.m_logicalUnitLabel);
			this.Controls.Add(this.m_siclNameTextBox);
			this.Controls.Add(this.m_siclNameLabel);
			this.Controls.Add(this.m_visaNameLabel);
			this.Controls.Add(this.m_moreButton);
			this.Controls.Add(this.m_logicalUnitTextBox);
			this.Controls.Add(this.m_busAddressTextBox);
			this.Controls.Add(this.m_busAddressLabel);
			this.Controls.Add(this.m_visaNameTextBox);
			this.Controls.Add(this.m_pcPictureBox);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "IocInterfaceGpibNi488PropertiesView";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.toolTips.SetToolTip(this, resources.GetString("$this.ToolTip"));
			this.Load += new System.EventHandler(this.IocInterfaceGpibNi488PropertiesView_Load);
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.IocInterfaceGpibNi488PropertiesView_HelpRequested);
			this.Controls.SetChildIndex(this.m_pcPictureBox, 0);
			this.Controls.SetChildIndex(this.m_visaNameTextBox, 0);
			this.Controls.SetChildIndex(this.m_busAddressLabel, 0);
			this.Controls.SetChildIndex(this.m_busAddressTextBox, 0);
			this.Controls.SetChildIndex(this.m_logicalUnitTextBox, 0);
			this.Controls.SetChildIndex(this.m_moreButton, 0);
			this.Controls.SetChildIndex(this.m_visaNameLabel, 0);
			this.Controls.SetChildIndex(this.m_siclNameLabel, 0);
			this.Controls.SetChildIndex(this.m_siclNameTextBox, 0);
			this.Controls.SetChildIndex(this.m_logicalUnitLabel, 0);
			this.Controls.SetChildIndex(this.m_lessButton, 0);
			this.Controls.SetChildIndex(this.m_autoDiscoverControl, 0);
			this.Controls.SetChildIndex(this.m_systemControllerControl, 0);
			this.Controls.SetChildIndex(this.m_boardNumberControl, 0);
			this.ResumeLayout(false);

		}

		#endregion

		private void m_moreButton_Click(object sender, System.EventArgs e)
		{
			// Setting the flag alone changes nothing on screen; UpdateDetailedView applies it to
			// the controls.
			DetailedView = true;
			UpdateDetailedView();
		}

		private void m_lessButton_Click(object sender, System.EventArgs e)
		{
			DetailedView = false;
			UpdateDetailedView();	
		}

		private void IocInterfaceGpibNi488PropertiesView_Load(object sender, System.EventArgs e)
		{
			// Shows the title and description, brings the change button to the front and applies
			// the current DetailedView once, so the first display matches the flag.
			ViewTitleVisible = true;
			ViewDescriptionVisible = true;
			BringChangeButtonToFront();
			UpdateDetailedView();
		}

		private void IocInterfaceGpibNi488PropertiesView_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
		{
			ShowHelp();
			// Marks the event handled so the request does not go on to the parent control.
			hlpevent.Handled = true;
		}

		#region PropertiesViewBase implementation

		public override void UpdatePropertiesView()
		{
			base.UpdatePropertiesView();

			string title = ResMgr.GetString("ViewTitle");
			// Any {0} in the ViewTitle resource is replaced by the element's display name.
			title = System.String.Format(title, m_IocInterfaceGpibNi488.DisplayName);
			ViewTitle = title;

			ViewDescription = ResMgr.GetString("InterfaceDescriptionText");

			m_autoDiscoverControl.AutoDiscover = m_IocInterfaceGpibNi488.DeviceDiscoveryEnabled;
			m_visaNameTextBox.Text = m_IocInterfaceGpibNi488.VisaInterfaceId;
			// Bus address and board number are not strings, so they are shown through ToString.
			m_busAddressTextBox.Text = m_IocInterfaceGpibNi488.BusAddress.ToString();
			m_siclNameTextBox.Text = m_IocInterfaceGpibNi488.SiclInterfaceId;
			m_logicalUnitTextBox.Text = m_IocInterfaceGpibNi488.LogicalUnit;
			m_systemControllerControl.SystemController = m_IocInterfaceGpibNi488.SystemController;
			m_boardNumberControl.BoardNumber = m_IocInterfaceGpibNi488.BoardNumber.ToString();
		}

		public override void UpdateDetailedView()
		{
			base.UpdateDetailedView();

			// Control's visibility
			m_systemControllerControl.Visible = DetailedView;
			m_busAddressLabel.Visible = DetailedView;
			m_busAddressTextBox.Visible = DetailedView;
			m_siclNameLabel.Visible = DetailedView;
			m_siclNameTextBox.Visible = DetailedView;
			m_logicalUnitLabel.Visible = DetailedView;
			m_logicalUnitTextBox.Visible = DetailedView;
			m_autoDiscoverControl.Visible = DetailedView;
			m_boardNumberControl.Visible = DetailedView;
			m_lessButton.Visible = DetailedView;
			m_moreButton.Visible = !DetailedView;
		}

		public override void ShowHelp()
		{
			ShowAceHelp("NI-488 interface properties");
		}

		private void ConfigureColors()
		{
			BackColor = this.BackColor;
			// The value boxes take the panel's back color so they match it.
			m_visaNameTextBox.BackColor = this.BackColor;
			m_siclNameTextBox.BackColor = this.BackColor;
			m_busAddressTextBox.BackColor = this.BackColor;
			m_logicalUnitTextBox.BackColor = this.BackColor;
			m_boardNumberControl.BackColor = this.BackColor;
		}

		#endregion

	}
}
