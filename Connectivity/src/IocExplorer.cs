/*
 * The explorer tree: this computer at the root and, below it, the elements that discovery finds.
 * It tells its host about selection and status changes through SendIocExplorerEvent, reports the
 * progress of discovery through SendProgressEvent, and stops discovery when a cancellation request
 * arrives at ReceiveProgressEvent.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Agilent.TMFramework.Connectivity.Model.DerivedElements;

namespace Agilent.TMFramework.Connectivity
{
	public enum IocExplorerEventType
	{
		DisplayRebootDialog, SelectionChanged, UpdatePropertiesViewStatus, UpdateExplorerStatus, InvalidateInstrumentExplorer
	}

	public class IocExplorerEventArgs : EventArgs
	{
		private IocExplorerEventType m_eventType;
		private object m_eventPayload;

		public IocExplorerEventArgs(IocExplorerEventType eventType, object eventPayload)
		{
			m_eventType = eventType;
			m_eventPayload = eventPayload;
		}

		public IocExplorerEventType EventType
		{
			get { return m_eventType; }
		}

		public object EventPayload
		{
			get { return m_eventPayload; }
		}
	}

	public delegate void IocExplorerEventHandler(object sender, IocExplorerEventArgs e);

	public class IocExplorer : UserControl
	{
		private ApplicationServices m_services;
		private IocModel m_model = new IocModel();
		private TreeView m_treeView;
		private bool m_debugDiscoveryEnabled = false;
		private bool m_ioLibDiscoveryEnabled = false;
		private bool m_visaDiscoveryEnabled = false;
		private bool m_iviDiscoveryEnabled = false;
		/// <summary>
		/// Set by a cancellation request; discovery stops before its next step.
		/// </summary>
		private bool m_cancelRequested = false;

		public IocExplorer(ApplicationServices services)
		{
			m_services = services;
			m_treeView = new TreeView();
			m_treeView.Dock = DockStyle.Fill;
			m_treeView.HideSelection = false;
			m_treeView.AfterSelect += new TreeViewEventHandler(m_treeView_AfterSelect);
			m_treeView.MouseDown += new MouseEventHandler(m_treeView_MouseDown);
			m_treeView.ContextMenu = new ContextMenu(new MenuItem[] {
				new MenuItem(ResMgr.GetString("AddInterfaceMenuItem"), new EventHandler(m_addMenuItem_Click)),
				new MenuItem(ResMgr.GetString("ChangePropertiesCommand"), new EventHandler(m_changeMenuItem_Click)),
				new MenuItem(ResMgr.GetString("DeleteMenuItem"), new EventHandler(m_deleteMenuItem_Click)),
				new MenuItem("-"),
				new MenuItem(ResMgr.GetString("RefreshAllMenuItem"), new EventHandler(m_refreshMenuItem_Click)) });
			m_treeView.ContextMenu.Popup += new EventHandler(ContextMenu_Popup);
			Controls.Add(m_treeView);
			FillTree(null);
		}

		public event ContextMenuEventHandler SendContextMenuEvent;
		public event IocExplorerEventHandler SendIocExplorerEvent;
		public event ProgressEventHandler SendProgressEvent;

		private void OnIocExplorerEvent(IocExplorerEventType type, object payload)
		{
			if (SendIocExplorerEvent != null)
				SendIocExplorerEvent(this, new IocExplorerEventArgs(type, payload));
		}

		private void OnProgressEvent(ProgressEventType type, string message, int progress, int minimum, int maximum)
		{
			if (SendProgressEvent != null)
				SendProgressEvent(this, new ProgressEventArgs(type, message, progress, minimum, maximum));
			// Lets the progress dialog's Cancel button be clicked while discovery runs.
			Application.DoEvents();
		}

		/// <summary>
		/// Takes the cancellation requests of a progress dialog.
		/// </summary>
		public void ReceiveProgressEvent(object sender, ProgressEventArgs e)
		{
			if (e.Type == ProgressEventType.CancellationRequest)
				m_cancelRequested = true;
		}

		#region Discovery sources
		public bool DebugDiscoveryEnabled
		{
			get { return m_debugDiscoveryEnabled; }
			set { m_debugDiscoveryEnabled = value; }
		}

		public bool IoLibDiscoveryEnabled
		{
			get { return m_ioLibDiscoveryEnabled; }
			set { m_ioLibDiscoveryEnabled = value; }
		}

		/// <summary>
		/// Discovery of VISA resources; there is no VISA source in this program, so it finds nothing.
		/// </summary>
		public bool VisaDiscoveryEnabled
		{
			get { return m_visaDiscoveryEnabled; }
			set { m_visaDiscoveryEnabled = value; }
		}

		/// <summary>
		/// Discovery of IVI drivers; there is no IVI source in this program, so it finds nothing.
		/// </summary>
		public bool IviDiscoveryEnabled
		{
			get { return m_iviDiscoveryEnabled; }
			set { m_iviDiscoveryEnabled = value; }
		}
		#endregion

		/// <summary>
		/// Finds the elements anew with the enabled sources and rebuilds the tree, keeping node
		/// selected when its element is found again. explorer null lets the explorer discover by
		/// itself; nodes null means all nodes. The configuration libraries are released first, so
		/// that they read anew which interfaces are present.
		/// </summary>
		public void DiscoverAll(IxTreeNode node, object explorer, object nodes)
		{
			m_cancelRequested = false;
			IocAgent.ReleaseAll();
			IocElement selected = node == null ? null : node.IocElement;
			m_model.Clear();
			ArrayList sources = DiscoverySources();
			OnProgressEvent(ProgressEventType.PhaseDescription, ResMgr.GetString("DiscoveryPhase"), 0, 0, 0);
			for (int i = 0; i < sources.Count; i++)
			{
				DiscoverySource source = (DiscoverySource)sources[i];
				OnProgressEvent(ProgressEventType.ProgressUpdate, source.Name, i + 1, 0, sources.Count + 1);
				if (m_cancelRequested)
					break;
				// Within a source, each of its steps is reported on the same bar and may be cancelled.
				DiscoveryStep step = delegate(int index, int count)
				{
					OnProgressEvent(ProgressEventType.ProgressUpdate, source.Name, i * count + index + 1, 0, (sources.Count + 1) * count);
					return !m_cancelRequested;
				};
				foreach (IocElement element in source.Discover(step))
				{
					m_model.AddElement(element);
					if (element.IsEquivalent(selected))
						selected = element;
				}
			}
			OnProgressEvent(ProgressEventType.ProgressUpdate, ResMgr.GetString("DiscoveryFinished"), sources.Count + 1, 0, sources.Count + 1);
			FillTree(selected);
		}

		/// <summary>
		/// The sources the enabled kinds of discovery use, in the order they run.
		/// </summary>
		private ArrayList DiscoverySources()
		{
			ArrayList sources = new ArrayList();
			if (m_debugDiscoveryEnabled)
				foreach (IocAgent agent in IocAgent.Agents)
					sources.Add(new DebugDiscovery(agent));
			if (m_ioLibDiscoveryEnabled)
				sources.Add(new IoLibDiscovery());
			return sources;
		}

		/// <summary>
		/// Shows the model in the tree and selects the node of selected, or the computer.
		/// </summary>
		private void FillTree(IocElement selected)
		{
			m_treeView.BeginUpdate();
			m_treeView.Nodes.Clear();
			IxTreeNode root = new IxTreeNode(m_model.SystemElement);
			m_treeView.Nodes.Add(root);
			IxTreeNode selectedNode = root;
			foreach (IocElement element in m_model.Elements)
			{
				IxTreeNode child = new IxTreeNode(element);
				root.Nodes.Add(child);
				if (element == selected)
					selectedNode = child;
			}
			root.Expand();
			m_treeView.EndUpdate();
			m_treeView.SelectedNode = selectedNode;
		}

		private void m_treeView_AfterSelect(object sender, TreeViewEventArgs e)
		{
			OnIocExplorerEvent(IocExplorerEventType.SelectionChanged, e.Node);
		}

		public IocModel ConfigurationModel
		{
			get { return m_model; }
		}

		public IxTreeNode SelectedIxTreeNode
		{
			get { return (IxTreeNode)m_treeView.SelectedNode; }
		}

		public IocElement SelectedIocElement
		{
			get { return SelectedIxTreeNode == null ? null : SelectedIxTreeNode.IocElement; }
		}


		/// <summary>
		/// Asks whether the computer is to restart now that the configuration needs it; with
		/// undoButton, Cancel is offered to undo the change.
		/// </summary>
		public DialogResult ShowRebootDialog(bool undoButton)
		{
			return MessageBox.Show(this,
				ResMgr.GetString("RestartQuestion"),
				ResMgr.GetString("RestartTitle"),
				undoButton ? MessageBoxButtons.YesNoCancel : MessageBoxButtons.YesNo,
				MessageBoxIcon.Question);
		}

		/// <summary>
		/// Acts on the requests of the properties view of the selected element.
		/// </summary>
		public void ReceiveIocElementPropertiesViewEvent(object sender, IocElementPropertiesViewEventArgs e)
		{
			if (e.EventType == IocElementPropertiesViewEventType.ChangeRequested)
				ChangeProperties(SelectedIocElement);
			else if (e.EventType == IocElementPropertiesViewEventType.Agilent488Requested || e.EventType == IocElementPropertiesViewEventType.AdvancedSettings)
				Change488Properties(SelectedIocElement as IocInterfaceGpib);
		}

		#region Changing the configuration
		/// <summary>
		/// Opens the add dialog and adds the interface chosen there.
		/// </summary>
		public void ShowAddInterfaceDialog()
		{
			using (AddInterfaceDialog dialog = new AddInterfaceDialog(m_services))
				if (dialog.ShowDialog(this) == DialogResult.OK && dialog.SelectedAgent != null)
					AddInterface(dialog.SelectedAgent, dialog.SelectedIndex);
		}

		/// <summary>
		/// Configures the index-th unconfigured interface of agent and shows it selected.
		/// </summary>
		public void AddInterface(IocAgent agent, int index)
		{
			IocInterface intf = agent.GetUnconfiguredInterface(index);
			if (intf == null)
				return;
			if (agent.AddInterfaceEntry(intf) <= 0)
			{
				ShowNotSaved(intf.DisplayName, string.Empty);
				return;
			}
			DiscoverAndSelect(intf);
			if (intf.RebootRequired)
				OnIocExplorerEvent(IocExplorerEventType.DisplayRebootDialog, false);
		}

		/// <summary>
		/// Opens the properties dialog of element; OK saves the change, with the interfaces that
		/// depend on it, and shows the element read anew.
		/// </summary>
		public void ChangeProperties(IocElement element)
		{
			IocInterface intf = element as IocInterface;
			if (intf == null)
				return;
			ArrayList dependents = new ArrayList();
			foreach (IocElement other in m_model.Elements)
				if (other is IocInterface && other != intf && ((IocInterface)other).IsDependentOn(intf))
					dependents.Add(other);
			using (IocElementPropertiesDialog dialog = intf.CreateDefaultPropertiesDialog(m_model, m_services))
			{
				if (dialog.ShowDialog(this) != DialogResult.OK)
					return;
			}
			SaveAndShow(intf, dependents);
		}

		/// <summary>
		/// Opens the 488 properties dialog of intf; OK saves the change and shows the interface
		/// read anew.
		/// </summary>
		private void Change488Properties(IocInterfaceGpib intf)
		{
			if (intf == null)
				return;
			using (Agt488PropertiesDialog dialog = new Agt488PropertiesDialog(intf, m_services.HelpWrapper))
			{
				dialog.UpdatePropertiesDialog();
				if (dialog.ShowDialog(this) != DialogResult.OK)
					return;
				dialog.UpdateAgt488Properties();
			}
			SaveAndShow(intf, new ArrayList());
		}

		/// <summary>
		/// Saves the changed intf and then its dependents, shows intf, and asks for a restart when
		/// the change needs one. When the configuration refuses intf, no dependent is saved and
		/// intf is shown as read anew, with a message that the change was not saved.
		/// </summary>
		private void SaveAndShow(IocInterface intf, ArrayList dependents)
		{
			string section = intf.IntfSectionName;
			if (!Save(intf))
			{
				intf.IntfSectionName = section;
				DiscoverAndSelect(intf);
				IocInterface read = SelectedIocElement as IocInterface;
				ShowNotSaved(intf.DisplayName, read == null ? string.Empty : read.FailedReason);
				return;
			}
			foreach (IocInterface dependent in dependents)
			{
				dependent.UpdateDependencies(intf);
				Save(dependent);
			}
			if (intf.DebugElement)
				OnIocExplorerEvent(IocExplorerEventType.UpdatePropertiesViewStatus, null);
			else
				DiscoverAndSelect(intf);
			if (intf.RebootRequired)
				OnIocExplorerEvent(IocExplorerEventType.DisplayRebootDialog, false);
		}

		/// <summary>
		/// Writes intf into the configuration: through its agent, or into its registry section
		/// when no agent makes it. A debug interface has no configuration. False when the
		/// configuration refused the change.
		/// </summary>
		private static bool Save(IocInterface intf)
		{
			if (intf.DebugElement)
				return true;
			IocAgent agent = IocAgent.ForInterfaceType(intf.GetType());
			if (agent != null)
				return agent.UpdateInterfaceEntry(intf) > 0;
			return intf.WriteValuesToRegistry();
		}

		/// <summary>
		/// Tells the user that the configuration of the interface named name was not saved, with
		/// reason when there is one.
		/// </summary>
		private void ShowNotSaved(string name, string reason)
		{
			string message = string.Format(ResMgr.GetString("ChangeNotSaved"), name);
			if (reason.Length > 0)
				message += " " + reason;
			MessageBox.Show(this, message, ResMgr.GetString("ChangeNotSavedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		/// <summary>
		/// Removes intf from the configuration and from the tree.
		/// </summary>
		public void DeleteInterface(IocInterface intf)
		{
			if (intf.DebugElement)
			{
				m_model.RemoveElement(intf);
				FillTree(null);
				return;
			}
			IocAgent agent = IocAgent.ForInterfaceType(intf.GetType());
			if (agent != null)
				agent.DeleteInterfaceEntry(intf.IntfSectionName);
			else
				using (IoRegistry root = new IoRegistry())
					root.DeleteSubkey(intf.IntfSectionName);
			DiscoverAll(null, null, null);
		}

		/// <summary>
		/// Discovers anew and selects the element equivalent to element.
		/// </summary>
		private void DiscoverAndSelect(IocElement element)
		{
			DiscoverAll(new IxTreeNode(element), null, null);
		}
		#endregion

		#region Context menu
		private void m_treeView_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right && m_treeView.GetNodeAt(e.X, e.Y) != null)
				m_treeView.SelectedNode = m_treeView.GetNodeAt(e.X, e.Y);
		}

		private void ContextMenu_Popup(object sender, EventArgs e)
		{
			bool isInterface = SelectedIocElement is IocInterface;
			m_treeView.ContextMenu.MenuItems[1].Enabled = isInterface;
			m_treeView.ContextMenu.MenuItems[2].Enabled = isInterface;
			if (SendContextMenuEvent != null)
				SendContextMenuEvent(this, new ContextMenuEventArgs());
		}

		private void m_addMenuItem_Click(object sender, EventArgs e)
		{
			ShowAddInterfaceDialog();
		}

		private void m_changeMenuItem_Click(object sender, EventArgs e)
		{
			ChangeProperties(SelectedIocElement);
		}

		private void m_deleteMenuItem_Click(object sender, EventArgs e)
		{
			DeleteSelectedInterface();
		}

		/// <summary>
		/// Asks whether the selected interface is to be deleted and, on Yes, deletes it.
		/// </summary>
		public void DeleteSelectedInterface()
		{
			IocInterface intf = SelectedIocElement as IocInterface;
			if (intf != null && MessageBox.Show(this, string.Format(ResMgr.GetString("DeleteQuestion"), intf.DisplayName),
				ResMgr.GetString("DeleteTitle"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				DeleteInterface(intf);
		}

		private void m_refreshMenuItem_Click(object sender, EventArgs e)
		{
			DiscoverAll(SelectedIxTreeNode, null, null);
		}
		#endregion

		/// <summary>
		/// Stops a discovery in progress and releases the configuration libraries.
		/// </summary>
		public void Shutdown()
		{
			m_cancelRequested = true;
			IocAgent.ReleaseAll();
		}
	}

	/// <summary>
	/// Called by a source before the index-th of its count steps; false stops the source there.
	/// </summary>
	internal delegate bool DiscoveryStep(int index, int count);

	/// <summary>
	/// One source of elements for discovery.
	/// </summary>
	internal abstract class DiscoverySource
	{
		public abstract string Name { get; }
		public abstract IocElement[] Discover(DiscoveryStep step);
	}

	/// <summary>
	/// The debug interface of one agent, made up without its configuration library.
	/// </summary>
	internal class DebugDiscovery : DiscoverySource
	{
		private IocAgent m_agent;

		public DebugDiscovery(IocAgent agent)
		{
			m_agent = agent;
		}

		public override string Name
		{
			get { return string.Format(ResMgr.GetString("DebugDiscoveryName"), m_agent.DriverName); }
		}

		public override IocElement[] Discover(DiscoveryStep step)
		{
			return new IocElement[] { m_agent.NewInterfaceForDebug() };
		}
	}

	/// <summary>
	/// The interfaces configured in the registry: each section is checked and read by the agent
	/// whose driver its Driver value names, or else read as an interface of the class that fits
	/// its VISA interface type. A section that fails its check shows as failed, with the
	/// messages as the reason.
	/// </summary>
	internal class IoLibDiscovery : DiscoverySource
	{
		public override string Name
		{
			get { return ResMgr.GetString("IoLibDiscoveryName"); }
		}

		public override IocElement[] Discover(DiscoveryStep step)
		{
			ArrayList found = new ArrayList();
			string[] sections;
			using (IoRegistry root = new IoRegistry())
				sections = root.GetSubkeyNames();
			Array.Sort(sections);
			for (int i = 0; i < sections.Length && step(i, sections.Length); i++)
			{
				string section = sections[i];
				try
				{
					IocInterface intf = ReadSection(section);
					if (intf != null)
						found.Add(intf);
				}
				catch (Exception e)
				{
					IoLog.Error("Section " + section + " not read: " + e.GetBaseException().Message, "IoLibDiscovery.Discover");
				}
			}
			return (IocElement[])found.ToArray(typeof(IocElement));
		}

		private static IocInterface ReadSection(string section)
		{
			string driver, visaType;
			using (IoRegistry root = new IoRegistry())
			using (IoRegistry key = root.OpenSubkey(section))
			{
				driver = key.GetValue("Driver", string.Empty);
				visaType = key.GetValue("VisaIntfType", string.Empty);
			}
			IocAgent agent = IocAgent.ForDriver(driver);
			if (agent != null)
			{
				string[] messages;
				bool valid = agent.ValidateIntfSection(section, out messages);
				IocInterface intf = agent.ReadInterfaceEntry(section);
				if (!valid)
				{
					intf.DisplayState = IocElementDisplayState.Failed;
					intf.FailedReason = string.Join(" ", messages);
				}
				return intf;
			}
			IocInterface registryInterface = IocAgent.NewRegistryInterface(visaType);
			if (registryInterface != null)
			{
				registryInterface.IntfSectionName = section;
				registryInterface.ReadValuesFromRegistry();
			}
			return registryInterface;
		}
	}
}
