namespace Agilent.TMFramework.Connectivity
{
    /// <summary>
    /// Help constants for the IOC WinIOLibVisa Agent.cs
    /// </summary>
    internal sealed class HelpConstants
    {
        #region Constants

        /// <summary>
        /// help file version used for F1
        /// </summary>
        public const string ExampleHelpLink = "#ExampleHelpLink";
        /// <summary>
        /// help topic of the properties view
        /// </summary>
        public const string InterfaceVxiGpibViewHelpLink = "GPIB-VXI interface properties";
        /// <summary>
        /// help topic of the properties dialog
        /// </summary>
        public const string InterfaceVxiGpibDialogHelpLink = "GPIB-VXI interface: changing properties";

        #endregion
    }
}
