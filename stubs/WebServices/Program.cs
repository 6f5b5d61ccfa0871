// Stand-in for the web services that MetaTool's database lookup asks: the SharePoint Lists web service (_vti_bin/Lists.asmx,
// with the sign-in: HTTP Basic, only the user of the data file), ABN Lookup (ABRSearchByABN, only the authentication GUID of
// the data file) and Jobpac (getcreditor, only the user of the data file). A loopback HTTP server answering SOAP requests
// from the records of an XML file: `mono WebServices.exe <port> <data.xml>`; prints "ready" once it listens, stops at end of input.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Security;
using System.Text;
using System.Threading;
using System.Xml.Linq;

static class Program
{
    static XElement Data;

    static int Main(string[] args)
    {
        Data = XElement.Load(args[1]);
        HttpListener listener = new HttpListener();
        listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", args[0]));
        listener.Start();
        new Thread(() => { while (true) { HttpListenerContext c = listener.GetContext(); ThreadPool.QueueUserWorkItem(_ => Answer(c)); } }) { IsBackground = true }.Start();
        Console.WriteLine("ready");
        Console.In.ReadToEnd();
        return 0;
    }

    static void Answer(HttpListenerContext context)
    {
        int status = 200;
        string reply;
        try
        {
            XElement body = XElement.Parse(new StreamReader(context.Request.InputStream).ReadToEnd()).Elements().Last().Elements().First();
            string path = context.Request.Url.AbsolutePath.ToLowerInvariant();
            if (path.EndsWith("/_vti_bin/lists.asmx"))
            {
                string header = context.Request.Headers["Authorization"];
                if (null == header)
                {
                    context.Response.AddHeader("WWW-Authenticate", "Basic realm=\"SharePoint\"");
                    status = 401;
                    reply = string.Empty;
                }
                else if (!SignedIn(Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6)))))
                {
                    status = 403;
                    reply = string.Empty;
                }
                else reply = Lists(body);
            }
            else if (body.Name.LocalName == "ABRSearchByABN") reply = Abn(body);
            else if (body.Name.LocalName == "getcreditor") reply = Jobpac(body);
            else throw new Exception("Unknown request " + body.Name.LocalName);
        }
        catch (Exception e)
        {
            status = 500;
            reply = string.Format("<soap:Fault><faultcode>soap:Server</faultcode><faultstring>{0}</faultstring></soap:Fault>", SecurityElement.Escape(e.Message));
        }
        context.Response.StatusCode = status;
        if (200 == status || 500 == status)
        {
            byte[] bytes = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" + reply + "</soap:Body></soap:Envelope>");
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
        }
        context.Response.Close();
    }

    static string Value(XElement request, string name)
    {
        XElement e = request.Descendants().FirstOrDefault(d => d.Name.LocalName == name);
        return null == e ? string.Empty : e.Value;
    }

    static bool SignedIn(string userColonPassword)
    {
        XElement user = Data.Element("User");
        return userColonPassword == (string)user.Attribute("Name") + ":" + (string)user.Attribute("Password");
    }

    // SharePoint Lists: GetListCollection, GetList, GetListItems (CAML Eq, BeginsWith, And; row limit)
    static string Lists(XElement request)
    {
        const string ns = "http://schemas.microsoft.com/sharepoint/soap/";
        string method = request.Name.LocalName;
        if (method == "GetListCollection")
            return string.Format("<GetListCollectionResponse xmlns=\"{0}\"><GetListCollectionResult><Lists>{1}</Lists></GetListCollectionResult></GetListCollectionResponse>", ns,
                string.Concat(Data.Elements("List").Select(l => new XElement("List", l.Attribute("Name"), l.Attribute("Title"), new XAttribute("BaseType", 0), new XAttribute("Hidden", "False")).ToString())));
        XElement list = Data.Elements("List").First(l => (string)l.Attribute("Name") == Value(request, "listName") || (string)l.Attribute("Title") == Value(request, "listName"));
        if (method == "GetList")
            return string.Format("<GetListResponse xmlns=\"{0}\"><GetListResult><List Name=\"{1}\" Title=\"{2}\"><Fields>{3}</Fields></List></GetListResult></GetListResponse>", ns,
                list.Attribute("Name").Value, list.Attribute("Title").Value, string.Concat(list.Elements("Field").Select(f => f.ToString())));
        if (method != "GetListItems")
            throw new Exception("Unknown method " + method);
        // Only the Where clause of the CAML query is read, so an OrderBy in the query is ignored
        // and rows come back in the order of the data file, unlike SharePoint, which sorts the
        // returned items by it.
        XElement where = request.Descendants().FirstOrDefault(d => d.Name.LocalName == "Where");
        string[] view = request.Descendants().First(d => d.Name.LocalName == "viewFields").Descendants().Where(d => d.Name.LocalName == "FieldRef").Select(d => (string)d.Attribute("Name")).Distinct().ToArray();
        int limit = int.Parse("0" + Value(request, "rowLimit"));
        var rows = list.Elements("Row").Where(r => null == where || Matches(where.Elements().First(), r)).Take(0 == limit ? int.MaxValue : limit).ToArray();
        return string.Format("<GetListItemsResponse xmlns=\"{0}\"><GetListItemsResult><listitems xmlns:rs=\"urn:schemas-microsoft-com:rowset\" xmlns:z=\"#RowsetSchema\"><rs:data ItemCount=\"{1}\">{2}</rs:data></listitems></GetListItemsResult></GetListItemsResponse>", ns, rows.Length,
            string.Concat(rows.Select(r => "<z:row " + string.Join(" ", view.Select(v => string.Format("ows_{0}=\"{1}\"", v, SecurityElement.Escape((string)r.Attribute(v) ?? "")))) + " />")));
    }

    /// <summary>
    /// Only And, Eq and BeginsWith are evaluated in this stub, with Eq and BeginsWith comparing
    /// text case-insensitively, and any other CAML element such as Or, Neq or Contains ends in a
    /// SOAP fault with status 500, whereas SharePoint's CAML also evaluates those operators.
    /// </summary>
    static bool Matches(XElement condition, XElement row)
    {
        if (condition.Name.LocalName == "And")
            return condition.Elements().All(c => Matches(c, row));
        string field = (string)condition.Elements().First(e => e.Name.LocalName == "FieldRef").Attribute("Name");
        string value = condition.Elements().First(e => e.Name.LocalName == "Value").Value;
        string data = (string)row.Attribute(field) ?? string.Empty;
        if (condition.Name.LocalName == "Eq") return string.Equals(data, value, StringComparison.OrdinalIgnoreCase);
        if (condition.Name.LocalName == "BeginsWith") return data.StartsWith(value, StringComparison.OrdinalIgnoreCase);
        throw new Exception("Unknown condition " + condition.Name.LocalName);
    }

    // ABN Lookup: ABRSearchByABN
    static string Abn(XElement request)
    {
        string item;
        XElement abn = Data.Elements("Abn").FirstOrDefault(a => (string)a.Attribute("Number") == Value(request, "searchString").Replace(" ", ""));
        if (Value(request, "authenticationGuid") != Data.Element("AbnGuid").Value)
            item = "<exception><exceptionDescription>The GUID entered is not recognised as a Registered Party</exceptionDescription></exception>";
        else if (null == abn)
            item = "<exception><exceptionDescription>Search text is not a valid ABN or ACN</exceptionDescription></exception>";
        else
            item = string.Format("<businessEntity><ABN><identifierValue>{0}</identifierValue><identifierStatus>{1}</identifierStatus></ABN><entityStatus><entityStatusCode>{1}</entityStatusCode><effectiveFrom>{2}</effectiveFrom><effectiveTo>0001-01-01</effectiveTo></entityStatus><entityType><entityDescription>{3}</entityDescription></entityType><mainName><organisationName>{4}</organisationName></mainName><mainTradingName><organisationName>{5}</organisationName></mainTradingName><mainBusinessPhysicalAddress><stateCode>{6}</stateCode><postcode>{7}</postcode></mainBusinessPhysicalAddress></businessEntity>",
                abn.Attribute("Number").Value, abn.Attribute("Status").Value, abn.Attribute("From").Value, SecurityElement.Escape(abn.Attribute("Type").Value),
                SecurityElement.Escape(abn.Attribute("Name").Value), SecurityElement.Escape(abn.Attribute("TradingName").Value), abn.Attribute("State").Value, abn.Attribute("Postcode").Value);
        return "<ABRSearchByABNResponse xmlns=\"http://abr.business.gov.au/ABRXMLSearch/\"><ABRPayloadSearchResults><response>" + item + "</response></ABRPayloadSearchResults></ABRSearchByABNResponse>";
    }

    // Jobpac: getcreditor (creditors of an ABN and/or client code)
    static string Jobpac(XElement request)
    {
        if (!SignedIn(Value(request, "USER") + ":" + Value(request, "PASSWORD")))
            throw new Exception("Invalid user or password");
        string abn = decimal.Parse(Value(request, "CREDABN"), System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.InvariantCulture);
        string client = Value(request, "CLIENTCODE");
        var found = Data.Elements("Creditor").Where(c => ("0" == abn || (string)c.Attribute("Abn") == abn) && ("" == client || (string)c.Attribute("Client") == client) && ("0" != abn || "" != client)).ToArray();
        const string xsd = "http://wsgcrdabn.wsbeans.iseries/xsd";
        return string.Format("<getcreditorResponse xmlns=\"http://wsgcrdabn.wsbeans.iseries\"><return><CREDCOUNT xmlns=\"{0}\">{1}</CREDCOUNT>{2}</return></getcreditorResponse>", xsd, found.Length,
            string.Concat(found.Select(c => string.Format("<CREDITOR xmlns=\"{0}\"><CCODE>{1}</CCODE><CNAME>{2}</CNAME><CTAXCODE>{3}</CTAXCODE><CWKID>{4}</CWKID></CREDITOR>", xsd,
                c.Attribute("Code").Value, SecurityElement.Escape(c.Attribute("Name").Value), c.Attribute("TaxCode").Value, c.Attribute("WkId").Value))));
    }
}
