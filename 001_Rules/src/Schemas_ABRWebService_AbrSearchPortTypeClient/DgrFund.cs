namespace Schemas_ABRWebService_AbrSearchPortTypeClient {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;


    /// <summary>
    /// DgrFund holds the fund names and the endorsement period.
    /// </summary>
    [Serializable]
    [GeneratedCode("wsdl", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://abr.business.gov.au/ABRXMLSearch/")]
    public class DgrFund {

        private OrganisationSimpleName[] dgrFundNameField;

        private DateTime endorsedFromField;

        private DateTime endorsedToField;

        [XmlElement("dgrFundName")]
        public OrganisationSimpleName[] dgrFundName {
            get { return dgrFundNameField; }
            set { dgrFundNameField = value; }
        }

        [XmlElement(DataType = "date")]
        public DateTime endorsedFrom {
            get { return endorsedFromField; }
            set { endorsedFromField = value; }
        }

        [XmlElement(DataType = "date")]
        public DateTime endorsedTo {
            get { return endorsedToField; }
            set { endorsedToField = value; }
        }

        public DgrFund() {
        }
    }
}
