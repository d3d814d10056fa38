// Stands in for the host program's plug-in SDK, which can't be had here.

using System;
using System.Globalization;
using System.IO;

namespace SOLLAVEX.CRM
{
	/// <summary>
	/// Writes log files in the application-data folder.
	/// </summary>
	public static class LogHelper
	{
		private static readonly object lockObj = new object();

		/// <summary>
		/// Appends a time-stamped line to the log file.
		/// </summary>
		public static void Log(string fileName, string text)
		{
			string folder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
			string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + " " + text + Environment.NewLine;

			// Threads of one process share the file; Mono refuses a second writer while one is open.
			lock (lockObj)
			{
				Directory.CreateDirectory(folder);
				File.AppendAllText(Path.Combine(folder, fileName), line);
			}
		}
	}
}
