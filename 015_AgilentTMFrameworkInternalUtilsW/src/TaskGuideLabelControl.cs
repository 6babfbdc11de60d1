/*
 * A block of page text, wrapped to the width the task guide gives it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.TMFramework.InternalUtils.WinForms
{
	/// <summary>
	/// Shows a task guide page label.
	/// </summary>
	internal class TaskGuideLabelControl : Label
	{
		/// <summary>
		/// Shows the text of a definition.
		/// </summary>
		public void Define(LabelType definition)
		{
			Text = definition.LabelText;
		}

		/// <summary>
		/// Gets the height the text needs, wrapped to the current width.
		/// </summary>
		public int RecommendedHeight
		{
			get
			{
				return MeasureTextHeight(this, Text, Width);
			}
		}

		/// <summary>
		/// Measures the height of a text wrapped to a width, in a control's font.
		/// </summary>
		internal static int MeasureTextHeight(Control control, string text, int width)
		{
			return TextRenderer.MeasureText(text, control.Font, new Size(width, int.MaxValue), TextFormatFlags.WordBreak).Height;
		}
	}
}
