/*
 * Signs in to an Office 365 hosted site and hands back a CookieContainer holding its FedAuth and
 * rtFA sign-in cookies. OnlineHelper.CookieContainer calls GetCookieContainer, which calls
 * GetSamlToken. GetSamlToken asks the WS-Trust service for a SAML token through GetResponse, which
 * sends a RequestBodyWriter message over a WSTrustFeb2005ContractClient channel. It then posts
 * that token to the site's forms sign-in page with CreateRequest requests. The container and its
 * expiry are kept in fields and reused until the token's expiry time has passed.
 */
using System;
using System.IO;
using System.Net;
using System.ServiceModel.Channels;

namespace VellaRel._3.DB.SharePoint.Online
{
	class OnlineHelper
	{
		const string Office365Sts = "https://login.microsoftonline.com/extSTS.srf";
		const string Office365Login = "https://login.microsoftonline.com/login.srf";
		const string Wsse = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
		const string Wsu = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";
		const string UserAgent = "Mozilla/5.0 (compatible; MSIE 9.0; Windows NT 6.1; WOW64; Trident/5.0)";

		private readonly Uri m_Host;
		private readonly string m_UserName;
		private readonly string m_Password;
		private System.Net.CookieContainer m_CookieContainer;
		/// <summary>
		/// Only a sign-in that returns a FedAuth value sets this, so until then every read of
		/// CookieContainer signs in again.
		/// </summary>
		private DateTime m_Expires = DateTime.MinValue;

		public OnlineHelper(Uri host, string userName, string password)
		{
			m_Host = host;
			m_UserName = userName;
			m_Password = password;
		}

		public System.Net.CookieContainer CookieContainer
		{
			get
			{
				// A missing container or an expired token both lead to a full new sign-in, which
				// replaces the cached container.
				if (null == m_CookieContainer || (m_Expires < DateTime.Now))
				{ m_CookieContainer = GetCookieContainer(); }
				return m_CookieContainer;
			}
		}

		private CookieContainer GetCookieContainer()
		{
			MsoCookies cookies = GetSamlToken();
			// An empty FedAuth means sign-in failed, since GetSamlToken returns a blank MsoCookies
			// on any exception. The caller gets an empty container, and the expiry is left
			// unchanged.
			if (string.IsNullOrEmpty(cookies.FedAuth))
			{ return new System.Net.CookieContainer(); }
			m_Expires = cookies.Expires;

			// Both cookies are scoped to the host that finally answered, which is the redirect
			// target when there was one. They are marked Secure only for https.
			Cookie fedAuthCookie = new Cookie("FedAuth", cookies.FedAuth) { Expires = cookies.Expires, Path = "/", Secure = (cookies.Host.Scheme == "https"), HttpOnly = true, Domain = cookies.Host.Host };
			Cookie rtFaCookie = new Cookie("rtFA", cookies.RtFa) { Expires = cookies.Expires, Path = "/", Secure = (cookies.Host.Scheme == "https"), HttpOnly = true, Domain = cookies.Host.Host };

			CookieContainer cookieContainer = new CookieContainer();
			cookieContainer.Add(fedAuthCookie);
			cookieContainer.Add(rtFaCookie);
			return cookieContainer;
		}

		/// <summary>Microsoft Cookies</summary>
		private class MsoCookies
		{
			public string FedAuth;
			public string RtFa;
			public DateTime Expires;
			public Uri Host;
		}

		private MsoCookies GetSamlToken()
		{
			try
			{
				// Only the authority part (scheme, host and port) of the site URL is kept, so any
				// path in it is dropped before the sign-in page path is appended. The result is
				// both the token's AppliesTo realm and the URL the token is posted to.
				string wa = string.Format("{0}/_forms/default.aspx?wa=wsignin1.0", m_Host.GetLeftPart(UriPartial.Authority));
				string xmlResponse = GetResponse(Office365Sts, wa);
				var xDocument = System.Xml.Linq.XDocument.Parse(xmlResponse);
				var expiresList = new System.Collections.Generic.List<System.Xml.Linq.XElement>();
				// Both searches scan every element of the response, whatever its depth. Only the
				// first Expires and the first BinarySecurityToken are used later.
				foreach (System.Xml.Linq.XElement element in xDocument.Descendants())
				{
					if (element.Name == System.Xml.Linq.XName.Get("Expires", Wsu))
					{ expiresList.Add(element); }
				}
				var tokenList = new System.Collections.Generic.List<System.Xml.Linq.XElement>();
				foreach (System.Xml.Linq.XElement element in xDocument.Descendants())
				{
					if (element.Name == System.Xml.Linq.XName.Get("BinarySecurityToken", Wsse))
					{ tokenList.Add(element); }
				}
				// The token's text is posted as the raw request body, as UTF-8.
				var reqBuf = System.Text.Encoding.UTF8.GetBytes(tokenList[0].Value);
				HttpWebRequest request = CreateRequest(wa);
				using (var stream = request.GetRequestStream())
				{ stream.Write(reqBuf, 0, reqBuf.Length); }
				using (var response = request.GetResponse() as HttpWebResponse)
				{
					// Any status other than 301 is treated as the final answer. A 301 leads to
					// exactly one more POST, with the same body, to the Location header.
					if (HttpStatusCode.MovedPermanently != response.StatusCode)
					{
						return new MsoCookies
							{
								Expires = Convert.ToDateTime(expiresList[0].Value),
								FedAuth = response.Cookies["FedAuth"].Value,
								RtFa = response.Cookies["rtFa"].Value,
								Host = request.RequestUri
							};
					}
					var request2 = CreateRequest(response.Headers["Location"]);
					using (var stream = request2.GetRequestStream())
					{ stream.Write(reqBuf, 0, reqBuf.Length); }
					using (var response2 = request2.GetResponse() as HttpWebResponse)
					{
						return new MsoCookies
							{
								Expires = Convert.ToDateTime(expiresList[0].Value),
								FedAuth = response2.Cookies["FedAuth"].Value,
								RtFa = response2.Cookies["rtFa"].Value,
								Host = request2.RequestUri
							};
					}
				}
			}
			catch (Exception exc) { System.Diagnostics.Debug.WriteLine(exc.Message); }
			// Reached only after an exception. FedAuth is null here, which GetCookieContainer
			// treats as a failed sign-in.
			return new MsoCookies();
		}

		/// <summary>
		/// Redirects are turned off so that a 301 can be seen and reposted by hand. Each request
		/// gets its own empty CookieContainer so that HttpWebResponse.Cookies is filled from the
		/// reply.
		/// </summary>
		private static HttpWebRequest CreateRequest(string url)
		{
			HttpWebRequest request = WebRequest.Create(url) as HttpWebRequest;
			request.Method = "POST";
			request.ContentType = "application/x-www-form-urlencoded";
			request.CookieContainer = new System.Net.CookieContainer();
			request.AllowAutoRedirect = false;
			request.UserAgent = UserAgent;
			return request;
		}

		private string GetResponse(string stsUrl, string realm)
		{
			// Uses transport security with the user name and password carried in the message.
			// Session establishment and service credential negotiation are turned off, so the
			// issue request goes out as a single exchange.
			System.ServiceModel.WSHttpBinding binding = new System.ServiceModel.WSHttpBinding();
			binding.Security.Mode = System.ServiceModel.SecurityMode.TransportWithMessageCredential;
			binding.Security.Message.ClientCredentialType = System.ServiceModel.MessageCredentialType.UserName;
			binding.Security.Message.EstablishSecurityContext = false;
			binding.Security.Message.NegotiateServiceCredential = false;
			binding.Security.Transport.ClientCredentialType = System.ServiceModel.HttpClientCredentialType.None;

			System.ServiceModel.EndpointAddress endpoint = new System.ServiceModel.EndpointAddress(stsUrl);
			using (var channel = new WSTrustFeb2005ContractClient(binding, endpoint))
			{
				channel.ClientCredentials.UserName.UserName = m_UserName;
				channel.ClientCredentials.UserName.Password = m_Password;

				Microsoft.IdentityModel.Protocols.WSTrust.WSTrustFeb2005RequestSerializer serializer = new Microsoft.IdentityModel.Protocols.WSTrust.WSTrustFeb2005RequestSerializer();

				Microsoft.IdentityModel.Protocols.WSTrust.RequestSecurityToken rst = new Microsoft.IdentityModel.Protocols.WSTrust.RequestSecurityToken();
				// Asks for a SAML 1.0 assertion with no proof key, issued for the realm passed in.
				rst.RequestType = "http://schemas.xmlsoap.org/ws/2005/02/trust/Issue";
				rst.AppliesTo = new System.ServiceModel.EndpointAddress(realm);
				rst.KeyType = "http://schemas.xmlsoap.org/ws/2005/05/identity/NoProofKey";
				rst.TokenType = "urn:oasis:names:tc:SAML:1.0:assertion";

				System.ServiceModel.Channels.Message message = System.ServiceModel.Channels.Message.CreateMessage(MessageVersion.Default, "http://schemas.xmlsoap.org/ws/2005/02/trust/RST/Issue", new RequestBodyWriter(serializer, rst));
				// BeginIssue is ended at once, so the call blocks until the reply arrives.
				System.ServiceModel.Channels.Message response = channel.EndIssue(channel.BeginIssue(message, null, null));
				channel.Close();

				// The reply body is returned as an XML string, and GetSamlToken parses it.
				using (System.Xml.XmlDictionaryReader reader = response.GetReaderAtBodyContents())
				{ return reader.ReadOuterXml(); }
			}
		}
	}

	/// <summary>
	/// Writes a RequestSecurityToken as the body of a WCF message. base(false) marks the body as
	/// unbuffered. A null serializer is rejected, while rst is passed through as given.
	/// </summary>
	public class RequestBodyWriter : System.ServiceModel.Channels.BodyWriter
	{
		private readonly Microsoft.IdentityModel.Protocols.WSTrust.WSTrustRequestSerializer m_Serializer;
		private readonly Microsoft.IdentityModel.Protocols.WSTrust.RequestSecurityToken m_Rst;

		public RequestBodyWriter(Microsoft.IdentityModel.Protocols.WSTrust.WSTrustRequestSerializer serializer, Microsoft.IdentityModel.Protocols.WSTrust.RequestSecurityToken rst)
			: base(false)
		{
			if (null == serializer)
			{ throw new ArgumentNullException("serializer"); }
			m_Serializer = serializer;
			m_Rst = rst;
		}

		protected override void OnWriteBodyContents(System.Xml.XmlDictionaryWriter writer)
		{
			m_Serializer.WriteXml(m_Rst, writer, new Microsoft.IdentityModel.Protocols.WSTrust.WSTrustSerializationContext());
		}
	}

	/// <summary>
	/// Both operations forward straight to the underlying channel, so callers pair BeginIssue with
	/// EndIssue themselves.
	/// </summary>
	public class WSTrustFeb2005ContractClient : System.ServiceModel.ClientBase<IWSTrustFeb2005Contract>, IWSTrustFeb2005Contract
	{
		public WSTrustFeb2005ContractClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : base(binding, remoteAddress) { }

		public IAsyncResult BeginIssue(System.ServiceModel.Channels.Message request, AsyncCallback callback, object state) { return this.Channel.BeginIssue(request, callback, state); }

		public System.ServiceModel.Channels.Message EndIssue(IAsyncResult asyncResult) { return this.Channel.EndIssue(asyncResult); }
	}
}
