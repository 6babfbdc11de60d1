/*
 * Holds the help-context strings for the ISA GPIB interface dialog and property view, each defined
 * once as a constant so every reference shares the same text.
 */
namespace Agilent.TMFramework.Connectivity
{
  // This class contains help constants.  Each help context is defined as a public constant
  // so that it may be referenced in multiple places and only appear once in the code.
  internal sealed class HelpConstants
  {
    // ISA GPIB interface
    #region ISA GPIB interface

    public const string InterfaceGpibIsaDialogHelpLink = "ISA GPIB interface: changing properties";
    public const string InterfaceGpibIsaViewHelpLink = "ISA GPIB interface properties";

    #endregion
  }
}
