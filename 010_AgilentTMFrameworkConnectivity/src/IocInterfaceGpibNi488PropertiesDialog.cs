/*
 * Shows one GPIB interface card's settings in a dialog and writes the edits back to the held
 * interface object. UpdatePropertiesDialog copies values from that object into the controls,
 * filling each choice list through a base-class helper, and UpdateIocElement copies the control
 * values back onto the same object. Both call the base version first, so the fields shared by all
 * GPIB dialogs are handled before the ones added here. On load, the title is formatted with the
 * interface's display name and the synopsis text is read from resources.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Agilent.TMFramework.InstrumentIO;
using Agilent.TMFramework.Connectivity.ApplicationUtilities;
using Agilent.TMFramework.Connectivity.IoConfiguration;

namespace Agilent.TMFramework.Connectivity
{
	/// <summary>
	/// Adds VISA name, SICL name, logical unit, system controller, bus address and auto-identify
	/// controls to the base GPIB properties dialog.
	/// </summary>
	public class IocInterfaceGpibNi488PropertiesDialog : IocInterfaceGpibPropertiesDialog
	{
		// Member
		private IocInterfaceGpibNi488			m_IocInterfaceGpibNi488;
		private System.Windows.Forms.Label		m_visaNameLabel;
		private System.Windows.Forms.Label		m_busAddressLabel;
		private System.Windows.Forms.CheckBox	m_systemControllerCheckBox;
		private System.Windows.Forms.Label		m_siclNameLabel;
		private System.Windows.Forms.Label		m_logicalUnitLabel;
		private System.Windows.Forms.ComboBox	m_busAddressComboBox;
		private System.Windows.Forms.ComboBox	m_logicalUnitComboBox;
		private System.Windows.Forms.CheckBox	m_autoIdentifyCheckBox;
		/// <summary>
		/// Edits the SICL name; its list of choices comes from a combo box built in
		/// UpdatePropertiesDialog, not from a combo box placed on the form.
		/// </summary>
		private SiclAddressInputControl			m_siclAddressInputControl;
		private System.Windows.Forms.ComboBox	m_visaNameComboBox;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Construction
		/// </summary>
		public IocInterfaceGpibNi488PropertiesDialog()
		{
			// Required for Windows Form Designer support
			InitializeComponent();
	
		}

		/// <summary>
		/// Construction for the interface the dialog changes
		/// </summary>
		public IocInterfaceGpibNi488PropertiesDialog(IocElement element, IocModel model, ApplicationServices services)
			: base(element, model, services)
		{
			InitializeComponent();
			m_IocInterfaceGpibNi488 = (IocInterfaceGpibNi488)element;
			HelpLinkName = "NI-488 interface: changing properties";
			CheckSiclAddress(m_siclAddressInputControl);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the designer container is released here; the controls are released when the
			// base disposes the form.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(IocInterfaceGpibNi488PropertiesDialog));
			this.m_visaNameLabel = new System.Windows.Forms.Label();
			this.m_visaNameComboBox = new System.Windows.Forms.ComboBox();
			this.m_siclNameLabel = new System.Windows.Forms.Label();
			this.m_logicalUnitLabel = new System.Windows.Forms.Label();
			this.m_logicalUnitComboBox = new System.Windows.Forms.ComboBox();
			this.m_systemControllerCheckBox = new System.Windows.Forms.CheckBox();
			this.m_busAddressLabel = new System.Windows.Forms.Label();
			this.m_busAddressComboBox = new System.Windows.Forms.ComboBox();
			this.m_autoIdentifyCheckBox = new System.Windows.Forms.CheckBox();
			this.m_siclAddressInputControl = new Agilent.TMFramework.Connectivity.SiclAddressInputControl();
			this.SuspendLayout();
			this.buttonOK.Font = ((System.Drawing.Font)(resources.GetObject("buttonOK.Font")));
			this.buttonOK.Location = ((System.Drawing.Point)(resources.GetObject("buttonOK.Location")));
			this.buttonOK.Name = "buttonOK";
			this.m_toolTips.SetToolTip(this.buttonOK, resources.GetString("buttonOK.ToolTip"));
			this.buttonCancel.Font = ((System.Drawing.Font)(resources.GetObject("buttonCancel.Font")));
			this.buttonCancel.Location = ((System.Drawing.Point)(resources.GetObject("buttonCancel.Location")));
			this.buttonCancel.Name = "buttonCancel";
			this.m_toolTips.SetToolTip(this.buttonCancel, resources.GetString("buttonCancel.ToolTip"));
			this.m_helpButton.Font = ((System.Drawing.Font)(resources.GetObject("m_helpButton.Font")));
			this.m_helpButton.Location = ((System.Drawing.Point)(resources.GetObject("m_helpButton.Location")));
			this.m_helpButton.Name = "m_helpButton";
			this.m_toolTips.SetToolTip(this.m_helpButton, resources.GetString("m_helpButton.ToolTip"));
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
			this.m_visaNameComboBox.AccessibleDescription = resources.GetString("m_visaNameComboBox.AccessibleDescription");
			this.m_visaNameComboBox.AccessibleName = resources.GetString("m_visaNameComboBox.AccessibleName");
			this.m_visaNameComboBox.AllowDrop = true;
			this.m_visaNameComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_visaNameComboBox.Anchor")));
			this.m_visaNameComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_visaNameComboBox.BackgroundImage")));
			this.m_visaNameComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_visaNameComboBox.Dock")));
			this.m_visaNameComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_visaNameComboBox.Enabled = ((bool)(resources.GetObject("m_visaNameComboBox.Enabled")));
			this.m_visaNameComboBox.Font = ((System.Drawing.Font)(resources.GetObject("m_visaNameComboBox.Font")));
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
			this.m_logicalUnitComboBox.AccessibleDescription = resources.GetString("m_logicalUnitComboBox.AccessibleDescription");
			this.m_logicalUnitComboBox.AccessibleName = resources.GetString("m_logicalUnitComboBox.AccessibleName");
			this.m_logicalUnitComboBox.AllowDrop = true;
			this.m_logicalUnitComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_logicalUnitComboBox.Anchor")));
			this.m_logicalUnitComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_logicalUnitComboBox.BackgroundImage")));
			this.m_logicalUnitComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_logicalUnitComboBox.Dock")));
			this.m_logicalUnitComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_logicalUnitComboBox.Enabled = ((bool)(resources.GetObject("m_logicalUnitComboBox.Enabled")));
			this.m_logicalUnitComboBox.Font = ((System.Drawing.Font)(resources.GetObject("m_logicalUnitComboBox.Font")));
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
			this.m_systemControllerCheckBox.AccessibleDescription = resources.GetString("m_systemControllerCheckBox.AccessibleDescription");
			this.m_systemControllerCheckBox.AccessibleName = resources.GetString("m_systemControllerCheckBox.AccessibleName");
			this.m_systemControllerCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_systemControllerCheckBox.Anchor")));
			this.m_systemControllerCheckBox.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_systemControllerCheckBox.Appearance")));
			this.m_systemControllerCheckBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_systemControllerCheckBox.BackgroundImage")));
			this.m_systemControllerCheckBox.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_systemControllerCheckBox.CheckAlign")));
			this.m_systemControllerCheckBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_systemControllerCheckBox.Dock")));
			this.m_systemControllerCheckBox.Enabled = ((bool)(resources.GetObject("m_systemControllerCheckBox.Enabled")));
			this.m_systemControllerCheckBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_systemControllerCheckBox.FlatStyle")));
			this.m_systemControllerCheckBox.Font = ((System.Drawing.Font)(resources.GetObject("m_systemControllerCheckBox.Font")));
			this.m_systemControllerCheckBox.Image = ((System.Drawing.Image)(resources.GetObject("m_systemControllerCheckBox.Image")));
			this.m_systemControllerCheckBox.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_systemControllerCheckBox.ImageAlign")));
			this.m_systemControllerCheckBox.ImageIndex = ((int)(resources.GetObject("m_systemControllerCheckBox.ImageIndex")));
			this.m_systemControllerCheckBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_systemControllerCheckBox.ImeMode")));
			this.m_systemControllerCheckBox.Location = ((System.Drawing.Point)(resources.GetObject("m_systemControllerCheckBox.Location")));
			this.m_systemControllerCheckBox.Name = "m_systemControllerCheckBox";
			this.m_systemControllerCheckBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_systemControllerCheckBox.RightToLeft")));
			this.m_systemControllerCheckBox.Size = ((System.Drawing.Size)(resources.GetObject("m_systemControllerCheckBox.Size")));
			this.m_systemControllerCheckBox.TabIndex = ((int)(resources.GetObject("m_systemControllerCheckBox.TabIndex")));
			this.m_systemControllerCheckBox.Text = resources.GetString("m_systemControllerCheckBox.Text");
			this.m_systemControllerCheckBox.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_systemControllerCheckBox.TextAlign")));
			this.m_toolTips.SetToolTip(this.m_systemControllerCheckBox, resources.GetString("m_systemControllerCheckBox.ToolTip"));
			this.m_systemControllerCheckBox.Visible = ((bool)(resources.GetObject("m_systemControllerCheckBox.Visible")));
			this.m_busAddressLabel.AccessibleDescription = resources.GetString("m_busAddressLabel.AccessibleDescription");
			this.m_busAddressLabel.AccessibleName = resources.GetString("m_busAddressLabel.AccessibleName");
			this.m_busAddressLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_busAddressLabel.Anchor")));
			this.m_busAddressLabel.AutoSize = ((bool)(resources.GetObject("m_busAddressLabel.AutoSize")));
			this.m_busAddressLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_busAddressLabel.Dock")));
			this.m_busAddressLabel.Enabled = ((bool)(resources.GetObject("m_busAddressLabel.Enabled")));
			this.m_busAddressLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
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
			this.m_toolTips.SetToolTip(this.m_busAddressLabel, resources.GetString("m_busAddressLabel.ToolTip"));
			this.m_busAddressLabel.Visible = ((bool)(resources.GetObject("m_busAddressLabel.Visible")));
			this.m_busAddressComboBox.AccessibleDescription = resources.GetString("m_busAddressComboBox.AccessibleDescription");
			this.m_busAddressComboBox.AccessibleName = resources.GetString("m_busAddressComboBox.AccessibleName");
			this.m_busAddressComboBox.AllowDrop = true;
			this.m_busAddressComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_busAddressComboBox.Anchor")));
			this.m_busAddressComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_busAddressComboBox.BackgroundImage")));
			this.m_busAddressComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_busAddressComboBox.Dock")));
			this.m_busAddressComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_busAddressComboBox.Enabled = ((bool)(resources.GetObject("m_busAddressComboBox.Enabled")));
			this.m_busAddressComboBox.Font = ((System.Drawing.Font)(resources.GetObject("m_busAddressComboBox.Font")));
			this.m_busAddressComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_busAddressComboBox.ImeMode")));
			this.m_busAddressComboBox.IntegralHeight = ((bool)(resources.GetObject("m_busAddressComboBox.IntegralHeight")));
			this.m_busAddressComboBox.ItemHeight = ((int)(resources.GetObject("m_busAddressComboBox.ItemHeight")));
			this.m_busAddressComboBox.Items.AddRange(new object[] {
																	  resources.GetString("m_busAddressComboBox.Items"),
																	  resources.GetString("m_busAddressComboBox.Items1"),
																	  resources.GetString("m_busAddressComboBox.Items2"),
																	  resources.GetString("m_busAddressComboBox.Items3"),
																	  resources.GetString("m_busAddressComboBox.Items4"),
																	  resources.GetString("m_busAddressComboBox.Items5"),
																	  resources.GetString("m_busAddressComboBox.Items6"),
																	  resources.GetString("m_busAddressComboBox.Items7"),
																	  resources.GetString("m_busAddressComboBox.Items8"),
																	  resources.GetString("m_busAddressComboBox.Items9"),
																	  resources.GetString("m_busAddressComboBox.Items10"),
																	  resources.GetString("m_busAddressComboBox.Items11"),
																	  resources.GetString("m_busAddressComboBox.Items12"),
																	  resources.GetString("m_busAddressComboBox.Items13"),
																	  resources.GetString("m_busAddressComboBox.Items14"),
																	  resources.GetString("m_busAddressComboBox.Items15"),
																	  resources.GetString("m_busAddressComboBox.Items16"),
																	  resources.GetString("m_busAddressComboBox.Items17"),
																	  resources.GetString("m_busAddressComboBox.Items18"),
																	  resources.GetString("m_busAddressComboBox.Items19"),
																	  resources.GetString("m_busAddressComboBox.Items20"),
																	  resources.GetString("m_busAddressComboBox.Items21"),
																	  resources.GetString("m_busAddressComboBox.Items22"),
																	  resources.GetString("m_busAddressComboBox.Items23"),
																	  resources.GetString("m_busAddressComboBox.Items24"),
																	  resources.GetString("m_busAddressComboBox.Items25"),
																	  resources.GetString("m_busAddressComboBox.Items26"),
																	  resources.GetString("m_busAddressComboBox.Items27"),
																	  resources.GetString("m_busAddressComboBox.Items28"),
																	  resources.GetString("m_busAddressComboBox.Items29"),
																	  resources.GetString("m_busAddressComboBox.Items30")});
			this.m_busAddressComboBox.Location = ((System.Drawing.Point)(resources.GetObject("m_busAddressComboBox.Location")));
			this.m_busAddressComboBox.MaxDropDownItems = ((int)(resources.GetObject("m_busAddressComboBox.MaxDropDownItems")));
			this.m_busAddressComboBox.MaxLength = ((int)(resources.GetObject("m_busAddressComboBox.MaxLength")));
			this.m_busAddressComboBox.Name = "m_busAddressComboBox";
			this.m_busAddressComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_busAddressComboBox.RightToLeft")));
			this.m_busAddressComboBox.Size = ((System.Drawing.Size)(resources.GetObject("m_busAddressComboBox.Size")));
			this.m_busAddressComboBox.TabIndex = ((int)(resources.GetObject("m_busAddressComboBox.TabIndex")));
			this.m_busAddressComboBox.Text = resources.GetString("m_busAddressComboBox.Text");
			this.m_toolTips.SetToolTip(this.m_busAddressComboBox, resources.GetString("m_busAddressComboBox.ToolTip"));
			this.m_busAddressComboBox.Visible = ((bool)(resources.GetObject("m_busAddressComboBox.Visible")));
			this.m_autoIdentifyCheckBox.AccessibleDescription = resources.GetString("m_autoIdentifyCheckBox.AccessibleDescription");
			this.m_autoIdentifyCheckBox.AccessibleName = resources.GetString("m_autoIdentifyCheckBox.AccessibleName");
			this.m_autoIdentifyCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_autoIdentifyCheckBox.Anchor")));
			this.m_autoIdentifyCheckBox.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_autoIdentifyCheckBox.Appearance")));
			this.m_autoIdentifyCheckBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_autoIdentifyCheckBox.BackgroundImage")));
			this.m_autoIdentifyCheckBox.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_autoIdentifyCheckBox.CheckAlign")));
			this.m_autoIdentifyCheckBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_autoIdentifyCheckBox.Dock")));
			this.m_autoIdentifyCheckBox.Enabled = ((bool)(resources.GetObject("m_autoIdentifyCheckBox.Enabled")));
			this.m_autoIdentifyCheckBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_autoIdentifyCheckBox.FlatStyle")));
			this.m_autoIdentifyCheckBox.Font = ((System.Drawing.Font)(resources.GetObject("m_autoIdentifyCheckBox.Font")));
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
			this.m_siclAddressInputControl.AccessibleDescription = resources.GetString("m_siclAddressInputControl.AccessibleDescription");
			this.m_siclAddressInputControl.AccessibleName = resources.GetString("m_siclAddressInputControl.AccessibleName");
			this.m_siclAddressInputControl.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_siclAddressInputControl.Anchor")));
			this.m_siclAddressInputControl.AutoScroll = ((bool)(resources.GetObject("m_siclAddressInputControl.AutoScroll")));
			this.m_siclAddressInputControl.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_siclAddressInputControl.AutoScrollMargin")));
			this.m_siclAddressInputControl.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_siclAddressInputControl.AutoScrollMinSize")));
			this.m_siclAddressInputControl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_siclAddressInputControl.BackgroundImage")));
			this.m_siclAddressInputControl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_siclAddressInputControl.Dock")));
			this.m_siclAddressInputControl.Enabled = ((bool)(resources.GetObject("m_siclAddressInputControl.Enabled")));
			this.m_siclAddressInputControl.Font = ((System.Drawing.Font)(resources.GetObject("m_siclAddressInputControl.Font")));
			this.m_siclAddressInputControl.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_siclAddressInputControl.ImeMode")));
			this.m_siclAddressInputControl.Location = ((System.Drawing.Point)(resources.GetObject("m_siclAddressInputControl.Location")));
			this.m_siclAddressInputControl.Name = "m_siclAddressInputControl";
			this.m_siclAddressInputControl.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_siclAddressInputControl.RightToLeft")));
			this.m_siclAddressInputControl.Size = ((System.Drawing.Size)(resources.GetObject("m_siclAddressInputControl.Size")));
			this.m_siclAddressInputControl.TabIndex = ((int)(resources.GetObject("m_siclAddressInputControl.TabIndex")));
			this.m_toolTips.SetToolTip(this.m_siclAddressInputControl, resources.GetString("m_siclAddressInputControl.ToolTip"));
			this.m_siclAddressInputControl.Visible = ((bool)(resources.GetObject("m_siclAddressInputControl.Visible")));
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.Add(this.m_siclAddressInputControl);
			this.Controls.Add(this.m_autoIdentifyCheckBox);
			this.Controls.Add(this.m_busAddressComboBox);
			this.Controls.Add(this.m_busAddressLabel);
			this.Controls.Add(this.m_systemControllerCheckBox);
			this.Controls.Add(this.m_logicalUnitComboBox);
			this.Controls.Add(this.m_logicalUnitLabel);
			this.Controls.Add(this.m_siclNameLabel);
			this.Controls.Add(this.m_visaNameComboBox);
			this.Controls.Add(this.m_visaNameLabel);
			this.DialogActionVisible = true;
			this.DialogTitle = "Modify Interface Properties";
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "IocInterfaceGpibNi488PropertiesDialog";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.m_toolTips.SetToolTip(this, resources.GetString("$this.ToolTip"));
			this.Load += new System.EventHandler(this.IocInterfaceGpibNi488PropertiesDialog_Load);
			this.Controls.SetChildIndex(this.m_helpButton, 0);
			this.Controls.SetChildIndex(this.buttonOK, 0);
			this.Controls.SetChildIndex(this.buttonCancel, 0);
			this.Controls.SetChildIndex(this.m_visaNameLabel, 0);
			this.Controls.SetChildIndex(this.m_visaNameComboBox, 0);
			this.Controls.SetChildIndex(this.m_siclNameLabel, 0);
			this.Controls.SetChildIndex(this.m_logicalUnitLabel, 0);
			this.Controls.SetChildIndex(this.m_logicalUnitComboBox, 0);
			this.Controls.SetChildIndex(this.m_systemControllerCheckBox, 0);
			this.Controls.SetChildIndex(this.m_busAddressLabel, 0);
			this.Controls.SetChildIndex(this.m_busAddressComboBox, 0);
			this.Controls.SetChildIndex(this.m_autoIdentifyCheckBox, 0);
			this.Controls.SetChildIndex(this.m_siclAddressInputControl, 0);
			this.ResumeLayout(false);

		}
		#endregion



		/// <summary>
		/// Updates the dialog with data from the IO configuration. Calls its base classes to fill their respective data.
		/// </summary>
		public override void UpdatePropertiesDialog()
		{
			// The base fills its own fields first; the lists below are then filled for the
			// NationalInstruments488 interface type.
			base.UpdatePropertiesDialog();

			// Auto-discovery:
			m_autoIdentifyCheckBox.Checked = m_IocInterfaceGpibNi488.DeviceDiscoveryEnabled;

			// VISA name:
			string visaInterfaceId = m_IocInterfaceGpibNi488.VisaInterfaceId;
			base.FillAvailableVisaInterfaceIds (VisaInterfaceType.NationalInstruments488, m_visaNameComboBox, visaInterfaceId);

			// SICL name:
			string siclInterfaceId = m_IocInterfaceGpibNi488.SiclInterfaceId;
			// This combo box is never added to the form; it only carries the list of SICL names
			// into the input control's Setup, together with the current name and the model.
			ComboBox siclComboBox = new ComboBox ();
			base.FillAvailableSiclInterfaceIds (VisaInterfaceType.NationalInstruments488, siclComboBox, siclInterfaceId);
			m_siclAddressInputControl.Setup (siclComboBox, siclInterfaceId, m_IocModel);	

			// Logical Unit:
			string logicalUnit = m_IocInterfaceGpibNi488.LogicalUnit;
			base.FillAvailableLogicalUnits (VisaInterfaceType.NationalInstruments488, m_logicalUnitComboBox, logicalUnit);

			// System controller:
			m_systemControllerCheckBox.Checked = m_IocInterfaceGpibNi488.SystemController;

			// Bus address:
			string currentBusAddress = m_IocInterfaceGpibNi488.BusAddress.ToString ();
			string hashKey = m_IocInterfaceGpibNi488.HashKey;
			// The current address is passed as text, so bus address 21 arrives as "21", along with
			// this interface's hash key.
			base.FillAvailablePrimaryAddresses (VisaInterfaceType.NationalInstruments488, m_busAddressComboBox, currentBusAddress, hashKey);

		}	// End of UpdatePropertiesDialog


		
		/// <summary>
		/// Updates the IO configuration with parameters from the dialog
		/// </summary>
		public override void UpdateIocElement()
		{
			// Each combo box value below is written back only when an entry is selected
			// (SelectedIndex >= 0), so no selection keeps the stored value; the SICL name and both
			// check boxes are always written.
			base.UpdateIocElement();

			// Auto-discovery:
			m_IocInterfaceGpibNi488.DeviceDiscoveryEnabled = m_autoIdentifyCheckBox.Checked;

			// VISA name:
			if (m_visaNameComboBox.SelectedIndex >=0)
				m_IocInterfaceGpibNi488.VisaInterfaceId = m_visaNameComboBox.SelectedItem.ToString ();	

			// SICL name:
			m_IocInterfaceGpibNi488.SiclInterfaceId = m_siclAddressInputControl.SiclAddress;	

			// Logical Unit:
			if (m_logicalUnitComboBox.SelectedIndex >=0)
				m_IocInterfaceGpibNi488.LogicalUnit = m_logicalUnitComboBox.SelectedItem.ToString ();	

			// System controller:
			m_IocInterfaceGpibNi488.SystemController = m_systemControllerCheckBox.Checked;

			// Bus address:
			if (m_busAddressComboBox.SelectedIndex >=0)
				m_IocInterfaceGpibNi488.BusAddress = base.GetSelectedBusAddress (m_busAddressComboBox);

		}	// End of UpdateIocElement

		private void IocInterfaceGpibNi488PropertiesDialog_Load(object sender, EventArgs e)
		{
			// The title text is read from resources under "ViewTitle" and then formatted with the
			// interface's display name.
			base.FormatPropertyDialogTitleWithDisplayName(ResMgr.GetString("ViewTitle"), m_IocInterfaceGpibNi488);

			// Title & Synopsis:
			base.DialogAction = ResMgr.GetString("DialogSynopsis");
		}
	}
}
