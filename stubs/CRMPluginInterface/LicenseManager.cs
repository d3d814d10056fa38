// Stands in for the host program's plug-in SDK, which can't be had here.

using System;
using System.Globalization;
using System.IO;

namespace SOLLAVEX.CRM
{
	/// <summary>
	/// A product's licence and trial. No licence can be had here, so only the trial runs: its first day
	/// is kept in "&lt;productCode&gt;.trial" ("yyyy-MM-dd") in the application-data folder.
	/// </summary>
	public class LicenseManager
	{
		private const string DateFormat = "yyyy-MM-dd";

		private readonly string productCode;
		private readonly int trialDays;

		/// <summary>
		/// Creates the licence manager of a product; productId would name its licence, which can't be had.
		/// </summary>
		public LicenseManager(string productCode, string productId, int trialDays)
		{
			this.productCode = productCode;
			this.trialDays = trialDays;
		}

		/// <summary>
		/// Always false: no licence can be had.
		/// </summary>
		public bool IsLicensed
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Gets the trial's last day ("yyyy-MM-dd") while it runs; "" when it has not started or is over.
		/// </summary>
		public string TrialExpiration
		{
			get
			{
				string path = this.TrialFilePath;
				if (!File.Exists(path))
				{
					return string.Empty;
				}

				DateTime lastDay = ReadFirstDay(path).AddDays(this.trialDays - 1);
				return DateTime.Today <= lastDay ? lastDay.ToString(DateFormat, CultureInfo.InvariantCulture) : string.Empty;
			}
		}

		/// <summary>
		/// Starts the trial on first use.
		/// </summary>
		/// <exception cref="ApplicationException"> When the trial is over. </exception>
		public void VerifyLicense()
		{
			string path = this.TrialFilePath;
			if (!File.Exists(path))
			{
				Directory.CreateDirectory(Path.GetDirectoryName(path));
				File.WriteAllText(path, DateTime.Today.ToString(DateFormat, CultureInfo.InvariantCulture));
			}

			DateTime firstDay = ReadFirstDay(path);
			if (DateTime.Today >= firstDay.AddDays(this.trialDays))
			{
				throw new ApplicationException(string.Format(
					"The {0}-day trial period ended on {1} and there is no licence.",
					this.trialDays,
					firstDay.AddDays(this.trialDays - 1).ToString(DateFormat, CultureInfo.InvariantCulture)));
			}
		}

		private string TrialFilePath
		{
			get
			{
				return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), this.productCode + ".trial");
			}
		}

		private static DateTime ReadFirstDay(string path)
		{
			return DateTime.ParseExact(File.ReadAllText(path).Trim(), DateFormat, CultureInfo.InvariantCulture);
		}
	}
}
