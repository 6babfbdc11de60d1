/*
 * Holds the help-topic strings for the remote I/O server properties dialog and view.
 */
namespace Agilent.TMFramework.Connectivity
{
    internal sealed class HelpConstants
    {
        public const string InterfaceRemoteIoServerDialogHelpLink = "remote I/O server: changing properties";
        public const string InterfaceRemoteIoServerViewHelpLink = "";
    }
}
