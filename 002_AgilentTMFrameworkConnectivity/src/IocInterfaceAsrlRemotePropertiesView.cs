/*
 * The properties view of a remote serial interface: its VISA name and, with More, the LAN
 * interface of this computer it is reached through, the remote host and the SICL name of the
 * interface on that host; Less hides these again. The texts and places of the controls come from
 * the view's resources.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Agilent.TMFramework.Connectivity
{
	public class IocInterfaceAsrlRemotePropertiesView : IocInterfacePropertiesView
	{
		private IocInterfaceAsrlRemote m_iocInterfaceAsrlRemote;
		private ComponentResourceManager m_resources;
		private ToolTip m_toolTips = new ToolTip();
		private TextBox m_visaNameTextBox;
		private TextBox m_tcpipNameTextBox;
		private TextBox m_hostnameTextBox;
		private TextBox m_remoteNameTextBox;
		private Button m_moreButton;
		private Button m_lessButton;
		/// <summary>
		/// The controls that only the detailed view shows.
		/// </summary>
		private Control[] m_detailControls;

		public IocInterfaceAsrlRemotePropertiesView(IocElement element, IocModel model, ApplicationServices services)
			: base(element, model, services)
		{
			m_iocInterfaceAsrlRemote = (IocInterfaceAsrlRemote)element;
			m_resources = new ComponentResourceManager(typeof(IocInterfaceAsrlRemotePropertiesView));
			m_resources.ApplyResources(this, "$this");
			m_visaNameTextBox = AddValue("m_visaName");
			m_moreButton = AddButton("m_moreButton", new EventHandler(m_moreButton_Click));
			m_tcpipNameTextBox = AddValue("m_tcpipName");
			m_hostnameTextBox = AddValue("m_hostname");
			m_remoteNameTextBox = AddValue("m_remoteName");
			m_lessButton = AddButton("m_lessButton", new EventHandler(m_lessButton_Click));
			m_detailControls = new Control[] {
				m_tcpipNameTextBox, Controls["m_tcpipNameLabel"], m_hostnameTextBox, Controls["m_hostnameLabel"],
				m_remoteNameTextBox, Controls["m_remoteNameLabel"], m_lessButton };
			Load += new EventHandler(IocInterfaceAsrlRemotePropertiesView_Load);
			HelpRequested += new HelpEventHandler(IocInterfaceAsrlRemotePropertiesView_HelpRequested);
		}

		/// <summary>
		/// Adds the label name + "Label" and the read-only box name + "TextBox" of one value;
		/// returns the box.
		/// </summary>
		private TextBox AddValue(string name)
		{
			Label label = new Label();
			label.Name = name + "Label";
			m_resources.ApplyResources(label, label.Name);
			TextBox box = new TextBox();
			box.Name = name + "TextBox";
			box.Multiline = true;
			box.ReadOnly = true;
			box.TabStop = false;
			box.BorderStyle = BorderStyle.None;
			box.BackColor = BackColor;
			m_resources.ApplyResources(box, box.Name);
			Controls.Add(label);
			Controls.Add(box);
			return box;
		}

		private Button AddButton(string name, EventHandler click)
		{
			Button button = new Button();
			button.Name = name;
			m_resources.ApplyResources(button, name);
			m_toolTips.SetToolTip(button, m_resources.GetString(name + ".ToolTip"));
			button.Click += click;
			Controls.Add(button);
			return button;
		}

		private void IocInterfaceAsrlRemotePropertiesView_Load(object sender, EventArgs e)
		{
			ViewTitleVisible = true;
			ViewDescriptionVisible = true;
			UpdateDetailedView();
		}

		private void IocInterfaceAsrlRemotePropertiesView_HelpRequested(object sender, HelpEventArgs hlpevent)
		{
			ShowHelp();
			hlpevent.Handled = true;
		}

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

		/// <summary>
		/// Shows the interface's values; the LAN interface by the VISA name of the LAN interface
		/// whose SICL name the interface holds.
		/// </summary>
		public override void UpdatePropertiesView()
		{
			base.UpdatePropertiesView();
			ViewTitle = FormatPropertyViewTitleWithDisplayName(ResMgr.GetString("ViewTitle"), m_iocInterfaceAsrlRemote);
			ViewDescription = ResMgr.GetString("InterfaceDescriptionText");
			m_visaNameTextBox.Text = m_iocInterfaceAsrlRemote.VisaInterfaceId;
			m_tcpipNameTextBox.Text = string.Empty;
			foreach (IocInterface intf in m_IocModel.GetInterfaces(VisaInfo.GetVisaInterfaceTypeString(VisaInterfaceType.Lan)))
				if (intf is IocInterfaceTcpip && intf.SiclInterfaceId == m_iocInterfaceAsrlRemote.LanInterfaceName)
					m_tcpipNameTextBox.Text = intf.VisaInterfaceId;
			m_hostnameTextBox.Text = m_iocInterfaceAsrlRemote.HostName;
			m_remoteNameTextBox.Text = m_iocInterfaceAsrlRemote.RemoteSiclName;
		}

		public override void UpdateDetailedView()
		{
			base.UpdateDetailedView();
			foreach (Control control in m_detailControls)
				control.Visible = DetailedView;
			m_moreButton.Visible = !DetailedView;
		}

		public override void ShowHelp()
		{
			ShowAceHelp(HelpConstants.InterfaceAsrlRemoteViewHelpLink);
		}
	}
}
