/*
 * A node of the explorer tree that shows one configuration element by its display name.
 */
using System.Windows.Forms;

namespace Agilent.TMFramework.Connectivity
{
	public class IxTreeNode : TreeNode
	{
		private IocElement m_iocElement;

		public IxTreeNode(IocElement element) : base(element.DisplayName)
		{
			m_iocElement = element;
		}

		public IocElement IocElement
		{
			get { return m_iocElement; }
		}
	}
}
