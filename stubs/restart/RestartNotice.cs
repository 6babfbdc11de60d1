/*
 * Stand-in for the restart of the operating system (which a test or a trial run must not do). When
 * the program is asked to restart the computer, this small window, kept open beside the program,
 * says that the computer would restart now; nothing is restarted.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.TMFramework.Connectivity
{
	internal class RestartNotice : Form
	{
		private static RestartNotice s_notice = null;

		private RestartNotice()
		{
			Label label = new Label();
			label.Dock = DockStyle.Fill;
			label.TextAlign = ContentAlignment.MiddleCenter;
			label.Text = "The computer would restart now, so that the configuration change takes effect.\n" +
				"(Stand-in: the operating system is not restarted.)";
			Controls.Add(label);
			ClientSize = new Size(360, 90);
			Text = "Restart";
		}

		/// <summary>
		/// Shows the notice, once however often the restart is asked for.
		/// </summary>
		public static void Announce()
		{
			if (s_notice == null || s_notice.IsDisposed)
				s_notice = new RestartNotice();
			s_notice.Show();
			s_notice.BringToFront();
		}
	}
}
