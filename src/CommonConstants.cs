/*
 * Gathers the values that client and server share: mail addresses, endpoint URLs, colours,
 * file-name patterns, SQL defaults and auction-site domains, plus a few static helpers. Every
 * endpoint URL is built by concatenation from SERVER_BASE_URL. The two site converters map between
 * EbaySite and the domain strings and fall back to the US site for anything they do not recognise.
 * GetRedirectUrl builds a query string against the redirect endpoint. The password mask character
 * is chosen once, when the class is first used, from the running operating system.
 */
using System;
using System.Text;
using System.IO;
using Certes.Util;

namespace Certes.AuctionIntelligence.Common
{
	public class CommonConstants
	{
		#region Public Constants
		// Product Version Numbers
		public static Version PRODUCT_MIN_VERSION_SUBSCRIBE = new Version(1, 4, 1450, 0);

		// Common Email Strings
		public const string	EMAIL_ADDRES_DEFAULT = "info@vendor.example";
		public const string	EMAIL_ADDRES_IPN_SELLER = "ebay@vendor.example";
		public const string	EMAIL_ADDRES_ABUSE = "abuse@vendor.example";
		public const string SMTP_SERVER = "mail.vendor.example";

		// Product SKUs / TAGs
		public const string PRODUCT_SKU__TABLE					= "SkuTable";
		public const string PRODUCT_SKU_SUBSCRIBE				= "ai1s";
		public const string PRODUCT_SKU_SUBSCRIBE_DESCRIPTION	= "Standard Subscription";

		public const string CONFIG_FILENAME__TABLE					= "ConfigFilenameTable";
		public const string CONFIG_FILENAME__TABLE_COL_FILE			= "Filename";
		public const string CONFIG_FILENAME__TABLE_COL_VERSION		= "Version";
		public const string CONFIG_FILENAME__TABLE_COL_SCRAPERTYPE	= "ScraperType";
		public const string CONFIG_FILENAME__TABLE_COL_EBAYSITE		= "EbaySite";
		/// <summary>
		/// These are patterns for string.Format, and {0} takes one value per file; formatting with
		/// "UK" gives AuctionScraperConfig(UK).xml.
		/// </summary>
		public const string CONFIG_FILENAME_AUCTION					= "AuctionScraperConfig({0}).xml";
		public const string CONFIG_FILENAME_SEARCH					= "SearchScraperConfig({0}).xml";
		public const string CONFIG_FILENAME_BIDHISTORY				= "BidHistoryScraperConfig({0}).xml";
		public const string CONFIG_FILENAME_LOGIN					= "Login({0}).xml";

		// URL Constants
		public const string SERVER_HOSTNAME						= "vendor.example";
		public const string SERVER_HOSTNAME_SUBDOMAIN_WWW		= "www.";
		public const string SERVER_BASE_URL						= "http://" + SERVER_HOSTNAME_SUBDOMAIN_WWW + SERVER_HOSTNAME + "/AuctionIntelligence";
		public const string SERVER_APPLICATION_URL				= SERVER_BASE_URL + "/Server/";
		public const string SERVER_REDIRECT_URL					= SERVER_APPLICATION_URL + "redirect/redirect.aspx";
		public const string SERVER_AUTHENTICATE_URL				= SERVER_APPLICATION_URL + "security/authenticator.asmx";
		public const string SERVER_SERVICES_URL					= SERVER_APPLICATION_URL + "services.asmx";
		public const string SERVER_RESOURCES_URL				= SERVER_APPLICATION_URL + "resources/{0}";

		// COLOR Constants
		public const string COLOR_EBAY_RED						= "#ff0000";
		public const string COLOR_EBAY_BLUE						= "#000099";
		public const string COLOR_EBAY_GREEN					= "#99cc00";
		public const string COLOR_EBAY_YELLOW					= "#ffcc00";
		public const string COLOR_EBAY_LIGHT_YELLOW				= "#FFE682";  
		public const string COLOR_EBAY_LIGHT_BLUE				= "#CCCCFF";  
		public const string COLOR_BLACK							= "#000000";
		
		// STRING Constants
		public const string URL_QUERYSTRING_START_DELIM	= "?";
		public const string URL_QUERYSTRING_PARAM_DELIM	= "&";
		public const string DQUOTE						= "\"";
		public const string TEXT_SPACER_SPACE			= " ";
		public const string TEXT_SPACER_DASH			= " - ";
		public const string CSV_SEPERATOR				= ",";
		public const string CSV_APOSTROPHE				= "'";
		public const string HTTP_DIR_SEPARATOR			= "/";

		// SQL Constants
		public static char		TEXT_PASSWORD_CHAR			= GetTextPasswordChar();
		public const  string	SQL_SA_USERNAME				= "sa";
		public const  string	SQL_SA_PASSWORD				= "<SQL_SA_PASSWORD>";
		public const  string	SQL_DEFAULT_INSTANCE		= "AuctionI";
		public const  string	SQL_DEFAULT_DATABASE		= "AIData";
		public const  string	SQL_INSTANCE_SEPARATOR		= "\\";
		// System Constants
		public static string 	FILE_DIR_SEPARATOR			= Convert.ToString(Path.DirectorySeparatorChar);
		
		// EBAY Constants
		public const  string	EBAY_SITE_US				= "ebay.com";
		public const  string	EBAY_SITE_UK				= "ebay.co.uk";
		public const  string	EBAY_SITE_USMOTORS			= "ebaymotors.com";
		#endregion

		#region Private Methods
		/// <summary>
		/// Starts from the black circle mask and switches to an asterisk when OperatingSystemEx
		/// reports IsWin9x.
		/// </summary>
		private static char GetTextPasswordChar()
		{
			OperatingSystemEx os = new OperatingSystemEx();

			char textPasswordChar = '●';
			if  (os.IsWin9x) {
				textPasswordChar = '*';
			}

			return textPasswordChar;
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// Maps each EbaySite to its domain; any value outside the three members, such as
		/// (EbaySite)7, yields the US domain.
		/// </summary>
		public static string ConvertToEbaySiteString(EbaySite site)
		{
			string rString = string.Empty;

			switch (site)
			{
				case EbaySite.US :
				{
					rString = EBAY_SITE_US;
					break;
				}
				case EbaySite.UK :
				{
					rString = EBAY_SITE_UK;
					break;
				}
				case EbaySite.USMotors :
				{
					rString = EBAY_SITE_USMOTORS;
					break;
				}
				default :
					rString = EBAY_SITE_US;
					break;
			}
			return rString;
		}

		/// <summary>
		/// Compares exactly and case-sensitively, so "eBay.co.uk", null or an empty string all come
		/// back as US; for the three known domains it reverses ConvertToEbaySiteString.
		/// </summary>
		public static EbaySite ConvertToEbaySiteEnum(string site)
		{
			EbaySite rSite = EbaySite.US;

			if (site == EBAY_SITE_US)
			{
				rSite = EbaySite.US;
			}
			else if (site == EBAY_SITE_UK)
			{
				rSite = EbaySite.UK;
			}
			else if (site == EBAY_SITE_USMOTORS)
			{
				rSite = EbaySite.USMotors;
			}
			else
			{
				rSite = EbaySite.US;
			}

			return rSite;
		}

		/// <summary>
		/// Always appends rId, then appends each remaining argument in fixed order only when it is
		/// not null; values go into the URL as given. For example, rId "5", rV0 "a" and the rest
		/// null gives SERVER_REDIRECT_URL + "?rId=5&amp;rV0=a". An empty string still adds its key,
		/// as in "&amp;rC=".
		/// </summary>
		public static string GetRedirectUrl(string rId, string rC, string rV0, string rV1, string rV2, string cV0)
		{
			StringBuilder redirect = new StringBuilder(SERVER_REDIRECT_URL);
			redirect.Append(URL_QUERYSTRING_START_DELIM);
			redirect.Append("rId=");
			redirect.Append(rId);
			if (rC != null) 
			{
				redirect.Append(URL_QUERYSTRING_PARAM_DELIM);
				redirect.Append("rC=");
				redirect.Append(rC);
			}
			if (rV0 != null) 
			{
				redirect.Append(URL_QUERYSTRING_PARAM_DELIM);
				redirect.Append("rV0=");
				redirect.Append(rV0);
			}
			if (rV1 != null) 
			{
				redirect.Append(URL_QUERYSTRING_PARAM_DELIM);
				redirect.Append("rV1=");
				redirect.Append(rV1);
			}
			if (rV2 != null) 
			{
				redirect.Append(URL_QUERYSTRING_PARAM_DELIM);
				redirect.Append("rV2=");
				redirect.Append(rV2);
			}
			if (cV0 != null) 
			{
				redirect.Append(URL_QUERYSTRING_PARAM_DELIM);
				redirect.Append("cV0=");
				redirect.Append(cV0);
			}
			return redirect.ToString();
		}
		#endregion
	}
}
