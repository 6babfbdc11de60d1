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

        #endregion
    }
}
