/*
 * The group of a remote interface's dialog that names the remote host it is reached through: the
 * host name or IP address, and the SICL name of the interface on that host. It also carries how
 * the interface shows (failed, with its reason) from the dialog's start to its OK, where the dialog
 * gives that state back to the interface.
 */
using System.Windows.Forms;

namespace Agilent.TMFramework.Connectivity
{
	public class RemoteIoConnectionInfoGroupBox : UserControl
	{
		private GroupBox m_groupBox;
		private TextBox m_hostNameTextBox;
		private TextBox m_remoteSiclNameTextBox;
		private IocElementDisplayState m_displayState = IocElementDisplayState.Normal;
		private string m_failedReason = string.Empty;

		public RemoteIoConnectionInfoGroupBox()
		{
			m_groupBox = new GroupBox();
			m_groupBox.Dock = DockStyle.Fill;
			m_groupBox.Text = ResMgr.GetString("RemoteHostCaption");
			m_hostNameTextBox = AddRow(ResMgr.GetString("HostNameCaption"), 20);
			m_remoteSiclNameTextBox = AddRow(ResMgr.GetString("RemoteSiclNameCaption"), 46);
			Controls.Add(m_groupBox);
			Height = 76;
		}

		private TextBox AddRow(string caption, int top)
		{
			Label label = new Label();
			label.Text = caption;
			label.SetBounds(8, top + 3, 140, 16);
			TextBox box = new TextBox();
			box.SetBounds(152, top, 160, 20);
			m_groupBox.Controls.Add(label);
			m_groupBox.Controls.Add(box);
			return box;
		}

		/// <summary>
		/// Fills the group from the interface: its host and remote SICL name, and how it shows.
		/// lanName is the LAN interface it is reached through, as the dialog shows it.
		/// </summary>
		public void Initialize(string hostName, string remoteSiclName, VisaInterfaceType type, IocElement element,
			IocModel model, ApplicationServices services, string visaName, string lanName,
			IocElementDisplayState displayState, string failedReason)
		{
			m_hostNameTextBox.Text = hostName;
			m_remoteSiclNameTextBox.Text = remoteSiclName;
			TcpipInterfaceId = lanName;
			m_displayState = displayState;
			m_failedReason = failedReason;
		}

		/// <summary>
		/// The host name or IP address entered, without surrounding blanks.
		/// </summary>
		public string HostNameIpAddress
		{
			get { return m_hostNameTextBox.Text.Trim(); }
		}

		/// <summary>
		/// The SICL name of the interface on the remote host, without surrounding blanks.
		/// </summary>
		public string RemoteSiclName
		{
			get { return m_remoteSiclNameTextBox.Text.Trim(); }
		}

		/// <summary>
		/// How the interface shows: as it showed when the group was filled.
		/// </summary>
		public IocElementDisplayState DisplayState
		{
			get { return m_displayState; }
		}

		/// <summary>
		/// Why the interface failed, as when the group was filled; empty when it did not.
		/// </summary>
		public string FailedReason
		{
			get { return m_failedReason; }
		}

		/// <summary>
		/// The LAN interface the remote host is reached through, named in the group's caption.
		/// </summary>
		public string TcpipInterfaceId
		{
			set { m_groupBox.Text = value.Length > 0 ? string.Format(ResMgr.GetString("RemoteHostThroughCaption"), value) : ResMgr.GetString("RemoteHostCaption"); }
		}
	}
}
