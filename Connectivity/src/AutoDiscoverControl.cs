/*
 * Shows whether the instruments of an interface are identified automatically, as a check box that
 * the user reads but does not change here.
 */
using System.Windows.Forms;

namespace Agilent.TMFramework.Connectivity
{
	public class AutoDiscoverControl : ReadOnlyCheckControl
	{
		private ToolTip m_toolTip = new ToolTip();

		public AutoDiscoverControl() : base(ResMgr.GetString("AutoDiscoverCaption"))
		{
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
