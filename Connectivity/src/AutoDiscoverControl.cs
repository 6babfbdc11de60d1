/*
 * Shows whether the instruments of an interface are identified automatically, as a check box that
 * the user reads but does not change here.
 */
using System.Windows.Forms;

namespace Agilent.TMFramework.Connectivity
{
	public class AutoDiscoverControl : UserControl
	{
		private CheckBox m_checkBox;
		private ToolTip m_toolTip = new ToolTip();

		public AutoDiscoverControl()
		{
			m_checkBox = new CheckBox();
			m_checkBox.AutoCheck = false;
			m_checkBox.Dock = DockStyle.Fill;
			m_checkBox.Text = "Identify instruments automatically";
			Controls.Add(m_checkBox);
			Height = 20;
		}

		public bool AutoDiscover
		{
			get { return m_checkBox.Checked; }
			set { m_checkBox.Checked = value; }
		}

		public void SetTip(string tip)
		{
			m_toolTip.SetToolTip(m_checkBox, tip);
		}
	}
}
