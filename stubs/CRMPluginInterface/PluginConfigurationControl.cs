// Stands in for the host program's plug-in SDK, which can't be had here.

using System.Windows.Forms;

namespace SOLLAVEX.CRM
{
	/// <summary>
	/// The base of a plug-in's page in the host's settings window.
	/// </summary>
	public class PluginConfigurationControl : UserControl
	{
		/// <summary>
		/// Called by the host when the user saves the settings.
		/// </summary>
		public virtual void SaveConfiguration()
		{
		}
	}
}
