namespace Schemas_ABRWebService_AbrSearchPortTypeClient {
    using System;
    using System.ComponentModel;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    /// <summary>
    /// Client of the ABN Lookup web service (AbrXmlSearch.asmx): the search by ABN that AbnConnector calls
    /// </summary>
    [WebServiceBinding(Name = "ABRXMLSearchSoap", Namespace = "http://abr.business.gov.au/ABRXMLSearch/")]
    [DesignerCategory("code")]
    public class ABRXMLSearch : SoapHttpClientProtocol {

        /// <summary>Business entity of an ABN</summary>
        [SoapDocumentMethod("http://abr.business.gov.au/ABRXMLSearch/ABRSearchByABN", RequestNamespace = "http://abr.business.gov.au/ABRXMLSearch/", ResponseNamespace = "http://abr.business.gov.au/ABRXMLSearch/")]
        [return: XmlElement("ABRPayloadSearchResults")]
        public Payload ABRSearchByABN(string searchString, string includeHistoricalDetails, string authenticationGuid) {
            // The reply's root element is ABRPayloadSearchResults, which the return attribute maps
            // onto Payload. All three arguments are sent as strings, including
            // includeHistoricalDetails. A rejected search can come back as a ResponseException in
            // response.Item rather than as a SOAP fault, so callers check the type of Item before
            // using it: ResponseBusinessEntity, ResponseException, ResponseABNList or
            // ResponseSearchResultsList. Inside a business entity, Items likewise holds either an
            // OrganisationName (mainName) or an IndividualName (legalName). ABN, entityStatus and
            // the other array fields may hold several periods.
            return (Payload)Invoke("ABRSearchByABN", new object[] { searchString, includeHistoricalDetails, authenticationGuid })[0];
        }
    }

    /// <summary>Reply of a search</summary>
    [XmlType(Namespace = "http://abr.business.gov.au/ABRXMLSearch/")]
    public class Payload {
        /// <nodoc />
        public Response response;
    }

    /// <summary>What a search found: a business entity, a list or an exception</summary>
    [XmlType(Namespace = "http://abr.business.gov.au/ABRXMLSearch/")]
    public class Response {
        /// <nodoc />
        [XmlElement("businessEntity", typeof(ResponseBusinessEntity))]
        [XmlElement("exception", typeof(ResponseException))]
        [XmlElement("abnList", typeof(ResponseABNList))]
        [XmlElement("searchResultsList", typeof(ResponseSearchResultsList))]
        public object Item;
    }

    /// <summary>The business entity of an ABN</summary>
    [XmlType(Namespace = "http://abr.business.gov.au/ABRXMLSearch/")]
    public class ResponseBusinessEntity {
        /// <nodoc />
        [XmlElement("ABN")]
        public IdentifierSummary[] ABN;
        /// <nodoc />
        [XmlElement("entityStatus")]
        public EntityStatus[] entityStatus;
        /// <nodoc />
        public EntityType entityType;
        /// <summary>Main name (an organisation) or legal name (an individual)</summary>
        [XmlElement("mainName", typeof(OrganisationName))]
        [XmlElement("legalName", typeof(IndividualName))]
        public object[] Items;
        /// <nodoc />
        [XmlElement("mainTradingName")]
        public OrganisationName[] mainTradingName;
        /// <nodoc />
        [XmlElement("mainBusinessPhysicalAddress")]
        public AddressSimple[] mainBusinessPhysicalAddress;
    }

    /// <summary>Status of an ABN over a period</summary>
    [XmlType(Namespace = "http://abr.business.gov.au/ABRXMLSearch/")]
    public class EntityStatus {
        /// <nodoc />
        public string entityStatusCode;
        /// <nodoc />
        [XmlElement(DataType = "date")]
        public DateTime effectiveFrom;
        /// <nodoc />
        [XmlElement(DataType = "date")]
        public DateTime effectiveTo;
    }

    /// <summary>Name of an organisation over a period</summary>
    [XmlType(Namespace = "http://abr.business.gov.au/ABRXMLSearch/")]
    public class OrganisationName {
        /// <nodoc />
        public string organisationName;
    }

    /// <summary>Name of an organisation in a search result</summary>
    [XmlType(Namespace = "http://abr.business.gov.au/ABRXMLSearch/")]
    public class OrganisationSimpleName {
        /// <nodoc />
        public string organisationName;
    }

    /// <summary>Which element a name of a search result came from</summary>
    [XmlType(Namespace = "http://abr.business.gov.au/ABRXMLSearch/", IncludeInSchema = false)]
    public enum ItemsChoiceType {
        /// <nodoc />
        PBIEName,
        /// <nodoc />
        dgrFundName,
        /// <nodoc />
        legalName,
        /// <nodoc />
        mainName,
        /// <nodoc />
        mainTradingName,
        /// <nodoc />
        otherTradingName,
    }

    /// <summary>The search failed (e.g. unknown ABN or authentication GUID)</summary>
    [XmlType(Namespace = "http://abr.business.gov.au/ABRXMLSearch/")]
    public class ResponseException {
        /// <nodoc />
        public string exceptionDescription;
    }

    /// <summary>A list of ABNs</summary>
    [XmlType(Namespace = "http://abr.business.gov.au/ABRXMLSearch/")]
    public class ResponseABNList {
    }

    /// <summary>A list of search results</summary>
    [XmlType(Namespace = "http://abr.business.gov.au/ABRXMLSearch/")]
    public class ResponseSearchResultsList {
        /// <nodoc />
        [XmlElement("searchResultsRecord")]
        public SearchResultsRecord[] searchResultsRecord;
    }
}
