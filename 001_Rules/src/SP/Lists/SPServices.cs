using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml;

namespace VellaRel._3.SP.Lists
{
    /// <summary>
    /// Client of the SharePoint Lists web service (_vti_bin/Lists.asmx): the calls SharePointConnector makes
    /// </summary>
    [WebServiceBinding(Name = "ListsSoap", Namespace = "http://schemas.microsoft.com/sharepoint/soap/")]
    [DesignerCategory("code")]
    public class Lists : SoapHttpClientProtocol
    {
        /// <summary>The lists of the site</summary>
        [SoapDocumentMethod("http://schemas.microsoft.com/sharepoint/soap/GetListCollection", RequestNamespace = "http://schemas.microsoft.com/sharepoint/soap/", ResponseNamespace = "http://schemas.microsoft.com/sharepoint/soap/")]
        public XmlNode GetListCollection()
        {
            // Invoke returns the reply's out values in an array. Element 0 is the return value,
            // here the XML node describing the site's lists.
            return (XmlNode)Invoke("GetListCollection", new object[0])[0];
        }

        /// <summary>A list with its fields</summary>
        [SoapDocumentMethod("http://schemas.microsoft.com/sharepoint/soap/GetList", RequestNamespace = "http://schemas.microsoft.com/sharepoint/soap/", ResponseNamespace = "http://schemas.microsoft.com/sharepoint/soap/")]
        public XmlNode GetList(string listName)
        {
            // The name passed to Invoke must be this method's own name, because the proxy looks up
            // the SOAP attributes and parameters by that name.
            return (XmlNode)Invoke("GetList", new object[] { listName })[0];
        }

        /// <summary>The items of a list that a CAML query selects</summary>
        [SoapDocumentMethod("http://schemas.microsoft.com/sharepoint/soap/GetListItems", RequestNamespace = "http://schemas.microsoft.com/sharepoint/soap/", ResponseNamespace = "http://schemas.microsoft.com/sharepoint/soap/")]
        public XmlNode GetListItems(string listName, string viewName, XmlNode query, XmlNode viewFields, string rowLimit, XmlNode queryOptions, string webID)
        {
            // Arguments go in the same order as the method's parameters. query, viewFields and
            // queryOptions are sent as XML elements, and rowLimit is sent as text, not as a
            // number.
            return (XmlNode)Invoke("GetListItems", new object[] { listName, viewName, query, viewFields, rowLimit, queryOptions, webID })[0];
        }
    }
}

namespace VellaRel._3.SP.SiteData
{
    /// <summary>
    /// Client of the SharePoint SiteData web service (_vti_bin/SiteData.asmx); SharePointConnector sets it up and keeps it with the connection
    /// </summary>
    [WebServiceBinding(Name = "SiteDataSoap", Namespace = "http://schemas.microsoft.com/sharepoint/soap/")]
    [DesignerCategory("code")]
    public class SiteData : SoapHttpClientProtocol
    {
    }
}
