/*
 * Tests of the shared library: one for each job it offers, then the rules those jobs rest on.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Certes.AuctionIntelligence.Common;
using Certes.AuctionIntelligence.Common.Security;
using Xunit;

namespace Certes.AuctionIntelligence.Common.Tests
{
	public class CommonTests
	{
		#region Licence Check Record
		[Fact]
		public void AuthenticationInfoKeepsEveryFieldThroughXml()
		{
			AuthenticationInfo info = new AuthenticationInfo("P1", "R2", "ai1s", "1.4.1450.0", true,
				"Paid", new DateTime(2027, 1, 31, 12, 30, 0), new DateTime(2026, 12, 1, 8, 0, 0));
			XmlSerializer serializer = new XmlSerializer(typeof(AuthenticationInfo));
			StringWriter writer = new StringWriter();
			serializer.Serialize(writer, info);
			// Checks that the element is named after the property, so a renamed property changes
			// the stored XML.
			Assert.Contains("<RegistrationId>R2</RegistrationId>", writer.ToString());

			AuthenticationInfo back = (AuthenticationInfo)serializer.Deserialize(new StringReader(writer.ToString()));
			Assert.Equal(info.PayerId, back.PayerId);
			Assert.Equal(info.RegistrationId, back.RegistrationId);
			Assert.Equal(info.ProductId, back.ProductId);
			Assert.Equal(info.ProductVersion, back.ProductVersion);
			Assert.True(back.Authenticated);
			Assert.Equal(info.Description, back.Description);
			// DateTime equality compares ticks only, so a Kind changed by the round trip would not
			// fail these two checks.
			Assert.Equal(info.ExpireDate, back.ExpireDate);
			Assert.Equal(info.Today, back.Today);
		}

		[Fact]
		public void EmptyAuthenticationInfoStampsTodayWithLocalTime()
		{
			// Reading the clock before and after construction limits Today to the constructor's
			// run, and the Kind check separates DateTime.Now from UtcNow.
			DateTime before = DateTime.Now;
			AuthenticationInfo info = new AuthenticationInfo();
			Assert.InRange(info.Today, before, DateTime.Now);
			Assert.Equal(DateTimeKind.Local, info.Today.Kind);
		}
		#endregion

		#region SKU Item
		[Fact]
		public void SkuItemReadsLowerCasedAndPrintsDescriptionFirst()
		{
			// The id "AI1S" comes back as "ai1s", and ToString puts the description first, then "
			// - ", then the id.
			SkuItem item = new SkuItem("AI1S", "Standard Subscription");
			Assert.Equal("ai1s", item.SkuId);
			Assert.Equal("Standard Subscription - ai1s", item.ToString());
		}

		[Fact]
		public void DefaultSkuItemThrowsOnSkuId()
		{
			// A default SkuItem carries no values, and the test expects reading SkuId to fail
			// rather than return null or an empty string.
			Assert.Throws<NullReferenceException>(() => default(SkuItem).SkuId);
		}
		#endregion

		#region Site Conversion
		[Theory]
		[InlineData(EbaySite.US, "ebay.com")]
		[InlineData(EbaySite.UK, "ebay.co.uk")]
		[InlineData(EbaySite.USMotors, "ebaymotors.com")]
		public void EachSiteConvertsToItsDomainAndBack(EbaySite site, string domain)
		{
			// Each row is checked in both directions, so these three mappings must stay
			// one-to-one.
			Assert.Equal(domain, CommonConstants.ConvertToEbaySiteString(site));
			Assert.Equal(site, CommonConstants.ConvertToEbaySiteEnum(domain));
		}

		[Fact]
		public void UnknownSitesFallBackToUS()
		{
			// An enum value cast from a plain integer falls back to the US domain string.
			Assert.Equal(CommonConstants.EBAY_SITE_US, CommonConstants.ConvertToEbaySiteString((EbaySite)7));
			// This differs from the known UK domain only in case, so matching is case-sensitive.
			Assert.Equal(EbaySite.US, CommonConstants.ConvertToEbaySiteEnum("eBay.co.uk"));
			Assert.Equal(EbaySite.US, CommonConstants.ConvertToEbaySiteEnum(string.Empty));
			Assert.Equal(EbaySite.US, CommonConstants.ConvertToEbaySiteEnum(null));
		}
		#endregion

		#region Redirect URL
		[Fact]
		public void RedirectUrlAppendsEveryArgumentInOrder()
		{
			// The arguments map in order to rId, rC, rV0, rV1, rV2 and cV0: here "c" becomes rC,
			// "a" rV0, "b" rV1, "d" rV2 and "e" cV0.
			Assert.Equal(CommonConstants.SERVER_REDIRECT_URL + "?rId=1&rC=c&rV0=a&rV1=b&rV2=d&cV0=e",
				CommonConstants.GetRedirectUrl("1", "c", "a", "b", "d", "e"));
		}

		[Fact]
		public void RedirectUrlSkipsNullAndKeepsEmptyKey()
		{
			// An empty rC is still written as "rC=", the null values are dropped, and the space in
			// "a b" is left unescaped.
			Assert.Equal(CommonConstants.SERVER_REDIRECT_URL + "?rId=5&rC=&rV0=a b",
				CommonConstants.GetRedirectUrl("5", string.Empty, "a b", null, null, null));
		}
		#endregion

		#region Shared Values
		[Fact]
		public void PasswordCharIsAsteriskOnlyOnWindows9x()
		{
			bool win9x = Environment.OSVersion.Platform == PlatformID.Win32Windows;
			// This uses the same platform check as OperatingSystemEx.IsWin9x.
			Assert.Equal(win9x ? '*' : '●', CommonConstants.TEXT_PASSWORD_CHAR);
		}

		[Fact]
		public void SharedValuesFollowTheirPatterns()
		{
			// The format fills {0} with the enum name, so UK gives "AuctionScraperConfig(UK).xml".
			Assert.Equal("AuctionScraperConfig(UK).xml", string.Format(CommonConstants.CONFIG_FILENAME_AUCTION, EbaySite.UK));
			Assert.Equal("http://www.vendor.example/AuctionIntelligence/Server/services.asmx", CommonConstants.SERVER_SERVICES_URL);
			// The expected value follows the host's separator, so it differs between Windows and
			// Unix.
			Assert.Equal(Path.DirectorySeparatorChar.ToString(), CommonConstants.FILE_DIR_SEPARATOR);
			Assert.Equal(new Version(1, 4, 1450, 0), CommonConstants.PRODUCT_MIN_VERSION_SUBSCRIBE);
			Assert.Equal("AuctionI", CommonConstants.SQL_DEFAULT_INSTANCE);
		}
		#endregion
	}
}
