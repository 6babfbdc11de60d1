/*
 * Edits the settings of a FireWire-to-VXI interface object through a dialog and writes the user's
 * choices back to that object. UpdatePropertiesDialog copies the object's values into the
 * controls, and UpdateIocElement copies the controls back into the object. Between those two
 * calls, Validating and SelectedIndexChanged handlers keep the trigger level and the
 * resource-manager delay in range. They flag bad input through an ErrorProvider and the base
 * dialog's error-control list. Two buttons reach outside the dialog: one starts the
 * resource-manager editor for this interface, and one asks the agent to locate the mainframe by
 * its cage ids.
 */
namespace Agilent.TMFramework.Connectivity
{
    using System.Text;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Logic;

    //
    // Class: IocInterfaceVxiFirewirePropertiesDialog
    // Purpose: This class is the GUI (dialog variant) for a Firewire-VXI IO configuration interface object 
    //          The user may edit any unlocked VXI properties for the IO configuration
    //

    /// <summary>
    /// A dialog form that is used to edit the properties of a Firewire-VXI IO configuration interface object.
    /// </summary>
    public class IocInterfaceVxiFirewirePropertiesDialog : IocInterfaceVxiPropertiesDialog
    {
        #region Private property members

        /// <summary>
        /// Every read and write of interface settings goes through this object. Only the
        /// three-argument constructor sets it, so the parameterless constructor leaves it null and
        /// the update methods then cannot run.
        /// </summary>
        private IocInterfaceVxiFirewire m_iocInterfaceVxiFirewire;
        private ComboBox m_visaNameComboBox;
        private ComboBox m_logicalUnitComboBox;
        private Label m_logicalUnitLabel;
        private Label m_siclNameLabel;
        private Label m_visaNameLabel;
        private HorizontalRuleControl horizontalRuleControl1;
        private HorizontalRuleControl horizontalRuleControl2;
        /// <summary>
        /// Shows the per-control error icon and message set by SetControlFailed and cleared by
        /// SetControlPassed.
        /// </summary>
        private ErrorProvider m_errorProvider;
        private Label m_resManSecondsLabel;
        private TextBox m_resManDelayTextBox;
        private Label m_resManDelayLabel;
        private CheckBox m_userA24A32CheckBox;
        private CheckBox m_enableExternalClockCheckBox;
        private Label m_vmeBusTimeoutLabel;
        private Label m_vmeBusRequestLevelLabel;
        private ComboBox m_vmeBusRequestLevelComboBox;
        private ComboBox m_vmeBusTimeoutComboBox;
        private Label m_externalTriggerLabel;
        private Label m_extTrigInLevelLabel;
        private Label m_extTrigInPolarityLabel;
        private Label m_extTrigOutPolarityLabel;
        private ComboBox m_extTrigInPolarityComboBox;
        private ComboBox m_extTrigOutPolarityComboBox;
        private Label m_extTrigInVoltsLabel;
        private ComboBox m_extTrigInLevelStateComboBox;
        private NumericUpDown m_extTrigInLevelValueNumericUpDown;
        private Button m_runResManButton;
        private SiclAddressInputControl m_siclAddressInputControl;
        private Button m_locateButton;
        /// <summary>
        /// Disposed in Dispose when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion Private property members

        #region Public methods

        /// <summary>
        /// Constructor, no args
        /// </summary>
        public IocInterfaceVxiFirewirePropertiesDialog()
        {
            //
            // Required to initialize the designer bits
            //
            InitializeComponent();
        }

        /// <summary>
        /// Constructor, specifying the element, IO configuration, and application services
        /// </summary>
        /// <param name="element">The element to show</param>
        /// <param name="model">The IO configuration</param>
        /// <param name="services">The application services</param>
        public IocInterfaceVxiFirewirePropertiesDialog(IocElement element, IocModel model, ApplicationServices services) : base(element, model, services)
        {
            //
            // Required to initialize the designer bits
            //
            InitializeComponent();

            // The as cast yields null when the element is some other type, and every update method
            // then dereferences a null object.
            m_iocInterfaceVxiFirewire = element as IocInterfaceVxiFirewire;

            // Names the help topic opened by the base dialog's help button.
            HelpLinkName = "Firewire-VXI interface: changing properties";

            //
            // Wire some events on the sicl address control   
            //
            m_siclAddressInputControl.RequestDisableOkButton += new SiclAddressInputControl.RequestEnableDisableOkButtonEventHandler( this.AddErrorControlSiclAddress );
            // The address control raises these requests as its own input becomes invalid or valid
            // again, and the handlers add it to or remove it from the base error list.
            m_siclAddressInputControl.RequestEnableOkButton += new SiclAddressInputControl.RequestEnableDisableOkButtonEventHandler( this.RemoveErrorControlSiclAddress );
        }

        /// <summary>
        /// IDisposable
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose( bool disposing )
        {
            // Components are released only on the managed dispose path, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base releases its own controls after this class's components are gone.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(IocInterfaceVxiFirewirePropertiesDialog));
            this.m_visaNameComboBox = new System.Windows.Forms.ComboBox();
            this.m_logicalUnitComboBox = new System.Windows.Forms.ComboBox();
            this.m_logicalUnitLabel = new System.Windows.Forms.Label();
            this.m_siclNameLabel = new System.Windows.Forms.Label();
            this.m_visaNameLabel = new System.Windows.Forms.Label();
            this.horizontalRuleControl1 = new HorizontalRuleControl();
            this.horizontalRuleControl2 = new HorizontalRuleControl();
            this.m_resManSecondsLabel = new System.Windows.Forms.Label();
            this.m_resManDelayTextBox = new System.Windows.Forms.TextBox();
            this.m_resManDelayLabel = new System.Windows.Forms.Label();
            this.m_userA24A32CheckBox = new System.Windows.Forms.CheckBox();
            this.m_enableExternalClockCheckBox = new System.Windows.Forms.CheckBox();
            this.m_vmeBusTimeoutLabel = new System.Windows.Forms.Label();
            this.m_vmeBusRequestLevelLabel = new System.Windows.Forms.Label();
            this.m_vmeBusRequestLevelComboBox = new System.Windows.Forms.ComboBox();
            this.m_vmeBusTimeoutComboBox = new System.Windows.Forms.ComboBox();
            this.m_externalTriggerLabel = new System.Windows.Forms.Label();
            this.m_extTrigInLevelLabel = new System.Windows.Forms.Label();
            this.m_extTrigInPolarityLabel = new System.Windows.Forms.Label();
            this.m_extTrigOutPolarityLabel = new System.Windows.Forms.Label();
            this.m_extTrigInPolarityComboBox = new System.Windows.Forms.ComboBox();
            this.m_extTrigOutPolarityComboBox = new System.Windows.Forms.ComboBox();
            this.m_extTrigInLevelStateComboBox = new System.Windows.Forms.ComboBox();
            this.m_extTrigInVoltsLabel = new System.Windows.Forms.Label();
            this.m_extTrigInLevelValueNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.m_runResManButton = new System.Windows.Forms.Button();
            this.m_siclAddressInputControl = new SiclAddressInputControl();
            this.m_locateButton = new System.Windows.Forms.Button();
            this.m_errorProvider = new System.Windows.Forms.ErrorProvider();
            ((System.ComponentModel.ISupportInitialize)(this.m_extTrigInLevelValueNumericUpDown)).BeginInit();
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
            this.m_logicalUnitComboBox.Font = ((System.Drawing.Font)(resources.GetObject("m_logicalUnitComboBox.Font")));
            this.m_errorProvider.SetIconAlignment(this.m_logicalUnitComboBox, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_logicalUnitComboBox.IconAlignment"))));
            this.m_errorProvider.SetIconPadding(this.m_logicalUnitComboBox, ((int)(resources.GetObject("m_logicalUnitComboBox.IconPadding"))));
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
            // 
            // m_logicalUnitLabel
            // 
            this.m_logicalUnitLabel.AccessibleDescription = resources.GetString("m_logicalUnitLabel.AccessibleDescription");
            this.m_logicalUnitLabel.AccessibleName = resources.GetString("m_logicalUnitLabel.AccessibleName");
            this.m_logicalUnitLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_logicalUnitLabel.Anchor")));
            this.m_logicalUnitLabel.AutoSize = ((bool)(resources.GetObject("m_logicalUnitLabel.AutoSize")));
            this.m_logicalUnitLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_logicalUnitLabel.Dock")));
            this.m_logicalUnitLabel.Enabled = ((bool)(resources.GetObject("m_logicalUnitLabel.Enabled")));
            this.m_errorProvider.SetError(this.m_logicalUnitLabel, resources.GetString("m_logicalUnitLabel.Error"));
            this.m_logicalUnitLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m_logicalUnitLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_logicalUnitLabel.Font")));
            this.m_errorProvider.SetIconAlignment(this.m_logicalUnitLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_logicalUnitLabel.IconAlignment"))));
            this.m_errorProvider.SetIconPadding(this.m_logicalUnitLabel, ((int)(resources.GetObject("m_logicalUnitLabel.IconPadding"))));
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
            // m_siclNameLabel
            // 
            this.m_siclNameLabel.AccessibleDescription = resources.GetString("m_siclNameLabel.AccessibleDescription");
            this.m_siclNameLabel.AccessibleName = resources.GetString("m_siclNameLabel.AccessibleName");
            this.m_siclNameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_siclNameLabel.Anchor")));
            this.m_siclNameLabel.AutoSize = ((bool)(resources.GetObject("m_siclNameLabel.AutoSize")));
            this.m_siclNameLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_siclNameLabel.Dock")));
            this.m_siclNameLabel.Enabled = ((bool)(resources.GetObject("m_siclNameLabel.Enabled")));
            this.m_errorProvider.SetError(this.m_siclNameLabel, resources.GetString("m_siclNameLabel.Error"));
            this.m_siclNameLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m_siclNameLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_siclNameLabel.Font")));
            this.m_errorProvider.SetIconAlignment(this.m_siclNameLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_siclNameLabel.IconAlignment"))));
            this.m_errorProvider.SetIconPadding(this.m_siclNameLabel, ((int)(resources.GetObject("m_siclNameLabel.IconPadding"))));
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
            // m_visaNameLabel
            // 
            this.m_visaNameLabel.AccessibleDescription = resources.GetString("m_visaNameLabel.AccessibleDescription");
            this.m_visaNameLabel.AccessibleName = resources.GetString("m_visaNameLabel.AccessibleName");
            this.m_visaNameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_visaNameLabel.Anchor")));
            this.m_visaNameLabel.AutoSize = ((bool)(resources.GetObject("m_visaNameLabel.AutoSize")));
            this.m_visaNameLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_visaNameLabel.Dock")));
            this.m_visaNameLabel.Enabled = ((bool)(resources.GetObject("m_visaNameLabel.Enabled")));
            this.m_errorProvider.SetError(this.m_visaNameLabel, resources.GetString("m_visaNameLabel.Error"));
            this.m_visaNameLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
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
            // horizontalRuleControl1
            // 
            this.horizontalRuleControl1.AccessibleDescription = resources.GetString("horizontalRuleControl1.AccessibleDescription");
            this.horizontalRuleControl1.AccessibleName = resources.GetString("horizontalRuleControl1.AccessibleName");
            this.horizontalRuleControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("horizontalRuleControl1.Anchor")));
            this.horizontalRuleControl1.AutoScroll = ((bool)(resources.GetObject("horizontalRuleControl1.AutoScroll")));
            this.horizontalRuleControl1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("horizontalRuleControl1.AutoScrollMargin")));
            this.horizontalRuleControl1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("horizontalRuleControl1.AutoScrollMinSize")));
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
            this.m_toolTips.SetToolTip(this.horizontalRuleControl1, resources.GetString("horizontalRuleControl1.ToolTip"));
            this.horizontalRuleControl1.Visible = ((bool)(resources.GetObject("horizontalRuleControl1.Visible")));
            // 
            // horizontalRuleControl2
            // 
            this.horizontalRuleControl2.AccessibleDescription = resources.GetString("horizontalRuleControl2.AccessibleDescription");
            this.horizontalRuleControl2.AccessibleName = resources.GetString("horizontalRuleControl2.AccessibleName");
            this.horizontalRuleControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("horizontalRuleControl2.Anchor")));
            this.horizontalRuleControl2.AutoScroll = ((bool)(resources.GetObject("horizontalRuleControl2.AutoScroll")));
            this.horizontalRuleControl2.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("horizontalRuleControl2.AutoScrollMargin")));
            this.horizontalRuleControl2.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("horizontalRuleControl2.AutoScrollMinSize")));
            this.horizontalRuleControl2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("horizontalRuleControl2.BackgroundImage")));
            this.horizontalRuleControl2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("horizontalRuleControl2.Dock")));
            this.horizontalRuleControl2.Enabled = ((bool)(resources.GetObject("horizontalRuleControl2.Enabled")));
            this.m_errorProvider.SetError(this.horizontalRuleControl2, resources.GetString("horizontalRuleControl2.Error"));
            this.horizontalRuleControl2.Font = ((System.Drawing.Font)(resources.GetObject("horizontalRuleControl2.Font")));
            this.m_errorProvider.SetIconAlignment(this.horizontalRuleControl2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("horizontalRuleControl2.IconAlignment"))));
            this.m_errorProvider.SetIconPadding(this.horizontalRuleControl2, ((int)(resources.GetObject("horizontalRuleControl2.IconPadding"))));
            this.horizontalRuleControl2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("horizontalRuleControl2.ImeMode")));
            this.horizontalRuleControl2.Location = ((System.Drawing.Point)(resources.GetObject("horizontalRuleControl2.Location")));
            this.horizontalRuleControl2.Name = "horizontalRuleControl2";
            this.horizontalRuleControl2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("horizontalRuleControl2.RightToLeft")));
            this.horizontalRuleControl2.Size = ((System.Drawing.Size)(resources.GetObject("horizontalRuleControl2.Size")));
            this.horizontalRuleControl2.TabIndex = ((int)(resources.GetObject("horizontalRuleControl2.TabIndex")));
            this.m_toolTips.SetToolTip(this.horizontalRuleControl2, resources.GetString("horizontalRuleControl2.ToolTip"));
            this.horizontalRuleControl2.Visible = ((bool)(resources.GetObject("horizontalRuleControl2.Visible")));
            // 
            // m_resManSecondsLabel
            // 
            this.m_resManSecondsLabel.AccessibleDescription = resources.GetString("m_resManSecondsLabel.AccessibleDescription");
            this.m_resManSecondsLabel.AccessibleName = resources.GetString("m_resManSecondsLabel.AccessibleName");
            this.m_resManSecondsLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_resManSecondsLabel.Anchor")));
            this.m_resManSecondsLabel.AutoSize = ((bool)(resources.GetObject("m_resManSecondsLabel.AutoSize")));
            this.m_resManSecondsLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_resManSecondsLabel.Dock")));
            this.m_resManSecondsLabel.Enabled = ((bool)(resources.GetObject("m_resManSecondsLabel.Enabled")));
            this.m_errorProvider.SetError(this.m_resManSecondsLabel, resources.GetString("m_resManSecondsLabel.Error"));
            this.m_resManSecondsLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m_resManSecondsLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_resManSecondsLabel.Font")));
            this.m_errorProvider.SetIconAlignment(this.m_resManSecondsLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_resManSecondsLabel.IconAlignment"))));
            this.m_errorProvider.SetIconPadding(this.m_resManSecondsLabel, ((int)(resources.GetObject("m_resManSecondsLabel.IconPadding"))));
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
            // m_resManDelayTextBox
            // 
            this.m_resManDelayTextBox.AccessibleDescription = resources.GetString("m_resManDelayTextBox.AccessibleDescription");
            this.m_resManDelayTextBox.AccessibleName = resources.GetString("m_resManDelayTextBox.AccessibleName");
            this.m_resManDelayTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_resManDelayTextBox.Anchor")));
            this.m_resManDelayTextBox.AutoSize = ((bool)(resources.GetObject("m_resManDelayTextBox.AutoSize")));
            this.m_resManDelayTextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_resManDelayTextBox.BackgroundImage")));
            this.m_resManDelayTextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_resManDelayTextBox.Dock")));
            this.m_resManDelayTextBox.Enabled = ((bool)(resources.GetObject("m_resManDelayTextBox.Enabled")));
            this.m_errorProvider.SetError(this.m_resManDelayTextBox, resources.GetString("m_resManDelayTextBox.Error"));
            this.m_resManDelayTextBox.Font = ((System.Drawing.Font)(resources.GetObject("m_resManDelayTextBox.Font")));
            this.m_errorProvider.SetIconAlignment(this.m_resManDelayTextBox, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_resManDelayTextBox.IconAlignment"))));
            this.m_errorProvider.SetIconPadding(this.m_resManDelayTextBox, ((int)(resources.GetObject("m_resManDelayTextBox.IconPadding"))));
            this.m_resManDelayTextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_resManDelayTextBox.ImeMode")));
            this.m_resManDelayTextBox.Location = ((System.Drawing.Point)(resources.GetObject("m_resManDelayTextBox.Location")));
            this.m_resManDelayTextBox.MaxLength = ((int)(resources.GetObject("m_resManDelayTextBox.MaxLength")));
            this.m_resManDelayTextBox.Multiline = ((bool)(resources.GetObject("m_resManDelayTextBox.Multiline")));
            this.m_resManDelayTextBox.Name = "m_resManDelayTextBox";
            this.m_resManDelayTextBox.PasswordChar = ((char)(resources.GetObject("m_resManDelayTextBox.PasswordChar")));
            this.m_resManDelayTextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_resManDelayTextBox.RightToLeft")));
            this.m_resManDelayTextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("m_resManDelayTextBox.ScrollBars")));
            this.m_resManDelayTextBox.Size = ((System.Drawing.Size)(resources.GetObject("m_resManDelayTextBox.Size")));
            this.m_resManDelayTextBox.TabIndex = ((int)(resources.GetObject("m_resManDelayTextBox.TabIndex")));
            this.m_resManDelayTextBox.Text = resources.GetString("m_resManDelayTextBox.Text");
            this.m_resManDelayTextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_resManDelayTextBox.TextAlign")));
            this.m_toolTips.SetToolTip(this.m_resManDelayTextBox, resources.GetString("m_resManDelayTextBox.ToolTip"));
            this.m_resManDelayTextBox.Visible = ((bool)(resources.GetObject("m_resManDelayTextBox.Visible")));
            this.m_resManDelayTextBox.WordWrap = ((bool)(resources.GetObject("m_resManDelayTextBox.WordWrap")));
            this.m_resManDelayTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.m_resManDelayTextBox_Validating);
            // 
            // m_resManDelayLabel
            // 
            this.m_resManDelayLabel.AccessibleDescription = resources.GetString("m_resManDelayLabel.AccessibleDescription");
            this.m_resManDelayLabel.AccessibleName = resources.GetString("m_resManDelayLabel.AccessibleName");
            this.m_resManDelayLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_resManDelayLabel.Anchor")));
            this.m_resManDelayLabel.AutoSize = ((bool)(resources.GetObject("m_resManDelayLabel.AutoSize")));
            this.m_resManDelayLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_resManDelayLabel.Dock")));
            this.m_resManDelayLabel.Enabled = ((bool)(resources.GetObject("m_resManDelayLabel.Enabled")));
            this.m_errorProvider.SetError(this.m_resManDelayLabel, resources.GetString("m_resManDelayLabel.Error"));
            this.m_resManDelayLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m_resManDelayLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_resManDelayLabel.Font")));
            this.m_errorProvider.SetIconAlignment(this.m_resManDelayLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_resManDelayLabel.IconAlignment"))));
            this.m_errorProvider.SetIconPadding(this.m_resManDelayLabel, ((int)(resources.GetObject("m_resManDelayLabel.IconPadding"))));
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
            // m_userA24A32CheckBox
            // 
            this.m_userA24A32CheckBox.AccessibleDescription = resources.GetString("m_userA24A32CheckBox.AccessibleDescription");
            this.m_userA24A32CheckBox.AccessibleName = resources.GetString("m_userA24A32CheckBox.AccessibleName");
            this.m_userA24A32CheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_userA24A32CheckBox.Anchor")));
            this.m_userA24A32CheckBox.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_userA24A32CheckBox.Appearance")));
            this.m_userA24A32CheckBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_userA24A32CheckBox.BackgroundImage")));
            this.m_userA24A32CheckBox.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_userA24A32CheckBox.CheckAlign")));
            this.m_userA24A32CheckBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_userA24A32CheckBox.Dock")));
            this.m_userA24A32CheckBox.Enabled = ((bool)(resources.GetObject("m_userA24A32CheckBox.Enabled")));
            this.m_errorProvider.SetError(this.m_userA24A32CheckBox, resources.GetString("m_userA24A32CheckBox.Error"));
            this.m_userA24A32CheckBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_userA24A32CheckBox.FlatStyle")));
            this.m_userA24A32CheckBox.Font = ((System.Drawing.Font)(resources.GetObject("m_userA24A32CheckBox.Font")));
            this.m_errorProvider.SetIconAlignment(this.m_userA24A32CheckBox, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_userA24A32CheckBox.IconAlignment"))));
            this.m_errorProvider.SetIconPadding(this.m_userA24A32CheckBox, ((int)(resources.GetObject("m_userA24A32CheckBox.IconPadding"))));
            this.m_userA24A32CheckBox.Image = ((System.Drawing.Image)(resources.GetObject("m_userA24A32CheckBox.Image")));
            this.m_userA24A32CheckBox.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_userA24A32CheckBox.ImageAlign")));
            this.m_userA24A32CheckBox.ImageIndex = ((int)(resources.GetObject("m_userA24A32CheckBox.ImageIndex")));
            this.m_userA24A32CheckBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_userA24A32CheckBox.ImeMode")));
            this.m_userA24A32CheckBox.Location = ((System.Drawing.Point)(resources.GetObject("m_userA24A32CheckBox.Location")));
            this.m_userA24A32CheckBox.Name = "m_userA24A32CheckBox";
            this.m_userA24A32CheckBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_userA24A32CheckBox.RightToLeft")));
            this.m_userA24A32CheckBox.Size = ((System.Drawing.Size)(resources.GetObject("m_userA24A32CheckBox.Size")));
            this.m_userA24A32CheckBox.TabIndex = ((int)(resources.GetObject("m_userA24A32CheckBox.TabIndex")));
            this.m_userA24A32CheckBox.Text = resources.GetString("m_userA24A32CheckBox.Text");
            this.m_userA24A32CheckBox.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_userA24A32CheckBox.TextAlign")));
            this.m_toolTips.SetToolTip(this.m_userA24A32CheckBox, resources.GetString("m_userA24A32CheckBox.ToolTip"));
            this.m_userA24A32CheckBox.Visible = ((bool)(resources.GetObject("m_userA24A32CheckBox.Visible")));
            // 
            // m_enableExternalClockCheckBox
            // 
            this.m_enableExternalClockCheckBox.AccessibleDescription = resources.GetString("m_enableExternalClockCheckBox.AccessibleDescription");
            this.m_enableExternalClockCheckBox.AccessibleName = resources.GetString("m_enableExternalClockCheckBox.AccessibleName");
            this.m_enableExternalClockCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_enableExternalClockCheckBox.Anchor")));
            this.m_enableExternalClockCheckBox.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_enableExternalClockCheckBox.Appearance")));
            this.m_enableExternalClockCheckBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_enableExternalClockCheckBox.BackgroundImage")));
            this.m_enableExternalClockCheckBox.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_enableExternalClockCheckBox.CheckAlign")));
            this.m_enableExternalClockCheckBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_enableExternalClockCheckBox.Dock")));
            this.m_enableExternalClockCheckBox.Enabled = ((bool)(resources.GetObject("m_enableExternalClockCheckBox.Enabled")));
            this.m_errorProvider.SetError(this.m_enableExternalClockCheckBox, resources.GetString("m_enableExternalClockCheckBox.Error"));
            this.m_enableExternalClockCheckBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_enableExternalClockCheckBox.FlatStyle")));
            this.m_enableExternalClockCheckBox.Font = ((System.Drawing.Font)(resources.GetObject("m_enableExternalClockCheckBox.Font")));
            this.m_errorProvider.SetIconAlignment(this.m_enableExternalClockCheckBox, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_enableExternalClockCheckBox.IconAlignment"))));
            this.m_errorProvider.SetIconPadding(this.m_enableExternalClockCheckBox, ((int)(resources.GetObject("m_enableExternalClockCheckBox.IconPadding"))));
            this.m_enableExternalClockCheckBox.Image = ((System.Drawing.Image)(resources.GetObject("m_enableExternalClockCheckBox.Image")));
            this.m_enableExternalClockCheckBox.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_enableExternalClockCheckBox.ImageAlign")));
            this.m_enableExternalClockCheckBox.ImageIndex = ((int)(resources.GetObject("m_enableExternalClockCheckBox.ImageIndex")));
            this.m_enableExternalClockCheckBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_enableExternalClockCheckBox.ImeMode")));
            this.m_enableExternalClockCheckBox.Location = ((System.Drawing.Point)(resources.GetObject("m_enableExternalClockCheckBox.Location")));
            this.m_enableExternalClockCheckBox.Name = "m_enableExternalClockCheckBox";
            this.m_enableExternalClockCheckBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_enableExternalClockCheckBox.RightToLeft")));
            this.m_enableExternalClockCheckBox.Size = ((System.Drawing.Size)(resources.GetObject("m_enableExternalClockCheckBox.Size")));
            this.m_enableExternalClockCheckBox.TabIndex = ((int)(resources.GetObject("m_enableExternalClockCheckBox.TabIndex")));
            this.m_enableExternalClockCheckBox.Text = resources.GetString("m_enableExternalClockCheckBox.Text");
            this.m_enableExternalClockCheckBox.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_enableExternalClockCheckBox.TextAlign")));
            this.m_toolTips.SetToolTip(this.m_enableExternalClockCheckBox, resources.GetString("m_enableExternalClockCheckBox.ToolTip"));
            this.m_enableExternalClockCheckBox.Visible = ((bool)(resources.GetObject("m_enableExternalClockCheckBox.Visible")));
            // 
            // m_vmeBusTimeoutLabel
            // 
            this.m_vmeBusTimeoutLabel.AccessibleDescription = resources.GetString("m_vmeBusTimeoutLabel.AccessibleDescription");
            this.m_vmeBusTimeoutLabel.AccessibleName = resources.GetString("m_vmeBusTimeoutLabel.AccessibleName");
            this.m_vmeBusTimeoutLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_vmeBusTimeoutLabel.Anchor")));
            this.m_vmeBusTimeoutLabel.AutoSize = ((bool)(resources.GetObject("m_vmeBusTimeoutLabel.AutoSize")));
            this.m_vmeBusTimeoutLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_vmeBusTimeoutLabel.Dock")));
            this.m_vmeBusTimeoutLabel.Enabled = ((bool)(resources.GetObject("m_vmeBusTimeoutLabel.Enabled")));
            this.m_errorProvider.SetError(this.m_vmeBusTimeoutLabel, resources.GetString("m_vmeBusTimeoutLabel.Error"));
            this.m_vmeBusTimeoutLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m_vmeBusTimeoutLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_vmeBusTimeoutLabel.Font")));
            this.m_errorProvider.SetIconAlignment(this.m_vmeBusTimeoutLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_vmeBusTimeoutLabel.IconAlignment"))));
            this.m_errorProvider.SetIconPadding(this.m_vmeBusTimeoutLabel, ((int)(resources.GetObject("m_vmeBusTimeoutLabel.IconPadding"))));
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
            // m_vmeBusRequestLevelLabel
            // 
            this.m_vmeBusRequestLevelLabel.AccessibleDescription = resources.GetString("m_vmeBusRequestLevelLabel.AccessibleDescription");
            this.m_vmeBusRequestLevelLabel.AccessibleName = resources.GetString("m_vmeBusRequestLevelLabel.AccessibleName");
            this.m_vmeBusRequestLevelLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_vmeBusRequestLevelLabel.Anchor")));
            this.m_vmeBusRequestLevelLabel.AutoSize = ((bool)(resources.GetObject("m_vmeBusRequestLevelLabel.AutoSize")));
            this.m_vmeBusRequestLevelLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_vmeBusRequestLevelLabel.Dock")));
            this.m_vmeBusRequestLevelLabel.Enabled = ((bool)(resources.GetObject("m_vmeBusRequestLevelLabel.Enabled")));
            this.m_errorProvider.SetError(this.m_vmeBusRequestLevelLabel, resources.GetString("m_vmeBusRequestLevelLabel.Error"));
            this.m_vmeBusRequestLevelLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m_vmeBusRequestLevelLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_vmeBusRequestLevelLabel.Font")));
            this.m_errorProvider.SetIconAlignment(this.m_vmeBusRequestLevelLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_vmeBusRequestLevelLabel.IconAlignment"))));
            this.m_errorProvider.SetIconPadding(this.m_vmeBusRequestLevelLabel, ((int)(resources.GetObject("m_vmeBusRequestLevelLabel.IconPadding"))));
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
            // m_vmeBusRequestLevelComboBox
            // 
            this.m_vmeBusRequestLevelComboBox.AccessibleDescription = resources.GetString("m_vmeBusRequestLevelComboBox.AccessibleDescription");
            this.m_vmeBusRequestLevelComboBox.AccessibleName = resources.GetString("m_vmeBusRequestLevelComboBox.AccessibleName");
            this.m_vmeBusRequestLevelComboBox.AllowDrop = true;
            this.m_vmeBusRequestLevelComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_vmeBusRequestLevelComboBox.Anchor")));
            this.m_vmeBusRequestLevelComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_vmeBusRequestLevelComboBox.BackgroundImage")));
            this.m_vmeBusRequestLevelComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_vmeBusRequestLevelComboBox.Dock")));
            this.m_vmeBusRequestLevelComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_vmeBusRequestLevelComboBox.Enabled = ((bool)(resources.GetObject("m_vmeBusRequestLevelComboBox.Enabled")));
            this.m_errorProvider.SetError(this.m_vmeBusRequestLevelComboBox, resources.GetString("m_vmeBusRequestLevelComboBox.Error"));
            this.m_vmeBusRequestLevelComboBox.Font = ((System.Drawing.Font)(resources.GetObject("m_vmeBusRequestLevelComboBox.Font")));
            this.m_errorProvider.SetIconAlignment(this.m_vmeBusRequestLevelComboBox, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_vmeBusRequestLevelComboBox.IconAlignment"))));
            this.m_errorProvider.SetIconPadding(this.m_vmeBusRequestLevelComboBox, ((int)(resources.GetObject("m_vmeBusRequestLevelComboBox.IconPadding"))));
            this.m_vmeBusRequestLevelComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_vmeBusRequestLevelComboBox.ImeMode")));
            this.m_vmeBusRequestLevelComboBox.IntegralHeight = ((bool)(resources.GetObject("m_vmeBusRequestLevelComboBox.IntegralHeight")));
            this.m_vmeBusRequestLevelComboBox.ItemHeight = ((int)(resources.GetObject("m_vmeBusRequestLevelComboBox.ItemHeight")));
            this.m_vmeBusRequestLevelComboBox.Location = ((System.Drawing.Point)(resources.GetObject("m_vmeBusRequestLevelComboBox.Location")));
            this.m_vmeBusRequestLevelComboBox.MaxDropDownItems = ((int)(resources.GetObject("m_vmeBusRequestLevelComboBox.MaxDropDownItems")));
            this.m_vmeBusRequestLevelComboBox.MaxLength = ((int)(resources.GetObject("m_vmeBusRequestLevelComboBox.MaxLength")));
            this.m_vmeBusRequestLevelComboBox.Name = "m_vmeBusRequestLevelComboBox";
            this.m_vmeBusRequestLevelComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_vmeBusRequestLevelComboBox.RightToLeft")));
            this.m_vmeBusRequestLevelComboBox.Size = ((System.Drawing.Size)(resources.GetObject("m_vmeBusRequestLevelComboBox.Size")));
            this.m_vmeBusRequestLevelComboBox.TabIndex = ((int)(resources.GetObject("m_vmeBusRequestLevelComboBox.TabIndex")));
            this.m_vmeBusRequestLevelComboBox.Text = resources.GetString("m_vmeBusRequestLevelComboBox.Text");
            this.m_toolTips.SetToolTip(this.m_vmeBusRequestLevelComboBox, resources.GetString("m_vmeBusRequestLevelComboBox.ToolTip"));
            this.m_vmeBusRequestLevelComboBox.Visible = ((bool)(resources.GetObject("m_vmeBusRequestLevelComboBox.Visible")));
            // 
            // m_vmeBusTimeoutComboBox
            // 
            this.m_vmeBusTimeoutComboBox.AccessibleDescription = resources.GetString("m_vmeBusTimeoutComboBox.AccessibleDescription");
            this.m_vmeBusTimeoutComboBox.AccessibleName = resources.GetString("m_vmeBusTimeoutComboBox.AccessibleName");
            this.m_vmeBusTimeoutComboBox.AllowDrop = true;
            this.m_vmeBusTimeoutComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_vmeBusTimeoutComboBox.Anchor")));
            this.m_vmeBusTimeoutComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_vmeBusTimeoutComboBox.BackgroundImage")));
            this.m_vmeBusTimeoutComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_vmeBusTimeoutComboBox.Dock")));
            this.m_vmeBusTimeoutComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_vmeBusTimeoutComboBox.Enabled = ((bool)(resources.GetObject("m_vmeBusTimeoutComboBox.Enabled")));
            this.m_errorProvider.SetError(this.m_vmeBusTimeoutComboBox, resources.GetString("m_vmeBusTimeoutComboBox.Error"));
            this.m_vmeBusTimeoutComboBox.Font = ((System.Drawing.Font)(resources.GetObject("m_vmeBusTimeoutComboBox.Font")));
            this.m_errorProvider.SetIconAlignment(this.m_vmeBusTimeoutComboBox, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_vmeBusTimeoutComboBox.IconAlignment"))));
            this.m_errorProvider.SetIconPadding(this.m_vmeBusTimeoutComboBox, ((int)(resources.GetObject("m_vmeBusTimeoutComboBox.IconPadding"))));
            this.m_vmeBusTimeoutComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_vmeBusTimeoutComboBox.ImeMode")));
            this.m_vmeBusTimeoutComboBox.IntegralHeight = ((bool)(resources.GetObject("m_vmeBusTimeoutComboBox.IntegralHeight")));
            this.m_vmeBusTimeoutComboBox.ItemHeight = ((int)(resources.GetObject("m_vmeBusTimeoutComboBox.ItemHeight")));
            this.m_vmeBusTimeoutComboBox.Location = ((System.Drawing.Point)(resources.GetObject("m_vmeBusTimeoutComboBox.Location")));
            this.m_vmeBusTimeoutComboBox.MaxDropDownItems = ((int)(resources.GetObject("m_vmeBusTimeoutComboBox.MaxDropDownItems")));
            this.m_vmeBusTimeoutComboBox.MaxLength = ((int)(resources.GetObject("m_vmeBusTimeoutComboBox.MaxLength")));
            this.m_vmeBusTimeoutComboBox.Name = "m_vmeBusTimeoutComboBox";
            this.m_vmeBusTimeoutComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_vmeBusTimeoutComboBox.RightToLeft")));
            this.m_vmeBusTimeoutComboBox.Size = ((System.Drawing.Size)(resources.GetObject("m_vmeBusTimeoutComboBox.Size")));
            this.m_vmeBusTimeoutComboBox.TabIndex = ((int)(resources.GetObject("m_vmeBusTimeoutComboBox.TabIndex")));
            this.m_vmeBusTimeoutComboBox.Text = resources.GetString("m_vmeBusTimeoutComboBox.Text");
            this.m_toolTips.SetToolTip(this.m_vmeBusTimeoutComboBox, resources.GetString("m_vmeBusTimeoutComboBox.ToolTip"));
            this.m_vmeBusTimeoutComboBox.Visible = ((bool)(resources.GetObject("m_vmeBusTimeoutComboBox.Visible")));
            // 
            // m_externalTriggerLabel
            // 
            this.m_externalTriggerLabel.AccessibleDescription = resources.GetString("m_externalTriggerLabel.AccessibleDescription");
            this.m_externalTriggerLabel.AccessibleName = resources.GetString("m_externalTriggerLabel.AccessibleName");
            this.m_externalTriggerLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_externalTriggerLabel.Anchor")));
            this.m_externalTriggerLabel.AutoSize = ((bool)(resources.GetObject("m_externalTriggerLabel.AutoSize")));
            this.m_externalTriggerLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_externalTriggerLabel.Dock")));
            this.m_externalTriggerLabel.Enabled = ((bool)(resources.GetObject("m_externalTriggerLabel.Enabled")));
            this.m_errorProvider.SetError(this.m_externalTriggerLabel, resources.GetString("m_externalTriggerLabel.Error"));
            this.m_externalTriggerLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m_externalTriggerLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_externalTriggerLabel.Font")));
            this.m_errorProvider.SetIconAlignment(this.m_externalTriggerLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_externalTriggerLabel.IconAlignment"))));
            this.m_errorProvider.SetIconPadding(this.m_externalTriggerLabel, ((int)(resources.GetObject("m_externalTriggerLabel.IconPadding"))));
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
            // m_extTrigInLevelLabel
            // 
            this.m_extTrigInLevelLabel.AccessibleDescription = resources.GetString("m_extTrigInLevelLabel.AccessibleDescription");
            this.m_extTrigInLevelLabel.AccessibleName = resources.GetString("m_extTrigInLevelLabel.AccessibleName");
            this.m_extTrigInLevelLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_extTrigInLevelLabel.Anchor")));
            this.m_extTrigInLevelLabel.AutoSize = ((bool)(resources.GetObject("m_extTrigInLevelLabel.AutoSize")));
            this.m_extTrigInLevelLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_extTrigInLevelLabel.Dock")));
            this.m_extTrigInLevelLabel.Enabled = ((bool)(resources.GetObject("m_extTrigInLevelLabel.Enabled")));
            this.m_errorProvider.SetError(this.m_extTrigInLevelLabel, resources.GetString("m_extTrigInLevelLabel.Error"));
            this.m_extTrigInLevelLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m_extTrigInLevelLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_extTrigInLevelLabel.Font")));
            this.m_errorProvider.SetIconAlignment(this.m_extTrigInLevelLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_extTrigInLevelLabel.IconAlignment"))));
            this.m_errorProvider.SetIconPadding(this.m_extTrigInLevelLabel, ((int)(resources.GetObject("m_extTrigInLevelLabel.IconPadding"))));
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
            // m_extTrigInPolarityLabel
            // 
            this.m_extTrigInPolarityLabel.AccessibleDescription = resources.GetString("m_extTrigInPolarityLabel.AccessibleDescription");
            this.m_extTrigInPolarityLabel.AccessibleName = resources.GetString("m_extTrigInPolarityLabel.AccessibleName");
            this.m_extTrigInPolarityLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_extTrigInPolarityLabel.Anchor")));
            this.m_extTrigInPolarityLabel.AutoSize = ((bool)(resources.GetObject("m_extTrigInPolarityLabel.AutoSize")));
            this.m_extTrigInPolarityLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_extTrigInPolarityLabel.Dock")));
            this.m_extTrigInPolarityLabel.Enabled = ((bool)(resources.GetObject("m_extTrigInPolarityLabel.Enabled")));
            this.m_errorProvider.SetError(this.m_extTrigInPolarityLabel, resources.GetString("m_extTrigInPolarityLabel.Error"));
            this.m_extTrigInPolarityLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m_extTrigInPolarityLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_extTrigInPolarityLabel.Font")));
            this.m_errorProvider.SetIconAlignment(this.m_extTrigInPolarityLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_extTrigInPolarityLabel.IconAlignment"))));
            this.m_errorProvider.SetIconPadding(this.m_extTrigInPolarityLabel, ((int)(resources.GetObject("m_extTrigInPolarityLabel.IconPadding"))));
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
            // m_extTrigOutPolarityLabel
            // 
            this.m_extTrigOutPolarityLabel.AccessibleDescription = resources.GetString("m_extTrigOutPolarityLabel.AccessibleDescription");
            this.m_extTrigOutPolarityLabel.AccessibleName = resources.GetString("m_extTrigOutPolarityLabel.AccessibleName");
            this.m_extTrigOutPolarityLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_extTrigOutPolarityLabel.Anchor")));
            this.m_extTrigOutPolarityLabel.AutoSize = ((bool)(resources.GetObject("m_extTrigOutPolarityLabel.AutoSize")));
            this.m_extTrigOutPolarityLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_extTrigOutPolarityLabel.Dock")));
            this.m_extTrigOutPolarityLabel.Enabled = ((bool)(resources.GetObject("m_extTrigOutPolarityLabel.Enabled")));
            this.m_errorProvider.SetError(this.m_extTrigOutPolarityLabel, resources.GetString("m_extTrigOutPolarityLabel.Error"));
            this.m_extTrigOutPolarityLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m_extTrigOutPolarityLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_extTrigOutPolarityLabel.Font")));
            this.m_errorProvider.SetIconAlignment(this.m_extTrigOutPolarityLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_extTrigOutPolarityLabel.IconAlignment"))));
            this.m_errorProvider.SetIconPadding(this.m_extTrigOutPolarityLabel, ((int)(resources.GetObject("m_extTrigOutPolarityLabel.IconPadding"))));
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
            // m_extTrigInPolarityComboBox
            // 
            this.m_extTrigInPolarityComboBox.AccessibleDescription = resources.GetString("m_extTrigInPolarityComboBox.AccessibleDescription");
            this.m_extTrigInPolarityComboBox.AccessibleName = resources.GetString("m_extTrigInPolarityComboBox.AccessibleName");
            this.m_extTrigInPolarityComboBox.AllowDrop = true;
            this.m_extTrigInPolarityComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_extTrigInPolarityComboBox.Anchor")));
            this.m_extTrigInPolarityComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_extTrigInPolarityComboBox.BackgroundImage")));
            this.m_extTrigInPolarityComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_extTrigInPolarityComboBox.Dock")));
            this.m_extTrigInPolarityComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_extTrigInPolarityComboBox.Enabled = ((bool)(resources.GetObject("m_extTrigInPolarityComboBox.Enabled")));
            this.m_errorProvider.SetError(this.m_extTrigInPolarityComboBox, resources.GetString("m_extTrigInPolarityComboBox.Error"));
            this.m_extTrigInPolarityComboBox.Font = ((System.Drawing.Font)(resources.GetObject("m_extTrigInPolarityComboBox.Font")));
            this.m_errorProvider.SetIconAlignment(this.m_extTrigInPolarityComboBox, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_extTrigInPolarityComboBox.IconAlignment"))));
            this.m_errorProvider.SetIconPadding(this.m_extTrigInPolarityComboBox, ((int)(resources.GetObject("m_extTrigInPolarityComboBox.IconPadding"))));
            this.m_extTrigInPolarityComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_extTrigInPolarityComboBox.ImeMode")));
            this.m_extTrigInPolarityComboBox.IntegralHeight = ((bool)(resources.GetObject("m_extTrigInPolarityComboBox.IntegralHeight")));
            this.m_extTrigInPolarityComboBox.ItemHeight = ((int)(resources.GetObject("m_extTrigInPolarityComboBox.ItemHeight")));
            this.m_extTrigInPolarityComboBox.Location = ((System.Drawing.Point)(resources.GetObject("m_extTrigInPolarityComboBox.Location")));
            this.m_extTrigInPolarityComboBox.MaxDropDownItems = ((int)(resources.GetObject("m_extTrigInPolarityComboBox.MaxDropDownItems")));
            this.m_extTrigInPolarityComboBox.MaxLength = ((int)(resources.GetObject("m_extTrigInPolarityComboBox.MaxLength")));
            this.m_extTrigInPolarityComboBox.Name = "m_extTrigInPolarityComboBox";
            this.m_extTrigInPolarityComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_extTrigInPolarityComboBox.RightToLeft")));
            this.m_extTrigInPolarityComboBox.Size = ((System.Drawing.Size)(resources.GetObject("m_extTrigInPolarityComboBox.Size")));
            this.m_extTrigInPolarityComboBox.TabIndex = ((int)(resources.GetObject("m_extTrigInPolarityComboBox.TabIndex")));
            this.m_extTrigInPolarityComboBox.Text = resources.GetString("m_extTrigInPolarityComboBox.Text");
            this.m_toolTips.SetToolTip(this.m_extTrigInPolarityComboBox, resources.GetString("m_extTrigInPolarityComboBox.ToolTip"));
            this.m_extTrigInPolarityComboBox.Visible = ((bool)(resources.GetObject("m_extTrigInPolarityComboBox.Visible")));
            // 
            // m_extTrigOutPolarityComboBox
            // 
            this.m_extTrigOutPolarityComboBox.AccessibleDescription = resources.GetString("m_extTrigOutPolarityComboBox.AccessibleDescription");
            this.m_extTrigOutPolarityComboBox.AccessibleName = resources.GetString("m_extTrigOutPolarityComboBox.AccessibleName");
            this.m_extTrigOutPolarityComboBox.AllowDrop = true;
            this.m_extTrigOutPolarityComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_extTrigOutPolarityComboBox.Anchor")));
            this.m_extTrigOutPolarityComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_extTrigOutPolarityComboBox.BackgroundImage")));
            this.m_extTrigOutPolarityComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_extTrigOutPolarityComboBox.Dock")));
            this.m_extTrigOutPolarityComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_extTrigOutPolarityComboBox.Enabled = ((bool)(resources.GetObject("m_extTrigOutPolarityComboBox.Enabled")));
            this.m_errorProvider.SetError(this.m_extTrigOutPolarityComboBox, resources.GetString("m_extTrigOutPolarityComboBox.Error"));
            this.m_extTrigOutPolarityComboBox.Font = ((System.Drawing.Font)(resources.GetObject("m_extTrigOutPolarityComboBox.Font")));
            this.m_errorProvider.SetIconAlignment(this.m_extTrigOutPolarityComboBox, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_extTrigOutPolarityComboBox.IconAlignment"))));
            this.m_errorProvider.SetIconPadding(this.m_extTrigOutPolarityComboBox, ((int)(resources.GetObject("m_extTrigOutPolarityComboBox.IconPadding"))));
            this.m_extTrigOutPolarityComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_extTrigOutPolarityComboBox.ImeMode")));
            this.m_extTrigOutPolarityComboBox.IntegralHeight = ((bool)(resources.GetObject("m_extTrigOutPolarityComboBox.IntegralHeight")));
            this.m_extTrigOutPolarityComboBox.ItemHeight = ((int)(resources.GetObject("m_extTrigOutPolarityComboBox.ItemHeight")));
            this.m_extTrigOutPolarityComboBox.Location = ((System.Drawing.Point)(resources.GetObject("m_extTrigOutPolarityComboBox.Location")));
            this.m_extTrigOutPolarityComboBox.MaxDropDownItems = ((int)(resources.GetObject("m_extTrigOutPolarityComboBox.MaxDropDownItems")));
            this.m_extTrigOutPolarityComboBox.MaxLength = ((int)(resources.GetObject("m_extTrigOutPolarityComboBox.MaxLength")));
            this.m_extTrigOutPolarityComboBox.Name = "m_extTrigOutPolarityComboBox";
            this.m_extTrigOutPolarityComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_extTrigOutPolarityComboBox.RightToLeft")));
            this.m_extTrigOutPolarityComboBox.Size = ((System.Drawing.Size)(resources.GetObject("m_extTrigOutPolarityComboBox.Size")));
            this.m_extTrigOutPolarityComboBox.TabIndex = ((int)(resources.GetObject("m_extTrigOutPolarityComboBox.TabIndex")));
            this.m_extTrigOutPolarityComboBox.Text = resources.GetString("m_extTrigOutPolarityComboBox.Text");
            this.m_toolTips.SetToolTip(this.m_extTrigOutPolarityComboBox, resources.GetString("m_extTrigOutPolarityComboBox.ToolTip"));
            this.m_extTrigOutPolarityComboBox.Visible = ((bool)(resources.GetObject("m_extTrigOutPolarityComboBox.Visible")));
            // 
            // m_extTrigInLevelStateComboBox
            // 
            this.m_extTrigInLevelStateComboBox.AccessibleDescription = resources.GetString("m_extTrigInLevelStateComboBox.AccessibleDescription");
            this.m_extTrigInLevelStateComboBox.AccessibleName = resources.GetString("m_extTrigInLevelStateComboBox.AccessibleName");
            this.m_extTrigInLevelStateComboBox.AllowDrop = true;
            this.m_extTrigInLevelStateComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_extTrigInLevelStateComboBox.Anchor")));
            this.m_extTrigInLevelStateComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_extTrigInLevelStateComboBox.BackgroundImage")));
            this.m_extTrigInLevelStateComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_extTrigInLevelStateComboBox.Dock")));
            this.m_extTrigInLevelStateComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_extTrigInLevelStateComboBox.Enabled = ((bool)(resources.GetObject("m_extTrigInLevelStateComboBox.Enabled")));
            this.m_errorProvider.SetError(this.m_extTrigInLevelStateComboBox, resources.GetString("m_extTrigInLevelStateComboBox.Error"));
            this.m_extTrigInLevelStateComboBox.Font = ((System.Drawing.Font)(resources.GetObject("m_extTrigInLevelStateComboBox.Font")));
            this.m_errorProvider.SetIconAlignment(this.m_extTrigInLevelStateComboBox, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_extTrigInLevelStateComboBox.IconAlignment"))));
            this.m_errorProvider.SetIconPadding(this.m_extTrigInLevelStateComboBox, ((int)(resources.GetObject("m_extTrigInLevelStateComboBox.IconPadding"))));
            this.m_extTrigInLevelStateComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_extTrigInLevelStateComboBox.ImeMode")));
            this.m_extTrigInLevelStateComboBox.IntegralHeight = ((bool)(resources.GetObject("m_extTrigInLevelStateComboBox.IntegralHeight")));
            this.m_extTrigInLevelStateComboBox.ItemHeight = ((int)(resources.GetObject("m_extTrigInLevelStateComboBox.ItemHeight")));
            this.m_extTrigInLevelStateComboBox.Location = ((System.Drawing.Point)(resources.GetObject("m_extTrigInLevelStateComboBox.Location")));
            this.m_extTrigInLevelStateComboBox.MaxDropDownItems = ((int)(resources.GetObject("m_extTrigInLevelStateComboBox.MaxDropDownItems")));
            this.m_extTrigInLevelStateComboBox.MaxLength = ((int)(resources.GetObject("m_extTrigInLevelStateComboBox.MaxLength")));
            this.m_extTrigInLevelStateComboBox.Name = "m_extTrigInLevelStateComboBox";
            this.m_extTrigInLevelStateComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_extTrigInLevelStateComboBox.RightToLeft")));
            this.m_extTrigInLevelStateComboBox.Size = ((System.Drawing.Size)(resources.GetObject("m_extTrigInLevelStateComboBox.Size")));
            this.m_extTrigInLevelStateComboBox.TabIndex = ((int)(resources.GetObject("m_extTrigInLevelStateComboBox.TabIndex")));
            this.m_extTrigInLevelStateComboBox.Text = resources.GetString("m_extTrigInLevelStateComboBox.Text");
            this.m_toolTips.SetToolTip(this.m_extTrigInLevelStateComboBox, resources.GetString("m_extTrigInLevelStateComboBox.ToolTip"));
            this.m_extTrigInLevelStateComboBox.Visible = ((bool)(resources.GetObject("m_extTrigInLevelStateComboBox.Visible")));
            this.m_extTrigInLevelStateComboBox.SelectedIndexChanged += new System.EventHandler(this.m_extTrigInLevelStateComboBox_SelectedIndexChanged);
            // 
            // m_extTrigInVoltsLabel
            // 
            this.m_extTrigInVoltsLabel.AccessibleDescription = resources.GetString("m_extTrigInVoltsLabel.AccessibleDescription");
            this.m_extTrigInVoltsLabel.AccessibleName = resources.GetString("m_extTrigInVoltsLabel.AccessibleName");
            this.m_extTrigInVoltsLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_extTrigInVoltsLabel.Anchor")));
            this.m_extTrigInVoltsLabel.AutoSize = ((bool)(resources.GetObject("m_extTrigInVoltsLabel.AutoSize")));
            this.m_extTrigInVoltsLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_extTrigInVoltsLabel.Dock")));
            this.m_extTrigInVoltsLabel.Enabled = ((bool)(resources.GetObject("m_extTrigInVoltsLabel.Enabled")));
            this.m_errorProvider.SetError(this.m_extTrigInVoltsLabel, resources.GetString("m_extTrigInVoltsLabel.Error"));
            this.m_extTrigInVoltsLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m_extTrigInVoltsLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_extTrigInVoltsLabel.Font")));
            this.m_errorProvider.SetIconAlignment(this.m_extTrigInVoltsLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_extTrigInVoltsLabel.IconAlignment"))));
            this.m_errorProvider.SetIconPadding(this.m_extTrigInVoltsLabel, ((int)(resources.GetObject("m_extTrigInVoltsLabel.IconPadding"))));
            this.m_extTrigInVoltsLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_extTrigInVoltsLabel.Image")));
            this.m_extTrigInVoltsLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_extTrigInVoltsLabel.ImageAlign")));
            this.m_extTrigInVoltsLabel.ImageIndex = ((int)(resources.GetObject("m_extTrigInVoltsLabel.ImageIndex")));
            this.m_extTrigInVoltsLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_extTrigInVoltsLabel.ImeMode")));
            this.m_extTrigInVoltsLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_extTrigInVoltsLabel.Location")));
            this.m_extTrigInVoltsLabel.Name = "m_extTrigInVoltsLabel";
            this.m_extTrigInVoltsLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_extTrigInVoltsLabel.RightToLeft")));
            this.m_extTrigInVoltsLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_extTrigInVoltsLabel.Size")));
            this.m_extTrigInVoltsLabel.TabIndex = ((int)(resources.GetObject("m_extTrigInVoltsLabel.TabIndex")));
            this.m_extTrigInVoltsLabel.Text = resources.GetString("m_extTrigInVoltsLabel.Text");
            this.m_extTrigInVoltsLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_extTrigInVoltsLabel.TextAlign")));
            this.m_toolTips.SetToolTip(this.m_extTrigInVoltsLabel, resources.GetString("m_extTrigInVoltsLabel.ToolTip"));
            this.m_extTrigInVoltsLabel.Visible = ((bool)(resources.GetObject("m_extTrigInVoltsLabel.Visible")));
            // 
            // m_extTrigInLevelValueNumericUpDown
            // 
            this.m_extTrigInLevelValueNumericUpDown.AccessibleDescription = resources.GetString("m_extTrigInLevelValueNumericUpDown.AccessibleDescription");
            this.m_extTrigInLevelValueNumericUpDown.AccessibleName = resources.GetString("m_extTrigInLevelValueNumericUpDown.AccessibleName");
            this.m_extTrigInLevelValueNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_extTrigInLevelValueNumericUpDown.Anchor")));
            this.m_extTrigInLevelValueNumericUpDown.DecimalPlaces = 2;
            this.m_extTrigInLevelValueNumericUpDown.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_extTrigInLevelValueNumericUpDown.Dock")));
            this.m_extTrigInLevelValueNumericUpDown.Enabled = ((bool)(resources.GetObject("m_extTrigInLevelValueNumericUpDown.Enabled")));
            this.m_errorProvider.SetError(this.m_extTrigInLevelValueNumericUpDown, resources.GetString("m_extTrigInLevelValueNumericUpDown.Error"));
            this.m_extTrigInLevelValueNumericUpDown.Font = ((System.Drawing.Font)(resources.GetObject("m_extTrigInLevelValueNumericUpDown.Font")));
            this.m_errorProvider.SetIconAlignment(this.m_extTrigInLevelValueNumericUpDown, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_extTrigInLevelValueNumericUpDown.IconAlignment"))));
            this.m_errorProvider.SetIconPadding(this.m_extTrigInLevelValueNumericUpDown, ((int)(resources.GetObject("m_extTrigInLevelValueNumericUpDown.IconPadding"))));
            this.m_extTrigInLevelValueNumericUpDown.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_extTrigInLevelValueNumericUpDown.ImeMode")));
            this.m_extTrigInLevelValueNumericUpDown.Location = ((System.Drawing.Point)(resources.GetObject("m_extTrigInLevelValueNumericUpDown.Location")));
            this.m_extTrigInLevelValueNumericUpDown.Name = "m_extTrigInLevelValueNumericUpDown";
            this.m_extTrigInLevelValueNumericUpDown.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_extTrigInLevelValueNumericUpDown.RightToLeft")));
            this.m_extTrigInLevelValueNumericUpDown.Size = ((System.Drawing.Size)(resources.GetObject("m_extTrigInLevelValueNumericUpDown.Size")));
            this.m_extTrigInLevelValueNumericUpDown.TabIndex = ((int)(resources.GetObject("m_extTrigInLevelValueNumericUpDown.TabIndex")));
            this.m_extTrigInLevelValueNumericUpDown.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_extTrigInLevelValueNumericUpDown.TextAlign")));
            this.m_extTrigInLevelValueNumericUpDown.ThousandsSeparator = ((bool)(resources.GetObject("m_extTrigInLevelValueNumericUpDown.ThousandsSeparator")));
            this.m_toolTips.SetToolTip(this.m_extTrigInLevelValueNumericUpDown, resources.GetString("m_extTrigInLevelValueNumericUpDown.ToolTip"));
            this.m_extTrigInLevelValueNumericUpDown.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("m_extTrigInLevelValueNumericUpDown.UpDownAlign")));
            this.m_extTrigInLevelValueNumericUpDown.Visible = ((bool)(resources.GetObject("m_extTrigInLevelValueNumericUpDown.Visible")));
            this.m_extTrigInLevelValueNumericUpDown.Validating += new System.ComponentModel.CancelEventHandler(this.m_extTrigInLevelValueNumericUpDown_Validating);
            // 
            // m_runResManButton
            // 
            this.m_runResManButton.AccessibleDescription = resources.GetString("m_runResManButton.AccessibleDescription");
            this.m_runResManButton.AccessibleName = resources.GetString("m_runResManButton.AccessibleName");
            this.m_runResManButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_runResManButton.Anchor")));
            this.m_runResManButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_runResManButton.BackgroundImage")));
            this.m_runResManButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_runResManButton.Dock")));
            this.m_runResManButton.Enabled = ((bool)(resources.GetObject("m_runResManButton.Enabled")));
            this.m_errorProvider.SetError(this.m_runResManButton, resources.GetString("m_runResManButton.Error"));
            this.m_runResManButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_runResManButton.FlatStyle")));
            this.m_runResManButton.Font = ((System.Drawing.Font)(resources.GetObject("m_runResManButton.Font")));
            this.m_errorProvider.SetIconAlignment(this.m_runResManButton, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_runResManButton.IconAlignment"))));
            this.m_errorProvider.SetIconPadding(this.m_runResManButton, ((int)(resources.GetObject("m_runResManButton.IconPadding"))));
            this.m_runResManButton.Image = ((System.Drawing.Image)(resources.GetObject("m_runResManButton.Image")));
            this.m_runResManButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_runResManButton.ImageAlign")));
            this.m_runResManButton.ImageIndex = ((int)(resources.GetObject("m_runResManButton.ImageIndex")));
            this.m_runResManButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_runResManButton.ImeMode")));
            this.m_runResManButton.Location = ((System.Drawing.Point)(resources.GetObject("m_runResManButton.Location")));
            this.m_runResManButton.Name = "m_runResManButton";
            this.m_runResManButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_runResManButton.RightToLeft")));
            this.m_runResManButton.Size = ((System.Drawing.Size)(resources.GetObject("m_runResManButton.Size")));
            this.m_runResManButton.TabIndex = ((int)(resources.GetObject("m_runResManButton.TabIndex")));
            this.m_runResManButton.Text = resources.GetString("m_runResManButton.Text");
            this.m_runResManButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_runResManButton.TextAlign")));
            this.m_toolTips.SetToolTip(this.m_runResManButton, resources.GetString("m_runResManButton.ToolTip"));
            this.m_runResManButton.Visible = ((bool)(resources.GetObject("m_runResManButton.Visible")));
            this.m_runResManButton.Click += new System.EventHandler(this.m_runResManButton_Click);
            // 
            // m_siclAddressInputControl
            // 
            this.m_siclAddressInputControl.AccessibleDescription = resources.GetString("m_siclAddressInputControl.AccessibleDescription");
            this.m_siclAddressInputControl.AccessibleName = resources.GetString("m_siclAddressInputControl.AccessibleName");
            this.m_siclAddressInputControl.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_siclAddressInputControl.Anchor")));
            this.m_siclAddressInputControl.AutoScroll = ((bool)(resources.GetObject("m_siclAddressInputControl.AutoScroll")));
            this.m_siclAddressInputControl.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_siclAddressInputControl.AutoScrollMargin")));
            this.m_siclAddressInputControl.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_siclAddressInputControl.AutoScrollMinSize")));
            this.m_siclAddressInputControl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_siclAddressInputControl.BackgroundImage")));
            this.m_siclAddressInputControl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_siclAddressInputControl.Dock")));
            this.m_siclAddressInputControl.Enabled = ((bool)(resources.GetObject("m_siclAddressInputControl.Enabled")));
            this.m_errorProvider.SetError(this.m_siclAddressInputControl, resources.GetString("m_siclAddressInputControl.Error"));
            this.m_siclAddressInputControl.Font = ((System.Drawing.Font)(resources.GetObject("m_siclAddressInputControl.Font")));
            this.m_errorProvider.SetIconAlignment(this.m_siclAddressInputControl, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_siclAddressInputControl.IconAlignment"))));
            this.m_errorProvider.SetIconPadding(this.m_siclAddressInputControl, ((int)(resources.GetObject("m_siclAddressInputControl.IconPadding"))));
            this.m_siclAddressInputControl.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_siclAddressInputControl.ImeMode")));
            this.m_siclAddressInputControl.Location = ((System.Drawing.Point)(resources.GetObject("m_siclAddressInputControl.Location")));
            this.m_siclAddressInputControl.Name = "m_siclAddressInputControl";
            this.m_siclAddressInputControl.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_siclAddressInputControl.RightToLeft")));
            this.m_siclAddressInputControl.Size = ((System.Drawing.Size)(resources.GetObject("m_siclAddressInputControl.Size")));
            this.m_siclAddressInputControl.TabIndex = ((int)(resources.GetObject("m_siclAddressInputControl.TabIndex")));
            this.m_toolTips.SetToolTip(this.m_siclAddressInputControl, resources.GetString("m_siclAddressInputControl.ToolTip"));
            this.m_siclAddressInputControl.Visible = ((bool)(resources.GetObject("m_siclAddressInputControl.Visible")));
            // 
            // m_locateButton
            // 
            this.m_locateButton.AccessibleDescription = resources.GetString("m_locateButton.AccessibleDescription");
            this.m_locateButton.AccessibleName = resources.GetString("m_locateButton.AccessibleName");
            this.m_locateButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_locateButton.Anchor")));
            this.m_locateButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_locateButton.BackgroundImage")));
            this.m_locateButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_locateButton.Dock")));
            this.m_locateButton.Enabled = ((bool)(resources.GetObject("m_locateButton.Enabled")));
            this.m_errorProvider.SetError(this.m_locateButton, resources.GetString("m_locateButton.Error"));
            this.m_locateButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_locateButton.FlatStyle")));
            this.m_locateButton.Font = ((System.Drawing.Font)(resources.GetObject("m_locateButton.Font")));
            this.m_errorProvider.SetIconAlignment(this.m_locateButton, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_locateButton.IconAlignment"))));
            this.m_errorProvider.SetIconPadding(this.m_locateButton, ((int)(resources.GetObject("m_locateButton.IconPadding"))));
            this.m_locateButton.Image = ((System.Drawing.Image)(resources.GetObject("m_locateButton.Image")));
            this.m_locateButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_locateButton.ImageAlign")));
            this.m_locateButton.ImageIndex = ((int)(resources.GetObject("m_locateButton.ImageIndex")));
            this.m_locateButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_locateButton.ImeMode")));
            this.m_locateButton.Location = ((System.Drawing.Point)(resources.GetObject("m_locateButton.Location")));
            this.m_locateButton.Name = "m_locateButton";
            this.m_locateButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_locateButton.RightToLeft")));
            this.m_locateButton.Size = ((System.Drawing.Size)(resources.GetObject("m_locateButton.Size")));
            this.m_locateButton.TabIndex = ((int)(resources.GetObject("m_locateButton.TabIndex")));
            this.m_locateButton.Text = resources.GetString("m_locateButton.Text");
            this.m_locateButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_locateButton.TextAlign")));
            this.m_toolTips.SetToolTip(this.m_locateButton, resources.GetString("m_locateButton.ToolTip"));
            this.m_locateButton.Visible = ((bool)(resources.GetObject("m_locateButton.Visible")));
            this.m_locateButton.Click += new System.EventHandler(this.m_locateButton_Click);
            // 
            // m_errorProvider
            // 
            this.m_errorProvider.ContainerControl = this;
            this.m_errorProvider.Icon = ((System.Drawing.Icon)(resources.GetObject("m_errorProvider.Icon")));
            // 
            // IocInterfaceVxiFirewirePropertiesDialog
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
            this.Controls.Add(this.m_locateButton);
            this.Controls.Add(this.m_siclAddressInputControl);
            this.Controls.Add(this.m_runResManButton);
            this.Controls.Add(this.m_extTrigInLevelValueNumericUpDown);
            this.Controls.Add(this.m_extTrigInVoltsLabel);
            this.Controls.Add(this.m_extTrigInLevelStateComboBox);
            this.Controls.Add(this.m_extTrigOutPolarityComboBox);
            this.Controls.Add(this.m_extTrigInPolarityComboBox);
            this.Controls.Add(this.m_extTrigInLevelLabel);
            this.Controls.Add(this.m_extTrigInPolarityLabel);
            this.Controls.Add(this.m_extTrigOutPolarityLabel);
            this.Controls.Add(this.m_externalTriggerLabel);
            this.Controls.Add(this.m_vmeBusRequestLevelComboBox);
            this.Controls.Add(this.m_vmeBusTimeoutLabel);
            this.Controls.Add(this.m_vmeBusRequestLevelLabel);
            this.Controls.Add(this.m_enableExternalClockCheckBox);
            this.Controls.Add(this.m_userA24A32CheckBox);
            this.Controls.Add(this.m_resManSecondsLabel);
            this.Controls.Add(this.m_resManDelayTextBox);
            this.Controls.Add(this.m_resManDelayLabel);
            this.Controls.Add(this.horizontalRuleControl2);
            this.Controls.Add(this.horizontalRuleControl1);
            this.Controls.Add(this.m_visaNameComboBox);
            this.Controls.Add(this.m_logicalUnitComboBox);
            this.Controls.Add(this.m_logicalUnitLabel);
            this.Controls.Add(this.m_siclNameLabel);
            this.Controls.Add(this.m_visaNameLabel);
            this.Controls.Add(this.m_vmeBusTimeoutComboBox);
            this.DialogActionVisible = true;
            this.DialogTitle = "IocInterfaceTcpipPropertiesDialog";
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
            this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
            this.Name = "IocInterfaceVxiFirewirePropertiesDialog";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
            this.Text = resources.GetString("$this.Text");
            this.m_toolTips.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Load += new System.EventHandler(this.IocInterfaceVxiFirewirePropertiesDialog_Load);
            this.Controls.SetChildIndex(this.m_vmeBusTimeoutComboBox, 0);
            this.Controls.SetChildIndex(this.buttonOK, 0);
            this.Controls.SetChildIndex(this.buttonCancel, 0);
            this.Controls.SetChildIndex(this.m_helpButton, 0);
            this.Controls.SetChildIndex(this.m_visaNameLabel, 0);
            this.Controls.SetChildIndex(this.m_siclNameLabel, 0);
            this.Controls.SetChildIndex(this.m_logicalUnitLabel, 0);
            this.Controls.SetChildIndex(this.m_logicalUnitComboBox, 0);
            this.Controls.SetChildIndex(this.m_visaNameComboBox, 0);
            this.Controls.SetChildIndex(this.horizontalRuleControl1, 0);
            this.Controls.SetChildIndex(this.horizontalRuleControl2, 0);
            this.Controls.SetChildIndex(this.m_resManDelayLabel, 0);
            this.Controls.SetChildIndex(this.m_resManDelayTextBox, 0);
            this.Controls.SetChildIndex(this.m_resManSecondsLabel, 0);
            this.Controls.SetChildIndex(this.m_userA24A32CheckBox, 0);
            this.Controls.SetChildIndex(this.m_enableExternalClockCheckBox, 0);
            this.Controls.SetChildIndex(this.m_vmeBusRequestLevelLabel, 0);
            this.Controls.SetChildIndex(this.m_vmeBusTimeoutLabel, 0);
            this.Controls.SetChildIndex(this.m_vmeBusRequestLevelComboBox, 0);
            this.Controls.SetChildIndex(this.m_externalTriggerLabel, 0);
            this.Controls.SetChildIndex(this.m_extTrigOutPolarityLabel, 0);
            this.Controls.SetChildIndex(this.m_extTrigInPolarityLabel, 0);
            this.Controls.SetChildIndex(this.m_extTrigInLevelLabel, 0);
            this.Controls.SetChildIndex(this.m_extTrigInPolarityComboBox, 0);
            this.Controls.SetChildIndex(this.m_extTrigOutPolarityComboBox, 0);
            this.Controls.SetChildIndex(this.m_extTrigInLevelStateComboBox, 0);
            this.Controls.SetChildIndex(this.m_extTrigInVoltsLabel, 0);
            this.Controls.SetChildIndex(this.m_extTrigInLevelValueNumericUpDown, 0);
            this.Controls.SetChildIndex(this.m_runResManButton, 0);
            this.Controls.SetChildIndex(this.m_siclAddressInputControl, 0);
            this.Controls.SetChildIndex(this.m_locateButton, 0);
            ((System.ComponentModel.ISupportInitialize)(this.m_extTrigInLevelValueNumericUpDown)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Update the properties dialog controls
        /// </summary>
        public override void UpdatePropertiesDialog()
        {
            // Update the base class properties
            base.UpdatePropertiesDialog();

            //
            // Update the visa interface name
            //
            string visaName = m_iocInterfaceVxiFirewire.VisaInterfaceId;
            // Fills the list with the available VISA ids for FireWire and selects the stored one.
            FillAvailableVisaInterfaceIds(VisaInterfaceType.Firewire, m_visaNameComboBox, visaName);

            //
            // Update the sicl interface name
            //
            string siclAddress = m_iocInterfaceVxiFirewire.SiclInterfaceId;
            // This combo box is never shown; it only carries the list of available SICL ids into
            // the address control's Setup.
            ComboBox comboNotUsed = new ComboBox();
            // Fills the throwaway combo box with the SICL ids available for FireWire, passing the
            // stored address as the current value.
            FillAvailableSiclInterfaceIds(VisaInterfaceType.Firewire, comboNotUsed, siclAddress);
            // The address control receives the filled list, the stored address and the model, and
            // from then on owns the SICL address input.
            m_siclAddressInputControl.Setup( comboNotUsed, siclAddress, m_IocModel );

            //
            // Update the logical unit name
            //
            {
                // The stored logical unit is the value preselected when the list is filled.
                string logicalUnit = m_iocInterfaceVxiFirewire.LogicalUnit;
                FillAvailableLogicalUnits(VisaInterfaceType.Firewire, m_logicalUnitComboBox, logicalUnit);
            }

            //
            // Update the Resource Manager delay
            //
            {
                int resManDelay = m_iocInterfaceVxiFirewire.RsrcMngrDelay;
                // The delay is shown as plain integer text, and m_resManDelayTextBox_Validating
                // parses it back.
                m_resManDelayTextBox.Text = resManDelay.ToString();
            }

            // 
            //  Update the A24/A32 checkbox
            //
            m_userA24A32CheckBox.Checked = m_iocInterfaceVxiFirewire.UseAllExtendedMem;

            // 
            //  Update the External clock checkbox
            //
            m_enableExternalClockCheckBox.Checked = m_iocInterfaceVxiFirewire.ExtClock;

            //
            // Update the request level
            //
            {
                int reqLevel = m_iocInterfaceVxiFirewire.VmeBusReqLvl;
                // Rebuilds the min-to-max list of request levels and selects the stored level, or
                // nothing if the level is outside the list.
                FillAvailableVmeBusRequestLevels( m_vmeBusRequestLevelComboBox, reqLevel);
            }

            //
            // Update the Vme bus timeout
            //
            {
                IocInterfaceVxiFirewire.VmeBtoState bto = m_iocInterfaceVxiFirewire.VmeBto;
                // Lists every VmeBtoState name and selects the stored one.
                FillAvailableVmeBusTimeouts( m_vmeBusTimeoutComboBox, bto);
            }

            //
            // Update the Trig In Polarity 
            //
            {
                // The input and output polarity lists use the same helper with different stored
                // values.
                IocInterfaceVxiFirewire.TrigPolarity pol = m_iocInterfaceVxiFirewire.TrigInPolarity;
                FillAvailableTriggerPolarities( m_extTrigInPolarityComboBox, pol);
            }

            //
            // Update the Trig In Level
            //
            {
                double level = m_iocInterfaceVxiFirewire.TrigLevel;
                // Maps the stored numeric level to a named state; the state Other means the level
                // matches no preset.
                IocInterfaceVxiFirewire.TrigLevelState trigState = IocInterfaceVxiFirewire.TrigLevelStateForLevel(level);

                // The limits must be set before Value, because NumericUpDown throws when Value
                // lies outside Minimum to Maximum. For example, a level outside the default 0 to
                // 100 range would fail if it were assigned first.
                m_extTrigInLevelValueNumericUpDown.Maximum = IocInterfaceVxiFirewire.TrigInLevelMax;
                m_extTrigInLevelValueNumericUpDown.Minimum = IocInterfaceVxiFirewire.TrigInLevelMin;
                m_extTrigInLevelValueNumericUpDown.Increment = IocInterfaceVxiFirewire.TrigInLevelIncrement;
                // Setting SelectedIndex here raises SelectedIndexChanged, so the level-state
                // handler already runs once during this fill and writes the preset level.
                FillAvailableTriggerLevelStates(m_extTrigInLevelStateComboBox, trigState);
                // Overwrites any preset value the level-state handler wrote during the fill with
                // the exact stored level.
                m_extTrigInLevelValueNumericUpDown.Value = (decimal)level;

                // Only the Other state lets the user type a level; a preset state fixes the value,
                // so the box is locked.
                if (trigState != IocInterfaceVxiFirewire.TrigLevelState.Other)
                {
                    m_extTrigInLevelValueNumericUpDown.Enabled = false;
                }
            }

            //
            // Update the Trig Out Polarity 
            //
            {
                IocInterfaceVxiFirewire.TrigPolarity pol = m_iocInterfaceVxiFirewire.TrigOutPolarity;
                // Uses the same polarity helper as the input side, with the output polarity.
                FillAvailableTriggerPolarities( m_extTrigOutPolarityComboBox, pol);
            }
        }

        /// <summary>
        /// Update the IO configuration
        /// </summary>
        public override void UpdateIocElement()
        {
            // Update the base class
            base.UpdateIocElement();

            //
            // Update the VISA interface ID
            //
            if (m_visaNameComboBox.SelectedIndex >= 0)
            {
                // With no selection the object keeps its previous id; the item text is stored
                // as-is.
                m_iocInterfaceVxiFirewire.VisaInterfaceId = m_visaNameComboBox.SelectedItem.ToString();
            }

            //
            // Update the SICL interface ID
            //
            m_iocInterfaceVxiFirewire.SiclInterfaceId = m_siclAddressInputControl.SiclAddress;

            //
            // Update the logical unit
            //
            if (m_logicalUnitComboBox.SelectedIndex >= 0)
            {
                // As with the VISA id, an empty selection leaves the stored logical unit
                // unchanged.
                m_iocInterfaceVxiFirewire.LogicalUnit = m_logicalUnitComboBox.SelectedItem.ToString();
            }

            //
            // Update the Resource Manager delay
            //
            m_iocInterfaceVxiFirewire.RsrcMngrDelay = int.Parse(m_resManDelayTextBox.Text);

            // 
            //  Update the A24/A32 checkbox
            //
            m_iocInterfaceVxiFirewire.UseAllExtendedMem = m_userA24A32CheckBox.Checked;

            // 
            //  Update the External clock checkbox
            //
            m_iocInterfaceVxiFirewire.ExtClock = m_enableExternalClockCheckBox.Checked;

            //
            // Update the request level
            //
            if (m_vmeBusRequestLevelComboBox.SelectedIndex >= 0)
            {
                // Items were added as decimal strings by FillAvailableVmeBusRequestLevels, so the
                // text parses back to the same integer.
                string levelString = m_vmeBusRequestLevelComboBox.SelectedItem.ToString();
                int level = int.Parse(levelString);
                this.m_iocInterfaceVxiFirewire.VmeBusReqLvl = level;
            }

            //
            // Update the bus timeout
            //
            if (m_vmeBusTimeoutComboBox.SelectedIndex >= 0)
            {
                string btoString = m_vmeBusTimeoutComboBox.SelectedItem.ToString();
                // The item text is an enum name from Enum.GetNames, so Enum.Parse turns it back
                // into the same value.
                IocInterfaceVxiFirewire.VmeBtoState bto = (IocInterfaceVxiFirewire.VmeBtoState)System.Enum.Parse(typeof(IocInterfaceVxiFirewire.VmeBtoState), btoString);
                this.m_iocInterfaceVxiFirewire.VmeBto = bto;
            }

            //
            // Update the Trig In Polarity 
            //
            if (m_extTrigInPolarityComboBox.SelectedIndex >= 0) 
            {
                string polString = m_extTrigInPolarityComboBox.SelectedItem.ToString();
                // The polarity items are enum names from FillAvailableTriggerPolarities, so the
                // text round-trips through Enum.Parse.
                IocInterfaceVxiFirewire.TrigPolarity pol = (IocInterfaceVxiFirewire.TrigPolarity)System.Enum.Parse(typeof(IocInterfaceVxiFirewire.TrigPolarity), polString);
                this.m_iocInterfaceVxiFirewire.TrigInPolarity = pol;
            }

            //
            // Update the Trig In Level
            //
            {
                // The level is always saved from the numeric box, even when a preset state is
                // chosen. The state handler has already put that preset's level into the box, so
                // the preset is what gets stored.
                decimal valueDecimal = m_extTrigInLevelValueNumericUpDown.Value;
                double  valueDouble  = (double)valueDecimal;
                // The decimal value is converted to double for the model, so at two decimal places
                // a shown value such as 1.25 is stored as 1.25.
                this.m_iocInterfaceVxiFirewire.TrigLevel = valueDouble;
            }

            //
            // Update the Trig Out Polarity 
            //
            if (m_extTrigOutPolarityComboBox.SelectedIndex >= 0)
            {
                string polString = m_extTrigOutPolarityComboBox.SelectedItem.ToString();
                // The output polarity is parsed the same way as the input polarity and is skipped
                // when nothing is selected.
                IocInterfaceVxiFirewire.TrigPolarity pol = (IocInterfaceVxiFirewire.TrigPolarity)System.Enum.Parse(typeof(IocInterfaceVxiFirewire.TrigPolarity), polString);
                this.m_iocInterfaceVxiFirewire.TrigOutPolarity = pol;
            }
        }

        #endregion Public methods

        #region Private methods

        //
        // Method: FillAvailableVmeBusRequestLevels 
        // Purpose: Fill in the VME Bus request level combo box 
        // Arguments: vmeComboBox - the VME Bus request level combo box
        //            level - which to select as current value
        // Returns: nothing
        // 
        private void FillAvailableVmeBusRequestLevels (ComboBox vmeComboBox, int level)
        {
            // Clearing first keeps repeated calls from adding duplicate entries.
            vmeComboBox.Items.Clear();

            int  min = IocInterfaceVxiFirewire.VmeBusRequestLevelMin;
            int  max = IocInterfaceVxiFirewire.VmeBusRequestLevelMax;
            // Both bounds are included, so a range of 0 to 3 yields the items "0", "1", "2", "3",
            // and a stored level of 2 then selects index 2.
            for (int i=min; i <= max; i++)
            {
                vmeComboBox.Items.Add(i.ToString());
            }

            // FindStringExact returns -1 when no item matches the text.
            int index = vmeComboBox.FindStringExact(level.ToString());
            if (index >= 0)
            {
                vmeComboBox.SelectedIndex = index;
            }
            else
            {
                // Leaves nothing selected, so UpdateIocElement skips the field and the object
                // keeps its old level.
                vmeComboBox.SelectedIndex = -1;
            }
        }

        //
        // Method: FillAvailableVmeBusTimeouts 
        // Purpose: Fill in the VME Bus Timeout combo box 
        // Arguments: vmeComboBox - the VME Bus timeout combo box
        //            bto - which to select as current value
        // Returns: nothing
        // 
        private void FillAvailableVmeBusTimeouts (ComboBox vmeComboBox, IocInterfaceVxiFirewire.VmeBtoState bto)
        {
            vmeComboBox.Items.Clear();

            // Enum.GetNames returns the names in the order of their underlying values, which fixes
            // the order of the list.
            string[] names = System.Enum.GetNames(typeof (IocInterfaceVxiFirewire.VmeBtoState));
            foreach (string name in names)
            {
                vmeComboBox.Items.Add(name);
            }

            // ToString gives the enum name for a defined value; an undefined value gives a number
            // string, which matches no item.
            int index = vmeComboBox.FindStringExact(bto.ToString());
            if (index >= 0)
            {
                vmeComboBox.SelectedIndex = index;
            }
            else
            {
                vmeComboBox.SelectedIndex = -1;
            }
        }


        //
        // Method: FillAvailableTriggerPolarities
        // Purpose: Fill in the Trigger Polarity combo box 
        // Arguments: comboBox - the Polarity combo box
        //            pol - polarity value to set
        // Returns: nothing
        // 
        private void FillAvailableTriggerPolarities(ComboBox comboBox, IocInterfaceVxiFirewire.TrigPolarity pol)
        {
            // Used for both trigger polarity lists, so each call clears only the combo box it is
            // given.
            comboBox.Items.Clear();

            string[] names = System.Enum.GetNames(typeof (IocInterfaceVxiFirewire.TrigPolarity));
            foreach (string name in names)
            {
                comboBox.Items.Add(name);
            }

            // Selects the entry whose text equals the polarity's enum name.
            int index = comboBox.FindStringExact(pol.ToString());
            if (index >= 0)
            {
                comboBox.SelectedIndex = index;

            }
            else
            {
                // No match leaves the list unselected, and UpdateIocElement then keeps the stored
                // polarity.
                comboBox.SelectedIndex = -1;
            }
        }

        //
        // Method: FillAvailableTriggerLevelStates
        // Purpose: Fill in the Trigger Level State combo box 
        // Arguments: comboBox - the Level State combo box
        //            state - state value to set
        // Returns: nothing
        // 
        private void FillAvailableTriggerLevelStates(ComboBox comboBox, IocInterfaceVxiFirewire.TrigLevelState state)
        {
            // The items become the candidates for the SelectedIndexChanged handler's Enum.Parse,
            // so they must stay the exact enum names.
            comboBox.Items.Clear();

            string[] names = System.Enum.GetNames(typeof (IocInterfaceVxiFirewire.TrigLevelState));
            foreach (string name in names)
            {
                comboBox.Items.Add(name);
            }

            // A stored state missing from the list leaves no selection.
            int index = comboBox.FindStringExact(state.ToString());
            if (index >= 0)
            {
                comboBox.SelectedIndex = index;
            }
            else
            {
                comboBox.SelectedIndex = -1;
            }
        }

        //
        // Method: SetControlFailed
        // Purpose: Sets a control into a failed state with an associated message
        // Arguments: c - the control
        //            msg - the message
        //
        private void SetControlFailed(Control c, string msg)
        {
            // Shows the message next to the control and adds it to the base dialog's error list,
            // the same list the SICL address handlers use to block or allow OK.
            this.m_errorProvider.SetError(c, msg);
            base.AddErrorControl(c);
        }

        //
        // Method: SetControlPassed
        // Purpose: Sets a control into a passed state 
        // Arguments: c - the control
        //
        private void SetControlPassed(Control c)
        {
            // An empty string clears the ErrorProvider icon for the control.
            this.m_errorProvider.SetError(c, String.Empty);
            // Removing the control from the base list undoes SetControlFailed.
            base.RemoveErrorControl(c);
        }

        #endregion Private methods

        #region Event handling methods

        /// <summary>
        /// Handle the request to disable the OK button from the sicl address control
        /// </summary>
        private void AddErrorControlSiclAddress()
        {
            // Puts the address control on the base error list while its input is invalid.
            base.AddErrorControl( this.m_siclAddressInputControl );
        }

        /// <summary>
        /// Handle the request to enable the OK button from the sicl address control
        /// </summary>
        private void RemoveErrorControlSiclAddress()
        {
            // Takes the address control off the base error list once it reports valid input again.
            base.RemoveErrorControl( this.m_siclAddressInputControl );
        }

        /// <summary>
        /// Format the title for the dialog 
        /// </summary>
        /// <param name="sender">unused</param>
        /// <param name="e">unused</param>
        private void IocInterfaceVxiFirewirePropertiesDialog_Load(object sender, System.EventArgs e)
        {
            // The title pattern comes from resources and is filled with the interface's display
            // name by the base.
            base.FormatPropertyDialogTitleWithDisplayName(ResMgr.GetString( "ViewTitle" ), m_iocInterfaceVxiFirewire);

            // Sets the synopsis text shown in the dialog's action area.
            this.DialogAction = ResMgr.GetString( "DialogSynopsis" );
        }

        //
        // Method: m_extTrigInLevelStateComboBox_SelectedIndexChanged 
        // Purpose: Manage the enable/disable state of the adjacent ExtTrigInLevelValueNumericUpDown 
        // Arguments: 
        // Returns: nothing
        // 
        private void m_extTrigInLevelStateComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The items are the TrigLevelState names, so the selected text parses back to the
            // enum. This handler also runs when the fill code sets SelectedIndex.
            string trigStateString = this.m_extTrigInLevelStateComboBox.SelectedItem.ToString();
            IocInterfaceVxiFirewire.TrigLevelState state = (IocInterfaceVxiFirewire.TrigLevelState)System.Enum.Parse(typeof (IocInterfaceVxiFirewire.TrigLevelState), trigStateString);
            // Other is the only state that lets the user enter a custom level.
            if (state == IocInterfaceVxiFirewire.TrigLevelState.Other)
            {
                this.m_extTrigInLevelValueNumericUpDown.Enabled = true;
            }
            else
            {
                this.m_extTrigInLevelValueNumericUpDown.Enabled = false;
                // A preset state supplies its own level, which is written into the locked box so
                // that UpdateIocElement saves it.
                double value = IocInterfaceVxiFirewire.TrigLevelForTrigLevelState(state);
                this.m_extTrigInLevelValueNumericUpDown.Value = (decimal)value;
            }
        }

        //
        // Method: m_extTrigInLevelValueNumericUpDown_Validating 
        // Purpose: Validate the value in the ExtTrigInLevelValueNumericUpDown
        // Arguments: 
        // Returns: nothing
        // 
        private void m_extTrigInLevelValueNumericUpDown_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Clamps an out-of-range value back to the nearest limit and sets Cancel so that focus
            // stays on the box. For example, with a maximum of 5 a value of 6 becomes 5.
            decimal value = this.m_extTrigInLevelValueNumericUpDown.Value;
            decimal max = IocInterfaceVxiFirewire.TrigInLevelMax;
            decimal min = IocInterfaceVxiFirewire.TrigInLevelMin;
            if (value > max)
            {
                this.m_extTrigInLevelValueNumericUpDown.Value = max;
                e.Cancel = true;
            }
            else if (value < min)
            {
                this.m_extTrigInLevelValueNumericUpDown.Value = min;
                e.Cancel = true;
            }
        }

        //
        // Method: m_resManDelayTextBox_Validating 
        // Purpose: Validate the value in the ResMan delay text box 
        // Arguments: 
        // Returns: nothing
        // 
        private void m_resManDelayTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // This handler never sets e.Cancel, so focus can leave the box. Bad text is instead
            // recorded through SetControlFailed and the base error list.
            int min = IocInterfaceVxiFirewire.ResourceManagerDelayMin;
            int max = IocInterfaceVxiFirewire.ResourceManagerDelayMax;
            string str = this.m_resManDelayTextBox.Text;
            string fmt = ResMgr.GetString("ResourceManagerDelayError");
            // The message names the allowed range, so the resource string must take the minimum as
            // {0} and the maximum as {1}.
            string msg = string.Format(fmt, min, max);

            // Empty text fails at once, without trying to parse it.
            if (str == null || str == string.Empty)
            {
                this.SetControlFailed(this.m_resManDelayTextBox, msg);
            }
            else
            {
                try
                {
                    // With a range of 0 to 60, the text "30" passes and "75" fails the range check
                    // below.
                    int value = int.Parse(str);
                    if (value >= min && value <= max)
                    {
                        this.SetControlPassed(this.m_resManDelayTextBox);
                    }
                    else
                    {
                        this.SetControlFailed(this.m_resManDelayTextBox, msg);
                    }
                }
                catch (System.FormatException )
                {
                    // Non-numeric text such as "abc" fails here with the same range message.
                    this.SetControlFailed(this.m_resManDelayTextBox, msg);
                }
                catch (System.OverflowException )
                {
                    // Digits beyond the int range make int.Parse throw OverflowException, which is
                    // treated like any other invalid entry.
                    this.SetControlFailed(this.m_resManDelayTextBox, msg);
                }
            }
        }

        //
        // Method: m_runResManButton_Click 
        // Purpose: Access the config editor 
        // Arguments: 
        // Returns: nothing
        // 
        private void m_runResManButton_Click(object sender, System.EventArgs e)
        {
            // The using block disposes the registry wrapper on every exit path, including the
            // early returns.
            using (IoRegistry ior = new IoRegistry())
            {
                string baseDir = ior.GetValue("BaseDir", "");
                // Without an install base directory there is no editor path to build, so the click
                // does nothing.
                if (baseDir == null || baseDir == string.Empty)
                {
                    return;
                }

                string binDir = System.IO.Path.Combine(baseDir, "bin");
                string exe = "rmedit.exe";
                // The editor path is built as the base directory plus bin plus the executable
                // name.
                exe = System.IO.Path.Combine(binDir, exe);

                // The editor receives the object's stored ids, not unsaved edits in the dialog.
                string siclInterfaceId = this.m_iocInterfaceVxiFirewire.SiclInterfaceId;
                string logicalAdrString = this.m_iocInterfaceVxiFirewire.LogicalUnit;
                // Both the SICL id and the logical unit are needed for the editor's arguments, so
                // a missing one ends the click silently.
                if (siclInterfaceId == null || siclInterfaceId == string.Empty)
                {
                    return;
                }

                if (logicalAdrString == null || logicalAdrString == string.Empty)
                {
                    return;
                }

                // CommandLineArgString looks like: hpib1 80    (SICL)  OR      lan[169.254.101.1]:hpib2 80   (VISA)
                string args_to_rmedit = siclInterfaceId + " " + logicalAdrString;

                // The arguments are the SICL id and the logical unit separated by one space.
                System.Diagnostics.Process proc = System.Diagnostics.Process.Start(exe, args_to_rmedit);
                // WaitForExit blocks the dialog's thread until the editor closes.
                proc.WaitForExit();
                // Close releases the process handle after the editor has exited.
                proc.Close();
            }
        }

        //
        // Method: m_locateButton_Click 
        // Purpose: Locate the mainframe by its cage id 
        // Arguments: 
        // Returns: nothing
        // 
        private void m_locateButton_Click(object sender, System.EventArgs e)
        {
            // The high and low cage ids are passed as the primary and secondary arguments of the
            // agent's static locate call.
            int primary = this.m_iocInterfaceVxiFirewire.CageIdHi;
            int secondary = this.m_iocInterfaceVxiFirewire.CageIdLo;
            IocAgentVxiFirewire.E8491Locate(primary, secondary);
        }

        #endregion Event handling methods
    }
}
