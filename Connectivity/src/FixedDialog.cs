/*
 * The base of the program's dialogs: a dialog of fixed size, centred on its owner and kept out of
 * the task bar, with its buttons in a row at the bottom.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.TMFramework.Connectivity
{
	public class FixedDialog : Form
	{
		public FixedDialog(Size clientSize)
		{
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = clientSize;
		}

		/// <summary>
		/// Adds a button of the bottom row at left.
		/// </summary>
		protected Button NewButton(string text, int left)
		{
			Button button = new Button();
			button.Text = text;
			button.SetBounds(left, ClientSize.Height - 31, 75, 23);
			button.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			Controls.Add(button);
			return button;
		}
	}
}
