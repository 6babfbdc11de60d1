/*
 * The base of the GPIB interfaces: the bus address of the interface on its bus, whether it is the
 * system controller, and the board number by which 488 programs reach it. The section of a GPIB
 * interface keeps them as BusAddr, SysCtl and 488BoardNumber, the names the configuration
 * libraries use.
 */
namespace Agilent.TMFramework.Connectivity
{
	public class IocInterfaceGpib : IocInterface
	{
		/// <summary>
		/// The value of a GPIB interface's section that holds its 488 board number.
		/// </summary>
		public const string BoardNumberValueName = "488BoardNumber";

		private int m_busAddress = 0;
		private bool m_systemController = true;
		private int m_agilent488BoardNumber = 0;

		public int BusAddress
		{
			get { return m_busAddress; }
			set { m_busAddress = value; }
		}

		public bool SystemController
		{
			get { return m_systemController; }
			set { m_systemController = value; }
		}

		/// <summary>
		/// The board number by which 488 programs reach the interface.
		/// </summary>
		public int Agilent488BoardNumber
		{
			get { return m_agilent488BoardNumber; }
			set { m_agilent488BoardNumber = value; }
		}

		/// <summary>
		/// Writes the 488 values a GPIB interface's section lacks: board number 0.
		/// </summary>
		public static void CheckCreateAgilent488Values(IoRegistry key)
		{
			IocUtility.KeyValueCheckCreate(key, BoardNumberValueName, "0");
		}

		protected override void ReadValues(IoRegistry section)
		{
			base.ReadValues(section);
			m_busAddress = section.GetValue("BusAddr", m_busAddress);
			m_systemController = section.GetValue("SysCtl", m_systemController ? 1 : 0) > 0;
			m_agilent488BoardNumber = section.GetValue(BoardNumberValueName, m_agilent488BoardNumber);
		}

		protected override void WriteValues(IoRegistry section)
		{
			base.WriteValues(section);
			section.SetValue("BusAddr", m_busAddress.ToString());
			section.SetValue("SysCtl", m_systemController ? "1" : "0");
			section.SetValue(BoardNumberValueName, m_agilent488BoardNumber.ToString());
		}

		/// <summary>
		/// Copies the values of this interface into element.
		/// </summary>
		protected void CopyData(IocInterfaceGpib element)
		{
			base.CopyData(element);
			element.m_busAddress = m_busAddress;
			element.m_systemController = m_systemController;
			element.m_agilent488BoardNumber = m_agilent488BoardNumber;
		}
	}
}
