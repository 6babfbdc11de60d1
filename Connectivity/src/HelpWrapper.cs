/*
 * Opens the program's help at a keyword of its index. The help viewer belongs to the operating
 * system; here the request goes to the help viewer stand-in (stubs/help), which shows the topic
 * asked for.
 */
using System.Windows.Forms;

namespace Agilent.TMFramework.Connectivity
{
	public class HelpWrapper
	{
		/// <summary>
		/// Shows help for keyword, found the way navigator says, with parent as the owner window.
		/// </summary>
		public void ShowHelp(Control parent, HelpNavigator navigator, string keyword)
		{
			HelpViewer.ShowTopic(parent, navigator, keyword);
		}
	}
}
