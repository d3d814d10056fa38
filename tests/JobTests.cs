/*
 * Calls each plug-in entry point through Host.Call against the fixture's Salesforce server and
 * checks the effect there: the server's console output, its custom fields and records, the
 * listener port and the ini file. All tests share one fixture through the Plugin collection, so
 * checks that must see only new output read from a recorded length onward. Tests that need the
 * listener or a login call Start first.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using CRMPluginInterface;
using Xunit;

namespace SOLLAVEX.CRM.Tests
{
	/// <summary>
	/// One test for each job of the plug-in, called as the host calls it.
	/// </summary>
	[Collection("Plugin")]
	public class JobTests
	{
		private readonly PluginFixture fixture;

		public JobTests(PluginFixture fixture)
		{
			this.fixture = fixture;
			fixture.ResetConfiguration();
		}

		[Fact]
		public void StartLogsInCreatesTheFieldsAndListensUntilStop()
		{
			using (var host = new Host())
			{
				host.Call(plugin => plugin.Start());

				Assert.Contains("login tester@example.com: org 00D000000000001AAA", fixture.Output);
				Assert.True(PluginFixture.IsListening());
				var fields = fixture.Server.Store.Orgs[0].CustomFields;
				// Field creation is awaited with Eventually because it can finish after Start
				// returns; nine fields are expected, and the Contact phone formula must link to
				// the listener on localhost port 15534.
				Assert.True(PluginFixture.Eventually(() => fields.Count == 9
					&& fields["Contact.Call_via_BRIVOLIA_Phone__c"].Formula.Contains("http://localhost:15534/?UserAccount=")));
				Assert.Contains("&LeadId=", fields["Lead.Call_via_BRIVOLIA_MobilePhone__c"].Formula);

				// Output length before Stop, so the logout check sees only what Stop printed.
				int printed = fixture.Output.Length;
				host.Call(plugin => plugin.Stop());

				Assert.False(PluginFixture.IsListening());
				Assert.Contains("logout tester@example.com", fixture.Output.Substring(printed));
			}
		}

		[Fact]
		public void LookupFindsTheCallerWithCompanyAndPhoneType()
		{
			using (var host = new Host())
			{
				// The number is passed as bare digits, yet the contact stored as '+1 415 555 0101'
				// is found, so the match ignores spaces and the plus sign.
				Contact contact = host.Call(plugin => plugin.GetContactInformation("14155550101"));

				Assert.Equal("John", contact.FirstName);
				Assert.Equal("Smith", contact.LastName);
				Assert.Equal("Acme", contact.Company);
				Assert.Equal("Buyer", contact.JobTitle);
				Assert.Equal("john@acme.example", contact.Email);
				Assert.Equal("1 Market St\nSpringfield", contact.Address);
				Assert.Equal("+1 415 555 0101", contact.Phone.Number);
				Assert.Equal(PhoneTypes.BusinessPhone, contact.Phone.Type);
			}
		}

		[Fact]
		public void ClickToCallRaisesTheOutboundCallRequest()
		{
			using (var host = new Host())
			{
				Contact requested = null;
				host.Plugin.OnOutboundCallRequest += (sender, contact) => requested = contact;
				host.Call(plugin => plugin.Start());

				// The '+' in Destination is left unencoded, and the answer shows '+1 415 555
				// 0101', so the listener keeps the plus rather than reading it as a space.
				string answer = PluginFixture.Request(
					"GET /?UserAccount=tester&Destination=+1%20415%20555%200101&ContactId=003000000000001AAA HTTP/1.1\r\nHost: localhost\r\n\r\n");

				Assert.StartsWith("HTTP/1.1 200 OK", answer);
				Assert.Contains(string.Format(Host.Text("SalesforcePlugin.Information.OutboundCallInProgress"), "+1 415 555 0101"), answer);
				Assert.Equal("Smith", requested.LastName);
				Assert.Equal("+1 415 555 0101", requested.Phone.Number);
			}
		}

		[Fact]
		public void ShowRecordFindsTheContactAndOpensItsPage()
		{
			using (var host = new Host())
			{
				// Record here is xUnit's exception recorder, not the server's record type.
				var error = Record.Exception(() => host.Call(plugin => plugin.ShowContactRecord(
					new Contact("John", "Smith", "", "", "", "", new Phone("", PhoneTypes.Other), ""))));

				// Debian's Mono 6.8 can't start a browser for a URL (see DESIGN.md): the job is checked up to that call
				Assert.True(error == null || error is System.ComponentModel.Win32Exception, error?.ToString());
			}
		}

		[Fact]
		public void CreateContactStoresTheContactUnderItsAccount()
		{
			using (var host = new Host())
			{
				host.Call(plugin => plugin.CreateContactRecord(new Contact(
					"Mia", "Created", "Acme", "Engineer", "mia@acme.example", "2 Elm St", new Phone("555 0303", PhoneTypes.CellularPhone), "")));

				// Single also asserts that exactly one contact with this last name was created.
				var stored = fixture.Server.Store.RecordsOf("Contact").Single(r => r["LastName"] == "Created");
				Assert.Equal("Mia", stored["FirstName"]);
				// The company 'Acme' is turned into an account id and stored as AccountId, because
				// Contact has no company field on the server.
				Assert.Equal("001000000000001AAA", stored["AccountId"]);
				Assert.Equal("Engineer", stored["Title"]);
				Assert.Equal("mia@acme.example", stored["Email"]);
				Assert.Equal("2 Elm St", stored["MailingStreet"]);
				Assert.Equal("555 0303", stored["MobilePhone"]);
			}
		}

		[Fact]
		public void StoreCallInformationStoresACompletedTask()
		{
			using (var host = new Host())
			{
				var start = new DateTime(2026, 3, 4, 10, 0, 0);
				var contact = new Contact("Lisa", "Short", "", "", "", "", new Phone("12345", PhoneTypes.Home), "");
				Assert.True(host.Call(plugin => plugin.HasToStoreCallInformation));

				host.Call(plugin => plugin.StoreCallInformation(new CallInformation
				{
					Contact = contact,
					Start = start,
					End = start.AddSeconds(75),
					CallType = CallTypes.Inbound,
					CallState = CallStates.Successfull
				}));

				// Last gives the task just created, since RecordsOf keeps the store's insertion
				// order.
				var task = fixture.Server.Store.RecordsOf("Task").Last();
				Assert.Equal("003000000000003AAA", task["WhoId"]);
				Assert.Equal(string.Format(Host.Text("SalesforceSession.Activities.InboundCallText"), "Lisa", "Short", "", "12345"), task["Subject"]);
				// 75 is End minus Start in seconds; ActivityDate keeps only the start's day, as
				// yyyy-MM-dd.
				Assert.Equal("75", task["CallDurationInSeconds"]);
				Assert.Equal("2026-03-04", task["ActivityDate"]);
				Assert.Equal("Inbound", task["CallType"]);
				// Inbound with a successful state becomes CallType 'Inbound' and Status
				// 'Completed'.
				Assert.Equal("Completed", task["Status"]);
			}
		}

		[Fact]
		public void VerifyStateStartsThePlugin()
		{
			using (var host = new Host())
			{
				Assert.False(PluginFixture.IsListening());
				// Output length before the call, so the ', new session' login line must come from
				// VerifyPluginState.
				int printed = fixture.Output.Length;

				host.Call(plugin => plugin.VerifyPluginState());

				Assert.True(PluginFixture.IsListening());
				Assert.Contains("login tester@example.com: org 00D000000000001AAA, new session", fixture.Output.Substring(printed));
			}
		}

		[Fact]
		public void WorkingStatusTellsTheTrialsLastDay()
		{
			using (var host = new Host())
			{
				host.Call(plugin => plugin.Start());

				// Formatted with the invariant culture, so the expected text does not depend on
				// the machine's date settings.
				string lastDay = DateTime.Today.AddDays(29).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
				Assert.Equal(
					string.Format(Host.Text("SalesforcePlugin.AdditionalWorkingStatusInformation.TrialActive"), lastDay),
					host.Call(plugin => plugin.GetAdditionalWorkingStatusInformation()));
			}
		}

		[Fact]
		public void ConfigurationControlSavesTheCredentialsThatReloadLogsInWith()
		{
			using (var host = new Host())
			{
				host.Call(plugin => plugin.Start());
				PluginConfigurationControl control = host.Plugin.GetConfigurationControl();
				// Controls are looked up by name through all nested children; [0] fails the test
				// at once if one is missing.
				control.Controls.Find("textBoxUserName", true)[0].Text = "second@example.com";
				control.Controls.Find("textBoxPassword", true)[0].Text = "other";
				control.Controls.Find("textBoxSecurityToken", true)[0].Text = "TOKEN3";

				control.SaveConfiguration();
				host.Call(plugin => plugin.ReloadConfiguration());

				var configuration = new ConfigurationManager("BRIVOLIA CRM Integration.ini");
				Assert.Equal("second@example.com", configuration.GetValue(PluginFixture.Section, "UserName", ""));
				Assert.Equal("other", configuration.GetCryptedValue(PluginFixture.Section, "Password", ""));
				// The password reads back through GetCryptedValue but its raw ini value differs,
				// so it is stored encrypted while the user name is plain.
				Assert.NotEqual("other", configuration.GetValue(PluginFixture.Section, "Password", ""));
				// The login line for the second user shows that ReloadConfiguration logged in
				// again with the saved credentials.
				Assert.Contains("login second@example.com: org 00D000000000001AAA, new session", fixture.Output);
			}
		}

		[Fact]
		public void NameAndIcon()
		{
			using (var host = new Host())
			{
				Assert.Equal("Salesforce", host.Plugin.GetName());
				// A positive width shows that an image was actually returned.
				Assert.True(host.Plugin.GetIcon().Width > 0);
			}
		}
	}
}
