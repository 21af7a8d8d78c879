// Stand-in for the host application's framework: the services the host hands to a plug-in and
// its user settings, kept in memory per scope.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Agilent.TMFramework.Connectivity
{
	/// <summary>The host's services; as a window it is the host's main window, which this stand-in does not have.</summary>
	public class ApplicationServices : IWin32Window
	{
		public IntPtr Handle => IntPtr.Zero;

		public SettingsManager Settings { get; } = new SettingsManager();
	}

	public enum SettingsScope
	{
		CurrentUser,
		AllUsers
	}

	public class SettingsManager
	{
		public UserSettings UserSettings { get; } = new UserSettings();
	}

	/// <summary>The settings of each scope, by name.</summary>
	public class UserSettings : Dictionary<SettingsScope, Dictionary<string, string>>
	{
		public bool FindSetting(string name, SettingsScope scope)
		{
			return TryGetValue(scope, out Dictionary<string, string> settings) && settings.ContainsKey(name);
		}

		public void AddSetting(string name, string value, SettingsScope scope)
		{
			if (!ContainsKey(scope))
				this[scope] = new Dictionary<string, string>();
			this[scope][name] = value;
		}
	}
}
