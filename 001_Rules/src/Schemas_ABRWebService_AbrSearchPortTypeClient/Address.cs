namespace Schemas_ABRWebService_AbrSearchPortTypeClient {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;


    /// <summary>
    /// Address is the base of all address types and holds the state code and postcode.
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(AddressDetails))]
    [XmlInclude(typeof(AddressFull))]
    [XmlInclude(typeof(AddressSimple))]
    [GeneratedCode("wsdl", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://abr.business.gov.au/ABRXMLSearch/")]
    public abstract class Address {

        private string stateCodeField;

        private string postcodeField;

        public string stateCode {
            get { return stateCodeField; }
            set { stateCodeField = value; }
        }

        public string postcode {
            get { return postcodeField; }
            set { postcodeField = value; }
        }

        protected Address() {
        }
    }
}
