/*
 * Shows and edits a USB instrument interface that is reached through a LAN host.
 * UpdatePropertiesDialog fills the VISA and LAN combo boxes from the model and hands the stored
 * host, remote SICL name and state to the connection group box. UpdateIocElement writes the
 * selections and group box values back to the edited interface. The LAN combo box gates the
 * dialog: the OK button and the group box start disabled, with an error mark on the combo, and are
 * enabled once a LAN interface is selected.
 */
namespace Agilent.TMFramework.Connectivity
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using Agilent.TMFramework.ApplicationStructure;
	using Agilent.TMFramework.ApplicationUtilities;
	using Agilent.TMFramework.Connectivity.IoConfiguration;

	/// <summary>
	///
	/// The USB/LAN remote IO property dialog box; Here we use the information
	/// in the IocInterfaceUsbRemote object to dispaly all the property
	/// about the USB/LAN remote I/O interface
	/// </summary>
	///
	public class IocInterfaceUsbRemotePropertiesDialog : IocInterfacePropertiesDialog
	{
		#region Fields - Private
		/// <summary>
		/// The interface being edited. UpdatePropertiesDialog, UpdateIocElement and the Load
		/// handler all dereference it, so it must be set before any of them runs.
		/// </summary>
		private IocInterfaceUsbRemote m_iocInterfaceRemoteIoUsb = null;
		/// <summary>
		/// Used here only to pass through to the connection group box's Initialize.
		/// </summary>
		private ApplicationServices m_services = null;
		#endregion

		#region Designer Variables

		/// <summary>
		///  Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		///  VISA interface name label.
		/// </summary>
		private System.Windows.Forms.Label m_visaNameLabel;
		/// <summary>
		///  VISA interface name combo box.
		/// </summary>
		private System.Windows.Forms.ComboBox m_visaNameComboBox;
		/// <summary>
		///  TCPIP interface name label.
		/// </summary>
		private System.Windows.Forms.Label m_tcpipNameLabel;
		/// <summary>
		///  TCPIP interface name combo box.
		/// </summary>
		private System.Windows.Forms.ComboBox m_tcpipNameComboBox;
		/// <summary>
		///  Remote LAN connection information group box.
		/// </summary>
		private RemoteIoConnectionInfoGroupBox m_visaLanConnectionInfoGroupBox;
		/// <summary>
		///  Error Provider.
		/// </summary>
		private System.Windows.Forms.ErrorProvider m_errorProvider;
		#endregion

		#region Constructor & Destructor

		/// <summary>
		/// IocInterfaceUsbRemotePropertiesDialog constructor.
		/// </summary>
		public IocInterfaceUsbRemotePropertiesDialog()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		public IocInterfaceUsbRemotePropertiesDialog(IocElement element, IocModel model, ApplicationServices services)
			: base(element, model, services)
		{
			InitializeComponent();
			m_iocInterfaceRemoteIoUsb = (IocInterfaceUsbRemote)element;
			m_services = services;
			HelpLinkName = HelpConstants.InterfaceUsbRemoteDialogHelpLink;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed components are released, and only on an explicit dispose, not on
			// finalization.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		///  Required method for Designer support - do not modify
		///  the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(IocInterfaceUsbRemotePropertiesDialog));
			this.m_visaNameLabel = new System.Windows.Forms.Label();
			this.m_visaNameComboBox = new System.Windows.Forms.ComboBox();
			this.m_tcpipNameLabel = new System.Windows.Forms.Label();
			this.m_tcpipNameComboBox = new System.Windows.Forms.ComboBox();
			this.m_visaLanConnectionInfoGroupBox = new Agilent.TMFramework.Connectivity.RemoteIoConnectionInfoGroupBox();
			this.m_errorProvider = new System.Windows.Forms.ErrorProvider();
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
			this.m_visaNameLabel.AccessibleDescription = ((string)(resources.GetObject("m_visaNameLabel.AccessibleDescription")));
			this.m_visaNameLabel.AccessibleName = ((string)(resources.GetObject("m_visaNameLabel.AccessibleName")));
			this.m_visaNameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_visaNameLabel.Anchor")));
			this.m_visaNameLabel.AutoSize = ((bool)(resources.GetObject("m_visaNameLabel.AutoSize")));
			this.m_visaNameLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_visaNameLabel.Dock")));
			this.m_visaNameLabel.Enabled = ((bool)(resources.GetObject("m_visaNameLabel.Enabled")));
			this.m_errorProvider.SetError(this.m_visaNameLabel, resources.GetString("m_visaNameLabel.Error"));
			this.m_visaNameLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.m_visaNameLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_visaNameLabel.Font")));
			this.m_errorProvider.SetIconAlignment(this.m_visaNameLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_visaNameLabel.IconAlignment"))));
			this.m_errorProvider.SetIconPadding(this.m_visaNameLabel, ((int)(resources.GetObject("m_visaNameLabel.IconPadding"))));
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
			this.m_visaNameComboBox.AccessibleDescription = ((string)(resources.GetObject("m_visaNameComboBox.AccessibleDescription")));
			this.m_visaNameComboBox.AccessibleName = ((string)(resources.GetObject("m_visaNameComboBox.AccessibleName")));
			this.m_visaNameComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_visaNameComboBox.Anchor")));
			this.m_visaNameComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_visaNameComboBox.BackgroundImage")));
			this.m_visaNameComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_visaNameComboBox.Dock")));
			this.m_visaNameComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_visaNameComboBox.Enabled = ((bool)(resources.GetObject("m_visaNameComboBox.Enabled")));
			this.m_errorProvider.SetError(this.m_visaNameComboBox, resources.GetString("m_visaNameComboBox.Error"));
			this.m_visaNameComboBox.Font = ((System.Drawing.Font)(resources.GetObject("m_visaNameComboBox.Font")));
			this.m_errorProvider.SetIconAlignment(this.m_visaNameComboBox, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_visaNameComboBox.IconAlignment"))));
			this.m_errorProvider.SetIconPadding(this.m_visaNameComboBox, ((int)(resources.GetObject("m_visaNameComboBox.IconPadding"))));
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
			// m_tcpipNameLabel
			// 
			this.m_tcpipNameLabel.AccessibleDescription = ((string)(resources.GetObject("m_tcpipNameLabel.AccessibleDescription")));
			this.m_tcpipNameLabel.AccessibleName = ((string)(resources.GetObject("m_tcpipNameLabel.AccessibleName")));
			this.m_tcpipNameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_tcpipNameLabel.Anchor")));
			this.m_tcpipNameLabel.AutoSize = ((bool)(resources.GetObject("m_tcpipNameLabel.AutoSize")));
			this.m_tcpipNameLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_tcpipNameLabel.Dock")));
			this.m_tcpipNameLabel.Enabled = ((bool)(resources.GetObject("m_tcpipNameLabel.Enabled")));
			this.m_errorProvider.SetError(this.m_tcpipNameLabel, resources.GetString("m_tcpipNameLabel.Error"));
			this.m_tcpipNameLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.m_tcpipNameLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_tcpipNameLabel.Font")));
			this.m_errorProvider.SetIconAlignment(this.m_tcpipNameLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_tcpipNameLabel.IconAlignment"))));
			this.m_errorProvider.SetIconPadding(this.m_tcpipNameLabel, ((int)(resources.GetObject("m_tcpipNameLabel.IconPadding"))));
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
			this.m_tcpipNameComboBox.AccessibleDescription = ((string)(resources.GetObject("m_tcpipNameComboBox.AccessibleDescription")));
			this.m_tcpipNameComboBox.AccessibleName = ((string)(resources.GetObject("m_tcpipNameComboBox.AccessibleName")));
			this.m_tcpipNameComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_tcpipNameComboBox.Anchor")));
			this.m_tcpipNameComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_tcpipNameComboBox.BackgroundImage")));
			this.m_tcpipNameComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_tcpipNameComboBox.Dock")));
			this.m_tcpipNameComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_tcpipNameComboBox.Enabled = ((bool)(resources.GetObject("m_tcpipNameComboBox.Enabled")));
			this.m_errorProvider.SetError(this.m_tcpipNameComboBox, resources.GetString("m_tcpipNameComboBox.Error"));
			this.m_tcpipNameComboBox.Font = ((System.Drawing.Font)(resources.GetObject("m_tcpipNameComboBox.Font")));
			this.m_errorProvider.SetIconAlignment(this.m_tcpipNameComboBox, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_tcpipNameComboBox.IconAlignment"))));
			this.m_errorProvider.SetIconPadding(this.m_tcpipNameComboBox, ((int)(resources.GetObject("m_tcpipNameComboBox.IconPadding"))));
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
			this.m_visaLanConnectionInfoGroupBox.AccessibleDescription = ((string)(resources.GetObject("m_visaLanConnectionInfoGroupBox.AccessibleDescription")));
			this.m_visaLanConnectionInfoGroupBox.AccessibleName = ((string)(resources.GetObject("m_visaLanConnectionInfoGroupBox.AccessibleName")));
			this.m_visaLanConnectionInfoGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_visaLanConnectionInfoGroupBox.Anchor")));
			this.m_visaLanConnectionInfoGroupBox.AutoScroll = ((bool)(resources.GetObject("m_visaLanConnectionInfoGroupBox.AutoScroll")));
			this.m_visaLanConnectionInfoGroupBox.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_visaLanConnectionInfoGroupBox.AutoScrollMargin")));
			this.m_visaLanConnectionInfoGroupBox.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_visaLanConnectionInfoGroupBox.AutoScrollMinSize")));
			this.m_visaLanConnectionInfoGroupBox.BackColor = System.Drawing.SystemColors.Control;
			this.m_visaLanConnectionInfoGroupBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_visaLanConnectionInfoGroupBox.BackgroundImage")));
			this.m_visaLanConnectionInfoGroupBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_visaLanConnectionInfoGroupBox.Dock")));
			this.m_visaLanConnectionInfoGroupBox.Enabled = ((bool)(resources.GetObject("m_visaLanConnectionInfoGroupBox.Enabled")));
			this.m_errorProvider.SetError(this.m_visaLanConnectionInfoGroupBox, resources.GetString("m_visaLanConnectionInfoGroupBox.Error"));
			this.m_visaLanConnectionInfoGroupBox.Font = ((System.Drawing.Font)(resources.GetObject("m_visaLanConnectionInfoGroupBox.Font")));
			this.m_errorProvider.SetIconAlignment(this.m_visaLanConnectionInfoGroupBox, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_visaLanConnectionInfoGroupBox.IconAlignment"))));
			this.m_errorProvider.SetIconPadding(this.m_visaLanConnectionInfoGroupBox, ((int)(resources.GetObject("m_visaLanConnectionInfoGroupBox.IconPadding"))));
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
			// IocInterfaceUsbRemotePropertiesDialog
			// 
			this.AcceptButton = null;
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.CancelButton = null;
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.Add(this.m_visaLanConnectionInfoGroupBox);
			this.Controls.Add(this.m_tcpipNameComboBox);
			this.Controls.Add(this.m_tcpipNameLabel);
			this.Controls.Add(this.m_visaNameComboBox);
			this.Controls.Add(this.m_visaNameLabel);
			this.DialogActionVisible = true;
			this.DialogTitle = "";
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "IocInterfaceUsbRemotePropertiesDialog";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.m_toolTips.SetToolTip(this, resources.GetString("$this.ToolTip"));
			this.Load += new System.EventHandler(this.IocInterfaceUsbRemotePropertiesDialog_Load);
			this.Controls.SetChildIndex(this.m_visaNameLabel, 0);
			this.Controls.SetChildIndex(this.m_visaNameComboBox, 0);
			this.Controls.SetChildIndex(this.m_tcpipNameLabel, 0);
			this.Controls.SetChildIndex(this.m_tcpipNameComboBox, 0);
			this.Controls.SetChildIndex(this.m_visaLanConnectionInfoGroupBox, 0);
			this.Controls.SetChildIndex(this.buttonOK, 0);
			this.Controls.SetChildIndex(this.buttonCancel, 0);
			this.Controls.SetChildIndex(this.m_helpButton, 0);
			this.ResumeLayout(false);

		}
		#endregion

		#region Methods - Public

		/// <summary>
		/// Update the property dialog
		/// </summary>
		///
		public override void UpdatePropertiesDialog()
		{
			// update base class
			base.UpdatePropertiesDialog();

			// The VISA list holds USB interfaces, with the stored id preselected.
			string visaNameId = m_iocInterfaceRemoteIoUsb.VisaInterfaceId;
			FillAvailableVisaInterfaceIds(VisaInterfaceType.Usb,m_visaNameComboBox,visaNameId);

			string lanInterfaceName = m_iocInterfaceRemoteIoUsb.LanInterfaceName;
			// This first disables OK and the group box. They are enabled again only if the stored
			// LAN name matches a listed interface.
			FillAvailableLanInterfaceIds(m_tcpipNameComboBox,lanInterfaceName);

			// This runs after both combos are filled, so their Text values already reflect any
			// preselection made above.
			m_visaLanConnectionInfoGroupBox.Initialize(m_iocInterfaceRemoteIoUsb.HostName,
				m_iocInterfaceRemoteIoUsb.RemoteSiclName,VisaInterfaceType.Usb,
				m_IocElement,m_IocModel,m_services,
				m_visaNameComboBox.Text,
				m_tcpipNameComboBox.Text,
				m_iocInterfaceRemoteIoUsb.DisplayState,
				m_iocInterfaceRemoteIoUsb.FailedReason);
		}

		/// <summary>
		/// Update the IO interface objects
		/// </summary>
		public override void UpdateIocElement()
		{
			// update base class
			base.UpdateIocElement();

			// Update the current VISA interface id.
			if (m_visaNameComboBox.SelectedIndex >= 0)
			{
				// With no selection, the previously stored VISA id is kept.
				m_iocInterfaceRemoteIoUsb.VisaInterfaceId = m_visaNameComboBox.SelectedItem.ToString();
			}

			//
			// Update the LAN/TCPIP interface id
			//
			if (m_tcpipNameComboBox.SelectedIndex >= 0)
			{
				// The combo lists VISA ids, but LanInterfaceName stores the SICL id, so the id is
				// mapped through a model lookup. If the lookup fails, or the element is not an
				// IocInterface, LanInterfaceName is left unchanged.
				string tcpipInterfaceId = m_tcpipNameComboBox.SelectedItem.ToString();

				// Retrieve the SICL LAN interface name from the model using the
				// the VISA name.
				IocElement element = m_IocModel.FindElement(tcpipInterfaceId,IocElementType.Interface);
				if (element != null)
				{
					IocInterface retrievedInterface = element as IocInterface;
					if (retrievedInterface != null)
					{
						m_iocInterfaceRemoteIoUsb.LanInterfaceName = retrievedInterface.SiclInterfaceId;
					}
				} // element != null
			}// tcpip combo selection >= 0

			m_iocInterfaceRemoteIoUsb.HostName = m_visaLanConnectionInfoGroupBox.HostNameIpAddress;
			m_iocInterfaceRemoteIoUsb.RemoteSiclName = m_visaLanConnectionInfoGroupBox.RemoteSiclName;
			IocElementDisplayState state = m_visaLanConnectionInfoGroupBox.DisplayState;
			string failedReason = m_visaLanConnectionInfoGroupBox.FailedReason;

			// The state and failed reason come from the group box, not from the stored interface.
			UpdateInterfaceStateOnOk(m_iocInterfaceRemoteIoUsb,
				state,failedReason);
		}

		#endregion

		#region Methods - Private

		/// <summary>
		/// Also copies the chosen combo text into the group box as its TcpipInterfaceId and clears
		/// the combo's error mark.
		/// </summary>
		private void EnableConnectionGroupAndOkButton()
		{
			EnableOKButton();
			m_visaLanConnectionInfoGroupBox.Enabled = true;
			m_visaLanConnectionInfoGroupBox.TcpipInterfaceId = m_tcpipNameComboBox.Text;
			SetControlPassed(m_tcpipNameComboBox);
		}

		/// <summary>
		/// Reverses the above and marks the LAN combo with the resource message
		/// "TcpipInterfaceMustBeSet".
		/// </summary>
		private void DisableConnectionGroupAndOkButton()
		{
			DisableOKButton();
			m_visaLanConnectionInfoGroupBox.Enabled = false;
			SetControlFailed(m_tcpipNameComboBox,ResMgr.GetString("TcpipInterfaceMustBeSet"));
		}

		/// <summary>
		/// Fill the list of available LAN Interface ids
		/// </summary>
		private void FillAvailableLanInterfaceIds(ComboBox lanComboBox,
			string lanName)
		{
			// Starting disabled means a null list, an empty stored name or no match all leave OK
			// off.
			DisableConnectionGroupAndOkButton();

			string interfaceType = VisaInfo.GetVisaInterfaceTypeString(VisaInterfaceType.Lan);
			IocInterface[] interfaces = m_IocModel.GetInterfaces(interfaceType);
			if (interfaces == null)
				return;

			int index = -1;
			int count = 0;
			foreach (IocInterface element in interfaces)
			{
				// Only visible TCPIP entries are added. count advances only on an add, so index is
				// a combo position, not an array position. For example, with [A hidden, B, C] and
				// lanName equal to C's SICL id, B is item 0, C is item 1, and index becomes 1.
				IocInterfaceTcpip info = element as IocInterfaceTcpip;
				if ((info != null) && (element.Hidden == false))
				{
					lanComboBox.Items.Add(info.VisaInterfaceId);
					if (info.SiclInterfaceId == lanName)
					{
						index = count;
					}
					count++;
				}
			}

			// With an empty stored name, nothing is selected and the disabled state stays.
			if (lanName.Length == 0)
				return;

			if (index >= 0)
			{
				lanComboBox.SelectedIndex = index;
				EnableConnectionGroupAndOkButton();
			}
			else
			{
				// With no match there is no selection, and the error mark set above remains.
				lanComboBox.SelectedIndex = -1;
			}

		}

		/// <summary>
		/// Setting an error.
		/// </summary>
		private void SetControlFailed(Control c,string msg)
		{
			// The error icon and the base class's AddErrorControl are updated together, and
			// SetControlPassed clears both.
			m_errorProvider.SetError(c,msg);
			AddErrorControl(c);
		}

		/// <summary>
		/// Clearing an error.
		/// </summary>
		private void SetControlPassed(Control c)
		{
			m_errorProvider.SetError(c,string.Empty);
			RemoveErrorControl(c);
		}

		/// <summary>
		/// Perform prelaunch property setup.
		/// </summary>
		private void IocInterfaceUsbRemotePropertiesDialog_Load(object sender, System.EventArgs e)
		{
			// The title is formatted with the edited interface's display name.
			FormatPropertyDialogTitleWithDisplayName(ResMgr.GetString("ViewTitle"),m_iocInterfaceRemoteIoUsb);

			DialogAction = ResMgr.GetString("DialogSynopsis");
		}

		#endregion

		private void m_tcpipNameComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// A cleared selection (index -1) does not disable anything. Only a valid selection
			// enables OK and the group box.
			if (m_tcpipNameComboBox.SelectedIndex >= 0)
			{
				EnableConnectionGroupAndOkButton();
			}
		}

	}
}
