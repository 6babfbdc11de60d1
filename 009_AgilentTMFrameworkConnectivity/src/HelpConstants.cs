/*
 * Holds two constant help-topic strings, one for the remote USB properties dialog and one for its
 * view.
 */
namespace Agilent.TMFramework.Connectivity
{
    internal sealed class HelpConstants
	{
		public const string InterfaceUsbRemoteDialogHelpLink = "remote USB interface: changing properties";
		public const string InterfaceUsbRemoteViewHelpLink = "remote USB interface properties";
	}
}
