namespace Schemas_ABRWebService_AbrSearchPortTypeClient {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;


    /// <summary>
    /// CharityType holds the charity type description and its effective period.
    /// </summary>
    [Serializable]
    [GeneratedCode("wsdl", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://abr.business.gov.au/ABRXMLSearch/")]
    public class CharityType {

        private string charityTypeDescriptionField;

        private DateTime effectiveFromField;

        private DateTime effectiveToField;

        public string charityTypeDescription {
            get { return charityTypeDescriptionField; }
            set { charityTypeDescriptionField = value; }
        }

        [XmlElement(DataType = "date")]
        public DateTime effectiveFrom {
            get { return effectiveFromField; }
            set { effectiveFromField = value; }
        }

        [XmlElement(DataType = "date")]
        public DateTime effectiveTo {
            get { return effectiveToField; }
            set { effectiveToField = value; }
        }

        public CharityType() {
        }
    }
}
