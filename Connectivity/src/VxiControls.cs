/*
 * The small controls the VXI views share: whether the interface uses all of the cage's A24/A32
 * memory and whether it takes an external clock, each as a check box that the user reads but does
 * not change here.
 */
namespace Agilent.TMFramework.Connectivity
{
	/// <summary>
	/// Shows whether the interface uses all of the A24/A32 memory of the cage.
	/// </summary>
	public class UseA24Control : ReadOnlyCheckControl
	{
		public UseA24Control() : base(ResMgr.GetString("UseA24Caption"))
		{
		}

		public bool Checked
		{
			set { m_checkBox.Checked = value; }
		}
	}

	/// <summary>
	/// Shows whether the interface takes an external clock.
	/// </summary>
	public class EnableExternalClockControl : ReadOnlyCheckControl
	{
		public EnableExternalClockControl() : base(ResMgr.GetString("ExternalClockCaption"))
		{
		}

		public bool Checked
		{
			set { m_checkBox.Checked = value; }
		}
	}
}
