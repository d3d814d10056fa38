// Stands in for the host program's plug-in SDK, which can't be had here.

using System;
using System.IO;

namespace SOLLAVEX.CRM
{
	/// <summary>
	/// Gives the strings of a module from "&lt;module&gt;.lang" ("key=value" lines) beside the SDK assembly.
	/// </summary>
	public static class LocalizedResourceManager
	{
		/// <summary>
		/// Gets the string for the key, or the key itself when there is none.
		/// </summary>
		public static string GetString(string module, string key)
		{
			// CodeBase, not Location: test runners shadow-copy assemblies but not the .lang files.
			string codeBase = typeof(LocalizedResourceManager).Assembly.CodeBase;
			string folder = Path.GetDirectoryName(new Uri(codeBase).LocalPath);

			return ConfigurationManager.ReadValue(Path.Combine(folder, module + ".lang"), string.Empty, key) ?? key;
		}
	}
}
