namespace Schemas_ABRWebService_AbrSearchPortTypeClient {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;


    /// <summary>
    /// IdentifierSummary holds an identifier value and its status.
    /// </summary>
    [Serializable]
    [GeneratedCode("wsdl", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://abr.business.gov.au/ABRXMLSearch/")]
    public class IdentifierSummary {

        private string identifierValueField;

        private string identifierStatusField;

        public string identifierValue {
            get { return identifierValueField; }
            set { identifierValueField = value; }
        }

        public string identifierStatus {
            get { return identifierStatusField; }
            set { identifierStatusField = value; }
        }

        public IdentifierSummary() {
        }
    }
}
