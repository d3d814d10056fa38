/*
 * Wraps two Salesforce SOAP bindings, one for record data and one for metadata, in a single
 * session object. Login must run first, because it points both bindings at the server URL the
 * login returns and gives them its session id. Later calls build SOQL queries to find contacts,
 * leads and accounts by name, create Account, Contact and Task records, and open a record in the
 * browser. Contact lookups go to a short-lived ContactFinder that shares the logged-in record
 * binding, and custom-field creation goes to a FieldCreator that shares the metadata binding.
 */
using System;
using System.Text;
using System.Web.Services;
using System.Web.Services.Protocols;
using CRMPluginInterface;
using metadata = SOLLAVEX.CRM.metadata;
using enterprise = SOLLAVEX.CRM.enterprise;
using System.Diagnostics;

namespace SOLLAVEX.CRM
{
    internal class SalesforceSession
    {
        /// <summary>
        /// Starts with the default endpoint and no session header; Login replaces both, and every
        /// query and create here, and each ContactFinder, uses this same instance.
        /// </summary>
        enterprise.SforceService binding;
        /// <summary>
        /// Gets the same session id as the record binding, and an endpoint derived from it, in
        /// Login; the FieldCreator holds it from construction on.
        /// </summary>
        metadata.MetadataService metadataBinding;
        FieldCreator fieldCreator;
        /// <summary>
        /// Becomes true only once Login completes, and false only after the logout call returns, so
        /// a failed logout leaves it true.
        /// </summary>
        bool isActive;

        /// <summary>
        /// Escapes backslashes before quotes so that the backslashes added for quotes are not
        /// doubled: O'Brien becomes O\'Brien. A null value stays null, and string.Format turns it
        /// into an empty string, so the filter compares against ''.
        /// </summary>
        private static string escapeQueryValue(string value)
        {
            if (value == null)
            {
                return null;
            }
            return value.Replace("\\", "\\\\").Replace("'", "\\'");
        }

        /// <summary>
        /// Searches Contacts first and falls back to Leads with the same first and last name. It
        /// returns the Id of the first record returned, or an empty string when neither object
        /// matches. If several people share a name, the first record the query returns wins.
        /// </summary>
        private string getContactId(Contact originalContact)
        {
            enterprise.QueryResult result = binding.query(
                string.Format(
                "select id from Contact where FirstName = '{0}' and LastName = '{1}'",
                escapeQueryValue(originalContact.FirstName),
                escapeQueryValue(originalContact.LastName)));

            if (result.records == null || result.records.Length == 0)
            {
                result = binding.query(
                    string.Format(
                    "select id from Lead where FirstName = '{0}' and LastName = '{1}'",
                    escapeQueryValue(originalContact.FirstName),
                    escapeQueryValue(originalContact.LastName)));
                if (result.records == null || result.records.Length == 0)
                {
                    return string.Empty;
                }
                else
                {
                    enterprise.Lead lead = result.records[0] as enterprise.Lead;
                    return lead.Id;
                }
            }
            else
            {

                enterprise.Contact contact = result.records[0] as enterprise.Contact;
                return contact.Id;
            }
        }

        /// <summary>
        /// Matches the Account Name exactly and returns the first Id found, or an empty string when
        /// none matches.
        /// </summary>
        private string getAccountId(string company)
        {
            enterprise.QueryResult result = binding.query(
                string.Format(
                "select id from Account where Name = '{0}'",
                escapeQueryValue(company)));

            // Null or empty records both count as no match.
            enterprise.Account account = result.records != null && result.records.Length > 0 ? result.records[0] as enterprise.Account : null;
            if (account != null)
            {
                return account.Id;
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Both bindings time out after 10000 ms. The FieldCreator receives the metadata binding
        /// before login, so it only works after Login has set that binding's URL and session.
        /// </summary>
        public SalesforceSession()
        {
            binding = new enterprise.SforceService();
            binding.Timeout = 10000;

            metadataBinding = new metadata.MetadataService();
            metadataBinding.Timeout = 10000;
            fieldCreator = new FieldCreator(metadataBinding);
        }

        public bool IsActive { get { return isActive; } }

        public void Login(string userName, string password, string securityToken)
        {
            enterprise.LoginResult loginResult;
            try
            {
                // The API takes the security token appended to the password as one string.
                loginResult = binding.login(userName, password + securityToken);
            }
            catch (SoapException e)
            {
                // Only faults whose message starts with API_DISABLED_FOR_ORG become a localized
                // ApplicationException. Every other SoapException is rethrown unchanged, and in
                // both cases isActive stays false.
                if (e.Message.StartsWith("API_DISABLED_FOR_ORG"))
                {
                    throw new ApplicationException(string.Format(LocalizedResourceManager.GetString("Salesforce Plugin", "SalesforceSession.Error.WebServicesAPINotAvailable"), ErrorHelper.GetErrorDescription(e)));
                }
                else
                {
                    throw;
                }
            }

            // Later calls must go to the instance URL the login returns, not the default login
            // endpoint, and must carry the session id.
            binding.Url = loginResult.serverUrl;
            binding.SessionHeaderValue = new enterprise.SessionHeader();
            binding.SessionHeaderValue.sessionId = loginResult.sessionId;

            // Every "/c/" segment becomes "/m/", so ".../services/Soap/c/..." turns into
            // ".../services/Soap/m/..." for the metadata API.
            metadataBinding.Url = binding.Url.Replace("/c/", "/m/");
            metadataBinding.SessionHeaderValue = new metadata.SessionHeader();
            metadataBinding.SessionHeaderValue.sessionId = loginResult.sessionId;

            isActive = true;
        }

        public void Logout()
        {
            binding.logout();
            isActive = false;
        }

        /// <summary>
        /// Throws if the server can't be reached or the session is invalid; the timestamp itself is
        /// discarded.
        /// </summary>
        public void ConnectivityTest()
        {
            binding.getServerTimestamp();
        }

        public void CreateCustomFields(int port)
        {
            fieldCreator.CreateCustomFields(port);
        }

        /// <summary>
        /// Each lookup creates and disposes its own ContactFinder, which shares the logged-in
        /// binding.
        /// </summary>
        public Contact GetContactInformation(string contactNumber, bool exactMatch)
        {
            using (ContactFinder contactFinder = new ContactFinder(binding))
            {
                return contactFinder.GetContactInformation(contactNumber, exactMatch);
            }
        }

        public Contact GetContactInformationByLeadId(string telephone, string leadId)
        {
            using (ContactFinder contactFinder = new ContactFinder(binding))
            {
                return contactFinder.GetContactInformationByLeadId(telephone, leadId);
            }
        }

        public Contact GetContactInformationByContactId(string telephone, string contactId)
        {
            using (ContactFinder contactFinder = new ContactFinder(binding))
            {
                return contactFinder.GetContactInformationByContactId(telephone, contactId);
            }
        }

        /// <summary>
        /// Opens the matched Contact or Lead in the default browser, and throws a localized error
        /// when no record matches the name.
        /// </summary>
        public void ShowContactRecord(Contact contact)
        {
            string contactId = getContactId(contact);

            if (string.IsNullOrEmpty(contactId))
            {
                throw new ApplicationException(LocalizedResourceManager.GetString("Salesforce Plugin", "SalesforceSession.Error.ContactNotFound"));
            }
            else
            {
                // Removes the last three characters, so an 18-character Id becomes 15 characters.
                // Ids of three characters or fewer are left as they are.
                if (contactId.Length > 3)
                {
                    contactId = contactId.Substring(0, contactId.Length - 3);
                }
                string url = binding.Url.Substring(0, binding.Url.IndexOf("/", 8)).Replace("-api.salesforce.com", ".salesforce.com") + "/" + contactId;
                Process.Start(url);
            }
        }

        /// <summary>
        /// Reuses an existing Account with the same company name, or creates one first. A failed
        /// create throws with the first error's status code and message.
        /// </summary>
        public void CreateContactRecord(Contact contact)
        {
            enterprise.Contact newContact = new enterprise.Contact();
            newContact.FirstName = contact.FirstName;
            newContact.LastName = contact.LastName;

            string accountId = getAccountId(contact.Company);

            if (string.IsNullOrEmpty(accountId))
            {
                enterprise.Account newAccount = new enterprise.Account();

                newAccount.Name = contact.Company;

                enterprise.SaveResult[] results = binding.create(new enterprise.sObject[] { newAccount });

                if (results[0].success)
                {
                    accountId = results[0].id;
                }
                else
                {
                    enterprise.Error info = results[0].errors[0];
                    throw new ApplicationException(string.Format(LocalizedResourceManager.GetString("Salesforce Plugin", "SalesforceSession.Error.CreatingContact"), info.statusCode, info.message));
                }
            }

            newContact.AccountId = accountId;
            newContact.Title = contact.JobTitle;
            newContact.Email = contact.Email;
            newContact.MailingStreet = contact.Address;
            // Copies the number into exactly one phone field chosen by its type; any unlisted type
            // goes to OtherPhone. contact.Phone must not be null.
            switch (contact.Phone.Type)
            {
                case PhoneTypes.BusinessPhone:
                    newContact.Phone = contact.Phone.Number;
                    break;
                case PhoneTypes.CellularPhone:
                    newContact.MobilePhone = contact.Phone.Number;
                    break;
                case PhoneTypes.HomePhone:
                    newContact.HomePhone = contact.Phone.Number;
                    break;
                default:
                    newContact.OtherPhone = contact.Phone.Number;
                    break;
            }

            // If this create fails, an Account created above for the company is not removed.
            enterprise.SaveResult[] contactResults = binding.create(new enterprise.sObject[] { newContact });
            if (!contactResults[0].success)
            {
                enterprise.Error info = contactResults[0].errors[0];
                throw new ApplicationException(string.Format(LocalizedResourceManager.GetString("Salesforce Plugin", "SalesforceSession.Error.CreatingContact"), info.statusCode, info.message));
            }
        }

        /// <summary>
        /// Does nothing at all when no Contact or Lead matches the caller's name.
        /// </summary>
        public void StoreCallInformation(CallInformation callInformation)
        {
            string contactId = getContactId(callInformation.Contact);
            if (!string.IsNullOrEmpty(contactId))
            {
                enterprise.Task task = new enterprise.Task();

                task.ActivityDate = callInformation.Start;
                task.ActivityDateSpecified = true;
                // Convert.ToInt32 rounds to the nearest whole second and sends halves to the even
                // number, so 90.5 s becomes 90 and 91.5 s becomes 92. The result is negative if
                // End is earlier than Start.
                task.CallDurationInSeconds = Convert.ToInt32((callInformation.End - callInformation.Start).TotalSeconds);
                task.CallDurationInSecondsSpecified = true;
                // Any call type other than Inbound is recorded as "Outbound".
                task.CallType = callInformation.CallType == CallTypes.Inbound ? "Inbound" : "Outbound";
                task.Status = "Completed";
                // The subject comes from one of four localized templates, chosen by direction and
                // by whether the call succeeded. Each template gets the first name, last name,
                // company and phone number as arguments 0 to 3.
                if (callInformation.CallType == CallTypes.Inbound)
                {
                    if (callInformation.CallState == CallStates.Successfull)

                        task.Subject = string.Format(
                            LocalizedResourceManager.GetString("Salesforce Plugin", "SalesforceSession.Activities.InboundCallText"),
                            callInformation.Contact.FirstName,
                            callInformation.Contact.LastName,
                            callInformation.Contact.Company,
                            callInformation.Contact.Phone.Number);
                    else
                        task.Subject = string.Format(
                            LocalizedResourceManager.GetString("Salesforce Plugin", "SalesforceSession.Activities.MissedInboundCallText"),
                            callInformation.Contact.FirstName,
                            callInformation.Contact.LastName,
                            callInformation.Contact.Company,
                            callInformation.Contact.Phone.Number);
                }
                else
                {
                    if (callInformation.CallState == CallStates.Successfull)
                        task.Subject = string.Format(
                            LocalizedResourceManager.GetString("Salesforce Plugin", "SalesforceSession.Activities.OutboundCallText"),
                            callInformation.Contact.FirstName,
                            callInformation.Contact.LastName,
                            callInformation.Contact.Company,
                            callInformation.Contact.Phone.Number);
                    else
                        task.Subject = string.Format(
                            LocalizedResourceManager.GetString("Salesforce Plugin", "SalesforceSession.Activities.NotAnweredOutboundCallText"),
                            callInformation.Contact.FirstName,
                            callInformation.Contact.LastName,
                            callInformation.Contact.Company,
                            callInformation.Contact.Phone.Number);
                }

                // Links the task to whichever Contact or Lead Id getContactId found.
                task.WhoId = contactId;

                enterprise.SaveResult[] results = binding.create(new enterprise.sObject[] { task });

                // A failed create throws with the first error's status code and message, and the
                // task is not saved.
                if (!results[0].success)
                {
                    enterprise.Error info = results[0].errors[0];
                    throw new ApplicationException(string.Format(LocalizedResourceManager.GetString("Salesforce Plugin", "SalesforceSession.Error.StoringCallInformation"), info.statusCode, info.message));
                }
            }
        }
    }

    public enum QueryTypes
    {
        Contact,
        Lead,
    }
}
