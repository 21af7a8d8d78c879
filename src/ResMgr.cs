/*
 * Loads localized strings and objects from the resource table named after this class's namespace
 * plus ".Res" in the same assembly, with the loader created once on first use. A missing string
 * name gives a question-mark placeholder, and the overloads that take arguments format the found
 * text with the given culture.
 */
using System;
using System.Reflection;
using System.Globalization;
using System.Resources;

namespace ZenbeNia
{
	/// <summary>
	/// Wrapper around the resource manager, used for localizing strings.
	/// </summary>
	internal sealed class ResMgr
	{
		internal const string InterfaceSelectionEntry = "InterfaceSelectionEntry";
		internal const string InterfaceDescriptionText = "InterfaceDescriptionText";
		internal const string InstanceSelectionEntry = "InstanceSelectionEntry";
		internal const string InstanceDescriptionText = "InstanceDescriptionText";
		internal const string ViewTitle = "ViewTitle";
		internal const string DialogSynopsis = "DialogSynopsis";
		internal const string IntfSectionOpenFailed = "IntfSectionOpenFailed";
		internal const string YesLabel = "YesLabel";
		internal const string NoLabel = "NoLabel";
		internal const string AutoDiscoverTooltip = "AutoDiscover.Tooltip";
		internal const string HelpFileName = "HelpFileName";

		private ResourceManager	m_rm;
		private static ResMgr	s_loader;

		/// <summary>
		/// With the namespace ZenbeNia, the base name is ZenbeNia.Res.
		/// </summary>
		private ResMgr()
		{
			Type ownerType = this.GetType();
			string baseName = ownerType.Namespace + ".Res";
			m_rm = new ResourceManager(baseName, ownerType.Module.Assembly);
		}

		private static ResMgr GetLoader()
		{
			if (s_loader == null)
			{
				// The second null test inside the lock stops two threads that both saw null from
				// each creating a loader.
				lock (typeof(ResMgr))
				{
					if (s_loader == null)
						s_loader = new ResMgr();
				}
			}
			return s_loader;
		}

		public static string GetString(string name)
		{
			return GetString(null, name);
		}

		public static string GetString(string name, params object[] args)
		{
			return GetString(null, name, args);
		}

		public static string GetString(CultureInfo culture, string name)
		{
			string s = "???";
			ResMgr rm = GetLoader();
			if (rm != null)
			{
				// A null culture makes ResourceManager use the current UI culture; a name that is
				// not in the table returns null, which is replaced by six question marks.
				s = rm.m_rm.GetString(name, culture);
				if (s == null)
					s = "??????";
			}
			return s;
		}

		public static string GetString(CultureInfo culture, string name, params object[] args)
		{
			string s = GetString(culture, name);
			if (s == null)
				return null;
			// Text is formatted only when arguments are given, so text containing braces and no
			// arguments is returned unchanged; for example, "{0} found" with 3 gives "3 found".
			if (args != null && args.Length > 0)
				s = String.Format(culture, s, args);
			return s;
		}

		public static Object GetObject(string name)
		{
			return GetObject(null, name);
		}

		public static Object GetObject(CultureInfo culture, string name)
		{
			ResMgr rm = GetLoader();
			if (rm == null)
				return null;
			// Returns null for a name that is not in the table.
			return rm.m_rm.GetObject(name, culture);
		}
	}
}
