namespace Schemas_ABRWebService_AbrSearchPortTypeClient {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;


    /// <summary>
    /// SearchResultsRecord holds one search result: ABN identifiers, the names found,
    /// which kind of name each item is, and the main business physical address.
    /// </summary>
    [Serializable]
    [GeneratedCode("wsdl", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://abr.business.gov.au/ABRXMLSearch/")]
    public class SearchResultsRecord {

        private IdentifierSummary[] aBNField;

        private object[] itemsField;

        private ItemsChoiceType[] itemsElementNameField;

        private AddressSimple[] mainBusinessPhysicalAddressField;

        [XmlElement("ABN")]
        public IdentifierSummary[] ABN {
            get { return aBNField; }
            set { aBNField = value; }
        }

        /// <summary>
        /// The names found; ItemsElementName tells which element each item came from.
        /// </summary>
        [XmlElement("PBIEName", typeof(OrganisationSimpleName))]
        [XmlElement("dgrFundName", typeof(OrganisationSimpleName))]
        [XmlElement("legalName", typeof(IndividualSimpleName))]
        [XmlElement("mainName", typeof(OrganisationSimpleName))]
        [XmlElement("mainTradingName", typeof(OrganisationSimpleName))]
        [XmlElement("otherTradingName", typeof(OrganisationSimpleName))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public object[] Items {
            get { return itemsField; }
            set { itemsField = value; }
        }

        [XmlElement("ItemsElementName")]
        [XmlIgnore]
        public ItemsChoiceType[] ItemsElementName {
            get { return itemsElementNameField; }
            set { itemsElementNameField = value; }
        }

        [XmlElement("mainBusinessPhysicalAddress", IsNullable = true)]
        public AddressSimple[] mainBusinessPhysicalAddress {
            get { return mainBusinessPhysicalAddressField; }
            set { mainBusinessPhysicalAddressField = value; }
        }

        public SearchResultsRecord() {
        }
    }
}
