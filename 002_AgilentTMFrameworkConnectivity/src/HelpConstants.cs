using System;

namespace Agilent.TMFramework.Connectivity
{
    /// <summary>
    /// String identifiers for the help topics used by the remote serial interface.
    /// The help ID is a string type.
    /// </summary>
    internal sealed class HelpConstants
    {
        // remote serial interface:  changing properties
        public const string InterfaceAsrlRemoteDialogHelpLink = "remote serial interface: changing properties";

        // remote serial interface properties
        public const string InterfaceAsrlRemoteViewHelpLink = "remote serial interface properties";
    }
}
