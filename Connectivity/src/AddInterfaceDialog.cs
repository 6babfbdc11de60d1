/*
 * Lists, for each agent that offers them, the interfaces that are present on this computer but
 * not configured, under the agent's selection entry, with the description of the one selected.
 * Add is enabled while an interface is selected; the explorer then adds it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.TMFramework.Connectivity
{
	public class AddInterfaceDialog : FixedDialog
	{
		private TreeView m_treeView;
		private Label m_descriptionLabel;
		private Button m_addButton;
		private HelpWrapper m_help;
		private IocAgent m_selectedAgent = null;
		private int m_selectedIndex = -1;

		public AddInterfaceDialog(ApplicationServices services) : base(new Size(420, 330))
		{
			m_help = services.HelpWrapper;
			Text = ResMgr.GetString("AddInterfaceTitle");
			Label label = new Label();
			label.Text = ResMgr.GetString("AddInterfaceSynopsis");
			label.SetBounds(8, 8, 404, 30);
			m_treeView = new TreeView();
			m_treeView.SetBounds(8, 40, 404, 190);
			m_treeView.HideSelection = false;
			m_treeView.AfterSelect += new TreeViewEventHandler(m_treeView_AfterSelect);
			m_descriptionLabel = new Label();
			m_descriptionLabel.SetBounds(8, 236, 404, 52);
			m_addButton = NewButton(ResMgr.GetString("AddButton"), 170);
			m_addButton.DialogResult = DialogResult.OK;
			m_addButton.Enabled = false;
			Button cancelButton = NewButton(ResMgr.GetString("CancelButton"), 254);
			cancelButton.DialogResult = DialogResult.Cancel;
			Button helpButton = NewButton(ResMgr.GetString("HelpButton"), 338);
			helpButton.Click += new EventHandler(helpButton_Click);
			Controls.AddRange(new Control[] { label, m_treeView, m_descriptionLabel });
			AcceptButton = m_addButton;
			CancelButton = cancelButton;

			foreach (IocAgent agent in IocAgent.Agents)
			{
				if (!agent.Selectable)
					continue;
				TreeNode agentNode = new TreeNode(agent.SelectionEntry);
				agentNode.Tag = agent.DescriptionText;
				foreach (IocInterfaceInstanceSelection selection in agent.InstanceSelections)
				{
					TreeNode instanceNode = new TreeNode(selection.SelectionEntry);
					instanceNode.Tag = new object[] { agent, selection };
					agentNode.Nodes.Add(instanceNode);
				}
				m_treeView.Nodes.Add(agentNode);
			}
			m_treeView.ExpandAll();
		}

		private void m_treeView_AfterSelect(object sender, TreeViewEventArgs e)
		{
			object[] pair = e.Node.Tag as object[];
			m_descriptionLabel.Text = pair == null ? (string)e.Node.Tag : ((IocInterfaceInstanceSelection)pair[1]).DescriptionText;
			m_addButton.Enabled = pair != null;
			m_selectedAgent = pair == null ? null : (IocAgent)pair[0];
			m_selectedIndex = pair == null ? -1 : ((IocInterfaceInstanceSelection)pair[1]).InterfaceIndex;
		}

		private void helpButton_Click(object sender, EventArgs e)
		{
			m_help.ShowHelp(this, HelpNavigator.KeywordIndex, HelpConstants.AddInterfaceDialogHelpLink);
		}

		/// <summary>
		/// The agent of the selected interface, or null.
		/// </summary>
		public IocAgent SelectedAgent
		{
			get { return m_selectedAgent; }
		}

		/// <summary>
		/// The index of the selected interface among its agent's unconfigured interfaces.
		/// </summary>
		public int SelectedIndex
		{
			get { return m_selectedIndex; }
		}
	}
}
