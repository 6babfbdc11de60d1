/*
 * A LAN (TCP/IP) interface of this computer, as IocAgentTcpip reads and writes it: besides the
 * names and logical unit every interface has, the LAN settings of its SICL entry. Remote
 * interfaces reach their hosts through one of these and follow its SICL name.
 */
namespace Agilent.TMFramework.Connectivity
{
	public class IocInterfaceTcpip : IocInterface
	{
		/// <summary>
		/// The protocol the interface speaks to LAN instruments.
		/// </summary>
		public enum Protocol
		{
			Udp
		}

		private bool m_logErrors;
		private int m_clientDeltaSeconds;
		private int m_lanInfinitySeconds;
		private int m_slot;
		private int m_busAddress;
		private int m_sigio;
		private Protocol m_lanProtocol;
		private int m_connectTimeoutMs;
		private bool m_tcpPortmapRequest;

		public IocInterfaceTcpip()
		{
			VisaInterfaceType = VisaInterfaceType.Lan;
		}

		public bool LogErrors
		{
			get { return m_logErrors; }
			set { m_logErrors = value; }
		}

		public int ClientDeltaSeconds
		{
			get { return m_clientDeltaSeconds; }
			set { m_clientDeltaSeconds = value; }
		}

		public int LanInfinitySeconds
		{
			get { return m_lanInfinitySeconds; }
			set { m_lanInfinitySeconds = value; }
		}

		public int Slot
		{
			get { return m_slot; }
			set { m_slot = value; }
		}

		public int BusAddress
		{
			get { return m_busAddress; }
			set { m_busAddress = value; }
		}

		public int Sigio
		{
			get { return m_sigio; }
			set { m_sigio = value; }
		}

		public Protocol LanProtocol
		{
			get { return m_lanProtocol; }
			set { m_lanProtocol = value; }
		}

		public int ConnectTimeoutMs
		{
			get { return m_connectTimeoutMs; }
			set { m_connectTimeoutMs = value; }
		}

		public bool TcpPortmapRequest
		{
			get { return m_tcpPortmapRequest; }
			set { m_tcpPortmapRequest = value; }
		}
	}
}
