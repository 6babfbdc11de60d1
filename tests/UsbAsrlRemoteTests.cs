/*
 * Tests the remote USB and remote serial interfaces at two levels. UsbAsrlRemoteTests drives the
 * main window built from UsbAsrlRemote.ini through the tree, properties view, properties dialog,
 * add dialog, delete and LAN rename, then checks the registry sections written under
 * CurrentVersion. UsbAsrlRemoteRuleTests works the interface objects, their agents and the dialogs
 * directly after loading the same configuration. Most tests are theories run once for each kind,
 * because both kinds share the same four fields. A section is named by the interface's VISA name.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Agilent.TMFramework.Connectivity;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The remote USB (009) and remote serial (002) interfaces in the main window as the program
	/// builds it, through their agents and the configuration library stand-ins, with the LAN
	/// interfaces (012) they are reached through.
	/// </summary>
	public class UsbAsrlRemoteTests : ExplorerTests
	{

		/// <summary>
		/// The base constructor loads the configuration and builds the window; nothing more is
		/// needed here.
		/// </summary>
		public UsbAsrlRemoteTests() : base("UsbAsrlRemote.ini")
		{
		}

		/// <summary>
		/// Order: VISA name, the LAN interface's VISA name, host, then remote name. The asserted
		/// arrays follow this order.
		/// </summary>
		string[] ViewValues()
		{
			return new[] { View<TextBox>("m_visaNameTextBox").Text, View<TextBox>("m_tcpipNameTextBox").Text,
				View<TextBox>("m_hostnameTextBox").Text, View<TextBox>("m_remoteNameTextBox").Text };
		}

		/// <summary>
		/// Returns null when the value is absent, which the delete and rename checks rely on.
		/// </summary>
		static object Section(string section, string name)
		{
			return Support.IoValue("CurrentVersion\\" + section, name);
		}

		[Theory]
		[InlineData("USB1", typeof(IocInterfaceUsbRemotePropertiesView), "usb0", "remote USB interface properties")]
		[InlineData("ASRL3", typeof(IocInterfaceAsrlRemotePropertiesView), "COM1", "remote serial interface properties")]
		public void ViewShowsTheRemoteInterfacesValuesTogglesItsDetailsAndReachesItsHelp(string name, Type view, string remote, string topic)
		{
			Assert.Equal(new[] { "ASRL3", "ASRL4", "TCPIP0", "TCPIP1", "USB1", "USB2" }, Tree());
			Select(name);
			Assert.IsType(view, m_window.ExplorerView.ActivePropertiesView);
			// The view names the LAN interface by its VISA name, TCPIP0, while the section stores
			// that interface's SICL name.
			Assert.Equal(new[] { name, "TCPIP0", "lab-gateway-1", remote }, ViewValues());
			// The details start collapsed. More shows the host and remote name, and Less hides
			// them again.
			Assert.False(View<TextBox>("m_hostnameTextBox").Visible);
			View<Button>("m_moreButton").PerformClick();
			Assert.True(View<TextBox>("m_hostnameTextBox").Visible);
			View<Button>("m_lessButton").PerformClick();
			Assert.False(View<TextBox>("m_remoteNameTextBox").Visible);
			// F1 on a control of the view opens the help topic of that interface kind.
			Support.PressF1(View<Button>("m_moreButton"));
			Assert.Equal(topic, ConnectivityStartTests.HelpShown());
		}

		[Theory]
		[InlineData("USB1", "USB5")]
		[InlineData("ASRL3", "ASRL7")]
		public void DialogChangesTheVisaNameLanInterfaceAndRemoteHostThroughTheAgent(string name, string newName)
		{
			Select(name);
			Support.OnDialog<IocInterfacePropertiesDialog>(dialog =>
			{
				// The dialog changes all four values at once before OK is clicked.
				Support.Field<ComboBox>(dialog, "m_visaNameComboBox").SelectedItem = newName;
				Support.Field<ComboBox>(dialog, "m_tcpipNameComboBox").SelectedItem = "TCPIP1";
				RemoteIoConnectionInfoGroupBox box = Support.Field<RemoteIoConnectionInfoGroupBox>(dialog, "m_visaLanConnectionInfoGroupBox");
				Support.Field<TextBox>(box, "m_hostNameTextBox").Text = "bench-pc-3";
				Support.Field<TextBox>(box, "m_remoteSiclNameTextBox").Text = "r2";
				Support.Field<Button>(dialog, "buttonOK").PerformClick();
			});
			// ChangeProperties opens the dialog that the handler above drives. A rename moves the
			// entry, so the old section loses its Driver value.
			m_explorer.ChangeProperties(m_explorer.SelectedIocElement);
			Assert.Null(Section(name, "Driver"));
			// The new section stores lan1, the SICL name of TCPIP1, while the view at the end
			// shows TCPIP1.
			Assert.Equal(new[] { newName, "lan1", "bench-pc-3", "r2" }, new[] { Section(newName, "VisaName"),
				Section(newName, "LocalLANName"), Section(newName, "Hostname"), Section(newName, "RemoteSiclIntf") });
			// The tree node follows the rename and stays selected.
			Assert.Equal(newName, m_explorer.SelectedIxTreeNode.Text);
			Assert.Equal(new[] { newName, "TCPIP1", "bench-pc-3", "r2" }, ViewValues());
		}

		[Theory]
		[InlineData("Remote USB interface (over LAN)", "USB3", "usb1", "USB2")]
		[InlineData("Remote serial interface (over LAN)", "ASRL5", "COM2", "ASRL4")]
		public void ThePresentRemoteInterfaceIsAddedAndAConfiguredOneDeleted(string entry, string present, string remote, string deleted)
		{
			Support.OnDialog<AddInterfaceDialog>(dialog =>
			{
				TreeView tree = Support.Field<TreeView>(dialog, "m_treeView");
				// The first child under the matching agent node is the present interface that is
				// not yet configured. If no node matches, nothing is selected before Add is
				// clicked.
				foreach (TreeNode agent in tree.Nodes)
					if (agent.Text == entry)
						tree.SelectedNode = agent.Nodes[0];
				Support.Field<Button>(dialog, "m_addButton").PerformClick();
			});
			// After the add, the new interface is the selected node.
			m_explorer.ShowAddInterfaceDialog();
			Assert.Equal(present, m_explorer.SelectedIxTreeNode.Text);
			// A newly added entry points at localhost, carries the remote name found, and has both
			// LAN name values empty.
			Assert.Equal(new[] { "localhost", remote, "", "" }, new[] { Section(present, "Hostname"),
				Section(present, "RemoteSiclIntf"), Section(present, "LocalLANName"), Section(present, "LANName") });

			// Select returns the element, which is passed straight to DeleteInterface.
			m_explorer.DeleteInterface(Select(deleted));
			Assert.Null(Section(deleted, "Driver"));
			Assert.DoesNotContain(deleted, Tree());
			Assert.Contains(present, Tree());
		}

		[Fact]
		public void RenamingTheLanInterfaceCarriesTheRemoteInterfacesThatDependOnIt()
		{
			// Only the SICL name of TCPIP0 is changed, to lana.
			Select("TCPIP0");
			Support.OnDialog<IocInterfacePropertiesDialog>(dialog =>
			{
				Support.SiclEntry(dialog).Text = "lana";
				Support.Field<Button>(dialog, "buttonOK").PerformClick();
			});
			m_explorer.ChangeProperties(m_explorer.SelectedIocElement);
			// Only the remote interfaces on TCPIP0 follow the new name. Those on TCPIP1 keep lan1.
			Assert.Equal(new[] { "lana", "lana", "lan1", "lan1" }, new[] { Section("USB1", "LocalLANName"),
				Section("ASRL3", "LocalLANName"), Section("USB2", "LocalLANName"), Section("ASRL4", "LocalLANName") });
			// The SICL id is rebuilt from the new LAN name: lana, then the host in brackets, then
			// a colon and the remote name.
			Assert.Equal("lana[lab-gateway-1]:usb0", Select("USB1").SiclInterfaceId);
			// The view still shows TCPIP0, because only the LAN interface's SICL name changed.
			Assert.Equal("TCPIP0", View<TextBox>("m_tcpipNameTextBox").Text);
		}

		[Theory]
		[InlineData("USB2", "USB1")]
		[InlineData("ASRL4", "ASRL3")]
		public void ASectionMissingACheckedValueShowsTheAgentsMessage(string failing, string valid)
		{
			// The failing section is shown as Failed with the agent's message naming
			// RemoteSiclIntf, and the valid one as Normal.
			Assert.Equal(IocElementDisplayState.Failed, Select(failing).DisplayState);
			Assert.Equal("The value \"RemoteSiclIntf\" is missing from the interface's configuration.", View<Label>("m_statusLabel").Text);
			Assert.Equal(IocElementDisplayState.Normal, Select(valid).DisplayState);
			// The result is recorded in each section's ConfigStatus Valid value: "0" for the
			// failing section, "1" for the valid one.
			Assert.Equal(new object[] { "0", "1" }, new[] { Support.IoValue("ConfigStatus\\" + failing, "Valid"),
				Support.IoValue("ConfigStatus\\" + valid, "Valid") });
		}
	}

	/// <summary>
	/// The rules the remote USB and remote serial jobs rest on: each agent's record and the library,
	/// the SICL id built from LAN interface, host and remote name, and when the dialogs' OK may be
	/// used.
	/// </summary>
	public class UsbAsrlRemoteRuleTests
	{

		public UsbAsrlRemoteRuleTests()
		{
			// xUnit builds a new instance for each test, so every test starts from a freshly
			// loaded configuration.
			Support.LoadConfiguration("UsbAsrlRemote.ini");
		}

		/// <summary>A remote interface of the kind ("USB" or "ASRL").</summary>
		static IocInterface Remote(string kind, string visa, string lan, string host, string remote)
		{
			// Any kind other than "USB" gives a remote serial interface.
			if (kind == "USB")
			{
				IocInterfaceUsbRemote usb = new IocInterfaceUsbRemote();
				usb.VisaInterfaceId = visa;
				usb.LanInterfaceName = lan;
				usb.HostName = host;
				usb.RemoteSiclName = remote;
				return usb;
			}
			IocInterfaceAsrlRemote asrl = new IocInterfaceAsrlRemote();
			asrl.VisaInterfaceId = visa;
			asrl.LanInterfaceName = lan;
			asrl.HostName = host;
			asrl.RemoteSiclName = remote;
			return asrl;
		}

		/// <summary>VISA name, LAN interface, host, remote name and SICL id of a remote interface.</summary>
		static string[] Values(IocInterface intf)
		{
			IocInterfaceUsbRemote usb = intf as IocInterfaceUsbRemote;
			IocInterfaceAsrlRemote asrl = intf as IocInterfaceAsrlRemote;
			// Anything that is not a remote USB interface is read as remote serial.
			return usb != null
				? new[] { usb.VisaInterfaceId, usb.LanInterfaceName, usb.HostName, usb.RemoteSiclName, usb.SiclInterfaceId }
				: new[] { asrl.VisaInterfaceId, asrl.LanInterfaceName, asrl.HostName, asrl.RemoteSiclName, asrl.SiclInterfaceId };
		}

		static IocAgent Agent(string kind)
		{
			return IocAgent.ForInterfaceType(kind == "USB" ? typeof(IocInterfaceUsbRemote) : typeof(IocInterfaceAsrlRemote));
		}

		[Theory]
		[InlineData("USB", "USB8", "cfguln", "USB3")]
		[InlineData("ASRL", "ASRL8", "cfgaln", "ASRL5")]
		public void RecordRoundTripsThroughTheLibraryInASectionNamedByTheVisaName(string kind, string visa, string driver, string present)
		{
			IocAgent agent = Agent(kind);
			// AddInterfaceEntry and UpdateInterfaceEntry both report 1 in these cases.
			Assert.Equal(1, agent.AddInterfaceEntry(Remote(kind, visa, "lan1", "bench-pc-3", "r2")));
			// The section holds the kind as its type string, the host, the remote name, the LAN
			// SICL name in LocalLANName, an empty LANName, and the kind's driver.
			Assert.Equal(new object[] { kind, "bench-pc-3", "r2", "lan1", "", driver }, new[] { Section(visa, "VisaIntfType"),
				Section(visa, "Hostname"), Section(visa, "RemoteSiclIntf"), Section(visa, "LocalLANName"), Section(visa, "LANName"),
				Section(visa, "Driver") });
			string[] messages;
			// The section just written passes the agent's own check; the messages are not
			// inspected.
			Assert.True(agent.ValidateIntfSection(visa, out messages));

			IocInterface read = agent.ReadInterfaceEntry(visa);
			// Reading back rebuilds the SICL id: lan1, then [bench-pc-3], then :r2.
			Assert.Equal(new[] { visa, "lan1", "bench-pc-3", "r2", "lan1[bench-pc-3]:r2" }, Values(read));
			Assert.Equal(new object[] { driver, true, kind }, new object[] { read.DriverName, read.Valid,
				VisaInfo.GetVisaInterfaceTypeString(read.VisaInterfaceType) });
			// The update rewrites the same section in place, with the new host, remote name and
			// LAN name.
			Assert.Equal(1, agent.UpdateInterfaceEntry(Remote(kind, visa, "lan", "bench-pc-4", "r3")));
			Assert.Equal(new object[] { "bench-pc-4", "r3", "lan" }, new[] { Section(visa, "Hostname"), Section(visa, "RemoteSiclIntf"),
				Section(visa, "LocalLANName") });

			// The first interface that is present but not configured comes back with an empty LAN
			// name and localhost as its host.
			string[] found = Values(agent.GetUnconfiguredInterface(0));
			Assert.Equal(new[] { present, "", "localhost" }, new[] { found[0], found[1], found[2] });
		}

		[Theory]
		[InlineData("USB")]
		[InlineData("ASRL")]
		public void SiclIdIsBuiltFromLanHostAndRemoteNameAndFollowsTheLanInterface(string kind)
		{
			IocInterface remote = Remote(kind, "X1", "lan", "", "");
			// Empty host and remote names still give the brackets and colon: lan[]:.
			Assert.Equal("lan[]:", remote.SiclInterfaceId);
			remote = Remote(kind, "X1", "lan", "h1", "r1");
			Assert.Equal("lan[h1]:r1", remote.SiclInterfaceId);
			IocInterfaceTcpip lan = Support.Lan("lan", "TCPIP0");
			// Dependency is decided by the LAN SICL name: "lan" matches TCPIP0, and "lan1" does
			// not.
			Assert.True(remote.IsDependentOn(lan));
			Assert.False(remote.IsDependentOn(Support.Lan("lan1", "TCPIP1")));
			lan.SiclInterfaceId = "lana";
			// After the LAN interface is renamed, UpdateDependencies copies the new name into the
			// remote interface, and the id follows.
			remote.UpdateDependencies(lan);
			Assert.Equal(new[] { "lana", "lana[h1]:r1" }, new[] { Values(remote)[1], remote.SiclInterfaceId });
		}

		[Theory]
		[InlineData("USB", "lan1", true)]
		[InlineData("USB", "", false)]
		[InlineData("ASRL", "lan1", true)]
		[InlineData("ASRL", "gone", false)]
		public void DialogOkWaitsForALanInterfaceWithItsMessage(string kind, string lanName, bool okAtOnce)
		{
			IocModel model = new IocModel();
			model.AddElement(Support.Lan("lan", "TCPIP0"));
			model.AddElement(Support.Lan("lan1", "TCPIP1"));
			// An empty name, or "gone", matches no LAN interface in the model, so OK is not
			// expected to be usable at once.
			IocInterface remote = Remote(kind, kind + "1", lanName, "h1", "r1");
			model.AddElement(remote);
			using (IocElementPropertiesDialog dialog = remote.CreateDefaultPropertiesDialog(model, new ApplicationServices()))
				Support.ChooseFirstLanInterface(dialog, okAtOnce);
			// In all four cases the remote ends on the first LAN interface, lan, even when it
			// started on lan1.
			Assert.Equal("lan", Values(remote)[1]);
		}

		static object Section(string section, string name)
		{
			return Support.IoValue("CurrentVersion\\" + section, name);
		}
	}
}
