using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

/// <summary>
/// Client of the Jobpac web service WSGCRDABN (the creditors of an ABN), whose types GETCREDITORInput and GETCREDITORResult are in WebServiceCallCanonicalABN1.3.cs
/// </summary>
[WebServiceBinding(Name = "WSGCRDABNSoap", Namespace = "http://wsgcrdabn.wsbeans.iseries")]
[DesignerCategory("code")]
public class WSGCRDABN : SoapHttpClientProtocol
{
    /// <summary>Creditors of an ABN or client code</summary>
    [SoapDocumentMethod("urn:getcreditor", RequestNamespace = "http://wsgcrdabn.wsbeans.iseries", ResponseNamespace = "http://wsgcrdabn.wsbeans.iseries")]
    [return: XmlElement("return")]
    public GETCREDITORResult getcreditor(GETCREDITORInput param0)
    {
        // The SOAP action is urn:getcreditor. The single param0 is sent as one element, and the
        // reply element named return maps onto GETCREDITORResult.
        return (GETCREDITORResult)Invoke("getcreditor", new object[] { param0 })[0];
    }
}
