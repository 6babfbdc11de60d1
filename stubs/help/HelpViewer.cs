/*
 * Stand-in for the help viewer of the operating system (a host program that cannot be had here).
 * It shows, in one small window kept open beside the program, which help topic was asked for and
 * how it is to be found; each new request replaces the text.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.TMFramework.Connectivity
{
	internal class HelpViewer : Form
	{
		private static HelpViewer s_viewer = null;
		private Label m_topicLabel;

		private HelpViewer()
		{
			m_topicLabel = new Label();
			m_topicLabel.Dock = DockStyle.Fill;
			m_topicLabel.TextAlign = ContentAlignment.MiddleCenter;
			Controls.Add(m_topicLabel);
			ClientSize = new Size(320, 90);
			Text = "Help";
		}

		public static void ShowTopic(Control parent, HelpNavigator navigator, string keyword)
		{
			if (s_viewer == null || s_viewer.IsDisposed)
				s_viewer = new HelpViewer();
			s_viewer.m_topicLabel.Text = "Help topic: " + keyword + "\n(" + navigator + ")";
			s_viewer.Text = "Help - " + keyword;
			s_viewer.Show();
			s_viewer.BringToFront();
		}
	}
}
