using System;
using System.ComponentModel;
using System.Linq;
using CRMPluginInterface;
using Xunit;

namespace SOLLAVEX.CRM.Tests
{
	/// <summary>
	/// Creating contacts, storing calls and showing records: the branches and error paths.
	/// </summary>
	[Collection("Plugin")]
	public class RecordTests
	{
		private readonly PluginFixture fixture;

		public RecordTests(PluginFixture fixture)
		{
			this.fixture = fixture;
			fixture.ResetConfiguration();
		}

		/// <summary>
		/// The fields that no test here checks are left as empty strings.
		/// </summary>
		private static Contact contact(string firstName, string lastName, string company, Phone phone)
		{
			return new Contact(firstName, lastName, company, "", "", "", phone, "");
		}

		[Fact]
		public void AMissingAccountIsCreatedAndThenReused()
		{
			using (var host = new Host())
			{
				host.Call(plugin => plugin.CreateContactRecord(contact("Ann", "First", "Newco", new Phone("1", PhoneTypes.Other))));
				host.Call(plugin => plugin.CreateContactRecord(contact("Bob", "Second", "Newco", new Phone("2", PhoneTypes.Other))));

				// Single fails if the second create had added another "Newco" account, so this
				// proves the account was reused. Both contacts must then point to it, in creation
				// order.
				var account = fixture.Server.Store.RecordsOf("Account").Single(r => r["Name"] == "Newco");
				var contacts = fixture.Server.Store.RecordsOf("Contact").Where(r => r["AccountId"] == account.Id);
				Assert.Equal(new[] { "First", "Second" }, contacts.Select(r => r["LastName"]));
			}
		}

		[Theory]
		[InlineData(PhoneTypes.BusinessPhone, "Phone")]
		[InlineData(PhoneTypes.CellularPhone, "MobilePhone")]
		[InlineData(PhoneTypes.HomePhone, "HomePhone")]
		[InlineData(PhoneTypes.Other, "OtherPhone")]
		public void EachPhoneTypeLandsInItsField(PhoneTypes type, string field)
		{
			using (var host = new Host())
			{
				// The last name carries the field name, so each theory case finds only the record
				// it created in the shared store.
				host.Call(plugin => plugin.CreateContactRecord(contact("Pat", "Phone" + field, "Acme", new Phone("777 " + field, type))));

				var stored = fixture.Server.Store.RecordsOf("Contact").Single(r => r["LastName"] == "Phone" + field);
				Assert.Equal("777 " + field, stored[field]);
			}
		}

		[Fact]
		public void ARefusedRecordRaisesTheServersStatusCode()
		{
			using (var host = new Host())
			{
				// An empty last name makes the server refuse the record.
				var error = Assert.Throws<ApplicationException>(() => host.Call(plugin => plugin.CreateContactRecord(
					contact("No", "", "Acme", new Phone("3", PhoneTypes.Other)))));

				// The message's first placeholder carries the server's status code. The test
				// checks only the start, since the plug-in may add more text after the formatted
				// part.
				Assert.StartsWith(string.Format(Host.Text("SalesforceSession.Error.CreatingContact"), "REQUIRED_FIELD_MISSING", ""), error.Message);
			}
		}

		[Theory]
		[InlineData(CallTypes.Inbound, CallStates.Successfull, "SalesforceSession.Activities.InboundCallText")]
		[InlineData(CallTypes.Inbound, CallStates.Failed, "SalesforceSession.Activities.MissedInboundCallText")]
		[InlineData(CallTypes.Outbound, CallStates.Successfull, "SalesforceSession.Activities.OutboundCallText")]
		[InlineData(CallTypes.Outbound, CallStates.Failed, "SalesforceSession.Activities.NotAnweredOutboundCallText")]
		public void ACallsSubjectFollowsItsDirectionAndResult(CallTypes type, CallStates state, string subject)
		{
			using (var host = new Host())
			{
				var start = DateTime.Now;
				host.Call(plugin => plugin.StoreCallInformation(new CallInformation
				{
					Contact = contact("Peter", "Novak", "Initech", new Phone("555 0147", PhoneTypes.Mobile)),
					Start = start,
					End = start.AddSeconds(12.4),
					CallType = type,
					CallState = state
				}));

				// The newest task is the one this call stored. WhoId must point to the record that
				// the data file holds for Peter Novak at Initech.
				var task = fixture.Server.Store.RecordsOf("Task").Last();
				Assert.Equal("00Q000000000002AAA", task["WhoId"]);
				Assert.Equal(string.Format(Host.Text(subject), "Peter", "Novak", "Initech", "555 0147"), task["Subject"]);
				Assert.Equal(type.ToString(), task["CallType"]);
				// A call of 12.4 seconds is stored as the whole number 12.
				Assert.Equal("12", task["CallDurationInSeconds"]);
			}
		}

		[Fact]
		public void NoCallIsStoredForAnUnknownName()
		{
			using (var host = new Host())
			{
				// Counted before the call, because other tests also add tasks.
				int tasks = fixture.Server.Store.RecordsOf("Task").Count;

				host.Call(plugin => plugin.StoreCallInformation(new CallInformation
				{
					Contact = new Contact("5550000"),
					Start = DateTime.Now,
					End = DateTime.Now,
					CallType = CallTypes.Inbound,
					CallState = CallStates.Successfull
				}));

				Assert.Equal(tasks, fixture.Server.Store.RecordsOf("Task").Count);
			}
		}

		[Fact]
		public void ShowingAnUnknownNameRaisesContactNotFound()
		{
			using (var host = new Host())
			{
				var error = Assert.Throws<ApplicationException>(() => host.Call(plugin => plugin.ShowContactRecord(
					contact("Nobody", "Known", "", new Phone("", PhoneTypes.Other)))));

				// An exact match: the plug-in's own message, not a server error.
				Assert.Equal(Host.Text("SalesforceSession.Error.ContactNotFound"), error.Message);
			}
		}
	}
}
