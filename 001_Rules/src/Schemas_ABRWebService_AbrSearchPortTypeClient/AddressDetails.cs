namespace Schemas_ABRWebService_AbrSearchPortTypeClient {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;


    /// <summary>
    /// AddressDetails is an Address with an effective period.
    /// </summary>
    [Serializable]
    [GeneratedCode("wsdl", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://abr.business.gov.au/ABRXMLSearch/")]
    public class AddressDetails : Address {

        private DateTime effectiveFromField;

        private DateTime effectiveToField;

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

        public AddressDetails() {
        }
    }
}
