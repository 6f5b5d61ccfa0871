namespace Schemas_ABRWebService_AbrSearchPortTypeClient {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;


    /// <summary>
    /// Individual holds the full, given, other given and family names of a person.
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(IndividualName))]
    [XmlInclude(typeof(IndividualSimpleName))]
    [GeneratedCode("wsdl", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://abr.business.gov.au/ABRXMLSearch/")]
    public class Individual {

        private string fullNameField;

        private string givenNameField;

        private string otherGivenNameField;

        private string familyNameField;

        public string fullName {
            get { return fullNameField; }
            set { fullNameField = value; }
        }

        public string givenName {
            get { return givenNameField; }
            set { givenNameField = value; }
        }

        public string otherGivenName {
            get { return otherGivenNameField; }
            set { otherGivenNameField = value; }
        }

        public string familyName {
            get { return familyNameField; }
            set { familyNameField = value; }
        }

        public Individual() {
        }
    }
}
