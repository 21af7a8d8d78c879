// Stand-in for the host application's framework: the I/O configuration registry and its
// validation helpers, kept as one key=value file per interface section in the store folder
// (VTVXI_CONFIG_DIR) that the driver-library stand-in writes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Agilent.TMFramework.Connectivity
{
	public class IoRegistry : IDisposable
	{
		private readonly string m_path;

		public IoRegistry()
		{
			m_path = ConfigStore.Dir;
		}

		private IoRegistry(string path)
		{
			m_path = path;
		}

		/// <summary>Opens an interface section; null when it does not exist.</summary>
		public IoRegistry OpenSubkey(string name)
		{
			string path = Path.Combine(m_path, name);
			return File.Exists(path) ? new IoRegistry(path) : null;
		}

		/// <summary>The value of the key in each interface section.</summary>
		internal List<string> SectionValues(string key)
		{
			if (!Directory.Exists(m_path))
				return new List<string>();
			return Directory.GetFiles(m_path).Where(f => !ConfigStore.IsStoreFile(Path.GetFileName(f)))
				.Select(f => new IoRegistry(f).GetValue(key)).ToList();
		}

		internal string GetValue(string key)
		{
			string prefix = key + "=";
			string line = File.ReadAllLines(m_path).FirstOrDefault(l => l.StartsWith(prefix));
			return line?.Substring(prefix.Length);
		}

		internal void SetValue(string key, string value)
		{
			List<string> lines = File.ReadAllLines(m_path).Where(l => !l.StartsWith(key + "=")).ToList();
			lines.Add(key + "=" + value);
			File.WriteAllLines(m_path, lines);
		}

		public void Dispose()
		{
		}
	}

	public static class IocUtility
	{
		public static void ValidateSiclInfo(IoRegistry registry, ArrayList errorMessages)
		{
			string name = registry.GetValue("SiclName");
			if (String.IsNullOrEmpty(name) || name.Any(Char.IsWhiteSpace))
				errorMessages.Add("The SICL interface name is missing or not valid.");
			else if (!int.TryParse(registry.GetValue("LogicalUnit"), out int lu) || lu < 0)
				errorMessages.Add("The logical unit of " + name + " is missing or not valid.");
		}

		public static void ValidateVisaInfo(IoRegistry registry, VisaInterfaceType type, bool visaNameRequired, ArrayList errorMessages)
		{
			string name = registry.GetValue("VisaName");
			if ((visaNameRequired && String.IsNullOrEmpty(name)) || (name != null && name.Any(Char.IsWhiteSpace)))
				errorMessages.Add("The VISA name of the " + VisaInfo.GetVisaInterfaceTypeString(type) + " interface is missing or not valid.");
		}

		/// <summary>A missing flag gets the default; a flag other than 0 or 1 is an error.</summary>
		public static void ValidateEnableExport(IoRegistry registry, bool enableExportDefault, ArrayList errorMessages)
		{
			string value = registry.GetValue("EnableExport");
			if (value == null)
				registry.SetValue("EnableExport", enableExportDefault ? "1" : "0");
			else if (value != "0" && value != "1")
				errorMessages.Add("The enable-export flag is not valid: " + value);
		}

		public static void KeyValueCheckCreate(IoRegistry registry, string key, string defaultValue)
		{
			if (registry.GetValue(key) == null)
				registry.SetValue(key, defaultValue);
		}

		public static void AddConfigStatusEntry(string sectionName, string driverName, bool status)
		{
			using (IoRegistry section = new IoRegistry().OpenSubkey(sectionName))
			{
				section.SetValue("ConfigDriver", driverName);
				section.SetValue("ConfigStatus", status ? "OK" : "Failed");
				section.SetValue("ConfigDate", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
			}
		}
	}
}
