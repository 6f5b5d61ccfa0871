namespace Schemas_ABRWebService_AbrSearchPortTypeClient {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;


    /// <summary>
    /// AddressSimple is an Address with a current indicator.
    /// </summary>
    [Serializable]
    [GeneratedCode("wsdl", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://abr.business.gov.au/ABRXMLSearch/")]
    public class AddressSimple : Address {

        private string isCurrentIndicatorField;

        public string isCurrentIndicator {
            get { return isCurrentIndicatorField; }
            set { isCurrentIndicatorField = value; }
        }

        public AddressSimple() {
        }
    }
}
