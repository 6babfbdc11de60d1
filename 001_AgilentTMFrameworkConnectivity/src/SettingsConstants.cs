/*
 * Seeds the package's user settings. InitializeSettings adds the namespace-scoped example user
 * setting with the initial value "true" only when the settings manager does not already hold it,
 * so a value a user has saved is never overwritten.
 */
namespace Agilent.TMFramework.Connectivity
{
	#region Settings Constants class to define setting constants used within the package

	internal sealed class SettingsConstants
	{
        public const string ExampleUserSetting = "ApplicationSupport.ExampleUserSetting";
        private const string ExampleUserSetting_InitialValue = "true";
        private const SettingsScope ExampleUserSetting_SettingsScope = SettingsScope.NamespaceScope;

        public const string ExampleConfigurationSetting = "ApplicationSupport.ExampleConfigurationSetting";

		/// <summary>
		/// Call once the settings manager is ready; calling it again changes nothing, because each
		/// add is guarded by a find.
		/// </summary>
		public static void InitializeSettings(SettingsManager settings)
		{
            if (!settings.UserSettings.FindSetting(ExampleUserSetting, ExampleUserSetting_SettingsScope ))
            {
                settings.UserSettings.AddSetting(ExampleUserSetting, ExampleUserSetting_InitialValue, ExampleUserSetting_SettingsScope);
            }

            if (!settings.UserSettings.FindSetting(ExampleUserSetting, ExampleUserSetting_SettingsScope))
            {
                settings.UserSettings.AddSetting(ExampleUserSetting, ExampleUserSetting_InitialValue, ExampleUserSetting_SettingsScope);
            }
		}
	}

	#endregion Settings Constants class to define setting constants used within the package
}
