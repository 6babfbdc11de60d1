/*
 * These tests cover the LAN and VXI-over-GPIB interfaces configured in Interfaces.ini.
 * `InterfaceTests` works through the explorer window: its tree, the properties views, the dialogs
 * and the tree's context menu. `AgentRuleTests` calls the agents' static add, read, update and
 * validate methods with no window. Dialogs and message boxes are answered by handlers queued
 * before the action that opens them, and results are read back from the registry sections.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Windows.Forms;
using Agilent.TMFramework.Connectivity;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Interfaces found, shown, changed, added, deleted and validated through the agents of the LAN
	/// (012) and VXI-over-GPIB (013) parts and the configuration library stand-ins, in the main
	/// window as the program builds it.
	/// </summary>
	public class InterfaceTests : ExplorerTests
	{

		public InterfaceTests() : base("Interfaces.ini")
		{
		}

		[Fact]
		public void ExplorerListsTheConfiguredInterfaces()
		{
			// The four interfaces are listed with the VXI-over-GPIB items first.
			Assert.Equal(new[] { "GPIB-VXI0", "GPIB-VXI1", "TCPIP0", "TCPIP1" }, Tree());
		}

		[Fact]
		public void SelectingAnInterfaceShowsItsValues()
		{
			// TCPIP0 reads from the section named lan, whose logical unit is 30 and whose VISA
			// type is TCPIP.
			Select("TCPIP0");
			IocInterfacePropertiesView view = (IocInterfacePropertiesView)m_window.ExplorerView.ActivePropertiesView;
			Assert.Equal("lan", Support.Field<TextBox>(view, "m_siclNameTextBox").Text);
			Assert.Equal("30", Support.Field<TextBox>(view, "m_logicalUnitTextBox").Text);
			Assert.Equal("TCPIP", Support.Field<TextBox>(view, "m_visaTypeTextBox").Text);
		}

		[Fact]
		public void F1OnALanViewShowsTheInterfaceHelp()
		{
			Select("TCPIP0");
			Support.PressF1(View<TextBox>("m_siclNameTextBox"));
			Assert.Equal("interface properties", ConnectivityStartTests.HelpShown());
		}

		/// <summary>
		/// GPIB-VXI1's section lacks a primary address, so it starts as failed. In the dialog, OK
		/// is disabled for empty and for 31 and enabled for 12. Pressing OK writes 12, the view
		/// shows it, and the status label is hidden again.
		/// </summary>
		[Fact]
		public void VxiGpibViewShowsTheCommandModuleAndItsDialogMendsAMissingPrimaryAddress()
		{
			Select("GPIB-VXI1");
			Assert.False(View<TextBox>("m_cmdModPrimaryAddressTextBox").Visible);
			View<Button>("m_moreButton").PerformClick();
			Assert.Equal("GPIB1", View<TextBox>("m_cmdModInterfaceTextBox").Text);
			Assert.True(View<TextBox>("m_cmdModPrimaryAddressTextBox").Visible);
			// F1 on the Less button reaches the same help topic as the rest of the view.
			Support.PressF1(View<Button>("m_lessButton"));
			Assert.Equal("GPIB-VXI interface properties", ConnectivityStartTests.HelpShown());
			ArrayList okStates = new ArrayList();
			Support.OnDialog<IocInterfaceVxiGpibPropertiesDialog>(dialog =>
			{
				TextBox address = Support.Field<TextBox>(dialog, "m_cmdModPrimaryAddressTextBox");
				foreach (string text in new[] { "", "31", "12" })
				{
					// Each text is set in turn, and OK's enabled state is read right after, before
					// the next text replaces it.
					address.Text = text;
					okStates.Add(Support.Field<Button>(dialog, "buttonOK").Enabled);
				}
				Support.Field<Button>(dialog, "buttonOK").PerformClick();
			});
			m_explorer.ChangeProperties(m_explorer.SelectedIocElement);
			Assert.Equal(new object[] { false, false, true }, okStates.ToArray());
			Assert.Equal("12", Support.IoValue("CurrentVersion\\GPIB-VXI1", "CmdModPrimAddr"));
			Assert.Equal("12", View<TextBox>("m_cmdModPrimaryAddressTextBox").Text);
			Assert.False(View<Label>("m_statusLabel").Visible);
		}

		/// <summary>
		/// Cancel must leave lan1's Lu at 31. OK with Lu 33 and the SICL name lanb moves the
		/// section from lan1 to lanb, and the element and the view are read again from it.
		/// </summary>
		[Fact]
		public void TheViewsChangeButtonOpensTheDialogWhoseOkAloneWritesThroughTheAgent()
		{
			Select("TCPIP1");
			Support.OnDialog<IocInterfacePropertiesDialog>(dialog =>
			{
				Support.Field<ComboBox>(dialog, "m_logicalUnitComboBox").SelectedItem = "33";
				Support.Field<Button>(dialog, "buttonCancel").PerformClick();
			});
			View<Button>("m_changeButton").PerformClick();
			Assert.Equal("31", Support.IoValue("CurrentVersion\\lan1", "Lu"));

			Support.OnDialog<IocInterfacePropertiesDialog>(dialog =>
			{
				Support.Field<ComboBox>(dialog, "m_logicalUnitComboBox").SelectedItem = "33";
				Support.SiclEntry(dialog).Text = "lanb";
				Support.Field<Button>(dialog, "buttonOK").PerformClick();
			});
			View<Button>("m_changeButton").PerformClick();
			Assert.Equal("33", Support.IoValue("CurrentVersion\\lanb", "Lu"));
			Assert.Null(Support.IoValue("CurrentVersion\\lan1", "Lu"));
			IocInterface reread = (IocInterface)m_explorer.SelectedIocElement;
			Assert.Equal("lanb", reread.SiclInterfaceId);
			Assert.Equal("33", Support.Field<TextBox>(m_window.ExplorerView.ActivePropertiesView, "m_logicalUnitTextBox").Text);
		}

		/// <summary>
		/// Three names are tried. An empty name and "LAN1" keep OK disabled; "LAN1" clashes with
		/// TCPIP1's section lan1 even though the case differs. "lan", the interface's own current
		/// name, is accepted with an empty reason.
		/// </summary>
		[Fact]
		public void AnEmptyOrTakenSiclNameKeepsOkDisabledWithItsReason()
		{
			Select("TCPIP0");
			ArrayList states = new ArrayList();
			Support.OnDialog<IocInterfacePropertiesDialog>(dialog =>
			{
				// The error provider belongs to the SICL address input control, so it is read from
				// that control and not from the dialog.
				Control entry = Support.Field<Control>(dialog, "m_siclAddressInputControl");
				foreach (string name in new[] { "", "LAN1", "lan" })
				{
					Support.SiclEntry(dialog).Text = name;
					states.Add(Support.Field<Button>(dialog, "buttonOK").Enabled);
					states.Add(Support.Field<ErrorProvider>(entry, "m_errorProvider").GetError(entry));
				}
				Support.Field<Button>(dialog, "buttonCancel").PerformClick();
			});
			m_explorer.ChangeProperties(m_explorer.SelectedIocElement);
			Assert.Equal(new object[] { false, "Enter a SICL interface name.", false, "The SICL name \"LAN1\" is used by the interface TCPIP1.",
				true, "" }, states.ToArray());
		}

		/// <summary>
		/// Each agent with a present interface gets one node per instance, and the text is trimmed
		/// before comparing. Adding the LAN instance writes section lan2 with driver agtlan and
		/// selects the new item TCPIP2.
		/// </summary>
		[Fact]
		public void AddDialogListsThePresentInterfacesAndAddsTheChosenOne()
		{
			ArrayList listed = new ArrayList();
			Support.OnDialog<AddInterfaceDialog>(dialog =>
			{
				TreeView tree = Support.Field<TreeView>(dialog, "m_treeView");
				foreach (TreeNode agent in tree.Nodes)
					foreach (TreeNode instance in agent.Nodes)
						listed.Add(agent.Text + "/" + instance.Text.Trim());
				foreach (TreeNode agent in tree.Nodes)
					if (agent.Text == "LAN (TCP/IP) interface")
						tree.SelectedNode = agent.Nodes[0];
				Support.Field<Button>(dialog, "m_addButton").PerformClick();
			});
			m_explorer.ShowAddInterfaceDialog();
			Assert.Equal(new[] { "LAN (TCP/IP) interface/LAN interface", "VXI mainframe over GPIB/VXI mainframe" }, listed.ToArray());
			Assert.Equal("agtlan", Support.IoValue("CurrentVersion\\lan2", "Driver"));
			Assert.Equal("TCPIP2", m_explorer.SelectedIxTreeNode.Text);
			Assert.Contains("TCPIP2", Tree());
		}

		/// <summary>Right-clicks the tree item named name, which opens the tree's menu there.</summary>
		Menu.MenuItemCollection RightClick(string name)
		{
			// If no child of the root has this text, `node` stays the root. This is how
			// `Environment.MachineName` reaches the root item.
			TreeView tree = m_explorer.SelectedIxTreeNode.TreeView;
			TreeNode node = tree.Nodes[0];
			foreach (TreeNode child in tree.Nodes[0].Nodes)
				if (child.Text == name)
					node = child;
			// The protected `OnMouseDown` is invoked through reflection with a right-button press
			// two pixels inside the node's bounds, so the tree acts on the node under the pointer.
			typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tree,
				new object[] { new MouseEventArgs(MouseButtons.Right, 1, node.Bounds.X + 2, node.Bounds.Y + 2, 0) });
			// `OnPopup` is raised so the menu sets its items' enabled states for the node just
			// clicked, before they are read.
			typeof(ContextMenu).GetMethod("OnPopup", BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(tree.ContextMenu, new object[] { EventArgs.Empty });
			return tree.ContextMenu.MenuItems;
		}

		[Fact]
		public void TheTreesMenuAddsChangesDeletesAfterAskingAndRefreshes()
		{
			ArrayList shown = new ArrayList();
			Menu.MenuItemCollection menu = RightClick(Environment.MachineName);
			// On the root item, add (0) and refresh (4) are enabled, while change (1) and delete
			// (2) are disabled.
			Assert.Equal(new[] { true, false, false, true }, new[] { menu[0].Enabled, menu[1].Enabled, menu[2].Enabled, menu[4].Enabled });
			Support.OnDialog<AddInterfaceDialog>(dialog => { shown.Add(dialog.Text); dialog.Close(); });
			menu[0].PerformClick();

			menu = RightClick("TCPIP1");
			Assert.True(menu[1].Enabled);
			Support.OnDialog<IocInterfacePropertiesDialog>(dialog => { shown.Add(dialog.Text); dialog.Close(); });
			menu[1].PerformClick();
			Support.OnMessageBox("Yes", shown);
			// Deleting asks first. The Yes answer queued above lets the delete go ahead, and the
			// caption "Delete Interface" is recorded.
			RightClick("GPIB-VXI0")[2].PerformClick();
			Assert.Equal(new object[] { "Add Interface", "TCPIP1 Properties", "Delete Interface" }, shown.ToArray());
			Assert.Null(Support.IoValue("CurrentVersion\\GPIB-VXI0", "Driver"));

			// A section written straight to the registry appears only after refresh, which also
			// drops the deleted GPIB-VXI0.
			Support.SetMachineValue("SOFTWARE\\Agilent\\IO Libraries\\CurrentVersion\\GPIB-VXI3", "Driver", "cfggpv");
			Support.SetMachineValue("SOFTWARE\\Agilent\\IO Libraries\\CurrentVersion\\GPIB-VXI3", "VisaName", "GPIB-VXI3");
			RightClick("TCPIP0")[4].PerformClick();
			Assert.Equal(new[] { "GPIB-VXI1", "GPIB-VXI3", "TCPIP0", "TCPIP1" }, Tree());
		}

		[Fact]
		public void ABadSectionShowsTheAgentsMessageAndIsRecordedNotValid()
		{
			// The failing item's status label names the missing value. ConfigStatus records Valid
			// 0 for GPIB-VXI1 and 1 for GPIB-VXI0.
			IocInterface intf = Select("GPIB-VXI1");
			Assert.Equal(IocElementDisplayState.Failed, intf.DisplayState);
			Assert.Contains("CmdModPrimAddr", Support.Field<Label>(m_window.ExplorerView.ActivePropertiesView, "m_statusLabel").Text);
			Assert.Equal("0", Support.IoValue("ConfigStatus\\GPIB-VXI1", "Valid"));
			Assert.Equal("1", Support.IoValue("ConfigStatus\\GPIB-VXI0", "Valid"));
		}

		[Fact]
		public void FauxDiscoveryShowsEachAgentsDebugInterfaceWithoutTheLibraries()
		{
			// The status key is removed first, with no error if it is absent. The check on lan
			// below then shows that discovery without the libraries writes no status.
			Microsoft.Win32.Registry.LocalMachine.DeleteSubKeyTree(IocUtility.ConfigStatusKeyName, false);
			m_explorer.DebugDiscoveryEnabled = true;
			m_explorer.IoLibDiscoveryEnabled = false;
			m_explorer.DiscoverAll(null, null, null);
			// Discovery without the libraries shows one item per agent, named after its interface
			// type.
			Assert.Equal(new[] { "IocInterfaceAsrlRemote", "IocInterfaceGpibIsa", "IocInterfaceGpibRemote", "IocInterfaceRemoteIoServer",
				"IocInterfaceTcpip", "IocInterfaceUsbRemote", "IocInterfaceVxiGpib" }, Tree());
			Assert.Null(Support.IoValue("ConfigStatus\\lan", "Valid"));
		}
	}

	/// <summary>The agents' own rules, with the stand-in libraries.</summary>
	public class AgentRuleTests
	{
		/// <summary>
		/// Interfaces.ini is loaded into the registry before each test. No window is built.
		/// </summary>
		public AgentRuleTests()
		{
			Support.LoadConfiguration("Interfaces.ini");
		}

		[Fact]
		public void LanEntryRoundTripsThroughTheLibrary()
		{
			IocInterfaceTcpip lan = new IocInterfaceTcpip();
			lan.SiclInterfaceId = "lan7";
			lan.VisaInterfaceId = "TCPIP7";
			lan.LogicalUnit = "37";
			lan.LogErrors = true;
			lan.ClientDeltaSeconds = 11;
			lan.LanInfinitySeconds = 99;
			lan.Slot = 2;
			lan.BusAddress = 3;
			lan.Sigio = 4;
			lan.ConnectTimeoutMs = 1234;
			lan.TcpPortmapRequest = true;
			Assert.Equal(1, IocAgentTcpip.AddInterfaceEntry(lan));
			IocInterface read;
			Assert.Equal(1, IocAgentTcpip.ReadInterfaceEntry("lan7", out read));
			IocInterfaceTcpip back = (IocInterfaceTcpip)read;
			// Reading back gives every value set, with VISA type `Tcpip`, driver agtlan and Valid
			// true.
			Assert.Equal(new object[] { "lan7", "TCPIP7", VisaInterfaceType.Tcpip, "37", true, 11, 99, 2, 3, 4, 1234, true, "agtlan", true },
				new object[] { back.SiclInterfaceId, back.VisaInterfaceId, back.VisaInterfaceType, back.LogicalUnit, back.LogErrors,
					back.ClientDeltaSeconds, back.LanInfinitySeconds, back.Slot, back.BusAddress, back.Sigio, back.ConnectTimeoutMs,
					back.TcpPortmapRequest, back.DriverName, back.Valid });
		}

		[Fact]
		public void VxiGpibEntryRoundTripsThroughTheLibrary()
		{
			IocInterface entry;
			IocAgentVxiGpib.ReadInterfaceEntry("GPIB-VXI0", out entry);
			IocInterfaceVxiGpib vxi = (IocInterfaceVxiGpib)entry;
			Assert.Equal(new object[] { "GPIB-VXI0", "GPIB0", "9", "cfggpv" }, new object[] { vxi.VisaInterfaceId, vxi.CmdModInterface, vxi.CmdModPrimaryAddress, vxi.DriverName });
			vxi.CmdModPrimaryAddress = "12";
			Assert.Equal(1, IocAgentVxiGpib.UpdateInterfaceEntry("GPIB-VXI0", ref entry));
			Assert.Equal("12", Support.IoValue("CurrentVersion\\GPIB-VXI0", "CmdModPrimAddr"));
			// A name with no section still yields an element through `out`, with Valid false, so
			// the cast does not fail.
			IocAgentVxiGpib.ReadInterfaceEntry("nothing", out entry);
			Assert.False(((IocInterfaceVxiGpib)entry).Valid);
		}

		[Fact]
		public void ValidationChecksAndCreatesTheSectionsValues()
		{
			string[] messages;
			// Validating lan1 succeeds and creates the values it lacks: ConnectTimeoutMs 5000 and
			// enable_export 0.
			Assert.True(IocAgentTcpip.ValidateIntfSection("lan1", out messages));
			Assert.Equal("5000", Support.IoValue("CurrentVersion\\lan1", "ConnectTimeoutMs"));
			Assert.Equal("0", Support.IoValue("CurrentVersion\\lan1", "enable_export"));
			// A missing section fails, and its first message contains the section's name.
			Assert.False(IocAgentTcpip.ValidateIntfSection("missing", out messages));
			Assert.Contains("missing", messages[0]);
			// Giving section lan the VISA type USB makes validation fail with a message that
			// quotes "USB".
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey("SOFTWARE\\Agilent\\IO Libraries\\CurrentVersion\\lan").SetValue("VisaIntfType", "USB");
			Assert.False(IocAgentTcpip.ValidateIntfSection("lan", out messages));
			Assert.Contains("\"USB\"", messages[0]);
			Assert.False(IocAgentVxiGpib.ValidateIntfSection("GPIB-VXI1", out messages));
			// GPIB-VXI1 fails with exactly one message.
			Assert.Single(messages);
		}
	}
}
