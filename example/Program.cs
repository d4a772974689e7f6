/*
 * Example: maps a domain to its site, builds a SKU item, the site's config file name, a redirect
 * URL and a licence record, and prints each one.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Certes.AuctionIntelligence.Common;
using Certes.AuctionIntelligence.Common.Security;

namespace Certes.AuctionIntelligence.Example
{
	public class Program
	{
		#region Entry Point
		/// <summary>
		/// Needs the domain, SKU and description in that order; with fewer than three arguments it
		/// prints the usage and returns 1, and extra arguments are ignored.
		/// </summary>
		public static int Main(string[] args)
		{
			if (args.Length < 3)
			{
				Console.WriteLine("usage: dotnet run --project example -- DOMAIN SKU DESCRIPTION");
				return 1;
			}

			// The tests expect an unknown, empty or differently cased domain to map to the US site
			// rather than fail.
			EbaySite site = CommonConstants.ConvertToEbaySiteEnum(args[0]);
			Console.WriteLine("Site: " + site + " (" + CommonConstants.ConvertToEbaySiteString(site) + ")");

			SkuItem item = new SkuItem(args[1], args[2]);
			Console.WriteLine("SKU: " + item);
			Console.WriteLine("Config file: " + string.Format(CommonConstants.CONFIG_FILENAME_AUCTION, site));
			// Only the SKU is passed as a value; the tests show null value arguments being dropped
			// from the query.
			Console.WriteLine("Redirect: " + CommonConstants.GetRedirectUrl("1", null, item.SkuId, null, null, null));
			Console.WriteLine("Password char: " + CommonConstants.TEXT_PASSWORD_CHAR);

			AuthenticationInfo info = new AuthenticationInfo();
			info.ProductId = item.SkuId;
			XmlSerializer serializer = new XmlSerializer(typeof(AuthenticationInfo));
			StringWriter writer = new StringWriter();
			serializer.Serialize(writer, info);
			Console.WriteLine(writer);
			// Reading the XML back through a new StringReader shows that the product id survives
			// the round trip.
			AuthenticationInfo back = (AuthenticationInfo)serializer.Deserialize(new StringReader(writer.ToString()));
			Console.WriteLine("ProductId read back: " + back.ProductId);
			return 0;
		}
		#endregion
	}
}
