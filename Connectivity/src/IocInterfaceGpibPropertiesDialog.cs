/*
 * The base of the dialogs that change a GPIB interface: the bus addresses to choose from, the
 * number chosen in a list, and the warning about a 488 board number that another 488 board uses
 * too or that 488 programs do not reach.
 */
using System.Collections;
using System.Windows.Forms;

namespace Agilent.TMFramework.Connectivity
{
	public class IocInterfaceGpibPropertiesDialog : IocInterfacePropertiesDialog
	{
		/// <summary>
		/// The highest bus address of a GPIB bus.
		/// </summary>
		public const int MaxBusAddress = 30;
		/// <summary>
		/// Board numbers 0 … BoardNumberCount - 1 are offered.
		/// </summary>
		private const int BoardNumberCount = 16;

		public IocInterfaceGpibPropertiesDialog()
		{
		}

		public IocInterfaceGpibPropertiesDialog(IocElement element, IocModel model, ApplicationServices services)
			: base(element, model, services)
		{
		}

		/// <summary>
		/// Lists the bus addresses 0 … 30 and selects current. hashKey names the interface whose
		/// instruments' addresses would be left out; the model holds no instruments, so none is.
		/// </summary>
		public void FillAvailablePrimaryAddresses(VisaInterfaceType type, ComboBox comboBox, string current, string hashKey)
		{
			comboBox.Items.Clear();
			for (int address = 0; address <= MaxBusAddress; address++)
				comboBox.Items.Add(address.ToString());
			comboBox.SelectedItem = current;
		}

		/// <summary>
		/// The 488 board numbers a GPIB interface can be given, as the lists offer them.
		/// </summary>
		public static ArrayList GetBoardNumbers()
		{
			ArrayList boardNumbers = new ArrayList();
			for (int i = 0; i < BoardNumberCount; i++)
				boardNumbers.Add(i.ToString());
			return boardNumbers;
		}

		/// <summary>
		/// The bus address selected in comboBox.
		/// </summary>
		public int GetSelectedBusAddress(ComboBox comboBox)
		{
			return int.Parse(comboBox.SelectedItem.ToString());
		}

		/// <summary>
		/// The board number selected in comboBox, or -1 when none is.
		/// </summary>
		public int GetSelectedBoardNumber(ComboBox comboBox)
		{
			return comboBox.SelectedIndex < 0 ? -1 : int.Parse(comboBox.SelectedItem.ToString());
		}

		/// <summary>
		/// Marks control through errorProvider when boardNumber needs a warning: with 488 programs
		/// reaching this program's interfaces, when a board of another 488 library has the same
		/// number; without, always. No mark while the user has turned the warnings off.
		/// </summary>
		public void SetBoardNumberConflictState(int boardNumber, ErrorProvider errorProvider, Control control)
		{
			string message = string.Empty;
			if (!IocUtility.Agilent488WarningDisabledState)
			{
				if (!IocUtility.Agilent488EnableState)
					message = ResMgr.GetString("InterfaceGpib_BoardNumberConflictMessage_Use3rdParty");
				else if (IocUtility.DoesNonAgilent488BoardExist(boardNumber))
					message = ResMgr.GetString("InterfaceGpib_BoardNumberConflictMessage_UseAgilent");
			}
			errorProvider.SetError(control, message);
		}
	}
}
