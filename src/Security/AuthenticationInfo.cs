/*
 * Holds the result of a licence check as a plain data record that XML serialization can write and
 * read. Each public field becomes an element, and the parameterless constructor lets the
 * serializer create an empty instance before it fills the fields.
 */
using System;
using System.Xml.Serialization;

namespace Certes.AuctionIntelligence.Common.Security
{
	[Serializable]
	public class AuthenticationInfo
	{
		#region Constructor(s)
		public AuthenticationInfo(string payerId, string registrationId, string productId,
			string productVersion, bool authenticated, string description, DateTime expire,
			DateTime today)
		{
			PayerId			= payerId;
			RegistrationId	= registrationId;
			ProductId		= productId;
			ProductVersion	= productVersion;
			Authenticated	= authenticated;
			Description		= description;
			ExpireDate		= expire;
			Today			= today;
		}
		public AuthenticationInfo() {}
		#endregion

		#region Public Fields
		[XmlElement]
		public string PayerId = null;
		[XmlElement]
		public string RegistrationId = null;
		[XmlElement]
		public string ProductId = null;
		[XmlElement]
		public string ProductVersion = null;
		[XmlElement]
		public bool Authenticated = false;
		[XmlElement]
		public string Description = null;
		[XmlElement]
		public DateTime ExpireDate = DateTime.MinValue;
		/// <summary>
		/// Field initializers run for both constructors, so the empty constructor stamps the
		/// current local time; the full constructor then overwrites it with its today argument.
		/// </summary>
		[XmlElement]
		public DateTime Today = DateTime.Now;
		#endregion
	}

}
