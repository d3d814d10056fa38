using System;
using System.Windows.Forms;


namespace SOLLAVEX.CRM
{
	/// <summary>
	/// The configuration control of the plug-in: the Salesforce credentials and the licence state.
	/// </summary>
	public partial class SalesforcePluginConfigurationControl : PluginConfigurationControl
	{
		#region Private members

		private const string sectionName = "Salesforce Plug-in";

		private ConfigurationManager configurationManager = new ConfigurationManager("BRIVOLIA CRM Integration.ini");

		private LicenseManager licenseManager;
		private bool isRegistered;

		/// <summary>
		/// Fills the text boxes with the credentials stored in the INI file.
		/// </summary>
		private void loadConfiguration()
		{
			this.textBoxUserName.Text = configurationManager.GetValue(sectionName, "UserName", "");
			this.textBoxPassword.Text = configurationManager.GetCryptedValue(sectionName, "Password", "");
			this.textBoxSecurityToken.Text = configurationManager.GetValue(sectionName, "SecurityToken", "");
		}

		/// <summary>
		/// Shows the licence state: registered, trial running until its last day, or no trial running.
		/// </summary>
		private void showLicenseState()
		{
			// SetRegistered is called from the plug-in's own thread: the label is set on the control's thread
			if (this.InvokeRequired)
			{
				this.BeginInvoke(new MethodInvoker(showLicenseState));
				return;
			}

			if (this.isRegistered || (this.licenseManager != null && this.licenseManager.IsLicensed))
			{
				this.labelLicenseState.Text = LocalizedResourceManager.GetString(
					"Salesforce Plugin",
					"SalesforcePlugin.AdditionalWorkingStatusInformation.ProductLicensed");
			}
			else if (this.licenseManager != null)
			{
				string trialExpiration = this.licenseManager.TrialExpiration;
				if (!string.IsNullOrEmpty(trialExpiration))
				{
					this.labelLicenseState.Text = string.Format(
						LocalizedResourceManager.GetString(
							"Salesforce Plugin",
							"SalesforcePlugin.AdditionalWorkingStatusInformation.TrialActive"),
						trialExpiration);
				}
				else
				{
					this.labelLicenseState.Text = "The trial period of the Salesforce plug-in is over or has not started yet.";
				}
			}
			else
			{
				this.labelLicenseState.Text = string.Empty;
			}
		}

		#endregion

		#region Protected methods

		/// <summary>
		/// Reads the configuration again when the control is first shown.
		/// </summary>
		/// <param name="e"> The event data. </param>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			this.loadConfiguration();
			this.showLicenseState();
		}

		#endregion

		#region Public methods

		/// <summary>
		/// Creates the control and loads the credentials from the INI file.
		/// </summary>
		public SalesforcePluginConfigurationControl()
		{
			InitializeComponent();

			this.loadConfiguration();
		}

		/// <summary>
		/// Writes the credentials back to the INI file, the password encrypted.
		/// </summary>
		public override void SaveConfiguration()
		{
			configurationManager.SetValue(sectionName, "UserName", this.textBoxUserName.Text.Trim());
			configurationManager.SetCryptedValue(sectionName, "Password", this.textBoxPassword.Text);
			configurationManager.SetValue(sectionName, "SecurityToken", this.textBoxSecurityToken.Text.Trim());
		}

		/// <summary>
		/// Sets the licence manager whose state the control shows.
		/// </summary>
		/// <param name="licenseManager"> The plug-in's licence manager. </param>
		public void SetLicenseManager(LicenseManager licenseManager)
		{
			this.licenseManager = licenseManager;
			this.showLicenseState();
		}

		/// <summary>
		/// Shows that the product is registered.
		/// </summary>
		public void SetRegistered()
		{
			this.isRegistered = true;
			this.showLicenseState();
		}

		#endregion
	}
}
