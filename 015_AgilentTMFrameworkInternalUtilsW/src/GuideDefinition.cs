/*
 * Page definition classes of the task guide, in the form XmlSerializer maps onto the embedded
 * GuideDefinition.xsd. The fast reader in TaskGuideControl fills the same classes by hand.
 */
using System.Xml.Serialization;

namespace Agilent.TMFramework.InternalUtils.WinForms
{
	/// <summary>
	/// Root of a task guide definition: the pages it defines.
	/// </summary>
	public class TaskGuide
	{
		/// <summary>
		/// The pages, one per Context element.
		/// </summary>
		[XmlElement("Context")]
		public ContextType[] Items;
	}

	/// <summary>
	/// One task guide page and its items, in display order.
	/// </summary>
	public class ContextType
	{
		/// <summary>
		/// Header, label, local link and URL link definitions; null for a page without items.
		/// </summary>
		[XmlElement("Header", typeof(HeaderType))]
		[XmlElement("Label", typeof(LabelType))]
		[XmlElement("LocalLink", typeof(LocalLinkType))]
		[XmlElement("UrlLink", typeof(UrlLinkType))]
		public object[] Items;

		/// <summary>
		/// Name the page is selected by.
		/// </summary>
		[XmlAttribute]
		public string contextName;

		/// <summary>
		/// Page to go back to.
		/// </summary>
		[XmlAttribute]
		public string navBack;
	}

	/// <summary>
	/// A page heading.
	/// </summary>
	public class HeaderType
	{
		/// <summary>
		/// Name of an image; not shown.
		/// </summary>
		[XmlAttribute]
		public string icon;

		/// <summary>
		/// Whether icon is given.
		/// </summary>
		[XmlIgnore]
		public bool iconSpecified;

		/// <summary>
		/// Text shown.
		/// </summary>
		public string HeaderText;

		/// <summary>
		/// Tip text; not shown.
		/// </summary>
		public string HeaderTip;
	}

	/// <summary>
	/// A block of text on a page.
	/// </summary>
	public class LabelType
	{
		/// <summary>
		/// Text shown.
		/// </summary>
		public string LabelText;
	}

	/// <summary>
	/// What the two link kinds share: text, tip, icon name and action.
	/// </summary>
	public class LinkType
	{
		/// <summary>
		/// Name of the link's image in the host's ImageNames.
		/// </summary>
		[XmlAttribute]
		public string icon;

		/// <summary>
		/// Whether icon is given.
		/// </summary>
		[XmlIgnore]
		public bool iconSpecified;

		/// <summary>
		/// Text shown as the link.
		/// </summary>
		public string LinkText;

		/// <summary>
		/// Tool tip of the link.
		/// </summary>
		public string LinkTip;

		/// <summary>
		/// Set by the serializer when the link has an Action element; a link without one keeps
		/// this empty action, as the fast reader gives it.
		/// </summary>
		public ActionType Action = new ActionType();
	}

	/// <summary>
	/// A link that asks the host to carry out an action.
	/// </summary>
	public class LocalLinkType : LinkType
	{
	}

	/// <summary>
	/// A link to an address outside the program; the address is the action's deviceDescriptor.
	/// </summary>
	public class UrlLinkType : LinkType
	{
	}

	/// <summary>
	/// What a link does when clicked and when it is shown.
	/// </summary>
	public class ActionType
	{
		/// <summary>
		/// Name of the action the host carries out.
		/// </summary>
		[XmlAttribute]
		public string actionName;

		/// <summary>
		/// Whether actionName is given.
		/// </summary>
		[XmlIgnore]
		public bool actionNameSpecified;

		/// <summary>
		/// Help keyword shown with showHelpContext Topic or Context.
		/// </summary>
		[XmlAttribute]
		public string helpTopic;

		/// <summary>
		/// State item value the link is shown for; no value shows it always.
		/// </summary>
		[XmlAttribute]
		public string selectWhen;

		/// <summary>
		/// Whether selectWhen is given.
		/// </summary>
		[XmlIgnore]
		public bool selectWhenSpecified;

		/// <summary>
		/// Address a URL link opens.
		/// </summary>
		[XmlAttribute]
		public string deviceDescriptor;

		/// <summary>
		/// How helpTopic is shown.
		/// </summary>
		[XmlAttribute]
		public HelpType showHelpContext;

		/// <summary>
		/// Whether showHelpContext is other than none.
		/// </summary>
		[XmlIgnore]
		public bool showHelpContextSpecified;

		/// <summary>
		/// Returns the action name, which the host matches its actions against.
		/// </summary>
		public override string ToString()
		{
			return actionName;
		}
	}

	/// <summary>
	/// How a link's help topic is to be shown.
	/// </summary>
	public enum HelpType
	{
		/// <summary>
		/// No help.
		/// </summary>
		none,

		/// <summary>
		/// The topic is a help keyword.
		/// </summary>
		Topic,

		/// <summary>
		/// The topic is a help context.
		/// </summary>
		Context
	}
}
