/*
 * These tests cover the remote I/O server sections in RemoteIoServer.ini. `RemoteIoServerTests`
 * selects a server in the explorer window, reads its view, and changes it through its dialog,
 * answered by handlers queued before `ChangeProperties`. `RemoteIoServerRuleTests` calls the
 * agent's static entry methods and drives the dialog directly. Written values are checked in the
 * registry, including `AutoStartIOServer`, which is stored on CurrentVersion itself.
 */
using System;
using System.Windows.Forms;
using Agilent.TMFramework.Connectivity;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The remote I/O server (006) found, shown, changed and validated through its agent and the
	/// configuration library stand-in, in the main window as the program builds it.
	/// </summary>
	public class RemoteIoServerTests : ExplorerTests
	{
		/// <summary>
		/// Both refused entries, a negative number and non-numeric text, give this same message.
		/// </summary>
		const string TimeoutRefused = "The server timeout must be a whole number of seconds, 0 or more.";

		public RemoteIoServerTests() : base("RemoteIoServer.ini")
		{
		}

		/// <summary>
		/// This hides the base `Select` to return the typed server. It searches only the root's
		/// children and leaves the selection unchanged when no text matches. The cast throws if the
		/// selected element is not a server.
		/// </summary>
		new IocInterfaceRemoteIoServer Select(string name)
		{
			TreeView tree = m_explorer.SelectedIxTreeNode.TreeView;
			foreach (IxTreeNode node in tree.Nodes[0].Nodes)
				if (node.Text == name)
					tree.SelectedNode = node;
			return (IocInterfaceRemoteIoServer)m_explorer.SelectedIocElement;
		}

		IocElementPropertiesView View
		{
			get { return (IocElementPropertiesView)m_window.ExplorerView.ActivePropertiesView; }
		}

		/// <summary>
		/// sicl_io1 has timeout 120, error logging on, lock logging off and keepalives on. Less is
		/// clicked first so that More starts from the collapsed state. The timeout toggles with
		/// More and Less, while the VISA name stays visible.
		/// </summary>
		[Fact]
		public void SelectingTheServerShowsItsValuesAndMoreLessShowsTheDetails()
		{
			IocInterfaceRemoteIoServer server = Select("sicl_io1");
			Assert.Equal("Remote I/O Server sicl_io1", View.ViewTitle);
			Assert.StartsWith("The remote I/O server of this computer", View.ViewDescription);
			Assert.Equal(server.VisaInterfaceId, Support.Field<TextBox>(View, "m_visaNameTextBox").Text);
			Assert.Equal("sicl_io1", Support.Field<TextBox>(View, "m_siclNameTextBox").Text);
			Assert.Equal("120", Support.Field<TextBox>(View, "m_timeoutTextBox").Text);
			Assert.Equal(new[] { true, false, true }, new[] { Support.Field<CheckBox>(View, "m_logErrorsCheckBox").Checked,
				Support.Field<CheckBox>(View, "m_logLocksCheckBox").Checked, Support.Field<CheckBox>(View, "m_keepAliveCheckBox").Checked });

			Support.Field<Button>(View, "m_lessButton").PerformClick();
			Support.Field<Button>(View, "m_moreButton").PerformClick();
			Assert.True(Support.Field<TextBox>(View, "m_timeoutTextBox").Visible);
			Support.Field<Button>(View, "m_lessButton").PerformClick();
			Assert.False(Support.Field<TextBox>(View, "m_timeoutTextBox").Visible);
			Assert.True(Support.Field<TextBox>(View, "m_visaNameTextBox").Visible);
		}

		/// <summary>
		/// Timeouts "-5" and "ten" are refused and keep OK disabled, while "300" is accepted. OK
		/// writes sicl_infinity 300, log_errors 0, log_locks_conns 1 and keepalives 0 to the
		/// section, and AutoStartIOServer 1 to CurrentVersion.
		/// </summary>
		[Fact]
		public void ChangeRefusesABadTimeoutAndWritesTheValuesAndTheAutoStartFlag()
		{
			Select("sicl_io1");
			// These arrays have one slot per timeout entry tried below.
			string[] messages = new string[3];
			bool[] okEnabled = new bool[3];
			string title = null;
			Support.OnDialog<IocInterfaceRemoteIoServerPropertiesDialog>(dialog =>
			{
				title = dialog.Text;
				TextBox timeout = Support.Field<TextBox>(dialog, "m_timeoutTextBox");
				ErrorProvider errors = Support.Field<ErrorProvider>(dialog, "m_errorProvider");
				Label label = Support.Field<Label>(dialog, "m_timeoutLabel");
				Button ok = Support.Field<Button>(dialog, "buttonOK");
				string[] entries = { "-5", "ten", "300" };
				for (int i = 0; i < entries.Length; i++)
				{
					timeout.Text = entries[i];
					messages[i] = errors.GetError(label);
					okEnabled[i] = ok.Enabled;
				}
				Support.Field<CheckBox>(dialog, "m_logErrorsCheckBox").Checked = false;
				Support.Field<CheckBox>(dialog, "m_logLocksCheckBox").Checked = true;
				Support.Field<CheckBox>(dialog, "m_keepAliveCheckBox").Checked = false;
				Support.Field<CheckBox>(dialog, "m_autoStartCheckBox").Checked = true;
				ok.PerformClick();
			});
			m_explorer.ChangeProperties(m_explorer.SelectedIocElement);

			Assert.Equal("Remote I/O Server sicl_io1", title);
			Assert.Equal(new[] { TimeoutRefused, TimeoutRefused, "" }, messages);
			Assert.Equal(new[] { false, false, true }, okEnabled);
			Assert.Equal(new object[] { "300", "0", "1", "0", "1" }, new object[] {
				Support.IoValue("CurrentVersion\\sicl_io1", "sicl_infinity"), Support.IoValue("CurrentVersion\\sicl_io1", "log_errors"),
				Support.IoValue("CurrentVersion\\sicl_io1", "log_locks_conns"), Support.IoValue("CurrentVersion\\sicl_io1", "keepalives"),
				Support.IoValue("CurrentVersion", "AutoStartIOServer") });
			// The reread element and the refreshed view both carry the new timeout and the auto
			// start flag.
			IocInterfaceRemoteIoServer reread = (IocInterfaceRemoteIoServer)m_explorer.SelectedIocElement;
			Assert.Equal(300, reread.SiclInfinity);
			Assert.True(reread.AutoStartIoServer);
			Assert.Equal("300", Support.Field<TextBox>(View, "m_timeoutTextBox").Text);
		}

		[Fact]
		public void ValidationCreatesTheMissingValuesAndRecordsTheStatus()
		{
			// sicl_io2's values are created by validation during discovery, with BusAddr, Slot and
			// the flags at 0 except log_errors at 1, and sicl_infinity at 120. ConfigStatus
			// records Valid 1 and driver aglansvr.
			Assert.Equal(new object[] { "0", "0", "1", "0", "120", "0", "0" }, new object[] {
				Support.IoValue("CurrentVersion\\sicl_io2", "BusAddr"), Support.IoValue("CurrentVersion\\sicl_io2", "keepalives"),
				Support.IoValue("CurrentVersion\\sicl_io2", "log_errors"), Support.IoValue("CurrentVersion\\sicl_io2", "log_locks_conns"),
				Support.IoValue("CurrentVersion\\sicl_io2", "sicl_infinity"), Support.IoValue("CurrentVersion\\sicl_io2", "Slot"),
				Support.IoValue("CurrentVersion\\sicl_io2", "enable_export") });
			Assert.Equal("1", Support.IoValue("ConfigStatus\\sicl_io2", "Valid"));
			Assert.Equal("aglansvr", Support.IoValue("ConfigStatus\\sicl_io2", "Driver"));
			Assert.Equal(120, Select("sicl_io2").SiclInfinity);
		}

		[Fact]
		public void AddDialogOffersNoServer()
		{
			System.Collections.ArrayList listed = new System.Collections.ArrayList();
			Support.OnDialog<AddInterfaceDialog>(dialog =>
			{
				// Each agent node is listed with its instance count, and no node for the server
				// appears.
				foreach (TreeNode agent in Support.Field<TreeView>(dialog, "m_treeView").Nodes)
					listed.Add(agent.Text + ": " + agent.Nodes.Count);
				((Button)dialog.CancelButton).PerformClick();
			});
			m_explorer.ShowAddInterfaceDialog();
			// The sample has no present interface of another kind, and the server is not added through the dialog.
			Assert.Equal(new[] { "Remote serial interface (over LAN): 0", "GPIB card (ISA): 0", "Remote GPIB interface (over LAN): 0",
				"LAN (TCP/IP) interface: 0", "Remote USB interface (over LAN): 0", "VXI mainframe over GPIB: 0" }, listed.ToArray());
			// Cancelling writes no new server section.
			Assert.Null(Support.IoValue("CurrentVersion\\sicl_io3", "Driver"));
		}
	}

	/// <summary>The remote I/O server agent's and dialog's own rules, with the stand-in library.</summary>
	public class RemoteIoServerRuleTests
	{
		/// <summary>
		/// RemoteIoServer.ini is loaded into the registry before each test. No window is built.
		/// </summary>
		public RemoteIoServerRuleTests()
		{
			Support.LoadConfiguration("RemoteIoServer.ini");
		}

		[Fact]
		public void EntryConvertsBetweenTheLibrarysRecordAndTheModel()
		{
			IocInterfaceRemoteIoServer server = new IocInterfaceRemoteIoServer();
			server.SiclInterfaceId = "sicl_io7";
			server.LogicalUnit = "47";
			server.LogErrors = true;
			server.KeepAlives = true;
			server.SiclInfinity = 99;
			server.Slot = 2;
			server.BusAddress = 3;
			// Adding writes keepalives as "1". Reading back gives lock logging false because it
			// was never set, plus driver aglansvr and both AgentFound and Valid true.
			Assert.Equal(1, IocAgentRemoteIoServer.AddInterfaceEntry(server));
			Assert.Equal("1", Support.IoValue("CurrentVersion\\sicl_io7", "keepalives"));
			IocInterface read;
			Assert.Equal(1, IocAgentRemoteIoServer.ReadInterfaceEntry("sicl_io7", out read));
			IocInterfaceRemoteIoServer back = (IocInterfaceRemoteIoServer)read;
			Assert.Equal(new object[] { "sicl_io7", "47", true, false, true, 99, 2, 3, "aglansvr", true, true },
				new object[] { back.SiclInterfaceId, back.LogicalUnit, back.LogErrors, back.LogLocksConns, back.KeepAlives,
					back.SiclInfinity, back.Slot, back.BusAddress, back.DriverName, back.AgentFound, back.Valid });

			// A flag is on only for a value above zero.
			Support.SetMachineValue("SOFTWARE\\Agilent\\IO Libraries\\CurrentVersion\\sicl_io7", "keepalives", "-1");
			IocAgentRemoteIoServer.ReadInterfaceEntry("sicl_io7", out read);
			Assert.False(((IocInterfaceRemoteIoServer)read).KeepAlives);
			// A name with no section still yields an element, with Valid false.
			IocAgentRemoteIoServer.ReadInterfaceEntry("nothing", out read);
			Assert.False(read.Valid);
		}

		/// <summary>
		/// "99999999999" has eleven digits, beyond the range of an int, and is refused as too large
		/// with OK disabled. " 15 " is accepted, and `UpdateIocElement` stores it in the entry as
		/// 15.
		/// </summary>
		[Fact]
		public void TimeoutMayNotBeTooLargeAndIsReadWithoutSpaces()
		{
			IocInterface entry;
			IocAgentRemoteIoServer.ReadInterfaceEntry("sicl_io1", out entry);
			// The dialog is built with a fresh model and services, outside any window, and is
			// disposed at the end of the block.
			using (IocInterfaceRemoteIoServerPropertiesDialog dialog = (IocInterfaceRemoteIoServerPropertiesDialog)
				entry.CreateDefaultPropertiesDialog(new IocModel(), new ApplicationServices()))
			{
				TextBox timeout = Support.Field<TextBox>(dialog, "m_timeoutTextBox");
				ErrorProvider errors = Support.Field<ErrorProvider>(dialog, "m_errorProvider");
				Label label = Support.Field<Label>(dialog, "m_timeoutLabel");
				Button ok = Support.Field<Button>(dialog, "buttonOK");
				string[] entries = { "99999999999", " 15 " };
				string[] expected = { "The server timeout is too large.", "" };
				for (int i = 0; i < entries.Length; i++)
				{
					timeout.Text = entries[i];
					Assert.Equal(expected[i], errors.GetError(label));
					Assert.Equal(expected[i].Length == 0, ok.Enabled);
				}
				timeout.Text = " 15 ";
				dialog.UpdateIocElement();
				Assert.Equal(15, ((IocInterfaceRemoteIoServer)entry).SiclInfinity);
			}
		}
	}
}
