/*
 * The properties dialog of a remote serial interface: its VISA name, the LAN interface of this
 * computer through which the remote host is reached, and the remote host and remote SICL name
 * (in the connection group). Until a LAN interface is chosen, the LAN list carries an error, the
 * group is disabled and OK stays disabled. OK writes the entries into the interface. The texts and
 * places of the controls come from the dialog's resources.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.TMFramework.Connectivity
{
	public class IocInterfaceAsrlRemotePropertiesDialog : IocInterfacePropertiesDialog
	{
		private IocInterfaceAsrlRemote m_iocInterfaceAsrlRemote;
		private ApplicationServices m_services;
		private ComponentResourceManager m_resources;
		private ComboBox m_visaNameComboBox;
		private ComboBox m_tcpipNameComboBox;
		private RemoteIoConnectionInfoGroupBox m_visaLanConnectionInfoGroupBox;
		private ErrorProvider m_errorProvider;

		public IocInterfaceAsrlRemotePropertiesDialog(IocElement element, IocModel model, ApplicationServices services)
			: base(element, model, services)
		{
			m_iocInterfaceAsrlRemote = (IocInterfaceAsrlRemote)element;
			m_services = services;
			HelpLinkName = HelpConstants.InterfaceAsrlRemoteDialogHelpLink;
			m_resources = new ComponentResourceManager(typeof(IocInterfaceAsrlRemotePropertiesDialog));
			m_resources.ApplyResources(this, "$this");
			m_errorProvider = new ErrorProvider();
			m_errorProvider.ContainerControl = this;
			m_errorProvider.Icon = (Icon)m_resources.GetObject("m_errorProvider.Icon");
			m_visaNameComboBox = AddComboBox("m_visaName");
			m_tcpipNameComboBox = AddComboBox("m_tcpipName");
			m_tcpipNameComboBox.SelectedIndexChanged += new EventHandler(m_tcpipNameComboBox_SelectedIndexChanged);
			m_visaLanConnectionInfoGroupBox = new RemoteIoConnectionInfoGroupBox();
			m_resources.ApplyResources(m_visaLanConnectionInfoGroupBox, "m_visaLanConnectionInfoGroupBox");
			Controls.Add(m_visaLanConnectionInfoGroupBox);
			m_resources.ApplyResources(buttonOK, "buttonOK");
			m_resources.ApplyResources(buttonCancel, "buttonCancel");
			m_resources.ApplyResources(m_helpButton, "m_helpButton");
			DialogAction = ResMgr.GetString("DialogSynopsis");
		}

		/// <summary>
		/// Adds the label name + "Label" and the list name + "ComboBox" of one entry; returns the
		/// list.
		/// </summary>
		private ComboBox AddComboBox(string name)
		{
			Label label = new Label();
			m_resources.ApplyResources(label, name + "Label");
			ComboBox comboBox = new ComboBox();
			comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			m_resources.ApplyResources(comboBox, name + "ComboBox");
			m_toolTips.SetToolTip(comboBox, m_resources.GetString(name + "ComboBox.ToolTip"));
			Controls.Add(label);
			Controls.Add(comboBox);
			return comboBox;
		}

		/// <summary>
		/// Fills the dialog from the interface: the free serial VISA names, the LAN interfaces (the
		/// one whose SICL name the interface holds chosen) and the connection group.
		/// </summary>
		public override void UpdatePropertiesDialog()
		{
			base.UpdatePropertiesDialog();
			FormatPropertyDialogTitleWithDisplayName(ResMgr.GetString("ViewTitle"), m_iocInterfaceAsrlRemote);
			FillAvailableVisaInterfaceIds(VisaInterfaceType.RemoteSerial, m_visaNameComboBox, m_iocInterfaceAsrlRemote.VisaInterfaceId);
			string lanName = m_iocInterfaceAsrlRemote.LanInterfaceName;
			m_tcpipNameComboBox.Items.Clear();
			int selected = -1;
			foreach (IocInterface intf in m_IocModel.GetInterfaces(VisaInfo.GetVisaInterfaceTypeString(VisaInterfaceType.Lan)))
			{
				if (!(intf is IocInterfaceTcpip) || intf.Hidden)
					continue;
				if (lanName.Length > 0 && intf.SiclInterfaceId == lanName)
					selected = m_tcpipNameComboBox.Items.Count;
				m_tcpipNameComboBox.Items.Add(intf.VisaInterfaceId);
			}
			m_tcpipNameComboBox.SelectedIndex = selected;
			UpdateLanInterfaceState();
			m_visaLanConnectionInfoGroupBox.Initialize(m_iocInterfaceAsrlRemote.HostName, m_iocInterfaceAsrlRemote.RemoteSiclName,
				VisaInterfaceType.RemoteSerial, m_IocElement, m_IocModel, m_services, m_visaNameComboBox.Text,
				m_tcpipNameComboBox.Text, m_iocInterfaceAsrlRemote.DisplayState, m_iocInterfaceAsrlRemote.FailedReason);
		}

		/// <summary>
		/// Writes the entries into the interface; the LAN interface as its SICL name.
		/// </summary>
		public override void UpdateIocElement()
		{
			base.UpdateIocElement();
			if (m_visaNameComboBox.SelectedIndex >= 0)
				m_iocInterfaceAsrlRemote.VisaInterfaceId = (string)m_visaNameComboBox.SelectedItem;
			IocInterface lan = m_IocModel.FindElement((string)m_tcpipNameComboBox.SelectedItem, IocElementType.Interface) as IocInterface;
			if (lan != null)
				m_iocInterfaceAsrlRemote.LanInterfaceName = lan.SiclInterfaceId;
			m_iocInterfaceAsrlRemote.HostName = m_visaLanConnectionInfoGroupBox.HostNameIpAddress;
			m_iocInterfaceAsrlRemote.RemoteSiclName = m_visaLanConnectionInfoGroupBox.RemoteSiclName;
			UpdateInterfaceStateOnOk(m_iocInterfaceAsrlRemote, m_visaLanConnectionInfoGroupBox.DisplayState,
				m_visaLanConnectionInfoGroupBox.FailedReason);
		}

		private void m_tcpipNameComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			UpdateLanInterfaceState();
		}

		/// <summary>
		/// Enables the connection group and OK when a LAN interface is chosen; marks the LAN list
		/// with its error otherwise.
		/// </summary>
		private void UpdateLanInterfaceState()
		{
			bool chosen = m_tcpipNameComboBox.SelectedIndex >= 0;
			m_visaLanConnectionInfoGroupBox.Enabled = chosen;
			if (chosen)
			{
				m_visaLanConnectionInfoGroupBox.TcpipInterfaceId = m_tcpipNameComboBox.Text;
				m_errorProvider.SetError(m_tcpipNameComboBox, string.Empty);
				RemoveErrorControl(m_tcpipNameComboBox);
			}
			else
			{
				m_errorProvider.SetError(m_tcpipNameComboBox, ResMgr.GetString("TcpipInterfaceMustBeSet"));
				AddErrorControl(m_tcpipNameComboBox);
			}
		}
	}
}
