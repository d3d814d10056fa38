// Stands in for the host program's plug-in SDK, which can't be had here.

using System;
using System.Text;

namespace SOLLAVEX.CRM
{
	/// <summary>
	/// Describes errors for the user and the logs.
	/// </summary>
	public static class ErrorHelper
	{
		/// <summary>
		/// Gets the exception's message followed by the messages of its inner exceptions.
		/// </summary>
		public static string GetErrorDescription(Exception ex)
		{
			StringBuilder description = new StringBuilder(ex.Message);
			for (Exception inner = ex.InnerException; inner != null; inner = inner.InnerException)
			{
				description.Append(" ---> ").Append(inner.Message);
			}

			return description.ToString();
		}
	}
}
