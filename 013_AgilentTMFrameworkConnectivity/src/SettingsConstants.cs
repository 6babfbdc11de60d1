/*
 * Seeds the default for the expanded property view flag in the user settings store, for both the
 * current user and the local machine, without overwriting a value that either scope already holds.
 */
namespace Agilent.TMFramework.Connectivity
{
    /// <summary>
    /// Settings for the WinIOLibVisa IocAgentVxiGpib
    /// </summary>
    internal sealed class SettingsConstants
    {
        #region Constants

        /// <summary>
        /// whether the property view should be set to expand mode
        /// </summary>
        public const string ExpandedPropertyView = @"IocAgentVxiGpib.ExpandedPropertyView";
        /// <summary>
        /// The default is stored as the text "false", so the property view does not start in
        /// expanded mode unless a stored value says otherwise.
        /// </summary>
        private const string ExpandedPropertyView_DefaultValue = @"false";
        private const SettingsScope ExpandedPropertyView_SettingsScope = SettingsScope.CurrentUser;


        #endregion

        #region Public Functions

        /// <summary>
        /// All initialization of our default settings goes here
        /// </summary>
        /// <param name="settings">SettingsManager</param>
        public static void InitializeSettings(SettingsManager settings)
        {
            // Set the default value for the ExpandedPropertyView setting.
            // We have to add the setting first, then check again, but in a
            // different scope.  If the setting already exists the AddSetting 
            // will not change the value in either scope.
            if (!settings.UserSettings.FindSetting(ExpandedPropertyView, ExpandedPropertyView_SettingsScope))
            {
                settings.UserSettings.AddSetting(ExpandedPropertyView,
                    ExpandedPropertyView_DefaultValue, ExpandedPropertyView_SettingsScope);
            }
            // The machine scope is checked and seeded on its own with the same default, so it gets
            // a value even when the current-user scope already had one.
            if (!settings.UserSettings.FindSetting(ExpandedPropertyView, SettingsScope.LocalMachine))
            {
                settings.UserSettings.AddSetting(ExpandedPropertyView,
                    ExpandedPropertyView_DefaultValue, SettingsScope.LocalMachine);
            }
        }

        #endregion
    }
}
