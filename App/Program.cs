/*
 * Starts the connectivity program: builds the application services, shows the splash screen while
 * the explorer discovers the computer's interfaces, then opens the main window with the explorer
 * and the task guide. The window routes the views' application events that the program can serve
 * (the task guide's links to the explorer, a restart of the computer to the restart stand-in, the
 * task guide's close to the pane, which the View menu shows again), and when it closes the
 * explorer shuts down and the user settings are saved.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.TMFramework.Connectivity
{
	public class MainWindow : Form
	{
		private ApplicationServices m_services;
		private InstrumentExplorerView m_explorerView;
		private TaskGuideView m_taskGuideView;
		private Splitter m_taskGuideSplitter;
		private MenuItem m_taskGuideMenuItem;

		public MainWindow(ApplicationServices services)
		{
			m_services = services;
			// The tree panel has no size until the user sets one; the detail state of the
			// properties views is the one saved last.
			SettingsStore userSettings = services.SettingsManager.UserSettings;
			if (!userSettings.FindSetting("Application.TreePanelWidth", SettingsScope.User))
			{
				userSettings.AddSetting("Application.TreePanelWidth", "240", SettingsScope.User);
				userSettings.AddSetting("Application.TreePanelHeight", "480", SettingsScope.User);
			}
			IocElementPropertiesView.DetailedViewPersistentState =
				Convert.ToBoolean(userSettings.GetValue("InstrumentExplorerView.PropertiesViewDetailedViewEnabled"));

			m_explorerView = new InstrumentExplorerView(services);
			m_explorerView.Dock = DockStyle.Fill;
			m_explorerView.SendApplicationEvent += new ApplicationEventHandler(ReceiveApplicationEvent);
			m_taskGuideView = new TaskGuideView(services);
			m_taskGuideView.Dock = DockStyle.Right;
			m_taskGuideView.Width = 230;
			m_taskGuideView.ViewTitle = "Tasks";
			m_taskGuideView.AddPages(m_explorerView);
			m_taskGuideView.ViewController.SendApplicationEvent += new ApplicationEventHandler(ReceiveApplicationEvent);
			m_taskGuideSplitter = new Splitter();
			m_taskGuideSplitter.Dock = DockStyle.Right;
			Controls.AddRange(new Control[] { m_explorerView, m_taskGuideSplitter, m_taskGuideView });
			m_taskGuideMenuItem = new MenuItem("&Task Guide", new EventHandler(m_taskGuideMenuItem_Click));
			m_taskGuideMenuItem.Checked = true;
			Menu = new MainMenu(new MenuItem[] { new MenuItem("&View", new MenuItem[] { m_taskGuideMenuItem }) });
			Text = "Instrument I/O Configuration";
			ClientSize = new Size(940, 540);
		}

		public InstrumentExplorerView ExplorerView
		{
			get { return m_explorerView; }
		}

		public TaskGuideView TaskGuideView
		{
			get { return m_taskGuideView; }
		}

		/// <summary>
		/// Discovers the interfaces with progress shown on splash, whose Cancel stops discovery.
		/// </summary>
		public void Discover(SplashScreen splash)
		{
			IocExplorer explorer = m_explorerView.IocExplorer;
			explorer.SendProgressEvent += new ProgressEventHandler(splash.ReceiveProgressEvent);
			splash.SendProgressEvent += new ProgressEventHandler(explorer.ReceiveProgressEvent);
			explorer.DiscoverAll(null, null, null);
			splash.SendProgressEvent -= new ProgressEventHandler(explorer.ReceiveProgressEvent);
			explorer.SendProgressEvent -= new ProgressEventHandler(splash.ReceiveProgressEvent);
		}

		private void ReceiveApplicationEvent(object sender, ApplicationEventArgs e)
		{
			IocExplorer explorer = m_explorerView.IocExplorer;
			switch (e.EventType)
			{
				case ApplicationEventType.SelectionChanged:
					((TaskGuideController)m_taskGuideView.ViewController).UpdateExplorerContext((IxTreeNode)e.EventPayload);
					break;
				case ApplicationEventType.OperatingSystemRestartRequired:
					RestartNotice.Announce();
					break;
				case ApplicationEventType.ShowProperties:
					explorer.ChangeProperties(explorer.SelectedIocElement);
					break;
				case ApplicationEventType.NewInterface:
					explorer.ShowAddInterfaceDialog();
					break;
				case ApplicationEventType.RemoveInterfaceElement:
					explorer.DeleteSelectedInterface();
					break;
				case ApplicationEventType.RefreshAll:
				case ApplicationEventType.CheckOnlineState:
					explorer.DiscoverAll(explorer.SelectedIxTreeNode, null, null);
					break;
				case ApplicationEventType.CloseTaskGuideView:
					ShowTaskGuide(false);
					break;
				case ApplicationEventType.ViewTaskGuide:
					ShowTaskGuide(true);
					break;
			}
		}

		private void ShowTaskGuide(bool visible)
		{
			m_taskGuideView.Visible = visible;
			m_taskGuideSplitter.Visible = visible;
			m_taskGuideMenuItem.Checked = visible;
		}

		/// <summary>
		/// View > Task Guide shows the task guide when it is hidden and closes it when it shows.
		/// </summary>
		private void m_taskGuideMenuItem_Click(object sender, EventArgs e)
		{
			ReceiveApplicationEvent(this, new ApplicationEventArgs(
				m_taskGuideView.Visible ? ApplicationEventType.CloseTaskGuideView : ApplicationEventType.ViewTaskGuide, null));
		}

		protected override void OnClosed(EventArgs e)
		{
			m_explorerView.Shutdown();
			m_services.SettingsManager.Save();
			base.OnClosed(e);
		}

		[STAThread]
		static void Main()
		{
			ApplicationServices services = new ApplicationServices();
			SplashScreen splash = new SplashScreen();
			splash.ShowProgress();
			splash.PhaseDescription("Opening the main window");
			MainWindow window = new MainWindow(services);
			window.Discover(splash);
			splash.ProgressTerminated("Ready");
			Application.Run(window);
		}
	}
}
