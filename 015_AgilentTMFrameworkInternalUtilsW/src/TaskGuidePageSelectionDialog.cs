/*
 * The dialog the task guide's "Task" button opens: a list of the defined pages with OK and Cancel.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.TMFramework.InternalUtils.WinForms
{
	/// <summary>
	/// Lets the user pick a task guide page by name.
	/// </summary>
	internal class TaskGuidePageSelectionDialog : Form
	{
		private ListBox					m_pageListBox;

		/// <summary>
		/// Creates the dialog listing the given page names.
		/// </summary>
		public TaskGuidePageSelectionDialog(string[] pageNames)
		{
			m_pageListBox = new ListBox();
			m_pageListBox.Items.AddRange(pageNames);
			m_pageListBox.SetBounds(8, 8, 216, 160);

			Button	okButton = new Button();
			okButton.Text = "OK";
			okButton.DialogResult = DialogResult.OK;
			okButton.SetBounds(68, 176, 75, 23);

			Button	cancelButton = new Button();
			cancelButton.Text = "Cancel";
			cancelButton.DialogResult = DialogResult.Cancel;
			cancelButton.SetBounds(149, 176, 75, 23);

			AcceptButton = okButton;
			CancelButton = cancelButton;
			ClientSize = new Size(232, 207);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Select Task Page";
			Controls.AddRange(new Control[] { m_pageListBox, okButton, cancelButton });
		}

		/// <summary>
		/// Gets the name of the selected page, or null if none is selected.
		/// </summary>
		public string SelectedPage
		{
			get
			{
				return (string)m_pageListBox.SelectedItem;
			}
		}
	}
}
