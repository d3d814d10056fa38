/*
 * Drives the plug-in's click-to-call listener with raw HTTP request text and checks which contact
 * each request hands to the OnOutboundCallRequest event. Each request starts and disposes its own
 * host, while the list passed in gathers contacts across several requests. A refused request must
 * still get a 200 page with its error text and must raise no event.
 */
using System.Collections.Generic;
using Xunit;

namespace SOLLAVEX.CRM.Tests
{
	/// <summary>
	/// The click-to-call listener: the three ways a contact is found, and the requests it refuses.
	/// </summary>
	[Collection("Plugin")]
	public class ClickToCallTests
	{
		/// <summary>
		/// Runs before every test, since xUnit builds a new instance of the class for each one.
		/// </summary>
		public ClickToCallTests(PluginFixture fixture)
		{
			fixture.ResetConfiguration();
		}

		private static string request(string request, List<Contact> requested)
		{
			using (var host = new Host())
			{
				host.Plugin.OnOutboundCallRequest += (sender, contact) => requested.Add(contact);
				host.Call(plugin => plugin.Start());
				return PluginFixture.Request(request);
			}
		}

		[Fact]
		public void ALeadIdFindsTheLead()
		{
			var requested = new List<Contact>();
			request("GET /?UserAccount=tester&Destination=555%200147&LeadId=00Q000000000002AAA HTTP/1.1\r\n\r\n", requested);

			Assert.Equal("Novak", requested[0].LastName);
			Assert.Equal("Initech", requested[0].Company);
			Assert.Equal("555 0147", requested[0].Phone.Number);
		}

		[Fact]
		public void ANumberAloneMatchesExactly()
		{
			var requested = new List<Contact>();
			request("GET /?UserAccount=tester&Destination=12345&ContactId= HTTP/1.1\r\n\r\n", requested);
			// '2345' is only the tail of '12345'; the event still fires, but with an empty last
			// name, which shows that no partial match was made.
			request("GET /?UserAccount=tester&Destination=2345&ContactId= HTTP/1.1\r\n\r\n", requested);

			Assert.Equal("Short", requested[0].LastName);
			Assert.Equal("", requested[1].LastName);
			Assert.Equal("2345", requested[1].Phone.Number);
		}

		[Theory]
		[InlineData("GET /?UserAccount=tester&Destination=&ContactId=003000000000001AAA HTTP/1.1\r\n\r\n", "SalesforcePlugin.Error.DestinationIsEmpty")]
		[InlineData("GET /?Destination=12345 HTTP/1.1\r\n\r\n", "SalesforcePlugin.Error.InvalidRequestFormat")]
		[InlineData("POST /?UserAccount=tester&Destination=12345&ContactId= HTTP/1.1\r\n\r\n", "SalesforcePlugin.Error.RequestShouldBeGet")]
		public void AWrongRequestGetsItsErrorPageAndNoCall(string wrongRequest, string error)
		{
			var requested = new List<Contact>();
			string answer = request(wrongRequest, requested);

			Assert.StartsWith("HTTP/1.1 200 OK", answer);
			Assert.Contains(string.Format(Host.Text("SalesforcePlugin.Error.ProcessingOutboundCall"), Host.Text(error)), answer);
			Assert.Empty(requested);
		}
	}
}
