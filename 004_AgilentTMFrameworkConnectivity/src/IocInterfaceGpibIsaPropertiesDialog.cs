/*
 * The dialog that changes an ISA GPIB card's settings: its VISA and SICL names, logical unit, bus
 * address, whether it is the system controller, its base address and IRQ, its 488 board number and
 * whether its instruments are identified automatically. Layout and captions come from the class's
 * resource file. A board number that needs a warning is marked as soon as it is chosen.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace Agilent.TMFramework.Connectivity
{
	public class IocInterfaceGpibIsaPropertiesDialog : IocInterfaceGpibPropertiesDialog
	{
		/// <summary>
		/// The base addresses a card's switches can select.
		/// </summary>
		private static readonly string[] s_baseAddresses = { "0x220", "0x250", "0x270", "0x280", "0x350", "0x370", "0x380", "0x390" };

		private IocInterfaceGpibIsa m_IocInterfaceGpibIsa;
		private Label m_visaNameLabel;
		private ComboBox m_visaNameComboBox;
		private Label m_siclNameLabel;
		private SiclAddressInputControl m_siclAddressInputControl;
		private Label m_logicalUnitLabel;
		private ComboBox m_logicalUnitComboBox;
		private Label m_busAddressLabel;
		private ComboBox m_busAddressComboBox;
		private Label m_baseAddressLabel;
		private ComboBox m_baseAddressComboBox;
		private Label m_irqLabel;
		private ComboBox m_irqComboBox;
		private Label m_boardNumberLabel;
		private ComboBox m_boardNumberComboBox;
		private CheckBox m_systemControllerCheckBox;
		private CheckBox m_autoIdentifyCheckBox;
		/// <summary>
		/// Marks the board number when it needs a warning.
		/// </summary>
		private ErrorProvider m_warningErrorProvider;

		public IocInterfaceGpibIsaPropertiesDialog(IocElement element, IocModel model, ApplicationServices services)
			: base(element, model, services)
		{
			InitializeComponent();
			m_IocInterfaceGpibIsa = (IocInterfaceGpibIsa)element;
			HelpLinkName = HelpConstants.InterfaceGpibIsaDialogHelpLink;
			CheckSiclAddress(m_siclAddressInputControl);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(IocInterfaceGpibIsaPropertiesDialog));
			m_visaNameLabel = new Label();
			m_visaNameComboBox = new ComboBox();
			m_siclNameLabel = new Label();
			m_siclAddressInputControl = new SiclAddressInputControl();
			m_logicalUnitLabel = new Label();
			m_logicalUnitComboBox = new ComboBox();
			m_busAddressLabel = new Label();
			m_busAddressComboBox = new ComboBox();
			m_baseAddressLabel = new Label();
			m_baseAddressComboBox = new ComboBox();
			m_irqLabel = new Label();
			m_irqComboBox = new ComboBox();
			m_boardNumberLabel = new Label();
			m_boardNumberComboBox = new ComboBox();
			m_systemControllerCheckBox = new CheckBox();
			m_autoIdentifyCheckBox = new CheckBox();
			m_warningErrorProvider = new ErrorProvider();
			SuspendLayout();
			// The size first, so that the base's buttons, anchored to the bottom right, take their
			// places from the resources below.
			resources.ApplyResources(this, "$this");
			resources.ApplyResources(buttonOK, "buttonOK");
			resources.ApplyResources(buttonCancel, "buttonCancel");
			resources.ApplyResources(m_helpButton, "m_helpButton");
			foreach (ComboBox comboBox in new ComboBox[] { m_visaNameComboBox, m_logicalUnitComboBox, m_busAddressComboBox,
				m_baseAddressComboBox, m_irqComboBox, m_boardNumberComboBox })
				comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			Control[] controls = new Control[] { m_visaNameLabel, m_visaNameComboBox, m_siclNameLabel, m_siclAddressInputControl,
				m_logicalUnitLabel, m_logicalUnitComboBox, m_busAddressLabel, m_busAddressComboBox, m_baseAddressLabel,
				m_baseAddressComboBox, m_irqLabel, m_irqComboBox, m_boardNumberLabel, m_boardNumberComboBox,
				m_systemControllerCheckBox, m_autoIdentifyCheckBox };
			string[] names = new string[] { "m_visaNameLabel", "m_visaNameComboBox", "m_siclNameLabel", "m_siclAddressInputControl",
				"m_logicalUnitLabel", "m_logicalUnitComboBox", "m_busAddressLabel", "m_busAddressComboBox", "m_baseAddressLabel",
				"m_baseAddressComboBox", "m_irqLabel", "m_irqComboBox", "m_boardNumberLabel", "m_boardNumberComboBox",
				"m_systemControllerCheckBox", "m_autoIdentifyCheckBox" };
			for (int i = 0; i < controls.Length; i++)
			{
				resources.ApplyResources(controls[i], names[i]);
				controls[i].Name = names[i];
				m_toolTips.SetToolTip(controls[i], resources.GetString(names[i] + ".ToolTip"));
			}
			m_boardNumberComboBox.SelectedIndexChanged += new EventHandler(m_boardNumberComboBox_SelectedIndexChanged);
			m_warningErrorProvider.ContainerControl = this;
			Controls.AddRange(controls);
			Name = "IocInterfaceGpibIsaPropertiesDialog";
			Load += new EventHandler(IocInterfaceGpibIsaPropertiesDialog_Load);
			ResumeLayout(false);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				m_warningErrorProvider.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Fills the controls from the card, each list with the choices still free for it.
		/// </summary>
		public override void UpdatePropertiesDialog()
		{
			base.UpdatePropertiesDialog();
			IocInterfaceGpibIsa intf = m_IocInterfaceGpibIsa;
			FillAvailableVisaInterfaceIds(VisaInterfaceType.GpibIsa, m_visaNameComboBox, intf.VisaInterfaceId);
			// The hidden list only carries the free SICL names into the entry control.
			ComboBox siclComboBox = new ComboBox();
			FillAvailableSiclInterfaceIds(VisaInterfaceType.GpibIsa, siclComboBox, intf.SiclInterfaceId);
			m_siclAddressInputControl.Setup(siclComboBox, intf.SiclInterfaceId, m_IocModel);
			FillAvailableLogicalUnits(VisaInterfaceType.GpibIsa, m_logicalUnitComboBox, intf.LogicalUnit);
			FillAvailablePrimaryAddresses(VisaInterfaceType.GpibIsa, m_busAddressComboBox, intf.BusAddress.ToString(), intf.IntfSectionName);
			m_systemControllerCheckBox.Checked = intf.SystemController;
			FillList(m_baseAddressComboBox, new ArrayList(s_baseAddresses), intf.BaseAddress);
			ArrayList irqs = new ArrayList();
			foreach (int irq in intf.GetAvailableIrqList())
				irqs.Add(irq.ToString());
			FillList(m_irqComboBox, irqs, intf.Irq.ToString());
			// A plug and play card gets its IRQ by itself.
			m_irqComboBox.Enabled = !intf.IrqIsAuto;
			FillList(m_boardNumberComboBox, GetBoardNumbers(), intf.Agilent488BoardNumber.ToString());
			m_autoIdentifyCheckBox.Checked = intf.DeviceDiscoveryEnabled;
		}

		/// <summary>
		/// Writes the entries into the card; a list without a selection keeps the card's value.
		/// </summary>
		public override void UpdateIocElement()
		{
			base.UpdateIocElement();
			IocInterfaceGpibIsa intf = m_IocInterfaceGpibIsa;
			if (m_visaNameComboBox.SelectedIndex >= 0)
				intf.VisaInterfaceId = m_visaNameComboBox.SelectedItem.ToString();
			intf.SiclInterfaceId = m_siclAddressInputControl.SiclAddress;
			if (m_logicalUnitComboBox.SelectedIndex >= 0)
				intf.LogicalUnit = m_logicalUnitComboBox.SelectedItem.ToString();
			if (m_busAddressComboBox.SelectedIndex >= 0)
				intf.BusAddress = GetSelectedBusAddress(m_busAddressComboBox);
			intf.SystemController = m_systemControllerCheckBox.Checked;
			if (m_baseAddressComboBox.SelectedIndex >= 0)
				intf.BaseAddress = m_baseAddressComboBox.SelectedItem.ToString();
			if (m_irqComboBox.SelectedIndex >= 0)
				intf.Irq = int.Parse(m_irqComboBox.SelectedItem.ToString());
			if (m_boardNumberComboBox.SelectedIndex >= 0)
				intf.Agilent488BoardNumber = GetSelectedBoardNumber(m_boardNumberComboBox);
			intf.DeviceDiscoveryEnabled = m_autoIdentifyCheckBox.Checked;
		}

		private void m_boardNumberComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			SetBoardNumberConflictState(GetSelectedBoardNumber(m_boardNumberComboBox), m_warningErrorProvider, m_boardNumberComboBox);
		}

		private void IocInterfaceGpibIsaPropertiesDialog_Load(object sender, EventArgs e)
		{
			FormatPropertyDialogTitleWithDisplayName(ResMgr.GetString(ResMgr.ViewTitle), m_IocInterfaceGpibIsa);
			DialogAction = ResMgr.GetString(ResMgr.DialogSynopsis);
		}
	}
}
