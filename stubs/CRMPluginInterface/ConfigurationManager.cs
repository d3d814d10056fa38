// Stands in for the host program's plug-in SDK, which can't be had here.

using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace SOLLAVEX.CRM
{
	/// <summary>
	/// Settings kept in an INI file ("[Section]" lines, "key=value" lines) in the application-data folder.
	/// The file is read on every get and rewritten on every set.
	/// </summary>
	public class ConfigurationManager
	{
		// Threads of one process share the file; Mono refuses a reader while a writer is open.
		private static readonly object lockObj = new object();

		private readonly string fileName;

		public ConfigurationManager(string fileName)
		{
			this.fileName = fileName;
		}

		/// <summary>
		/// Gets the full path of the INI file.
		/// </summary>
		public string FilePath
		{
			get
			{
				return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), this.fileName);
			}
		}

		/// <summary>
		/// Gets a value, or defaultValue when the file, the section or the key is missing.
		/// </summary>
		public string GetValue(string section, string key, string defaultValue)
		{
			return ReadValue(this.FilePath, section, key) ?? defaultValue;
		}

		/// <summary>
		/// Sets a value and rewrites the file.
		/// </summary>
		public void SetValue(string section, string key, string value)
		{
			string path = this.FilePath;

			lock (lockObj)
			{
				List<string> lines = File.Exists(path) ? new List<string>(File.ReadAllLines(path)) : new List<string>();
				string currentSection = string.Empty;
				int lastLineOfSection = -1;
				bool replaced = false;

				for (int i = 0; i < lines.Count; i++)
				{
					string lineKey;
					string lineValue;
					bool isKeyLine = ParseLine(lines[i], ref currentSection, out lineKey, out lineValue);

					if (!SameName(currentSection, section))
					{
						continue;
					}

					if (isKeyLine && SameName(lineKey, key))
					{
						lines[i] = key + "=" + value;
						replaced = true;
						break;
					}

					if (lines[i].Trim().Length > 0)
					{
						lastLineOfSection = i;
					}
				}

				if (!replaced && lastLineOfSection < 0)
				{
					if (lines.Count > 0)
					{
						lines.Add(string.Empty);
					}

					lines.Add("[" + section + "]");
					lines.Add(key + "=" + value);
				}
				else if (!replaced)
				{
					lines.Insert(lastLineOfSection + 1, key + "=" + value);
				}

				Directory.CreateDirectory(Path.GetDirectoryName(path));
				File.WriteAllLines(path, lines);
			}
		}

		/// <summary>
		/// Gets a value stored by SetCryptedValue, or defaultValue when it is missing.
		/// </summary>
		public string GetCryptedValue(string section, string key, string defaultValue)
		{
			string crypted = ReadValue(this.FilePath, section, key);
			if (crypted == null)
			{
				return defaultValue;
			}

			byte[] data = ProtectedData.Unprotect(Convert.FromBase64String(crypted), null, DataProtectionScope.CurrentUser);
			return Encoding.UTF8.GetString(data);
		}

		/// <summary>
		/// Sets a value encrypted for the current user (Base64 in the file).
		/// </summary>
		public void SetCryptedValue(string section, string key, string value)
		{
			byte[] data = ProtectedData.Protect(Encoding.UTF8.GetBytes(value), null, DataProtectionScope.CurrentUser);
			this.SetValue(section, key, Convert.ToBase64String(data));
		}

		/// <summary>
		/// Reads a value from a file of "[Section]" and "key=value" lines; keys before any section
		/// are in section "". Returns null when the file or the key is missing.
		/// </summary>
		internal static string ReadValue(string path, string section, string key)
		{
			lock (lockObj)
			{
				if (!File.Exists(path))
				{
					return null;
				}

				string currentSection = string.Empty;
				foreach (string line in File.ReadAllLines(path))
				{
					string lineKey;
					string lineValue;
					if (ParseLine(line, ref currentSection, out lineKey, out lineValue) && SameName(currentSection, section) && SameName(lineKey, key))
					{
						return lineValue;
					}
				}

				return null;
			}
		}

		/// <summary>
		/// Parses one line: "[Name]" makes Name the current section; "key=value" gives a key and
		/// its value (true is returned); other lines and ";" comments give nothing.
		/// </summary>
		private static bool ParseLine(string line, ref string section, out string key, out string value)
		{
			key = null;
			value = null;
			string text = line.Trim();

			if (text.StartsWith("[") && text.EndsWith("]"))
			{
				section = text.Substring(1, text.Length - 2).Trim();
				return false;
			}

			int equals = text.IndexOf('=');
			if (text.StartsWith(";") || equals <= 0)
			{
				return false;
			}

			key = text.Substring(0, equals).Trim();
			value = text.Substring(equals + 1).Trim();
			return true;
		}

		/// <summary>
		/// Section and key names are compared as in Windows INI files: ignoring case.
		/// </summary>
		private static bool SameName(string a, string b)
		{
			return string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
		}
	}
}
