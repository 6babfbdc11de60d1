/*
 * A page heading: a label that sizes itself to its text and font.
 */
using System.Windows.Forms;

namespace Agilent.TMFramework.InternalUtils.WinForms
{
	/// <summary>
	/// Shows a task guide page header.
	/// </summary>
	internal class TaskGuideHeaderControl : Label
	{
		/// <summary>
		/// Creates a header that follows the size of its text.
		/// </summary>
		public TaskGuideHeaderControl()
		{
			AutoSize = true;
		}

		/// <summary>
		/// Shows the header text of a definition.
		/// </summary>
		public void Define(HeaderType definition)
		{
			Text = definition.HeaderText;
		}
	}
}
