using System;
using System.Text;
using System.Threading;

using SOLLAVEX.CRM.enterprise;


namespace SOLLAVEX.CRM
{
	/// <summary>
	/// The ContactFinder class performs contact search and manipulates phone numbers
	/// </summary>
	public class ContactFinder: IDisposable
	{
		private SforceService binding;
		private string contactNumber = string.Empty;
		private bool exactMatch;
		private Contact[] results = new Contact[2];
		/// <summary>
		/// Slot 0 belongs to the contact search and slot 1 to the lead search, matching getIndex.
		/// Every path of a search must set its own handle, because GetContactInformation waits on
		/// both with no timeout.
		/// </summary>
		private AutoResetEvent[] waitHandles = new AutoResetEvent[2];
		private ConfigurationManager configurationManager = new ConfigurationManager("BRIVOLIA CRM Integration.ini");

		/// <summary>
		/// Creates a ContactFinder class and initialize asynchronous queries event handlers.
		/// </summary>
		/// <param name="binding"> SOAP API client. </param>
		public ContactFinder(SforceService binding)
		{
			this.binding = binding;

			this.binding.queryCompleted += new queryCompletedEventHandler(binding_queryCompleted);
			this.binding.queryMoreCompleted += new queryMoreCompletedEventHandler(binding_queryMoreCompleted);
		}

		/// <summary>
		/// Releases the resources used by this ContactFinder.
		/// Removes event handlers.
		/// </summary>
		public void Dispose()
		{
			// A new delegate for the same instance method compares equal, so this removes the
			// handlers added in the constructor. The handles stay null until the first search,
			// hence the null check.
			binding.queryCompleted -= new queryCompletedEventHandler(binding_queryCompleted);
			binding.queryMoreCompleted -= new queryMoreCompletedEventHandler(binding_queryMoreCompleted);
			foreach (AutoResetEvent waitHandle in waitHandles)
			{
				if (waitHandle != null)
				{
					waitHandle.Close();
				}
			}
		}

		#region Private methods

		/// <summary>
		/// Escapes a value to be placed inside a quoted query literal.
		/// </summary>
		/// <param name="value"> The value to escape. </param>
		/// <returns> The escaped value. </returns>
		private static string escapeSoql(string value)
		{
			if (value == null)
			{
				return value;
			}

			// Backslashes are doubled before quotes are escaped. In the other order, the backslash
			// added for O'Brien would itself be doubled, giving O\\'Brien, which closes the
			// literal early. A null value is returned unchanged.
			return value.Replace("\\", "\\\\").Replace("'", "\\'");
		}

		/// <summary>
		/// Returns the query index.
		/// </summary>
		/// <param name="queryType"> The type of query. </param>
		/// <exception cref="ApplicationException"> If invalid Query Type specified. </exception>
		/// <returns> The query index. </returns>
		private int getIndex(QueryTypes queryType)
		{
			switch (queryType)
			{
				case QueryTypes.Contact:
					return 0;

				case QueryTypes.Lead:
					return 1;

				default:
					throw new ApplicationException("Invalid QueryType: " + queryType.ToString());
			}
		}

		/// <summary>
		/// Removes phone number symbols.
		/// </summary>
		/// <param name="input"> The input phone number. </param>
		/// <returns> Output phone number without any symbols. </returns>
		private string stripNonDigits(string input)
		{
			StringBuilder sb = new StringBuilder();
			foreach (char ch in input)
			{
				// Besides digits, the characters +, # and * are kept, so "+1 (555) 010-2000"
				// becomes "+15550102000". Input must not be null; the callers only pass non-empty
				// values.
				if (Char.IsDigit(ch) || ch == '+' || ch == '#' || ch == '*')
				{
					sb.Append(ch);
				}
			}

			return sb.ToString();
		}

		/// <summary>
		/// Determines if the phone number matches.
		/// </summary>
		/// <param name="telephone"> Input phone number. </param>
		/// <returns> True if telephone matches. Otherwise - false. </returns>
		private bool telephoneMatches(string telephone)
		{
			// The setting is read on every call and defaults to 7. A non-numeric value makes
			// Convert.ToInt32 throw, and the completion handlers then treat the search as finished
			// with no match.
			int maxCompareLength = Convert.ToInt32(configurationManager.GetValue("Salesforce Plug-in", "MaxCompareLength", "7"));
			// If someone put less than 5 to the section "MaxCompareLength" it will be automaticaly replaced by 5
			if (maxCompareLength < 5)
			{
				maxCompareLength = 5;
			}

			if (!string.IsNullOrEmpty(telephone))
			{
				// if contactNumber length <= maxCompareLength that this number is short. i.g. corporate or some thing else;
				if (this.contactNumber.Length <= maxCompareLength)
				{
					// In this case just exact comparision
					return this.contactNumber == telephone;
				}
				else // If this is attempt to match e.g. 0203260123 and 4123056699, we take last 7 digits and compare then i.e 3260123 to 3056699
				{
					// Only the stored number is stripped, and contactNumber is compared as given.
					// With maxCompareLength 7, contactNumber "0203260123" and stored "+44 20 3260
					// 123" (stripped to "+44203260123") share the last 7 characters "3260123", so
					// they match. A stored number shorter than maxCompareLength never matches a
					// long contactNumber.
					return telephone.Length >= maxCompareLength && this.contactNumber.EndsWith(
						telephone.Substring(telephone.Length - maxCompareLength));
				}
			}

			return false;
		}

		/// <summary>
		/// Returns the company name by account Id.
		/// </summary>
		/// <param name="accountId"> The account Id. </param>
		/// <returns> The attached company name or string.Empty if error occurs. </returns>
		private string getCompanyName(string accountId)
		{
			// Returns string.Empty when no account record comes back.
			QueryResult queryResult = binding.query(string.Format("select id, Name from Account where id = '{0}'", escapeSoql(accountId)));
			Account sfAccount = queryResult.records != null && queryResult.records.Length > 0 ? queryResult.records[0] as Account : null;
			if (sfAccount != null)
			{
				return sfAccount.Name;
			}

			return string.Empty;
		}

		/// <summary>
		/// Concats the contact address in single line.
		/// </summary>
		/// <param name="city"> Contact's city. </param>
		/// <param name="country"> Contact's country. </param>
		/// <param name="postalCode"> Contact's postal code. </param>
		/// <param name="state"> Contact's state. </param>
		/// <param name="street"> Contact's street. </param>
		/// <returns> Contact's address in oneline. </returns>
		private string getContactAddress(string city, string country, string postalCode, string state, string street)
		{
			StringBuilder contactAddress = new StringBuilder();
			if (!string.IsNullOrEmpty(street))
			{
				// The output order is always street, city, postal code, state, country, whatever
				// the parameter order. Empty parts are skipped without leaving blank lines: street
				// "1 Main St" with country "UK" gives "1 Main St\nUK", and all parts empty give an
				// empty string.
				contactAddress.Append(contactAddress.Length == 0 ? street : "\n" + street);
			}
			if (!string.IsNullOrEmpty(city))
			{
				contactAddress.Append(contactAddress.Length == 0 ? city : "\n" + city);
			}
			if (!string.IsNullOrEmpty(postalCode))
			{
				contactAddress.Append(contactAddress.Length == 0 ? postalCode : "\n" + postalCode);
			}
			if (!string.IsNullOrEmpty(state))
			{
				contactAddress.Append(contactAddress.Length == 0 ? state : "\n" + state);
			}
			if (!string.IsNullOrEmpty(country))
			{
				contactAddress.Append(contactAddress.Length == 0 ? country : "\n" + country);
			}

			return contactAddress.ToString();
		}

		/// <summary>
		/// Determines the type of contact's phone number (office, mobile or home).
		/// </summary>
		/// <param name="telephone"> The contact's phone number. </param>
		/// <param name="contact"> The contact. </param>
		/// <returns> The phone type. </returns>
		private PhoneTypes getPhoneType(string telephone, enterprise.Contact contact)
		{
			// The first equal field wins, so a number stored both as Phone and as MobilePhone is
			// reported as Office. OtherPhone and values that match no field give Other.
			if (telephone == contact.AssistantPhone || telephone == contact.Fax || telephone == contact.Phone)
			{
				return PhoneTypes.Office;
			}
			else if (telephone == contact.MobilePhone)
			{
				return PhoneTypes.Mobile;
			}
			else if (telephone == contact.HomePhone)
			{
				return PhoneTypes.Home;
			}

			return PhoneTypes.Other;
		}

		/// <summary>
		/// Determines the type of lead's phone number (office, mobile or other).
		/// </summary>
		/// <param name="telephone"> The lead's phone number. </param>
		/// <param name="lead"> The lead </param>
		/// <returns> The phone type. </returns>
		private PhoneTypes getPhoneType(string telephone, Lead lead)
		{
			// Leads have no home or assistant phone, so only Office, Mobile or Other can result.
			if (telephone == lead.Fax || telephone == lead.Phone)
			{
				return PhoneTypes.Office;
			}
			else if (telephone == lead.MobilePhone)
			{
				return PhoneTypes.Mobile;
			}

			return PhoneTypes.Other;
		}

		/// <summary>
		/// Surfs the query results set and try to find related data.
		/// </summary>
		/// <param name="contactQueryResult"> The query result given by query or queryMore methods of asynchronous api. </param>
		private void searchInContacts(QueryResult contactQueryResult)
		{
			if (contactQueryResult != null)
			{
				for (int i = 0; contactQueryResult.records != null && i < contactQueryResult.records.Length; i++)
				{
					enterprise.Contact sfContact = contactQueryResult.records[i] as enterprise.Contact;
					if (sfContact != null)
					{
						// The order of this array decides which field is reported when several
						// fields match. The first matching field of the first matching record ends
						// the search.
						string[] telephones = new string[]
						{
							sfContact.AssistantPhone,
							sfContact.Fax,
							sfContact.HomePhone,
							sfContact.MobilePhone,
							sfContact.OtherPhone,
							sfContact.Phone
						};

						foreach (string telephone in telephones)
						{
							bool matches = false;

							if (!string.IsNullOrEmpty(telephone))
							{
								// Perform exact match if necessary
								if (this.exactMatch)
								{
									if (contactNumber == telephone)
									{
										matches = true;
									}
								}
								else  // Otherwise fuzzy matching
								{
									// The skype: form is compared against the raw stored value,
									// ignoring case, because stripping would remove the letters of
									// the prefix.
									if (telephone.Equals("skype:" + contactNumber, StringComparison.InvariantCultureIgnoreCase) ||
										this.telephoneMatches(stripNonDigits(telephone)))
									{
										matches = true;
									}
								}
							}

							if (matches)
							{
								string firstName = string.IsNullOrEmpty(sfContact.FirstName) ? string.Empty : sfContact.FirstName;
								string lastName = string.IsNullOrEmpty(sfContact.LastName) ? string.Empty : sfContact.LastName;
								// This is a blocking query on the same binding, run inside the
								// completion callback.
								string company = this.getCompanyName(sfContact.AccountId);
								string title = string.IsNullOrEmpty(sfContact.Title) ? string.Empty : sfContact.Title;
								string email = string.IsNullOrEmpty(sfContact.Email) ? string.Empty : sfContact.Email;
								string contactAddress = this.getContactAddress(
									sfContact.MailingCity,
									sfContact.MailingCountry,
									sfContact.MailingPostalCode,
									sfContact.MailingState,
									sfContact.MailingStreet);

								// Setting the handle and returning here also skips queryMore, so
								// later pages are never fetched once a match is found.
								this.results[0] = new Contact(
									firstName,
									lastName,
									company,
									title,
									email,
									contactAddress,
									new Phone(telephone, this.getPhoneType(telephone, sfContact)),
									string.Empty);

								// Signal that search has been complete
								this.waitHandles[0].Set();

								// End loop
								return;
							}
						}
					}
				}

				// While more pages remain, the handle stays unset. queryMoreCompleted passes the
				// next page back into this method, which sets the handle on a match or on the last
				// page.
				if (contactQueryResult.done)
				{
					// Signal that search has been complete
					this.waitHandles[0].Set();
				}
				else
				{
					// Run search again for more records if necessary and signal that search has been complete in that method
					this.binding.queryMoreAsync(contactQueryResult.queryLocator, QueryTypes.Contact);
				}
			}
			else
			{
				// Signal that search has been complete
				this.waitHandles[0].Set();
			}
		}

		/// <summary>
		/// Surfs the query results set and try to find related data.
		/// </summary>
		/// <param name="leadQueryResult"> The query result given by query or queryMore methods of asynchronous api. </param>
		private void searchInLeads(QueryResult leadQueryResult)
		{
			if (leadQueryResult != null)
			{
				for (int i = 0; leadQueryResult.records != null && i < leadQueryResult.records.Length; i++)
				{
					Lead sfLead = leadQueryResult.records[i] as Lead;
					if (sfLead != null)
					{
						string[] telephones = new string[]
						{
							sfLead.Fax,
							sfLead.MobilePhone,
							sfLead.Phone
						};

						foreach (string telephone in telephones)
						{
							bool matches = false;

							if (!string.IsNullOrEmpty(telephone))
							{
								// Perform exact match if necessary
								if (this.exactMatch)
								{
									if (contactNumber == telephone)
									{
										matches = true;
									}
								}
								else  // Otherwise fuzzy matching
								{
									if (telephone.Equals("skype:" + contactNumber, StringComparison.InvariantCultureIgnoreCase) ||
										this.telephoneMatches(stripNonDigits(telephone)))
									{
										matches = true;
									}
								}
							}

							if (matches)
							{
								string firstName = string.IsNullOrEmpty(sfLead.FirstName) ? string.Empty : sfLead.FirstName;
								string lastName = string.IsNullOrEmpty(sfLead.LastName) ? string.Empty : sfLead.LastName;
								string company = string.IsNullOrEmpty(sfLead.Company) ? string.Empty : sfLead.Company;
								string title = string.IsNullOrEmpty(sfLead.Title) ? string.Empty : sfLead.Title;
								string email = string.IsNullOrEmpty(sfLead.Email) ? string.Empty : sfLead.Email;
								string contactAddress = this.getContactAddress(
									sfLead.City,
									sfLead.Country,
									sfLead.PostalCode,
									sfLead.State,
									sfLead.Street);

								this.results[1] = new Contact(
									firstName,
									lastName,
									company,
									title,
									email,
									contactAddress,
									new Phone(telephone, this.getPhoneType(telephone, sfLead)),
									string.Empty);

								// Signal that search has been complete
								this.waitHandles[1].Set();

								// End loop
								return;
							}
						}
					}
				}

				if (leadQueryResult.done)
				{
					// Signal that search has been complete
					this.waitHandles[1].Set();
				}
				else
				{
					// Run search again for more records if necessary and signal that search has been complete in that method
					this.binding.queryMoreAsync(leadQueryResult.queryLocator, QueryTypes.Lead);
				}
			}
			else
			{
				// Signal that search has been complete
				this.waitHandles[1].Set();
			}
		}

		/// <summary>
		/// Handles the completion of an asynchronous query and continues the search.
		/// </summary>
		/// <param name="sender"> The event source. </param>
		/// <param name="e"> The query result and the query type. </param>
		private void binding_queryCompleted(object sender, queryCompletedEventArgs e)
		{
			// The handles exist only after the first GetContactInformation call, so completions
			// that arrive before that are ignored.
			if (this.waitHandles[0] != null && this.waitHandles[1] != null)
			{
				// Every asynchronous call on this binding must pass a QueryTypes value as user
				// state, because any other state makes this cast throw.
				QueryTypes queryType = (QueryTypes)e.UserState;
				// A cancelled or failed query has no usable result. The waiting caller is released
				// and the result slot stays null.
				if (e.Cancelled || e.Error != null)
				{
					// Signal that search has been complete
					this.waitHandles[this.getIndex(queryType)].Set();
					return;
				}

				try
				{
					if (queryType == QueryTypes.Contact)
					{
						this.searchInContacts(e.Result);
					}
					else
					{
						this.searchInLeads(e.Result);
					}
				}
				catch (Exception)
				{
					// Any failure while matching, including the company lookup or a bad
					// MaxCompareLength, still sets the handle, so WaitAll cannot be left waiting.
					this.waitHandles[this.getIndex(queryType)].Set();
				}
			}
		}

		/// <summary>
		/// Handles the completion of an asynchronous queryMore call and continues the search.
		/// </summary>
		/// <param name="sender"> The event source. </param>
		/// <param name="e"> The query result and the query type. </param>
		private void binding_queryMoreCompleted(object sender, queryMoreCompletedEventArgs e)
		{
			if (this.waitHandles[0] != null && this.waitHandles[1] != null)
			{
				QueryTypes queryType = (QueryTypes)e.UserState;
				if (e.Cancelled || e.Error != null)
				{
					// Signal that search has been complete
					this.waitHandles[this.getIndex(queryType)].Set();
					return;
				}

				try
				{
					if (queryType == QueryTypes.Contact)
					{
						this.searchInContacts(e.Result);
					}
					else
					{
						this.searchInLeads(e.Result);
					}
				}
				catch (Exception)
				{
					this.waitHandles[this.getIndex(queryType)].Set();
				}
			}
		}
		#endregion

		#region Public methods

		/// <summary>
		/// Finds a contact using asynchronous queries.
		/// </summary>
		/// <param name="contactNumber"> The number to search. </param>
		/// <param name="exactMatch"> Perform exact match if true. </param>
		/// <returns> The contact matched the given phone number. </returns>
		public Contact GetContactInformation(string contactNumber, bool exactMatch)
		{
			// Must run on an MTA thread, because WaitAll on several handles throws
			// NotSupportedException on an STA thread. The number and mode are kept in fields that
			// the callbacks read, so one instance serves one search at a time. When both searches
			// match, the contact match is returned instead of the lead.
			this.contactNumber = contactNumber;
			this.exactMatch = exactMatch;

			// Initializes all needed variables
			for (int i = 0; i < 2; i++)
			{
				this.results[i] = null;
				// Results are cleared and fresh unsignalled handles are created, so a previous
				// search cannot carry a match or an early signal into this one.
				this.waitHandles[i] = new AutoResetEvent(false);
			}

			// Start search depend exact match or not
			if (exactMatch)
			{
				// Search exact match among contacts and leads
				if (this.configurationManager.GetValue("Salesforce Plug-in", "LookupContacts", "True") == "True")
				{
					// Exact mode compares each stored field with the number verbatim, so stored
					// numbers that contain separators are not found.
					this.binding.queryAsync(
					string.Format(
"select FirstName, LastName, Title, Email, MailingCity, MailingCountry, MailingPostalCode, MailingState, MailingStreet, AssistantPhone, Fax, HomePhone, MobilePhone, OtherPhone, Phone, AccountId from Contact where AssistantPhone = '{0}' or Fax = '{0}' or HomePhone = '{0}' or MobilePhone = '{0}' or OtherPhone = '{0}' or Phone = '{0}'",
						escapeSoql(contactNumber)),
						QueryTypes.Contact);
				}
				else
				{
					// Disable lookup of contacts
					this.waitHandles[0].Set();
				}

				if (this.configurationManager.GetValue("Salesforce Plug-in", "LookupLeads", "True") == "True")
				{
					this.binding.queryAsync(
						string.Format(
							"select FirstName, LastName, Company, Title, Email, City, Country, PostalCode, State, Street, Fax, MobilePhone, Phone from Lead where IsConverted = false and (Fax = '{0}' or MobilePhone = '{0}' or Phone = '{0}')",
							escapeSoql(contactNumber)),
						QueryTypes.Lead);
				}
				else
				{
					// Disable lookup of leads
					this.waitHandles[1].Set();
				}
			}
			else
			{
				// get last two digits to use the LIKE operator and let Salesforce find anything with those digits
				string lastTwoDigits = contactNumber.Length > 2 ? contactNumber.Substring(contactNumber.Length - 2) : contactNumber;

				// Search match ending with the same digits among contacts and leads
				if (this.configurationManager.GetValue("Salesforce Plug-in", "LookupContacts", "True") == "True")
				{
					// Contacts are only looked up when LookupContacts is exactly "True"; otherwise
					// the handle is set at once so WaitAll does not wait. The server filter uses
					// only the last two characters, for example "23" from "0203260123", and a
					// number of two characters or fewer is used whole. telephoneMatches then
					// narrows the candidates on the client.
					this.binding.queryAsync(
					string.Format(
"select FirstName, LastName, Title, Email, MailingCity, MailingCountry, MailingPostalCode, MailingState, MailingStreet, AssistantPhone, Fax, HomePhone, MobilePhone, OtherPhone, Phone, AccountId from Contact where AssistantPhone like '%{0}' or Fax like '%{0}' or HomePhone like '%{0}' or MobilePhone like '%{0}' or OtherPhone like '%{0}' or Phone like '%{0}' or AssistantPhone = 'skype:{1}' or Fax = 'skype:{1}' or HomePhone = 'skype:{1}' or MobilePhone = 'skype:{1}' or OtherPhone = 'skype:{1}' or Phone = 'skype:{1}'",
							escapeSoql(lastTwoDigits), escapeSoql(contactNumber)),
						QueryTypes.Contact);
				}
				else
				{
					// Disable lookup of contacts
					this.waitHandles[0].Set();
				}

				if (this.configurationManager.GetValue("Salesforce Plug-in", "LookupLeads", "True") == "True")
				{
					this.binding.queryAsync(
						string.Format(
							"select FirstName, LastName, Company, Title, Email, City, Country, PostalCode, State, Street, Fax, MobilePhone, Phone from Lead where IsConverted = false and (Fax like '%{0}' or MobilePhone like '%{0}' or Phone like '%{0}' or Fax = 'skype:{1}' or MobilePhone = 'skype:{1}' or Phone = 'skype:{1}')",
							escapeSoql(lastTwoDigits), escapeSoql(contactNumber)),
						QueryTypes.Lead);
				}
				else
				{
					// Disable lookup of leads
					this.waitHandles[1].Set();
				}
			}

			// Wait until searches are done
			WaitHandle.WaitAll(this.waitHandles);

			// Returns the find result
			return this.results[0] != null ? this.results[0] : this.results[1];
		}

		/// <summary>
		///  Returns the contact matched the given phone number and the given lead Id.
		/// </summary>
		/// <param name="telephone"> The telephone number to search. </param>
		/// <param name="leadId"> The lead Id attached to the inbound call. </param>
		/// <returns> The contact matched the given phone number and the given lead Id. If we dont found the lead, return null. </returns>
		public Contact GetContactInformationByLeadId(string telephone, string leadId)
		{
			QueryResult queryResult = binding.query(
				string.Format(
					"select FirstName, LastName, Company, Title, Email, City, Country, PostalCode, State, Street, Fax, MobilePhone, Phone from Lead where Id = '{0}'",
					escapeSoql(leadId)));
			// The phone type comes from comparing telephone with the lead's stored fields, and a
			// value that matches none gives Other. Null is returned when the Id finds no lead.
			if (queryResult.records != null && queryResult.records.Length > 0)
			{
				Lead sfLead = queryResult.records[0] as Lead;
				string firstName = string.IsNullOrEmpty(sfLead.FirstName) ? string.Empty : sfLead.FirstName;
				string lastName = string.IsNullOrEmpty(sfLead.LastName) ? string.Empty : sfLead.LastName;
				string company = string.IsNullOrEmpty(sfLead.Company) ? string.Empty : sfLead.Company;
				string title = string.IsNullOrEmpty(sfLead.Title) ? string.Empty : sfLead.Title;
				string email = string.IsNullOrEmpty(sfLead.Email) ? string.Empty : sfLead.Email;
				string contactAddress = this.getContactAddress(
					sfLead.City,
					sfLead.Country,
					sfLead.PostalCode,
					sfLead.State,
					sfLead.Street);

				return new Contact(
					firstName,
					lastName,
					company,
					title,
					email,
					contactAddress,
					new Phone(telephone, this.getPhoneType(telephone, sfLead)),
					string.Empty);
			}

			return null;
		}

		/// <summary>
		///  Returns the contact matched the given phone number and the given contact Id.
		/// </summary>
		/// <param name="telephone"> The telephone number to search. </param>
		/// <param name="contactId"> The contact Id attached to the inbound call. </param>
		/// <returns> The contact matched the given phone number and the given contact Id. The phone type will be determined as in this.getContactInformation method. </returns>
		public Contact GetContactInformationByContactId(string telephone, string contactId)
		{
			QueryResult queryResult = binding.query(
				string.Format(
					"select FirstName, LastName, Title, Email, MailingCity, MailingCountry, MailingPostalCode, MailingState, MailingStreet, AssistantPhone, Fax, HomePhone, MobilePhone, OtherPhone, Phone, AccountId from Contact where Id = '{0}'",
					escapeSoql(contactId)));
			// The company name needs a second query on AccountId.
			if (queryResult.records != null && queryResult.records.Length > 0)
			{
				enterprise.Contact sfContact = queryResult.records[0] as enterprise.Contact;
				string firstName = string.IsNullOrEmpty(sfContact.FirstName) ? string.Empty : sfContact.FirstName;
				string lastName = string.IsNullOrEmpty(sfContact.LastName) ? string.Empty : sfContact.LastName;
				string company = this.getCompanyName(sfContact.AccountId);
				string title = string.IsNullOrEmpty(sfContact.Title) ? string.Empty : sfContact.Title;
				string email = string.IsNullOrEmpty(sfContact.Email) ? string.Empty : sfContact.Email;
				string contactAddress = this.getContactAddress(
					sfContact.MailingCity,
					sfContact.MailingCountry,
					sfContact.MailingPostalCode,
					sfContact.MailingState,
					sfContact.MailingStreet);

				return new Contact(
					firstName,
					lastName,
					company,
					title,
					email,
					contactAddress,
					new Phone(telephone, this.getPhoneType(telephone, sfContact)),
					string.Empty);
			}

			return null;
		}
		#endregion
	}
}
