/*
 * Tests the task guide that sits beside the explorer. They check which page it shows for the
 * selected tree element, that every element kind has a page, what its local links do, that a web
 * link starts a program found on PATH, and that it can be closed and shown again. Click finds a
 * LinkLabel by its text and raises its protected OnLinkClicked through reflection, so the link's
 * handler runs as it would on a real click. Every test starts from the window and explorer that
 * the base class builds from Interfaces.ini.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Agilent.TMFramework.Connectivity;
using Agilent.TMFramework.InternalUtils.WinForms;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The task guide beside the explorer: its pages follow the selection and its links act through
	/// the controller and the program's routing of application events.
	/// </summary>
	public class TaskGuideTests : ExplorerTests
	{
		readonly TaskGuideControl m_guide;

		public TaskGuideTests() : base("Interfaces.ini")
		{
			// The base constructor has already built m_window, so the guide can be read from the
			// view here. xUnit makes a new instance for each test, so each test gets its own
			// guide.
			m_guide = Support.Field<TaskGuideControl>(m_window.TaskGuideView, "m_taskGuideControl");
		}

		/// <summary>
		/// Searches depth first: a child's descendants are searched before its later siblings. When
		/// two links share a text, the first one met is returned. Returns null when no link
		/// matches.
		/// </summary>
		static LinkLabel FindLink(Control parent, string text)
		{
			foreach (Control child in parent.Controls)
			{
				LinkLabel link = child as LinkLabel;
				if (link != null && link.Text == text)
					return link;
				link = FindLink(child, text);
				if (link != null)
					return link;
			}
			return null;
		}

		/// <summary>Clicks the link with text on the page the guide shows.</summary>
		public static void Click(TaskGuideControl guide, string text)
		{
			// If no link has the text, link is null and reading link.Links fails the test with an
			// exception.
			LinkLabel link = FindLink(guide, text);
			// OnLinkClicked is protected, so it is reached with NonPublic and Instance binding
			// flags. Links[0] is the label's first link area.
			typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
		}

		[Fact]
		public void TheGuideShowsThePageOfTheSelectedKind()
		{
			// Before anything is selected, the guide shows the system element's page.
			Assert.Equal("IocSystemElement", m_guide.CurrentPage);
			Assert.NotNull(FindLink(m_guide, "Add an interface"));
			Select("TCPIP0");
			Assert.Equal("IocInterfaceTcpip", m_guide.CurrentPage);
			Assert.NotNull(FindLink(m_guide, "Change properties"));
			Select("GPIB-VXI0");
			Assert.NotNull(FindLink(m_guide, "Delete this interface"));
		}

		[Fact]
		public void EveryKindOfElementHasItsPage()
		{
			// Debug discovery is switched on and the I/O library discovery off, so DiscoverAll
			// fills the configuration model from the debug source only.
			m_explorer.DebugDiscoveryEnabled = true;
			m_explorer.IoLibDiscoveryEnabled = false;
			m_explorer.DiscoverAll(null, null, null);
			ArrayList kinds = new ArrayList();
			// These three kinds are added by hand so their pages are checked whether or not
			// discovery produces them.
			kinds.Add(new IocSystemElement());
			kinds.Add(new IocInterfaceGpibNi488());
			kinds.Add(new IocInterfaceVxiFirewire());
			kinds.AddRange(m_explorer.ConfigurationModel.Elements);
			ArrayList pages = new ArrayList(m_guide.GetPageNames());
			// The state name is also the assertion message, so a failure names the missing page.
			foreach (IocElement element in kinds)
				Assert.True(pages.Contains(element.TaskGuideStateName), element.TaskGuideStateName);
		}

		[Fact]
		public void LocalLinksDoWhatTheirActionsSay()
		{
			ArrayList opened = new ArrayList();
			// When an AddInterfaceDialog appears, its caption is recorded and the dialog is
			// closed, so the click returns.
			Support.OnDialog<AddInterfaceDialog>(dialog => { opened.Add(dialog.Text); dialog.Close(); });
			Click(m_guide, "Add an interface");
			Click(m_guide, "Help on the explorer");
			Assert.Equal("Explorer", ConnectivityStartTests.HelpShown());
			// Each link that discovers again finds a section written meanwhile.
			foreach (string[] link in new[] { new[] { "Refresh all", "GPIB-VXI3" }, new[] { "Check the interfaces", "GPIB-VXI4" } })
			{
				// A new section is written before each click, so finding it in the tree proves
				// that the link ran discovery again. Each pair is a link text and the section it
				// must find.
				Support.SetMachineValue("SOFTWARE\\Agilent\\IO Libraries\\CurrentVersion\\" + link[1], "Driver", "cfggpv");
				Support.SetMachineValue("SOFTWARE\\Agilent\\IO Libraries\\CurrentVersion\\" + link[1], "VisaName", link[1]);
				Click(m_guide, link[0]);
				Assert.Contains(link[1], Tree());
			}

			Select("TCPIP0");
			Click(m_guide, "Help on this interface");
			Assert.Equal("interface: changing properties", ConnectivityStartTests.HelpShown());
			Support.OnDialog<IocInterfacePropertiesDialog>(dialog => { opened.Add(dialog.Text); dialog.Close(); });
			Click(m_guide, "Change properties");
			// Both dialogs were opened once each, in click order.
			Assert.Equal(new[] { "Add Interface", "TCPIP0 Properties" }, opened.ToArray());

			Select("GPIB-VXI0");
			// The confirmation is answered Yes, and its caption is appended to opened, where it
			// becomes the third entry.
			Support.OnMessageBox("Yes", opened);
			Click(m_guide, "Delete this interface");
			Assert.Equal("Delete Interface", opened[2]);
			// Deleting removes the section's Driver value as well as the tree node.
			Assert.Null(Support.IoValue("CurrentVersion\\GPIB-VXI0", "Driver"));
			Assert.DoesNotContain("GPIB-VXI0", Tree());

			// A link to the configuration settings asks for them, not for the properties.
			ArrayList events = new ArrayList();
			m_window.TaskGuideView.ViewController.SendApplicationEvent += delegate(object sender, ApplicationEventArgs e) { events.Add(e.EventType); };
			// A page is added from inline XML with a single link whose action is
			// ChangeConfigurationSettings, so the event it raises can be checked on its own.
			m_guide.AddPages(new MemoryStream(System.Text.Encoding.UTF8.GetBytes("<TaskGuide><Context contextName=\"Settings\"><LocalLink><LinkText>Change settings</LinkText><Action actionName=\"ChangeConfigurationSettings\" /></LocalLink></Context></TaskGuide>")));
			m_guide.CurrentPage = "Settings";
			Click(m_guide, "Change settings");
			// Exactly one event is raised, and it is the settings event rather than a properties
			// request.
			Assert.Equal(new object[] { ApplicationEventType.ChangeConfigurationSettings }, events.ToArray());
		}

		[Fact]
		public void UrlLinkReachesTheBrowserStandIn()
		{
			const string address = "https://www.ivifoundation.org/specifications";
			string browser = Support.NewFolder("browser");
			// The address contains slashes, so joining it to the folder gives nested directories.
			// These must exist before the link is made at the path the address names relative to
			// the folder.
			Directory.CreateDirectory(Path.GetDirectoryName(browser + "/" + address));
			Support.Symlink(Path.GetFullPath(Path.Combine(Support.BinDir, "../../../../stubs/browser/browser")), browser + "/" + address);
			string log = Path.Combine(Environment.GetEnvironmentVariable("MONO_REGISTRY_PATH"), "..", "browser.log");
			// The old log is removed so the wait below only sees a log written after this click.
			File.Delete(log);
			string path = Environment.GetEnvironmentVariable("PATH");
			// The folder is put first in the colon-separated PATH, so it is searched before the
			// system folders.
			Environment.SetEnvironmentVariable("PATH", browser + ":" + path);
			try
			{
				Click(m_guide, "VISA specifications on the web");
				// The program runs in its own process, so the log is polled up to 50 times at 100
				// ms, about five seconds. If it never appears, ReadAllText throws.
				for (int i = 0; i < 50 && !File.Exists(log); i++)
					Thread.Sleep(100);
				Assert.Equal(address, File.ReadAllText(log).Trim());
			}
			finally
			{
				// PATH is process-wide, so it is restored even when the test fails.
				Environment.SetEnvironmentVariable("PATH", path);
			}
		}

		[Fact]
		public void CloseHidesTheGuideAndTheViewMenuShowsItAgain()
		{
			Support.Field<Button>(m_guide, "m_closeTaskGuideButton").PerformClick();
			Assert.False(m_window.TaskGuideView.Visible);
			// The first item of the first top-level menu shows the guide again. This depends on
			// the menu order.
			m_window.Menu.MenuItems[0].MenuItems[0].PerformClick();
			Assert.True(m_window.TaskGuideView.Visible);
		}
	}
}
