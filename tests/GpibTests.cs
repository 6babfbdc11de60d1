/*
 * These tests drive the explorer window built from Gpib.ini through its ISA and NI-488 GPIB
 * interfaces, and then call the ISA agent and the GPIB dialog directly. Each window test selects a
 * tree item and reads the properties view's controls by field name through `Support`. Before the
 * call that opens a modal dialog, the test queues a handler with `Support.OnDialog`, and that
 * handler fills the dialog and closes it. Message boxes are answered the same way, with
 * `Support.OnMessageBox` registered before the action that raises them. Results are checked in the
 * registry through `Support.IoValue`, which takes a section path below the key that
 * `Support.SetMachineValue` is given in full.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Agilent.TMFramework.Connectivity;
using Agilent.TMFramework.Connectivity.Model.DerivedElements;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The GPIB interfaces in the main window as the program builds it: ISA cards through their
	/// agent (004) and the configuration library stand-in, the NI-488 interface (010) through its
	/// registry section.
	/// </summary>
	public class GpibTests : ExplorerTests
	{
		/// <summary>
		/// This is the warning the configuration gives GPIB0's board number 0. The ISA tests expect
		/// it in the view's info provider and in the dialog's warning provider until another board
		/// number is chosen.
		/// </summary>
		const string Conflict = "A board of another 488 library has this board number too.";

		/// <summary>
		/// xUnit builds a new instance for every test, so every test starts from the window the
		/// base class builds over Gpib.ini.
		/// </summary>
		public GpibTests() : base("Gpib.ini")
		{
		}

		/// <summary>
		/// The theory runs once per GPIB kind: GPIB0 is an ISA card with bus address 21, and GPIB2
		/// is an NI-488 interface with bus address 0. Both views use the same field names, so one
		/// body checks both. The bus address starts hidden, More shows it and Less hides it again.
		/// </summary>
		[Theory]
		[InlineData("GPIB0", typeof(IocInterfaceGpibIsaPropertiesView), "21", "ISA GPIB interface properties")]
		[InlineData("GPIB2", typeof(IocInterfaceGpibNi488PropertiesView), "0", "NI-488 interface properties")]
		public void EachKindShowsItsValuesTogglesItsDetailsAndReachesItsHelp(string name, Type viewType, string busAddress, string topic)
		{
			// The tree lists the three configured interfaces in this order before anything is
			// selected.
			Assert.Equal(new[] { "GPIB0", "GPIB1", "GPIB2" }, Tree());
			Select(name);
			Assert.IsType(viewType, m_window.ExplorerView.ActivePropertiesView);
			Assert.Equal(name, View<TextBox>("m_visaNameTextBox").Text);
			Assert.Equal(busAddress, View<TextBox>("m_busAddressTextBox").Text);
			// In Gpib.ini, both interfaces start on board number 0.
			Assert.Equal("0", View<BoardNumberControl>("m_boardNumberControl").BoardNumber);
			Assert.False(View<TextBox>("m_busAddressTextBox").Visible);
			View<Button>("m_moreButton").PerformClick();
			Assert.True(View<TextBox>("m_busAddressTextBox").Visible);
			View<Button>("m_lessButton").PerformClick();
			Assert.False(View<TextBox>("m_busAddressTextBox").Visible);
			// Pressing F1 on any control of the view opens that view's help topic, and `HelpShown`
			// returns the topic that was opened.
			Support.PressF1(View<Button>("m_moreButton"));
			Assert.Equal(topic, ConnectivityStartTests.HelpShown());
		}

		/// <summary>
		/// The first round cancels and must write nothing. The second round presses OK and must
		/// write the bus address, the logical unit and the board number through the ISA agent.
		/// </summary>
		[Fact]
		public void IsaDialogWarnsOfTheBoardNumberAndWritesThroughTheAgentOnOkOnly()
		{
			Select("GPIB0");
			// The conflict warning already shows in the view before any dialog is opened.
			Assert.Equal(Conflict, View<ErrorProvider>("m_infoProvider").GetError(View<Control>("m_boardNumberControl")));
			ArrayList warnings = new ArrayList();
			// This handler is registered before `ChangeProperties` opens the dialog. It chooses
			// bus address 5 and then cancels, so BusAddr must stay at 21.
			Support.OnDialog<IocInterfaceGpibIsaPropertiesDialog>(dialog =>
			{
				Support.Field<ComboBox>(dialog, "m_busAddressComboBox").SelectedItem = "5";
				Support.Field<Button>(dialog, "buttonCancel").PerformClick();
			});
			m_explorer.ChangeProperties(m_explorer.SelectedIocElement);
			Assert.Equal("21", Support.IoValue("CurrentVersion\\gpib0", "BusAddr"));

			Support.OnDialog<IocInterfaceGpibIsaPropertiesDialog>(dialog =>
			{
				ComboBox boardNumber = Support.Field<ComboBox>(dialog, "m_boardNumberComboBox");
				ErrorProvider warning = Support.Field<ErrorProvider>(dialog, "m_warningErrorProvider");
				// The warning is read before and after board 3 is chosen. Board 0 gives the
				// conflict text and board 3 gives an empty string, which is the pair checked
				// below.
				warnings.Add(warning.GetError(boardNumber));
				boardNumber.SelectedItem = "3";
				warnings.Add(warning.GetError(boardNumber));
				Support.Field<ComboBox>(dialog, "m_busAddressComboBox").SelectedItem = "5";
				Support.Field<ComboBox>(dialog, "m_logicalUnitComboBox").SelectedItem = "17";
				Support.Field<Button>(dialog, "buttonOK").PerformClick();
			});
			m_explorer.ChangeProperties(m_explorer.SelectedIocElement);
			Assert.Equal(new object[] { Conflict, "" }, warnings.ToArray());
			// Pressing OK writes all three choices into the gpib0 section: BusAddr 5, Lu 17 and
			// 488BoardNumber 3.
			Assert.Equal(new object[] { "5", "17", "3" }, new object[] { Support.IoValue("CurrentVersion\\gpib0", "BusAddr"),
				Support.IoValue("CurrentVersion\\gpib0", "Lu"), Support.IoValue("CurrentVersion\\gpib0", "488BoardNumber") });
			// After OK, the view is refreshed from the written values, and the board number
			// warning goes away with the new board number.
			Assert.Equal("5", View<TextBox>("m_busAddressTextBox").Text);
			Assert.Equal("", View<ErrorProvider>("m_infoProvider").GetError(View<Control>("m_boardNumberControl")));
		}

		/// <summary>
		/// The 488 properties button sits in the detail part of the view, so More must be clicked
		/// before it can be clicked. Accepting board 6 must write it to gpib1's section and show it
		/// in the view's board number control.
		/// </summary>
		[Fact]
		public void The488ButtonOpensThe488DialogWhoseOkSavesTheBoardNumber()
		{
			Select("GPIB1");
			Support.OnDialog<Agt488PropertiesDialog>(dialog =>
			{
				Support.Field<ComboBox>(dialog, "m_boardNumberComboBox").SelectedItem = "6";
				dialog.AcceptButton.PerformClick();
			});
			View<Button>("m_moreButton").PerformClick();
			View<Button>("m_ag488PropertiesButton").PerformClick();
			Assert.Equal("6", Support.IoValue("CurrentVersion\\gpib1", "488BoardNumber"));
			Assert.Equal("6", View<BoardNumberControl>("m_boardNumberControl").BoardNumber);
		}

		/// <summary>
		/// Cancel must leave SysCtl at 1. OK must write SysCtl 0 and BusAddr 4, keep the driver
		/// ni488, and keep the element's type `IocInterfaceGpibNi488` after it is read again.
		/// </summary>
		[Fact]
		public void Ni488DialogWritesIntoTheRegistrySectionOnOkOnly()
		{
			Select("GPIB2");
			Support.OnDialog<IocInterfaceGpibNi488PropertiesDialog>(dialog =>
			{
				Support.Field<CheckBox>(dialog, "m_systemControllerCheckBox").Checked = false;
				Support.Field<Button>(dialog, "buttonCancel").PerformClick();
			});
			m_explorer.ChangeProperties(m_explorer.SelectedIocElement);
			Assert.Equal("1", Support.IoValue("CurrentVersion\\gpib2", "SysCtl"));

			Support.OnDialog<IocInterfaceGpibNi488PropertiesDialog>(dialog =>
			{
				// The dialog opens with the selected interface's VISA name already chosen.
				Assert.Equal("GPIB2", Support.Field<ComboBox>(dialog, "m_visaNameComboBox").SelectedItem);
				Support.Field<CheckBox>(dialog, "m_systemControllerCheckBox").Checked = false;
				Support.Field<ComboBox>(dialog, "m_busAddressComboBox").SelectedItem = "4";
				Support.Field<Button>(dialog, "buttonOK").PerformClick();
			});
			m_explorer.ChangeProperties(m_explorer.SelectedIocElement);
			Assert.Equal(new object[] { "0", "4", "ni488" }, new object[] { Support.IoValue("CurrentVersion\\gpib2", "SysCtl"),
				Support.IoValue("CurrentVersion\\gpib2", "BusAddr"), Support.IoValue("CurrentVersion\\gpib2", "Driver") });
			Assert.IsType<IocInterfaceGpibNi488>(m_explorer.SelectedIocElement);
			Assert.Equal("4", View<TextBox>("m_busAddressTextBox").Text);
		}

		/// <summary>
		/// The first card under the "GPIB card (ISA)" agent is added. It gets the next name after
		/// GPIB0 to GPIB2, and its section is written with driver ag341i, switches 00101 and board
		/// number 2. One "Restart required" question is answered Yes.
		/// </summary>
		[Fact]
		public void AddingThePresentCardWritesItsSectionAndAsksForARestart()
		{
			ArrayList captions = new ArrayList();
			Support.OnDialog<AddInterfaceDialog>(dialog =>
			{
				TreeView tree = Support.Field<TreeView>(dialog, "m_treeView");
				foreach (TreeNode agent in tree.Nodes)
					if (agent.Text == "GPIB card (ISA)")
						tree.SelectedNode = agent.Nodes[0];
				Support.Field<Button>(dialog, "m_addButton").PerformClick();
			});
			// `captions` collects the caption of each message box that is answered, so the check
			// below shows exactly one box was raised.
			Support.OnMessageBox("Yes", captions);
			m_explorer.ShowAddInterfaceDialog();
			Assert.Equal(new object[] { "Restart required" }, captions.ToArray());
			Assert.Equal("GPIB3", m_explorer.SelectedIxTreeNode.Text);
			Assert.Equal(new object[] { "ag341i", "00101", "2" }, new object[] { Support.IoValue("CurrentVersion\\gpib3", "Driver"),
				Support.IoValue("CurrentVersion\\gpib3", "Switches"), Support.IoValue("CurrentVersion\\gpib3", "488BoardNumber") });
		}

		/// <summary>
		/// There are two rounds. An IRQ change answered No and a base address change answered Yes
		/// both ask for a restart. After each round, a flag records whether a visible form titled
		/// "Restart" is open, and only the Yes round gives true.
		/// </summary>
		[Fact]
		public void AnIrqOrBaseAddressChangeAsksForARestartWhoseYesAloneReachesTheRestartStandIn()
		{
			Select("GPIB0");
			ArrayList captions = new ArrayList();
			foreach (string[] change in new[] { new[] { "m_irqComboBox", "No" }, new[] { "m_baseAddressComboBox", "Yes" } })
			{
				Support.OnDialog<IocInterfaceGpibIsaPropertiesDialog>(dialog =>
				{
					// Moving to the next entry of the combo box changes the value, and that change
					// is what raises the restart question.
					Support.Field<ComboBox>(dialog, change[0]).SelectedIndex++;
					Support.Field<Button>(dialog, "buttonOK").PerformClick();
				});
				Support.OnMessageBox(change[1], captions);
				m_explorer.ChangeProperties(m_explorer.SelectedIocElement);
				bool announced = false;
				// Only a form that is both titled "Restart" and visible counts as shown.
				foreach (Form form in Application.OpenForms)
					announced |= form.Text == "Restart" && form.Visible;
				captions.Add(announced);
			}
			Assert.Equal(new object[] { "Restart required", false, "Restart required", true }, captions.ToArray());
		}

		/// <summary>
		/// Setting BusAddr to 31 and discovering again makes GPIB0 fail with the range message for
		/// 0 to 30. GPIB1 already has switches "0x250" in Gpib.ini, which fail, and that failure is
		/// recorded as Valid 0 under ConfigStatus.
		/// </summary>
		[Fact]
		public void IsaSectionsWithABadBusAddressOrBadSwitchesShowTheAgentsMessage()
		{
			Support.SetMachineValue("SOFTWARE\\Agilent\\IO Libraries\\CurrentVersion\\gpib0", "BusAddr", "31");
			// Discovery has to run again so the new registry value is read. Passing three nulls is
			// how these tests call it everywhere.
			m_explorer.DiscoverAll(null, null, null);
			Assert.Equal(IocElementDisplayState.Failed, Select("GPIB0").DisplayState);
			Assert.Equal("The bus address 31 is outside 0 to 30.", View<Label>("m_statusLabel").Text);
			Select("GPIB1");
			Assert.Equal("The switch settings \"0x250\" are not valid.", View<Label>("m_statusLabel").Text);
			Assert.Equal("0", Support.IoValue("ConfigStatus\\gpib1", "Valid"));
		}

		/// <summary>The ISA cards the add dialog offers, which is then cancelled.</summary>
		string[] OfferedCards()
		{
			// This opens the add dialog, collects the text of each card under the "GPIB card
			// (ISA)" agent, and cancels. The result is empty when that agent has no cards or is
			// not listed.
			ArrayList offered = new ArrayList();
			Support.OnDialog<AddInterfaceDialog>(dialog =>
			{
				foreach (TreeNode agent in Support.Field<TreeView>(dialog, "m_treeView").Nodes)
					if (agent.Text == "GPIB card (ISA)")
						foreach (TreeNode card in agent.Nodes)
							offered.Add(card.Text);
				dialog.CancelButton.PerformClick();
			});
			m_explorer.ShowAddInterfaceDialog();
			return (string[])offered.ToArray(typeof(string));
		}

		/// <summary>
		/// Renaming to gpib9 moves the section: gpib2 loses its Driver value, and gpib9 holds
		/// driver ni488, SiclName gpib9 and Lu 9. The element then carries the new section name.
		/// </summary>
		[Fact]
		public void RenamingTheNi488InterfaceMovesItsSection()
		{
			Select("GPIB2");
			Support.OnDialog<IocInterfaceGpibNi488PropertiesDialog>(dialog =>
			{
				// `SiclEntry` returns the dialog's SICL name entry, so setting its text renames
				// the interface.
				Support.SiclEntry(dialog).Text = "gpib9";
				Support.Field<Button>(dialog, "buttonOK").PerformClick();
			});
			m_explorer.ChangeProperties(m_explorer.SelectedIocElement);
			Assert.Null(Support.IoValue("CurrentVersion\\gpib2", "Driver"));
			Assert.Equal(new object[] { "ni488", "gpib9", "9" }, new[] { Support.IoValue("CurrentVersion\\gpib9", "Driver"),
				Support.IoValue("CurrentVersion\\gpib9", "SiclName"), Support.IoValue("CurrentVersion\\gpib9", "Lu") });
			Assert.Equal("gpib9", ((IocInterface)m_explorer.SelectedIocElement).IntfSectionName);
		}

		/// <summary>
		/// At first one card at 0x280 is offered. Five values are written under Present\ag341i\3
		/// for a card at 0x390, and the tree menu's refresh item is clicked. After that, both cards
		/// are offered in this order.
		/// </summary>
		[Fact]
		public void RefreshAllOffersACardThatBecamePresentMeanwhile()
		{
			Assert.Equal(new[] { "ISA GPIB card 0x280" }, OfferedCards());
			foreach (string[] value in new[] { new[] { "SiclName", "gpib8" }, new[] { "VisaName", "GPIB8" }, new[] { "BaseAddress", "0x390" },
				new[] { "IRQ", "12" }, new[] { "Switches", "00011" } })
				Support.SetMachineValue("SOFTWARE\\Agilent\\IO Libraries\\Present\\ag341i\\3", value[0], value[1]);
			// Item 4 of the tree's context menu is the refresh item, the same one InterfaceTests
			// clicks after a section is written by hand.
			Support.Field<TreeView>(m_explorer, "m_treeView").ContextMenu.MenuItems[4].PerformClick();
			Assert.Equal(new[] { "ISA GPIB card 0x280", "ISA GPIB card 0x390" }, OfferedCards());
		}

		/// <summary>
		/// Renaming GPIB0's SICL name to gpib7 must not raise any message box, since `captions`
		/// stays empty. The section moves to gpib7, the item still shows as Normal, and the same
		/// single card is offered, so the renamed card is not offered again as a new one.
		/// </summary>
		[Fact]
		public void ARenamedCardStaysFoundWithoutARestart()
		{
			ArrayList captions = new ArrayList();
			// `OnMessageBox` returns the handler it attached to `Application.Idle`. It is detached
			// after the change so that a still-waiting No answer cannot act on later steps.
			EventHandler restartAnswer = Support.OnMessageBox("No", captions);
			Select("GPIB0");
			Support.OnDialog<IocInterfaceGpibIsaPropertiesDialog>(dialog =>
			{
				Support.SiclEntry(dialog).Text = "gpib7";
				Support.Field<Button>(dialog, "buttonOK").PerformClick();
			});
			m_explorer.ChangeProperties(m_explorer.SelectedIocElement);
			Application.Idle -= restartAnswer;
			Assert.Empty(captions);
			Assert.Equal("gpib7", Support.IoValue("CurrentVersion\\gpib7", "SiclName"));
			Assert.Equal(IocElementDisplayState.Normal, Select("GPIB0").DisplayState);
			Assert.Equal(new[] { "ISA GPIB card 0x280" }, OfferedCards());
		}

		/// <summary>
		/// Deleting GPIB1 removes its section and its tree item, which leaves GPIB0 and GPIB2.
		/// </summary>
		[Fact]
		public void DeletingAnIsaCardRemovesItsSection()
		{
			m_explorer.DeleteInterface(Select("GPIB1"));
			Assert.Null(Support.IoValue("CurrentVersion\\gpib1", "Driver"));
			Assert.Equal(new[] { "GPIB0", "GPIB2" }, Tree());
		}
	}

	/// <summary>
	/// The rules the GPIB jobs rest on: the ISA record and the library, the checks of an ISA
	/// section, and the board number warning.
	/// </summary>
	public class GpibRuleTests
	{
		/// <summary>
		/// This is the full registry path of gpib0's section, in the form `SetMachineValue` needs.
		/// </summary>
		const string Gpib0 = "SOFTWARE\\Agilent\\IO Libraries\\CurrentVersion\\gpib0";

		/// <summary>
		/// Gpib.ini is loaded into the registry before each test. No window is built.
		/// </summary>
		public GpibRuleTests()
		{
			Support.LoadConfiguration("Gpib.ini");
		}

		/// <summary>
		/// `AddInterfaceEntry` returns 1 here. It writes the PnP vendor and serial as hex text
		/// ("0x10", "0xABC") and the IRQ as decimal text ("12"). Reading back gives every value
		/// set, plus driver ag341i and Valid true.
		/// </summary>
		[Fact]
		public void IsaRecordRoundTripsThroughTheLibrary()
		{
			IocInterfaceGpibIsa card = new IocInterfaceGpibIsa();
			card.SiclInterfaceId = "gpib7";
			card.VisaInterfaceId = "GPIB7";
			card.LogicalUnit = "17";
			card.BaseAddress = "0x390";
			card.Irq = 12;
			card.BusAddress = 3;
			card.SystemController = false;
			card.PnpVendorId = 0x10;
			card.PnpSerialNumber = 0xABC;
			card.Agilent488BoardNumber = 5;
			Assert.Equal(1, IocAgentGpibIsa.AddInterfaceEntry(card));
			Assert.Equal(new object[] { "0x10", "0xABC", "12" }, new object[] { Support.IoValue("CurrentVersion\\gpib7", "PNPvid"),
				Support.IoValue("CurrentVersion\\gpib7", "PNPsn"), Support.IoValue("CurrentVersion\\gpib7", "IRQ") });
			IocInterface read;
			Assert.Equal(1, IocAgentGpibIsa.ReadInterfaceEntry("gpib7", out read));
			IocInterfaceGpibIsa back = (IocInterfaceGpibIsa)read;
			Assert.Equal(new object[] { "gpib7", "GPIB7", "17", "0x390", 12, 3, false, 0x10, 0xABC, 5, "ag341i", true },
				new object[] { back.SiclInterfaceId, back.VisaInterfaceId, back.LogicalUnit, back.BaseAddress, back.Irq,
					back.BusAddress, back.SystemController, back.PnpVendorId, back.PnpSerialNumber, back.Agilent488BoardNumber,
					back.DriverName, back.Valid });
			back.LogicalUnit = "18";
			// `back` and `read` are the same object, so the logical unit change made through
			// `back` is the one the update writes as Lu 18.
			Assert.Equal(1, IocAgentGpibIsa.UpdateInterfaceEntry("gpib7", ref read));
			Assert.Equal("18", Support.IoValue("CurrentVersion\\gpib7", "Lu"));
		}

		/// <summary>
		/// A message of "1" marks the valid case, which uses an empty name so that nothing is
		/// written. Every other case overwrites one gpib0 value and expects exactly that one
		/// message.
		/// </summary>
		[Theory]
		[InlineData("", "", "1")]
		[InlineData("BaseAddress", "0x220", "The card at base address 0x370 is not found in this computer.")]
		[InlineData("PNPsn", "0x1F", "The card with serial number 0x1F is not found in this computer.")]
		[InlineData("Switches", "0x370", "The switch settings \"0x370\" are not valid.")]
		[InlineData("Switches", "0x2", "The switch settings \"0x2\" are not valid.")]
		public void EachStatusOfTheLibraryGivesItsMessage(string name, string value, string message)
		{
			if (name.Length > 0)
				Support.SetMachineValue(Gpib0, name, value);
			// The PNPsn case also sets BaseAddress to 0x220, the value the base address case uses.
			if (name == "PNPsn")
				Support.SetMachineValue(Gpib0, "BaseAddress", "0x220");
			string[] messages;
			bool valid = IocAgentGpibIsa.ValidateIntfSection("gpib0", out messages);
			Assert.Equal(message == "1", valid);
			// A valid section gives an empty message array, not null, and a failing one gives
			// exactly one message. The result is mirrored as Valid "1" or "0" under ConfigStatus.
			Assert.Equal(message == "1" ? new string[0] : new[] { message }, messages);
			Assert.Equal(valid ? "1" : "0", Support.IoValue("ConfigStatus\\gpib0", "Valid"));
		}

		/// <summary>
		/// The rows are (488Enabled, 488WarningDisabled, board number). Row (1,0,0) gives the
		/// conflict text, (1,0,1) gives nothing, (0,0,1) gives the text that 488 programs reach the
		/// other library, and (0,1,0) gives nothing because the warning is turned off.
		/// </summary>
		[Fact]
		public void BoardNumberWarningFollowsThe488SwitchesAndTheOtherLibrarysBoards()
		{
			using (IocInterfaceGpibPropertiesDialog dialog = new IocInterfaceGpibPropertiesDialog())
			using (ErrorProvider provider = new ErrorProvider())
			{
				ArrayList shown = new ArrayList();
				foreach (string[] state in new string[][] { new[] { "1", "0", "0" }, new[] { "1", "0", "1" }, new[] { "0", "0", "1" }, new[] { "0", "1", "0" } })
				{
					Support.SetMachineValue("SOFTWARE\\Agilent\\IO Libraries\\CurrentVersion", "488Enabled", state[0]);
					Support.SetMachineValue("SOFTWARE\\Agilent\\IO Libraries\\CurrentVersion", "488WarningDisabled", state[1]);
					// The dialog itself is passed as the control the provider marks, so the error
					// is read back from the dialog.
					dialog.SetBoardNumberConflictState(int.Parse(state[2]), provider, dialog);
					shown.Add(provider.GetError(dialog));
				}
				Assert.Equal(new object[] { "A board of another 488 library has this board number too.", "",
					"488 programs reach the boards of another 488 library, not this one.", "" }, shown.ToArray());
			}
		}
	}
}
