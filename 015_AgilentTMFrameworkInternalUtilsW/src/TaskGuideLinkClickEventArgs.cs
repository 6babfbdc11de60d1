/*
 * Event data and delegates of the task guide's LocalLinkClicked and UrlLinkClicked events. Both
 * carry the clicked link's action, its help kind and topic and the link's item number on the page;
 * the URL link's also carries the address its action's deviceDescriptor holds.
 */
using System;

namespace Agilent.TMFramework.InternalUtils.WinForms
{
	/// <summary>
	/// Represents the method that handles the LocalLinkClicked event of a task guide.
	/// </summary>
	public delegate void TaskGuideLocalLinkClickedEventHandler(object sender, TaskGuideLocalLinkClickEventArgs e);

	/// <summary>
	/// Represents the method that handles the UrlLinkClicked event of a task guide.
	/// </summary>
	public delegate void TaskGuideUrlLinkClickedEventHandler(object sender, TaskGuideUrlLinkClickEventArgs e);

	/// <summary>
	/// Provides the data the two link click events share.
	/// </summary>
	public class TaskGuideLinkClickEventArgs : EventArgs
	{
		private ActionType				m_action;
		private int						m_itemNumber;

		/// <summary>
		/// Takes the action of a clicked link and its position among the page's items (-1 if not
		/// on the page).
		/// </summary>
		internal TaskGuideLinkClickEventArgs(TaskGuideLinkControl control, int itemNumber)
		{
			m_action = control.Action;
			m_itemNumber = itemNumber;
		}

		/// <summary>
		/// Gets the link's action; its string form is the action name.
		/// </summary>
		public ActionType Action
		{
			get
			{
				return m_action;
			}
		}

		/// <summary>
		/// Gets how the help topic is to be shown.
		/// </summary>
		public HelpType HelpKind
		{
			get
			{
				return m_action.showHelpContext;
			}
		}

		/// <summary>
		/// Gets the help topic of the link's action.
		/// </summary>
		public string HelpTopic
		{
			get
			{
				return m_action.helpTopic;
			}
		}

		/// <summary>
		/// Gets the position of the link among the items of the page.
		/// </summary>
		public int ItemNumber
		{
			get
			{
				return m_itemNumber;
			}
		}
	}

	/// <summary>
	/// Provides data for the LocalLinkClicked event.
	/// </summary>
	public class TaskGuideLocalLinkClickEventArgs : TaskGuideLinkClickEventArgs
	{
		/// <summary>
		/// Takes the action of a clicked local link and its position among the page's items.
		/// </summary>
		internal TaskGuideLocalLinkClickEventArgs(TaskGuideLocalLinkControl control, int itemNumber) : base(control, itemNumber)
		{
		}
	}

	/// <summary>
	/// Provides data for the UrlLinkClicked event.
	/// </summary>
	public class TaskGuideUrlLinkClickEventArgs : TaskGuideLinkClickEventArgs
	{
		/// <summary>
		/// Takes the action of a clicked URL link and its position among the page's items.
		/// </summary>
		internal TaskGuideUrlLinkClickEventArgs(TaskGuideUrlLinkControl control, int itemNumber) : base(control, itemNumber)
		{
		}

		/// <summary>
		/// Gets the address the link opens.
		/// </summary>
		public string Url
		{
			get
			{
				return Action.deviceDescriptor;
			}
		}
	}
}
