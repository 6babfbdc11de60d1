/*
 * The bases of the small controls that views use to show one value of an element: a check box
 * that the user reads but does not change here, and a caption with the value beside it.
 */
using System.Windows.Forms;

namespace Agilent.TMFramework.Connectivity
{
	public class ReadOnlyCheckControl : UserControl
	{
		protected CheckBox m_checkBox;

		protected ReadOnlyCheckControl(string text)
		{
			m_checkBox = new CheckBox();
			m_checkBox.AutoCheck = false;
			m_checkBox.Dock = DockStyle.Fill;
			m_checkBox.Text = text;
			Controls.Add(m_checkBox);
			Height = 20;
		}
	}

	public class CaptionValueControl : UserControl
	{
		protected Label m_label;
		protected Label m_valueLabel;

		protected CaptionValueControl(string caption, int valueWidth)
		{
			m_label = new Label();
			m_label.Text = caption;
			m_label.SetBounds(0, 3, 136, 16);
			m_valueLabel = new Label();
			m_valueLabel.SetBounds(140, 3, valueWidth, 16);
			Controls.Add(m_label);
			Controls.Add(m_valueLabel);
			Height = 22;
		}
	}
}
