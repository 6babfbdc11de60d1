/*
 * Makes sure the expanded property view preference exists at both user and workspace scope,
 * defaulting to "false".
 */
namespace Agilent.TMFramework.Connectivity
{
internal sealed class SettingsConstants
{
	public const string ExpandedPropertyView = "IocAgentGpibIsa.ExpandedPropertyView";

	private const string ExpandedPropertyView_DefaultValue = "false";

	private const SettingsScope ExpandedPropertyView_SettingsScope = SettingsScope.User;

	public static void InitializeSettings(SettingsManager settings)
	{
		// Each scope is added only when FindSetting reports it absent, so a stored choice is kept
		// and repeat calls change nothing.
		if (!settings.UserSettings.FindSetting("IocAgentGpibIsa.ExpandedPropertyView", SettingsScope.User))
		{
			settings.UserSettings.AddSetting("IocAgentGpibIsa.ExpandedPropertyView", "false", SettingsScope.User);
		}
		if (!settings.UserSettings.FindSetting("IocAgentGpibIsa.ExpandedPropertyView", SettingsScope.Workspace))
		{
			settings.UserSettings.AddSetting("IocAgentGpibIsa.ExpandedPropertyView", "false", SettingsScope.Workspace);
		}
	}
}
}
