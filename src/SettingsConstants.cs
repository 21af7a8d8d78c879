/*
 * Registers one user setting, a string flag defaulting to "false", in both the current-user and
 * all-users scopes of a SettingsManager, adding it only where it is missing.
 */
using Agilent.TMFramework.Connectivity;

namespace ZenbeNia
{
    internal sealed class SettingsConstants
    {
        public const string ExpandedPropertyView = "IocAgentVxiBridaVik.ExpandedPropertyView";
        private const string ExpandedPropertyView_DefaultValue = "false";
        private const SettingsScope ExpandedPropertyView_SettingsScope = SettingsScope.CurrentUser;

        public static void InitializeSettings(SettingsManager settings)
        {

            // The find check keeps any value already stored, so only a missing entry gets the
            // default.
            if (!settings.UserSettings.FindSetting(ExpandedPropertyView, SettingsScope.CurrentUser))
                settings.UserSettings.AddSetting(ExpandedPropertyView, ExpandedPropertyView_DefaultValue, SettingsScope.CurrentUser);

            // Checked separately because each scope holds its own entry.
            if (!settings.UserSettings.FindSetting(ExpandedPropertyView, SettingsScope.AllUsers))
                settings.UserSettings.AddSetting(ExpandedPropertyView, ExpandedPropertyView_DefaultValue, SettingsScope.AllUsers);
        }
    }
}
