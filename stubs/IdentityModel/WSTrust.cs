// Stand-in for Microsoft.IdentityModel (Windows Identity Foundation 3.5), namespace Microsoft.IdentityModel.Protocols.WSTrust:
// the request for a security token that MetaTool's Office 365 sign-in (SharePointCookies.cs) writes into its WS-Trust message.
using System.ServiceModel;
using System.Xml;

namespace Microsoft.IdentityModel.Protocols.WSTrust
{
    /// <summary>A WS-Trust request for a security token</summary>
    public class RequestSecurityToken
    {
        /// <summary>What is asked for (Issue)</summary>
        public string RequestType { get; set; }
        /// <summary>The site the token is for</summary>
        public EndpointAddress AppliesTo { get; set; }
        /// <summary>Kind of key</summary>
        public string KeyType { get; set; }
        /// <summary>Kind of token</summary>
        public string TokenType { get; set; }
    }

    /// <summary>Context of a serialization</summary>
    public class WSTrustSerializationContext
    {
    }

    /// <summary>Writes a request for a security token</summary>
    public abstract class WSTrustRequestSerializer
    {
        /// <summary>Writes the request as XML</summary>
        public abstract void WriteXml(RequestSecurityToken request, XmlWriter writer, WSTrustSerializationContext context);
    }

    /// <summary>Writes a request in WS-Trust February 2005</summary>
    public class WSTrustFeb2005RequestSerializer : WSTrustRequestSerializer
    {
        const string Trust = "http://schemas.xmlsoap.org/ws/2005/02/trust";

        /// <summary>Writes the request as XML</summary>
        public override void WriteXml(RequestSecurityToken request, XmlWriter writer, WSTrustSerializationContext context)
        {
            writer.WriteStartElement("t", "RequestSecurityToken", Trust);
            writer.WriteStartElement("wsp", "AppliesTo", "http://schemas.xmlsoap.org/ws/2004/09/policy");
            writer.WriteStartElement("a", "EndpointReference", "http://www.w3.org/2005/08/addressing");
            writer.WriteElementString("a", "Address", "http://www.w3.org/2005/08/addressing", request.AppliesTo.Uri.ToString());
            writer.WriteEndElement();
            writer.WriteEndElement();
            writer.WriteElementString("t", "KeyType", Trust, request.KeyType);
            writer.WriteElementString("t", "RequestType", Trust, request.RequestType);
            writer.WriteElementString("t", "TokenType", Trust, request.TokenType);
            writer.WriteEndElement();
        }
    }
}
