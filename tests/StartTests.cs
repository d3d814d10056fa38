/*
 * Tests of Start: bad credentials, an org without API access and an expired trial each make it
 * refuse, and a second start with a changed port rewrites the existing custom fields. The tests
 * tell what the plug-in did from the server's printed output and its store. A start that fails
 * must also leave the click-to-call port closed.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

namespace SOLLAVEX.CRM.Tests
{
	/// <summary>
	/// What makes Start refuse, and a start that finds its custom fields in place.
	/// </summary>
	[Collection("Plugin")]
	public class StartTests
	{
		private readonly PluginFixture fixture;

		public StartTests(PluginFixture fixture)
		{
			this.fixture = fixture;
		}

		private ApplicationException startRefused()
		{
			using (var host = new Host())
			{
				var error = Assert.Throws<ApplicationException>(() => host.Call(plugin => plugin.Start()));
				Assert.False(PluginFixture.IsListening());
				return error;
			}
		}

		[Fact]
		public void WrongCredentialsAreRefused()
		{
			fixture.ResetConfiguration("SecurityToken", "WRONG");

			Assert.Contains("INVALID_LOGIN", startRefused().Message);
		}

		[Fact]
		public void AnOrgWithoutApiGetsThePluginsOwnMessage()
		{
			fixture.ResetConfiguration("UserName", "noapi@example.com", "SecurityToken", "TOKEN2");

			string message = Host.Text("SalesforceSession.Error.WebServicesAPINotAvailable");
			// The localized message holds a placeholder, so only the text before the first brace
			// is compared.
			Assert.Contains(message.Substring(0, message.IndexOf('{')), startRefused().Message);
		}

		[Fact]
		public void AnOverTrialRefusesStart()
		{
			fixture.ResetConfiguration();
			string trialFile = Path.Combine(fixture.ConfigFolder, "CRMSFC.trial");
			// A trial file dated 30 days back makes the trial count as expired.
			File.WriteAllText(trialFile, DateTime.Today.AddDays(-30).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
			int printed = fixture.Output.Length;
			try
			{
				startRefused();
				// If nothing printed since the marker mentions login, Start refused before it
				// contacted the server.
				Assert.DoesNotContain("login", fixture.Output.Substring(printed));
			}
			finally
			{
				// The file is removed even on failure, so later tests are not refused.
				File.Delete(trialFile);
			}
		}

		[Fact]
		public void ASecondStartUpdatesTheCustomFields()
		{
			var fields = fixture.Server.Store.Orgs[0].CustomFields;
			Func<int, int> fieldsStoredSince = printed => Regex.Matches(fixture.Output.Substring(printed), "(stored|updated) CustomField").Count;
			fixture.ResetConfiguration();
			using (var host = new Host())
			{
				int printed = fixture.Output.Length;
				host.Call(plugin => plugin.Start());
				// The first start stores or updates nine fields. It does this asynchronously, so
				// the test polls for up to ten seconds.
				Assert.True(PluginFixture.Eventually(() => fieldsStoredSince(printed) == 9));

				fixture.ResetConfiguration("OutboundCallsPort", "15535");
				printed = fixture.Output.Length;
				host.Call(plugin => plugin.Start());
				Assert.True(PluginFixture.Eventually(() => fields["Lead.Call_via_BRIVOLIA_Phone__c"].Formula.Contains("localhost:15535")));
				// The formula check passes on the first of the nine updates; the pause lets the
				// rest print before they are counted.
				Thread.Sleep(1000);
				Assert.Equal(9, Regex.Matches(fixture.Output.Substring(printed), "updated CustomField").Count);
			}
			// The field count is unchanged, so the second start updated the fields and added none.
			Assert.Equal(9, fields.Count);
		}
	}
}
