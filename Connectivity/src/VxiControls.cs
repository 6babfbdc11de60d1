/*
 * The small controls the VXI views share: whether the interface uses all of the cage's A24/A32
 * memory and whether it takes an external clock, each as a check box that the user reads but does
 * not change here.
 */
using System.Windows.Forms;

namespace Agilent.TMFramework.Connectivity
{
	/// <summary>
	/// Shows whether the interface uses all of the A24/A32 memory of the cage.
	/// </summary>
	public class UseA24Control : UserControl
	{
		private CheckBox m_checkBox;

		public UseA24Control()
		{
			m_checkBox = new CheckBox();
			m_checkBox.AutoCheck = false;
			m_checkBox.Dock = DockStyle.Fill;
			m_checkBox.Text = "Use all A24/A32 memory";
			Controls.Add(m_checkBox);
			Height = 20;
		}

		public bool Checked
		{
			set { m_checkBox.Checked = value; }
		}
	}

	/// <summary>
	/// Shows whether the interface takes an external clock.
	/// </summary>
	public class EnableExternalClockControl : UserControl
	{
		private CheckBox m_checkBox;

		public EnableExternalClockControl()
		{
			m_checkBox = new CheckBox();
			m_checkBox.AutoCheck = false;
			m_checkBox.Dock = DockStyle.Fill;
			m_checkBox.Text = "Use an external clock";
			Controls.Add(m_checkBox);
			Height = 20;
		}

		public bool Checked
		{
			set { m_checkBox.Checked = value; }
		}
	}
}
