/*
 * The dialog of a GPIB interface's 488 values: the board number by which 488 programs reach the
 * interface. UpdatePropertiesDialog fills it from the interface; after OK, UpdateAgt488Properties
 * writes the choice into the interface, which its owner then saves.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.TMFramework.Connectivity.Model.DerivedElements
{
	public class Agt488PropertiesDialog : FixedDialog
	{
		private IocInterfaceGpib m_interface;
		private HelpWrapper m_help;
		private ComboBox m_boardNumberComboBox;

		public Agt488PropertiesDialog(IocInterfaceGpib intf, HelpWrapper help) : base(new Size(300, 120))
		{
			m_interface = intf;
			m_help = help;
			Text = string.Format(ResMgr.GetString("Agt488PropertiesTitle"), intf.DisplayName);
			Label actionLabel = new Label();
			actionLabel.Text = ResMgr.GetString("Agt488PropertiesSynopsis");
			actionLabel.SetBounds(8, 8, 284, 28);
			Label boardNumberLabel = new Label();
			boardNumberLabel.Text = ResMgr.GetString("BoardNumberCaption");
			boardNumberLabel.SetBounds(8, 47, 112, 16);
			m_boardNumberComboBox = new ComboBox();
			m_boardNumberComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			m_boardNumberComboBox.SetBounds(124, 44, 60, 21);
			m_boardNumberComboBox.Items.AddRange(IocInterfaceGpibPropertiesDialog.GetBoardNumbers().ToArray());
			Button okButton = NewButton(ResMgr.GetString("OkButton"), 48);
			okButton.DialogResult = DialogResult.OK;
			Button cancelButton = NewButton(ResMgr.GetString("CancelButton"), 132);
			cancelButton.DialogResult = DialogResult.Cancel;
			Button helpButton = NewButton(ResMgr.GetString("HelpButton"), 216);
			helpButton.Click += new EventHandler(helpButton_Click);
			Controls.AddRange(new Control[] { actionLabel, boardNumberLabel, m_boardNumberComboBox });
			AcceptButton = okButton;
			CancelButton = cancelButton;
		}

		/// <summary>
		/// Events of this dialog for the dialog that opened it; none is sent yet.
		/// </summary>
		public event IocElementPropertiesViewEventHandler SendPropertiesViewEvent;

		private void helpButton_Click(object sender, EventArgs e)
		{
			m_help.ShowHelp(this, HelpNavigator.KeywordIndex, "488 properties");
		}

		/// <summary>
		/// Selects the interface's board number.
		/// </summary>
		public void UpdatePropertiesDialog()
		{
			m_boardNumberComboBox.SelectedItem = m_interface.Agilent488BoardNumber.ToString();
		}

		/// <summary>
		/// Gives the interface the board number selected.
		/// </summary>
		public void UpdateAgt488Properties()
		{
			if (m_boardNumberComboBox.SelectedIndex >= 0)
				m_interface.Agilent488BoardNumber = int.Parse(m_boardNumberComboBox.SelectedItem.ToString());
		}
	}
}
