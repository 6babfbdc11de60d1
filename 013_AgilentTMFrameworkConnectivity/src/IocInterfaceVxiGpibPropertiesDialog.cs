/*
 * The properties dialog of a VXI mainframe reached over GPIB: its VISA name (one of the free
 * GPIB-VXI names), the GPIB interface of this computer that its command module is connected to,
 * and the command module's primary address. A primary address outside 0 to 30 is marked with the
 * reason and keeps OK disabled. OK writes the entries into the interface. Its texts come from the
 * part's resources.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.TMFramework.Connectivity
{
	public class IocInterfaceVxiGpibPropertiesDialog : IocInterfaceVxiPropertiesDialog
	{
		private IocInterfaceVxiGpib m_iocInterfaceVxiGpib;
		private ComboBox m_visaNameComboBox;
		private ComboBox m_cmdModInterfaceComboBox;
		private TextBox m_cmdModPrimaryAddressTextBox;
		private ErrorProvider m_errorProvider;

		public IocInterfaceVxiGpibPropertiesDialog(IocElement element, IocModel model, ApplicationServices services)
			: base(element, model, services)
		{
			m_iocInterfaceVxiGpib = (IocInterfaceVxiGpib)element;
			HelpLinkName = HelpConstants.InterfaceVxiGpibDialogHelpLink;
			DialogAction = ResMgr.GetString(ResMgr.DialogSynopsis);
			m_errorProvider = new ErrorProvider();
			m_errorProvider.ContainerControl = this;
			m_visaNameComboBox = AddListRow(ResMgr.GetString("VisaNameCaption"), 48);
			m_cmdModInterfaceComboBox = AddListRow(ResMgr.GetString("CmdModInterfaceCaption"), 76);
			m_cmdModPrimaryAddressTextBox = new TextBox();
			AddRow(ResMgr.GetString("CmdModPrimaryAddressCaption"), m_cmdModPrimaryAddressTextBox, 104);
			m_cmdModPrimaryAddressTextBox.TextChanged += new EventHandler(m_cmdModPrimaryAddressTextBox_TextChanged);
			ClientSize = new Size(400, 170);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				m_errorProvider.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Fills the dialog from the interface: the free VISA names, this computer's GPIB
		/// interfaces (with the one the interface names among them) and the primary address.
		/// </summary>
		public override void UpdatePropertiesDialog()
		{
			base.UpdatePropertiesDialog();
			FormatPropertyDialogTitleWithDisplayName(ResMgr.GetString(ResMgr.ViewTitle), m_iocInterfaceVxiGpib);
			FillAvailableVisaInterfaceIds(VisaInterfaceType.vxi_gpib, m_visaNameComboBox, m_iocInterfaceVxiGpib.VisaInterfaceId);
			ArrayList gpibInterfaces = new ArrayList();
			foreach (IocInterface intf in m_IocModel.GetInterfaces(VisaInfo.GetVisaInterfaceTypeString(VisaInterfaceType.Gpib)))
				gpibInterfaces.Add(intf.VisaInterfaceId);
			FillList(m_cmdModInterfaceComboBox, gpibInterfaces, m_iocInterfaceVxiGpib.CmdModInterface);
			m_cmdModPrimaryAddressTextBox.Text = m_iocInterfaceVxiGpib.CmdModPrimaryAddress;
			CheckPrimaryAddress();
		}

		/// <summary>
		/// Writes the entries into the interface; a list without a selection keeps its value.
		/// </summary>
		public override void UpdateIocElement()
		{
			base.UpdateIocElement();
			if (m_visaNameComboBox.SelectedIndex >= 0)
				m_iocInterfaceVxiGpib.VisaInterfaceId = (string)m_visaNameComboBox.SelectedItem;
			if (m_cmdModInterfaceComboBox.SelectedIndex >= 0)
				m_iocInterfaceVxiGpib.CmdModInterface = (string)m_cmdModInterfaceComboBox.SelectedItem;
			m_iocInterfaceVxiGpib.CmdModPrimaryAddress = int.Parse(m_cmdModPrimaryAddressTextBox.Text).ToString();
		}

		private void m_cmdModPrimaryAddressTextBox_TextChanged(object sender, EventArgs e)
		{
			CheckPrimaryAddress();
		}

		/// <summary>
		/// Keeps OK disabled, with the reason beside the entry, while the primary address is not a
		/// number from 0 to 30.
		/// </summary>
		private void CheckPrimaryAddress()
		{
			int address;
			if (int.TryParse(m_cmdModPrimaryAddressTextBox.Text, out address) && address >= 0 && address <= IocInterfaceGpibPropertiesDialog.MaxBusAddress)
			{
				m_errorProvider.SetError(m_cmdModPrimaryAddressTextBox, string.Empty);
				RemoveErrorControl(m_cmdModPrimaryAddressTextBox);
			}
			else
			{
				m_errorProvider.SetError(m_cmdModPrimaryAddressTextBox, ResMgr.GetString("CmdModPrimaryAddressInvalid"));
				AddErrorControl(m_cmdModPrimaryAddressTextBox);
			}
		}
	}
}
