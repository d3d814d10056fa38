using Xunit;

namespace SOLLAVEX.CRM.Tests
{
	/// <summary>
	/// The rules of the caller lookup (ContactFinder).
	/// </summary>
	[Collection("Plugin")]
	public class LookupTests
	{
		private readonly PluginFixture fixture;

		public LookupTests(PluginFixture fixture)
		{
			this.fixture = fixture;
		}

		private Contact lookup(string number, params string[] keyValues)
		{
			fixture.ResetConfiguration(keyValues);
			using (var host = new Host())
			{
				return host.Call(plugin => plugin.GetContactInformation(number));
			}
		}

		[Fact]
		public void AShortNumberMatchesOnlyExactly()
		{
			// 99912345 ends with 12345 and comes first, but 12345 is no longer than MaxCompareLength
			var contact = lookup("12345");

			Assert.Equal("Short", contact.LastName);
			Assert.Equal(PhoneTypes.HomePhone, contact.Phone.Type);
		}

		[Fact]
		public void ALongNumberMatchesByItsLastMaxCompareLengthDigits()
		{
			// 99912345 comes first and shares only the last five digits; 12345 is shorter than seven
			Assert.Equal("Long", lookup("0011112345", "MaxCompareLength", "5").LastName);
			Assert.Null(lookup("0011112345"));
		}

		[Fact]
		public void AMaxCompareLengthBelowFiveCountsAsFive()
		{
			// Compared by its last three digits, 2345 would match 12345; as a short number it matches none
			Assert.Null(lookup("2345", "MaxCompareLength", "3"));
		}

		[Fact]
		public void ASkypeNameMatchesItsSkypeNumber()
		{
			var contact = lookup("ken.obrien");

			Assert.Equal("Skype", contact.LastName);
			Assert.Equal("skype:ken.obrien", contact.Phone.Number);
			Assert.Equal(PhoneTypes.Other, contact.Phone.Type);
		}

		[Fact]
		public void AContactWinsOverALeadAndEachCanBeSwitchedOff()
		{
			Assert.Equal("Carl", lookup("493012345678").FirstName);
			Assert.Equal("Lena", lookup("493012345678", "LookupContacts", "False").FirstName);
			Assert.Equal("Initech", lookup("15125550147").Company);
			Assert.Null(lookup("15125550147", "LookupLeads", "False"));
		}

		[Fact]
		public void AMatchPastTheFirstPageIsFound()
		{
			var contact = lookup("13007778877");

			Assert.Equal("Four", contact.LastName);
			Assert.Equal(PhoneTypes.Office, contact.Phone.Type);
		}

		[Fact]
		public void AConvertedLeadIsNeverFound()
		{
			Assert.Null(lookup("46701234567"));
		}
	}
}
