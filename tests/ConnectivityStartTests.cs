/*
 * Tests that start the connectivity program the way its start joins it, and check the rules that
 * start relies on. Each test in the first class gets a new fixture. The fixture loads
 * Interfaces.ini, builds the main window and runs discovery with the splash screen showing
 * progress. It then shows the window, so every test begins with discovery already done. The second
 * class builds its own splash screen or explorer view and checks them one rule at a time.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Agilent.TMFramework.Connectivity;
using Agilent.TMFramework.InternalUtils.WinForms;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The connectivity program as its start joins it: services, splash screen, main window with
	/// the explorer and the task guide.
	/// </summary>
	public class ConnectivityStartTests : IDisposable
	{
		/// <summary>
		/// Both forms are disposed in Dispose, even when a test has already closed or ended them.
		/// </summary>
		readonly MainWindow m_window;
		readonly SplashScreen m_splash = new SplashScreen();

		public ConnectivityStartTests()
		{
			Support.LoadConfiguration("Interfaces.ini");
			m_window = new MainWindow(new ApplicationServices());
			m_splash.ShowProgress();
			m_window.Discover(m_splash);
			m_window.Show();
		}

		public void Dispose()
		{
			m_window.Dispose();
			m_splash.Dispose();
		}

		/// <summary>
		/// HelpViewer titles its window "Help - " plus the keyword, so cutting off those 7
		/// characters gives the keyword back. Returns null when no help window is open.
		/// </summary>
		public static string HelpShown()
		{
			foreach (Form form in Application.OpenForms)
				if (form.Text.StartsWith("Help - "))
					return form.Text.Substring(7);
			return null;
		}

		[Fact]
		public void SplashShowsPhasesAndProgressThenCloses()
		{
			Assert.Equal("Discovering interfaces", Support.Field<Label>(m_splash, "m_phaseLabel").Text);
			Assert.True(Support.Field<ProgressBar>(m_splash, "m_progressBar").Visible);
			Assert.Equal("Discovery finished", Support.Field<Label>(m_splash, "m_progressLabel").Text);
			Assert.True(Support.Field<Label>(m_splash, "m_progressLabel").Visible);
			// ProgressTerminated ends the splash screen by disposing it, not just hiding it.
			m_splash.ProgressTerminated("Ready");
			Assert.True(m_splash.IsDisposed);
		}

		[Fact]
		public void SplashCancelStopsDiscoveryWithinTheConfiguredInterfaces()
		{
			// A separate window and splash are used so that the cancelled discovery does not
			// affect the fixture's model.
			using (MainWindow window = new MainWindow(new ApplicationServices()))
			using (SplashScreen splash = new SplashScreen())
			{
				splash.ShowProgress();
				int updates = 0;
				// The source's update, then one before each section: Cancel before the second.
				window.ExplorerView.IocExplorer.SendProgressEvent += (sender, e) =>
				{
					if (e.Type == ProgressEventType.ProgressUpdate && ++updates == 3)
						Support.Field<Button>(splash, "m_cancelButton").PerformClick();
				};
				window.Discover(splash);
				// Only the interface found before Cancel stays in the model.
				Assert.Equal(new object[] { "GPIB-VXI0" }, Array.ConvertAll(window.ExplorerView.IocExplorer.ConfigurationModel.Elements, e => (object)e.DisplayName));
			}
			// Rediscovering on the fixture window afterwards shows that a cancel in one window
			// does not stop later discoveries.
			m_window.Discover(m_splash);
			Assert.NotEmpty(m_window.ExplorerView.IocExplorer.ConfigurationModel.Elements);
		}

		[Fact]
		public void SelectingTheComputerShowsItsViewAndTaskGuidePage()
		{
			IocExplorer explorer = m_window.ExplorerView.IocExplorer;
			Assert.IsType<IocSystemElement>(explorer.SelectedIocElement);
			Assert.Equal(Environment.MachineName, explorer.SelectedIxTreeNode.Text);
			Assert.IsType<IocSystemPropertiesView>(m_window.ExplorerView.ActivePropertiesView);
			TaskGuideControl guide = Support.Field<TaskGuideControl>(m_window.TaskGuideView, "m_taskGuideControl");
			// The task guide page has the same name as the selected element's type.
			Assert.Equal("IocSystemElement", guide.CurrentPage);
		}

		[Fact]
		public void F1ReachesHelpWithTheViewsKeyword()
		{
			Support.PressF1(m_window.ExplorerView);
			Assert.Equal("Explorer", HelpShown());
			Support.PressF1(m_window.TaskGuideView);
			Assert.Equal("Task Guide", HelpShown());
		}

		[Fact]
		public void TreePanelSizeIsKeptAcrossRuns()
		{
			m_window.ExplorerView.TreePanelSize = new System.Drawing.Size(311, 400);
			// The first window is closed before the next one is made, so the size it stored is the
			// one read back.
			m_window.Close();
			using (MainWindow next = new MainWindow(new ApplicationServices()))
			{
				next.Show();
				Assert.Equal(311, next.ExplorerView.TreePanelSize.Width);
			}
		}

		[Fact]
		public void FauxDiscoverySettingSwitchesTheExplorerToDebugDiscovery()
		{
			string config = Path.Combine(Support.BinDir, "ConfigurationSettings.xml");
			// The setting has no scope attribute, so the store files it under the user scope.
			File.WriteAllText(config, "<Settings><Setting name=\"InstrumentExplorerView.FauxDiscoveryEnabled\">True</Setting></Settings>");
			try
			{
				using (InstrumentExplorerView view = new InstrumentExplorerView(new ApplicationServices()))
				{
					Assert.True(view.IocExplorer.DebugDiscoveryEnabled);
					Assert.False(view.IocExplorer.IoLibDiscoveryEnabled);
				}
			}
			finally
			{
				// The file is deleted in finally, even when an assertion fails, so the view below
				// and later tests read no such setting and go back to library discovery.
				File.Delete(config);
			}
			using (InstrumentExplorerView view = new InstrumentExplorerView(new ApplicationServices()))
				Assert.True(view.IocExplorer.IoLibDiscoveryEnabled);
		}
	}

	/// <summary>The rules the start rests on: the splash screen's ranges, the explorer view's routing.</summary>
	public class ConnectivityRuleTests
	{
		[Fact]
		public void SplashTakesOnlyValidRangesAndInRangeProgress()
		{
			using (SplashScreen splash = new SplashScreen())
			{
				ProgressBar bar = Support.Field<ProgressBar>(splash, "m_progressBar");
				splash.ProgressUpdate("a", 5, 10, 5);
				Assert.Equal(100, bar.Maximum);
				Assert.False(bar.Visible);
				splash.ProgressUpdate("b", 0, 0, 50);
				Assert.Equal(6, bar.Value);
				Assert.False(bar.Visible);
				// After the valid range is set, calls with -1, -1 pass only a value. A smaller
				// value (12 after 20) leaves the bar at 20, and so does 60. The label still shows
				// the newest text.
				splash.ProgressUpdate("c", 20, -1, -1);
				Assert.Equal(20, bar.Value);
				splash.ProgressUpdate("d", 12, -1, -1);
				Assert.Equal(20, bar.Value);
				splash.ProgressUpdate("e", 60, -1, -1);
				Assert.Equal(20, bar.Value);
				Assert.Equal("e", Support.Field<Label>(splash, "m_progressLabel").Text);
			}
		}

		[Fact]
		public void ExplorerEventsReachTheProgramAsApplicationEvents()
		{
			using (Form form = new Form())
			using (InstrumentExplorerView view = new InstrumentExplorerView(new ApplicationServices()))
			{
				form.Controls.Add(view);
				form.Show();
				System.Collections.ArrayList received = new System.Collections.ArrayList();
				view.SendApplicationEvent += (sender, e) => received.Add(e.EventType);
				// The handler is private, so it is reached through reflection with the explorer as
				// sender.
				MethodInfo receive = typeof(InstrumentExplorerView).GetMethod("ReceiveIocExplorerEvent", BindingFlags.NonPublic | BindingFlags.Instance);
				IocExplorer explorer = view.IocExplorer;
				explorer.DiscoverAll(null, null, null);
				receive.Invoke(view, new object[] { explorer, new IocExplorerEventArgs(IocExplorerEventType.UpdateExplorerStatus, null) });
				receive.Invoke(view, new object[] { explorer, new IocExplorerEventArgs(IocExplorerEventType.InvalidateInstrumentExplorer, null) });
				receive.Invoke(view, new object[] { explorer, new IocExplorerEventArgs(IocExplorerEventType.UpdatePropertiesViewStatus, null) });
				receive.Invoke(view, new object[] { null, new IocExplorerEventArgs(IocExplorerEventType.UpdateExplorerStatus, null) });
				// The expected list fixes which application event each explorer event becomes, and
				// in what order. A call with a null sender is part of that list too.
				Assert.Equal(new object[] { ApplicationEventType.SelectionChanged, ApplicationEventType.UpdateExplorerStatus,
					ApplicationEventType.InvalidateExplorer, ApplicationEventType.SelectionChanged }, received.ToArray());
			}
		}
	}
}
