using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Drawing;
using System.Windows.Forms;


namespace SOLLAVEX.CRM
{
	/// <summary>
	/// The Plugin class is implemented IPlugin interface.
	/// </summary>
	public class SalesforcePlugin : IPlugin
	{
		#region Private members

		private ConfigurationManager configurationManager = new ConfigurationManager("BRIVOLIA CRM Integration.ini");

		private object lockObj = new object();
		private SalesforcePluginConfigurationControl salesforcePluginConfigurationControl = new SalesforcePluginConfigurationControl();

		private LicenseManager licenseManager = new LicenseManager(
			"CRMSFC",
			"{05F5B84C-7B37-4f07-920D-8B19D88D601A}",
			30);

		private string userName = string.Empty;
		private string password = string.Empty;
		private string securityToken = string.Empty;

		private SalesforceSession session = new SalesforceSession();

		public event OutboundCallRequestHandler OnOutboundCallRequest;

		private int outboundCallsPort;
		private TcpServer tcpServer;
		private bool isStarted;

		private DateTime lastConnectivityTestDt = DateTime.MinValue;

		private void tcpServer_OnDataArrival(int index, string data)
		{
			string resultHTML = string.Empty;

			try
			{
				bool read = false;

				string[] lines = data.Split(new string[] { System.Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);

				foreach (var buffer in lines)
				{
					if (buffer.StartsWith("GET"))
					{
						var tokens = buffer.Split(' ');
						// The request line must be exactly "GET <url> <version>", so a URL
						// containing a raw space fails here.
						if (tokens.Length == 3)
						{
							string url = tokens[1];

							var parameters = url.Split(new char[] { '&', '?' });
							// Splitting on '&' and '?' must give exactly four pieces, the path
							// plus three parameters, as in
							// "/dial?UserAccount=u&Destination=%2B4412&ContactId=x1". A request
							// with fewer or more parameters is rejected.
							if (parameters.Length == 4)
							{
								string destination = string.Empty;
								string leadId = string.Empty;
								string contactId = string.Empty;

								foreach (var parameter in parameters)
								{
									// Each length is that of its prefix ("UserAccount=" is 12
									// characters), so a parameter with an empty value is ignored.
									if (parameter.StartsWith("UserAccount=") && parameter.Length > 12)
									{
										// The user account is not used
									}
									else if (parameter.StartsWith("Destination=") && parameter.Length > 12)
									{
										destination = Uri.UnescapeDataString(parameter.Substring(12));
									}
									else if (parameter.StartsWith("LeadId=") && parameter.Length > 7)
									{
										leadId = Uri.UnescapeDataString(parameter.Substring(7));
									}
									else if (parameter.StartsWith("ContactId=") && parameter.Length > 10)
									{
										contactId = Uri.UnescapeDataString(parameter.Substring(10));
									}
								}

								if (OnOutboundCallRequest != null)
								{
									if (string.IsNullOrEmpty(destination))
									{
										throw new ApplicationException(LocalizedResourceManager.GetString("Salesforce Plugin", "SalesforcePlugin.Error.DestinationIsEmpty"));
									}

									// Lookup failures are only logged. The call is still
									// requested, with a contact built from the destination alone.
									Contact contact = null;
									try
									{
										// A lead Id takes precedence over a contact Id, and with
										// neither an exact number search is run.
										if (!string.IsNullOrEmpty(leadId))
										{
											contact = session.GetContactInformationByLeadId(destination, leadId);
										}
										else if (!string.IsNullOrEmpty(contactId))
										{
											contact = session.GetContactInformationByContactId(destination, contactId);
										}
										else
										{
											contact = session.GetContactInformation(destination, true);
										}
									}
									catch(Exception ex)
									{
										LogHelper.Log("Salesforce.log", "Could not find contact for destination '" + destination + "': " + ErrorHelper.GetErrorDescription(ex));
									}

									LogHelper.Log("Salesforce.log", "Requesting outbound call to destination: " + destination);
									OnOutboundCallRequest(this, contact != null ? contact : new Contact(destination));

									// destination comes from the request URL, so it is
									// HTML-encoded before it goes into the page.
									resultHTML = string.Format(
										LocalizedResourceManager.GetString("Salesforce Plugin", "SalesforcePlugin.Information.OutboundCallInProgress"),
										WebUtility.HtmlEncode(destination));
									
									read = true;
								}
							}
							else
							{
								throw new ApplicationException(LocalizedResourceManager.GetString("Salesforce Plugin", "SalesforcePlugin.Error.InvalidRequestFormat"));
							}
						}
						else
						{
							throw new ApplicationException(LocalizedResourceManager.GetString("Salesforce Plugin", "SalesforcePlugin.Error.InvalidRequestFormat"));
						}
					}
				}

				// read stays false when no GET line was found or no handler is subscribed, and the
				// reply then reports the request error.
				if (!read)
				{
					throw new ApplicationException(LocalizedResourceManager.GetString("Salesforce Plugin", "SalesforcePlugin.Error.RequestShouldBeGet"));
				}

			}
			catch (Exception ex)
			{
				// Every failure, including the format checks above, is answered as an HTML page
				// with status 200.
				resultHTML = string.Format(
					LocalizedResourceManager.GetString("Salesforce Plugin", "SalesforcePlugin.Error.ProcessingOutboundCall"),
					WebUtility.HtmlEncode(ex.Message));
			}

			string htmlString =
				string.Format(
					"<html><head><title>BRIVOLIA Salesforce API</title></head><body><div style=\"font-size: 10pt; color: darkblue; font-family: Tahoma\">{0}</div></body></html>",
					resultHTML);

			// The "R" format writes RFC 1123 text but does not convert the time, so the value is
			// converted to UTC first.
			DateTime dt = DateTime.Now.ToUniversalTime();

			StringBuilder responseString = new StringBuilder();
			responseString.AppendLine("HTTP/1.1 200 OK");
			responseString.AppendLine(string.Format("Content-Length: {0}", htmlString.Length));
			responseString.AppendLine("Content-Type: text/html");
			responseString.AppendLine("Cache-Control: no-cache");
			responseString.AppendLine("Cache-Control: no-store");
			responseString.AppendLine(string.Format("Last-Modified: {0}", dt.ToString("R")));
			responseString.AppendLine(@"Accept-Ranges: bytes");
			responseString.AppendLine(string.Format("Date: {0}", dt.ToString("R")));
			responseString.AppendLine();

			responseString.AppendLine(htmlString);

			tcpServer.Send(index, responseString.ToString());
		}

		#endregion

		#region Public methods

		/// <summary>
		/// Creates a Plugin.
		/// </summary>
		public SalesforcePlugin()
		{
			this.salesforcePluginConfigurationControl.SetLicenseManager(licenseManager);
		}

		/// <summary>
		/// Starts the plug-in.
		/// </summary>
		/// <exception cref="ApplicationException"> If error occurs. </exception>
		public void Start()
		{
			try
			{
				// ContactEntry process and plug-in start/stop are executed on the same thread
				lock (lockObj)
				{
					// The Stop call below takes lockObj again, which the reentrant lock allows.
					// Stop sets tcpServer to null, so the listener branch always runs. Stop also
					// empties the credentials, so ReloadConfiguration logs in again unless all
					// configured values are empty.
					isStarted = false;

					// Stops the plug-in if running before
					this.Stop();

					// Verify licensye
					this.licenseManager.VerifyLicense();

					if (this.licenseManager.IsLicensed)
					{
						this.salesforcePluginConfigurationControl.SetRegistered();
					}

					if (this.tcpServer == null) // If tcp server was not started for handling outbound calls
					{
						this.ReloadConfiguration();

						this.tcpServer = new TcpServer();
						this.tcpServer.OnDataArrival += new TcpServer.DataArrivalHandler(tcpServer_OnDataArrival);
						this.tcpServer.Listen(outboundCallsPort);

						// isStarted becomes true only after Listen succeeds. A busy port shows a
						// message and leaves it false, so the next call tries Start again.
						this.isStarted = true;
					}
				}
			}
			catch (SocketException ex)
			{
				if (ex.SocketErrorCode == SocketError.AddressAlreadyInUse)
				{
					MessageBox.Show(
						string.Format(
							LocalizedResourceManager.GetString("Salesforce Plugin", "SalesforcePlugin.Error.Starting.PortBusy"),
							this.outboundCallsPort,
							this.configurationManager.FilePath),
						"BRIVOLIA CRM Integration",
						MessageBoxButtons.OK,
						MessageBoxIcon.Error);
				}
				else
				{
					throw new ApplicationException(
						string.Format(
							LocalizedResourceManager.GetString("Salesforce Plugin", "SalesforcePlugin.Error.Starting.SocketError"),
							ErrorHelper.GetErrorDescription(ex)));
				}
			}
			catch (Exception ex)
			{
				throw new ApplicationException(string.Format(
					LocalizedResourceManager.GetString("Salesforce Plugin", "SalesforcePlugin.Error.Starting"),
					ErrorHelper.GetErrorDescription(ex)));
			}
		}


		/// <summary>
		/// Stops the plug-in.
		/// </summary>
		/// <exception cref="ApplicationException"> If error occurs. </exception>
		public void Stop()
		{
			// ContactEntry process and plug-in start/stop are executed on the same thread
			lock (lockObj)
			{
				// Stops the listener if not null and item is listening
				if (this.tcpServer != null)
				{
					this.tcpServer.OnDataArrival -= new TcpServer.DataArrivalHandler(tcpServer_OnDataArrival);
					this.tcpServer.Dispose();
					this.tcpServer = null;
				}

				if (session.IsActive)
				{
					session.Logout();
				}
				
				userName = string.Empty;
				password = string.Empty;
				securityToken = string.Empty;
			}
		}

		/// <summary>
		/// Gets the name of plugin.
		/// </summary>
		/// <returns> The plug-in name. </returns>
		public string GetName()
		{
			return "Salesforce";
		}

		/// <summary>
		/// Gets the icon of plug-in.
		/// </summary>
		/// <returns> The plug-in icon. </returns>
		public Icon GetIcon()
		{
			return Properties.Resources.Salesforce;
		}

		/// <summary>
		/// Gets the configuration control for the plug-in.
		/// </summary>
		/// <returns> The configuration control. </returns>
		public PluginConfigurationControl GetConfigurationControl()
		{
			return salesforcePluginConfigurationControl;
		}

		/// <summary>
		/// Reloads plug-in configuration.
		/// </summary>
		/// <exception cref="ApplicationException"> If error occurs. </exception>
		public void ReloadConfiguration()
		{
			// ContactEntry process and reload configuration are executed on the same thread
			lock (lockObj)
			{
				string newUserName = configurationManager.GetValue("Salesforce Plug-in", "UserName", "");
				string newPassword = configurationManager.GetCryptedValue("Salesforce Plug-in", "Password", "");
				string newSecurityToken = configurationManager.GetValue("Salesforce Plug-in", "SecurityToken", "");

				// Login runs only when a credential changed, not on every reload.
				if (this.userName != newUserName || this.password != newPassword || this.securityToken != newSecurityToken)
				{
					userName = newUserName;
					password = newPassword;
					securityToken = newSecurityToken;

					// Execute new login attempt if userName, password or security token was changed
					session.Login(this.userName, this.password, this.securityToken);
				}

				// If the value does not parse, TryParse sets the port to 0.
				int.TryParse(configurationManager.GetValue("Salesforce Plug-in", "OutboundCallsPort", "5534"), out this.outboundCallsPort);

				session.CreateCustomFields(this.outboundCallsPort);
			}
		}

		/// <summary>
		/// Determines if call information has to be stored.
		/// </summary>
		/// <value>
		/// True if call information has to be stored. Otherwise false.
		/// </value>
		public bool HasToStoreCallInformation
		{
			get
			{
				// Only the exact text "True" counts as enabled.
				return configurationManager.GetValue("Salesforce Plug-in", "StoreCallInformation", "True") == "True";
			}
			set
			{
				configurationManager.SetValue("Salesforce Plug-in", "StoreCallInformation", value ? "True" : "False");
			}
		}

		/// <summary>
		/// Gets the contact information of the specified number.
		/// </summary>
		/// <param name="contactNumber"> The number to check. </param>
		/// <exception cref="ApplicationException"> If error occurs. </exception>
		/// <returns> Contact information of the specified contact number. </returns>
		public Contact GetContactInformation(string contactNumber)
		{
			Contact contact;

			// ContactEntry process and GetContactInformation are executed on the same thread
			lock (lockObj)
			{
				// The plug-in starts on first use, and Start takes lockObj again, which the
				// reentrant lock allows.
				if (!this.isStarted)
				{
					this.Start();
				}

				// Executes login process if still not connected
				if (!session.IsActive)
				{
					session.Login(userName, password, securityToken);
				}

				// This is a fuzzy search, and the lock stays held until both queries finish.
				contact = session.GetContactInformation(contactNumber, false);
			}

			return contact;
		}

		/// <summary>
		/// Opens a new window in the system's default browser and shows the contact record specified in contact.
		/// </summary>
		/// <param name="contact"> The contact specified. </param>
		/// <exception cref="ApplicationException"> If error occurs. </exception>
		public void ShowContactRecord(Contact contact)
		{
			// ContactEntry process and ShowContactRecord are executed on the same thread
			lock (lockObj)
			{
				if (!this.isStarted)
				{
					this.Start();
				}

				if (!session.IsActive)
				{
					session.Login(userName, password, securityToken);
				}

				session.ShowContactRecord(contact);
			}
		}

		/// <summary>
		/// Creates new contact with the specified contact information.
		/// </summary>
		/// <param name="contact"> The new contact information. </param>
		/// <exception cref="ApplicationException"> If error occurs. </exception>
		public void CreateContactRecord(Contact contact)
		{
			// ContactEntry process and CreateContactRecord are executed on the same thread
			lock (lockObj)
			{
				if (!this.isStarted)
				{
					this.Start();
				}

				if (!session.IsActive)
				{
					session.Login(userName, password, securityToken);
				}

				session.CreateContactRecord(contact);
			}
		}

		public void StoreCallInformation(CallInformation callInformation)
		{
			// ContactEntry process and StoreCallInformation are executed on the same thread
			lock (lockObj)
			{
				if (!this.isStarted)
				{
					this.Start();
				}

				if (!session.IsActive)
				{
					session.Login(userName, password, securityToken);
				}
				
				session.StoreCallInformation(callInformation);
			}
		}

		public void VerifyPluginState()
		{
			// ContactEntry process and VerifyPluginState are executed on the same thread
			lock (lockObj)
			{
				if (!this.isStarted)
				{
					this.Start();
				}

				if (!session.IsActive)
				{
					session.Login(userName, password, securityToken);
				}

				// Tests the connection once in 30 minutes
				TimeSpan ts = DateTime.Now - this.lastConnectivityTestDt;
				// The first call always runs the test, because the last test time starts at
				// DateTime.MinValue.
				if (ts.TotalMinutes > 30)
				{
					// The time is stored before the test, so a failing test is not repeated for
					// another 30 minutes.
					this.lastConnectivityTestDt = DateTime.Now;
					session.ConnectivityTest();
				}
			}
		}

		public string GetAdditionalWorkingStatusInformation()
		{
			if (this.licenseManager.IsLicensed)
			{
				return LocalizedResourceManager.GetString(
					"Salesforce Plugin",
					"SalesforcePlugin.AdditionalWorkingStatusInformation.ProductLicensed");
			}

			// An empty trial expiration gives an empty status text.
			string trialExpiration = this.licenseManager.TrialExpiration;
			if (!string.IsNullOrEmpty(trialExpiration))
			{
				return string.Format(
					LocalizedResourceManager.GetString(
						"Salesforce Plugin",
						"SalesforcePlugin.AdditionalWorkingStatusInformation.TrialActive"),
						trialExpiration);
			}

			return string.Empty;
		}
		#endregion
	}
}
