namespace Schemas_ABRWebService_AbrSearchPortTypeClient {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;


    /// <summary>
    /// AddressFull is an Address with address lines, suburb and country name.
    /// </summary>
    [Serializable]
    [GeneratedCode("wsdl", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://abr.business.gov.au/ABRXMLSearch/")]
    public class AddressFull : Address {

        private string addressLine1Field;

        private string addressLine2Field;

        private string suburbField;

        private string countryNameField;

        public string addressLine1 {
            get { return addressLine1Field; }
            set { addressLine1Field = value; }
        }

        public string addressLine2 {
            get { return addressLine2Field; }
            set { addressLine2Field = value; }
        }

        public string suburb {
            get { return suburbField; }
            set { suburbField = value; }
        }

        public string countryName {
            get { return countryNameField; }
            set { countryNameField = value; }
        }

        public AddressFull() {
        }
    }
}
