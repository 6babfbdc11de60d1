/*
 * Holds the keyword the task guide view looks up in the help index when help is requested.
 */
namespace Agilent.TMFramework.Connectivity
{
    #region Help Constants class to define help constants used within the package

    internal sealed partial class HelpConstants
    {
        public const string TaskGuideViewHelpLink = "Task Guide";

    }

    #endregion Help Constants class to define help constants used within the package
}
