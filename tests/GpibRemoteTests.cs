/*
 * Tests of remote GPIB interfaces reached over LAN. The first class works through the main window
 * that ExplorerTests builds from GpibRemote.ini. It selects tree nodes, fills dialogs and reads
 * back the values the library keeps under CurrentVersion or ConfigStatus. The second class calls
 * the remote GPIB agent and the interface objects directly. Each dialog handler is registered with
 * OnDialog before the click or call that opens the dialog. Nested dialogs do the same inside the
 * outer handler.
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
	/// The remote GPIB interfaces (003) in the main window as the program builds it, through their
	/// agent and the configuration library stand-in, with the LAN interfaces (012) they are
	/// reached through.
	/// </summary>
	public class GpibRemoteTests : ExplorerTests
	{

		public GpibRemoteTests() : base("GpibRemote.ini")
		{
		}

		/// <summary>The text a value control of the view shows beside its caption.</summary>
		string ViewValue(string control, string label)
		{
			// Reads the value label of a caption and value control that the view holds in the
			// named field.
			return Support.Field<Label>(View<Control>(control), label).Text;
		}

		static object Gpib4(string name)
		{
			// A value of GPIB4's section in the library, or null when that section lacks it.
			return Support.IoValue("CurrentVersion\\gpib4", name);
		}

		/// <summary>A value of the section GPIB4 moves to when its SICL name becomes gpib9.</summary>
		static object Gpib9(string name)
		{
			return Support.IoValue("CurrentVersion\\gpib9", name);
		}

		[Fact]
		public void ViewShowsTheRemoteInterfacesValuesTogglesItsDetailsAndReachesItsHelp()
		{
			// The tree lists the remote GPIB interfaces first, then the LAN interfaces they go
			// through.
			Assert.Equal(new[] { "GPIB4", "GPIB5", "TCPIP0", "TCPIP1" }, Tree());
			Select("GPIB4");
			Assert.IsType<IocInterfaceGpibRemotePropertiesView>(m_window.ExplorerView.ActivePropertiesView);
			Assert.Equal(new[] { "GPIB4", "TCPIP0", "lab-gateway-1", "gpib0" }, new[] { View<TextBox>("m_visaNameTextBox").Text,
				View<TextBox>("m_tcpipNameTextBox").Text, View<TextBox>("m_hostnameTextBox").Text, View<TextBox>("m_remoteNameTextBox").Text });
			Assert.Equal(new[] { "4", "gpib4", "11" }, new[] { View<BoardNumberControl>("m_boardNumberControl").BoardNumber,
				ViewValue("m_siclAddressControl", "m_valueLabel"), ViewValue("m_logicalUnitControl", "m_valueLabel") });
			// The host name is one of the details hidden until More is clicked. Less hides it
			// again.
			Assert.False(View<TextBox>("m_hostnameTextBox").Visible);
			View<Button>("m_moreButton").PerformClick();
			Assert.True(View<TextBox>("m_hostnameTextBox").Visible);
			Assert.True(View<Control>("m_logicalUnitControl").Visible);
			View<Button>("m_lessButton").PerformClick();
			Assert.False(View<TextBox>("m_hostnameTextBox").Visible);
			Support.PressF1(View<Button>("m_moreButton"));
			// F1 on a control inside the view still reaches the help of the remote GPIB properties
			// view.
			Assert.Equal("remote GPIB interface properties", ConnectivityStartTests.HelpShown());
		}

		[Fact]
		public void The488ButtonsOpenThe488DialogWhoseChoiceCountsOnlyWithTheMainOk()
		{
			Select("GPIB4");
			Support.OnDialog<Agt488PropertiesDialog>(dialog =>
			{
				Support.Field<ComboBox>(dialog, "m_boardNumberComboBox").SelectedItem = "8";
				dialog.AcceptButton.PerformClick();
			});
			View<Button>("m_moreButton").PerformClick();
			// Opened from the view, the 488 dialog saves its choice to the library at once.
			View<Button>("m_ag488PropertiesButton").PerformClick();
			Assert.Equal("8", Gpib4("488BoardNumber"));
			Assert.Equal("8", View<BoardNumberControl>("m_boardNumberControl").BoardNumber);

			// Cancel runs first so that the earlier 8 can still be checked before OK writes 9.
			// Inside the properties dialog, the 488 choice is saved only if the main dialog ends
			// with OK.
			foreach (string close in new[] { "buttonCancel", "buttonOK" })
			{
				Support.OnDialog<IocInterfaceGpibRemotePropertiesDialog>(dialog =>
				{
					Support.OnDialog<Agt488PropertiesDialog>(agt488 =>
					{
						Support.Field<ComboBox>(agt488, "m_boardNumberComboBox").SelectedItem = "9";
						agt488.AcceptButton.PerformClick();
					});
					Support.Field<Button>(dialog, "m_agt488PropertiesButton").PerformClick();
					Support.Field<Button>(dialog, close).PerformClick();
				});
				m_explorer.ChangeProperties(m_explorer.SelectedIocElement);
				Assert.Equal(close == "buttonOK" ? "9" : "8", Gpib4("488BoardNumber"));
			}
		}

		[Fact]
		public void DialogChangesTheLanInterfaceHostNamesAndLogicalUnitThroughTheAgent()
		{
			Select("GPIB4");
			Support.OnDialog<IocInterfaceGpibRemotePropertiesDialog>(dialog =>
			{
				Support.Field<ComboBox>(dialog, "m_tcpipNameComboBox").SelectedItem = "TCPIP1";
				RemoteIoConnectionInfoGroupBox box = Support.Field<RemoteIoConnectionInfoGroupBox>(dialog, "m_visaLanConnectionInfoGroupBox");
				Support.Field<TextBox>(box, "m_hostNameTextBox").Text = "bench-pc-3";
				Support.Field<TextBox>(box, "m_remoteSiclNameTextBox").Text = "gpib2";
				// Giving a new SICL name moves the whole section from gpib4 to gpib9, which is why
				// the old section no longer has a SiclName.
				Support.SiclEntry(dialog).Text = "gpib9";
				Support.Field<ComboBox>(dialog, "m_logicalUnitComboBox").SelectedItem = "20";
				Support.Field<Button>(dialog, "buttonOK").PerformClick();
			});
			m_explorer.ChangeProperties(m_explorer.SelectedIocElement);
			Assert.Null(Gpib4("SiclName"));
			// The LAN interface is saved by its SICL name (lan1), not by its VISA name TCPIP1.
			Assert.Equal(new object[] { "lan1", "bench-pc-3", "gpib2", "gpib9", "20" }, new[] { Gpib9("LocalLANName"),
				Gpib9("Hostname"), Gpib9("RemoteSiclIntf"), Gpib9("SiclName"), Gpib9("Lu") });
			Assert.Equal(new[] { "TCPIP1", "bench-pc-3", "gpib2", "gpib9", "20" }, new[] { View<TextBox>("m_tcpipNameTextBox").Text,
				View<TextBox>("m_hostnameTextBox").Text, View<TextBox>("m_remoteNameTextBox").Text,
				ViewValue("m_siclAddressControl", "m_valueLabel"), ViewValue("m_logicalUnitControl", "m_valueLabel") });
		}

		[Fact]
		public void ThePresentRemoteInterfaceIsAddedAndAConfiguredOneDeleted()
		{
			Support.OnDialog<AddInterfaceDialog>(dialog =>
			{
				TreeView tree = Support.Field<TreeView>(dialog, "m_treeView");
				foreach (TreeNode agent in tree.Nodes)
					if (agent.Text == "Remote GPIB interface (over LAN)")
						tree.SelectedNode = agent.Nodes[0];
				Support.Field<Button>(dialog, "m_addButton").PerformClick();
			});
			m_explorer.ShowAddInterfaceDialog();
			Assert.Equal("GPIB6", m_explorer.SelectedIxTreeNode.Text);
			// These are the values GetUnconfiguredInterface(0) reports in GpibRemoteRuleTests. The
			// added interface is named from its board number, 6.
			Assert.Equal(new object[] { "agRemoteGpib", "localhost", "13", "6" }, new[] { Support.IoValue("CurrentVersion\\gpib6", "Driver"),
				Support.IoValue("CurrentVersion\\gpib6", "Hostname"), Support.IoValue("CurrentVersion\\gpib6", "Lu"),
				Support.IoValue("CurrentVersion\\gpib6", "488BoardNumber") });

			m_explorer.DeleteInterface(Select("GPIB5"));
			Assert.Null(Support.IoValue("CurrentVersion\\gpib5", "Driver"));
			Assert.Equal(new[] { "GPIB4", "GPIB6", "TCPIP0", "TCPIP1" }, Tree());
		}

		[Fact]
		public void ARefusedChangeIsReportedAndItsDependentsAreLeft()
		{
			ArrayList captions = new ArrayList();
			// Each message box is answered with OK, and its caption is collected.
			Support.OnMessageBox("OK", captions);
			Select("TCPIP0");
			Support.OnDialog<IocInterfacePropertiesDialog>(dialog =>
			{
				Support.SiclEntry(dialog).Text = "lana";
				// Another program takes the name meanwhile, so the library refuses the move.
				Support.SetMachineValue("SOFTWARE\\Agilent\\IO Libraries\\CurrentVersion\\lana", "Driver", "other");
				Support.Field<Button>(dialog, "buttonOK").PerformClick();
			});
			m_explorer.ChangeProperties(m_explorer.SelectedIocElement);
			Assert.Equal(new object[] { "Change Not Saved" }, captions.ToArray());
			// After the refused rename, both the LAN section and the remote interface's link to it
			// keep the old name lan.
			Assert.Equal(new object[] { "lan", "lan" }, new[] { Support.IoValue("CurrentVersion\\lan", "SiclName"), Gpib4("LocalLANName") });
			Assert.Equal("lan", ((IocInterface)m_explorer.SelectedIocElement).SiclInterfaceId);
		}

		[Fact]
		public void ASectionMissingACheckedValueShowsTheAgentsMessage()
		{
			Assert.Equal(IocElementDisplayState.Failed, Select("GPIB5").DisplayState);
			Assert.Equal("The value \"RemoteSiclIntf\" is missing from the interface's configuration.", View<Label>("m_statusLabel").Text);
			// The failed check is also recorded in the library: Valid is 0 for gpib5 and 1 for
			// gpib4.
			Assert.Equal("0", Support.IoValue("ConfigStatus\\gpib5", "Valid"));
			Assert.Equal("1", Support.IoValue("ConfigStatus\\gpib4", "Valid"));
		}
	}

	/// <summary>
	/// The rules the remote GPIB jobs rest on: the agent's record and the library, the dependency
	/// on a LAN interface, and when the dialog's OK may be used.
	/// </summary>
	public class GpibRemoteRuleTests
	{

		public GpibRemoteRuleTests()
		{
			// xUnit creates a new instance for each test, so each test starts from the same loaded
			// configuration.
			Support.LoadConfiguration("GpibRemote.ini");
		}

		[Fact]
		public void RecordRoundTripsThroughTheLibraryWithItsLogicalUnitAndBoardNumber()
		{
			IocInterfaceGpibRemote remote = new IocInterfaceGpibRemote();
			remote.SiclInterfaceId = "gpib8";
			remote.VisaInterfaceId = "GPIB8";
			remote.HostName = "bench-pc-3";
			remote.RemoteSiclName = "gpib2";
			remote.LanInterfaceName = "lan1";
			remote.LogicalUnit = "17";
			remote.Agilent488BoardNumber = 5;
			Assert.Equal(1, IocAgentGpibRemote.AddInterfaceEntry(remote));
			// LocalLANName holds the LAN interface, while LANName is written empty.
			Assert.Equal(new object[] { "17", "5", "lan1", "" }, new[] { Support.IoValue("CurrentVersion\\gpib8", "Lu"),
				Support.IoValue("CurrentVersion\\gpib8", "488BoardNumber"), Support.IoValue("CurrentVersion\\gpib8", "LocalLANName"),
				Support.IoValue("CurrentVersion\\gpib8", "LANName") });
			string[] messages;
			Assert.True(IocAgentGpibRemote.ValidateIntfSection("gpib8", out messages));

			IocInterface read;
			Assert.Equal(1, IocAgentGpibRemote.ReadInterfaceEntry("gpib8", out read));
			IocInterfaceGpibRemote back = (IocInterfaceGpibRemote)read;
			Assert.Equal(new object[] { "gpib8", "GPIB8", "bench-pc-3", "gpib2", "lan1", "17", 5, "agRemoteGpib", true },
				new object[] { back.SiclInterfaceId, back.VisaInterfaceId, back.HostName, back.RemoteSiclName, back.LanInterfaceName,
					back.LogicalUnit, back.Agilent488BoardNumber, back.DriverName, back.Valid });
			back.LogicalUnit = "18";
			back.Agilent488BoardNumber = 3;
			// back and read are the same object, so the changes made through back are what
			// UpdateInterfaceEntry writes.
			Assert.Equal(1, IocAgentGpibRemote.UpdateInterfaceEntry("gpib8", ref read));
			Assert.Equal(new object[] { "18", "3" }, new[] { Support.IoValue("CurrentVersion\\gpib8", "Lu"),
				Support.IoValue("CurrentVersion\\gpib8", "488BoardNumber") });

			IocInterfaceGpibRemote present = IocAgentGpibRemote.GetUnconfiguredInterface(0);
			Assert.Equal(new object[] { "gpib6", "13", 6, "localhost", "" }, new object[] { present.SiclInterfaceId, present.LogicalUnit,
				present.Agilent488BoardNumber, present.HostName, present.LanInterfaceName });
		}

		[Fact]
		public void DependsOnTheLanInterfaceWithItsSiclNameAndFollowsItsRename()
		{
			IocInterface read;
			IocAgentGpibRemote.ReadInterfaceEntry("gpib4", out read);
			IocInterfaceGpibRemote remote = (IocInterfaceGpibRemote)read;
			IocInterfaceTcpip lan = Support.Lan("lan", "TCPIP0");
			// The dependency follows the LAN interface's SICL name. TCPIP0's is lan, which matches
			// the record's LocalLANName.
			Assert.True(remote.IsDependentOn(lan));
			Assert.False(remote.IsDependentOn(Support.Lan("lan1", "TCPIP1")));
			lan.SiclInterfaceId = "lana";
			remote.UpdateDependencies(lan);
			// After a rename, UpdateDependencies copies the LAN interface's new SICL name into the
			// record.
			Assert.Equal("lana", remote.LanInterfaceName);
		}

		[Theory]
		[InlineData("lan1", true)]
		[InlineData("", false)]
		[InlineData("gone", false)]
		public void DialogOkWaitsForALanInterfaceWithItsMessage(string lanName, bool okAtOnce)
		{
			IocModel model = new IocModel();
			model.AddElement(Support.Lan("lan", "TCPIP0"));
			model.AddElement(Support.Lan("lan1", "TCPIP1"));
			IocInterfaceGpibRemote remote = new IocInterfaceGpibRemote();
			remote.VisaInterfaceId = "GPIB4";
			remote.SiclInterfaceId = "gpib4";
			remote.LanInterfaceName = lanName;
			remote.LogicalUnit = "11";
			model.AddElement(remote);
			using (IocElementPropertiesDialog dialog = remote.CreateDefaultPropertiesDialog(model, new ApplicationServices()))
				Support.ChooseFirstLanInterface(dialog, okAtOnce);
			// Whether OK works at once or must wait, the dialog ends with the record on lan. That
			// is the first LAN interface added to the model.
			Assert.Equal("lan", remote.LanInterfaceName);
		}
	}
}
