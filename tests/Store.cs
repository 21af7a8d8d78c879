/*
 * Gives each test its own uniquely named temp folder as VTVXI_CONFIG_DIR, optionally seeded with a
 * units file, and deletes it recursively on dispose.
 */
using System;
using System.IO;

namespace ZenbeNia.Tests
{
	/// <summary>A fresh store folder (VTVXI_CONFIG_DIR) for one test, removed afterwards.</summary>
	public sealed class Store : IDisposable
	{
		public Store(params string[] units)
		{
			Dir = Path.Combine(Path.GetTempPath(), "vtvxi-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Dir);
			// With no units given, no units file is written at all.
			if (units.Length > 0)
				File.WriteAllLines(Path.Combine(Dir, "units"), units);
			Environment.SetEnvironmentVariable("VTVXI_CONFIG_DIR", Dir);
		}

		public string Dir { get; }

		public string Read(string name) => File.ReadAllText(Path.Combine(Dir, name));

		public void Dispose()
		{
			Directory.Delete(Dir, true);
		}
	}
}
