namespace Schemas_ABRWebService_AbrSearchPortTypeClient {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;


    /// <summary>
    /// IndividualSimpleName is an Individual with a score and a current indicator.
    /// </summary>
    [Serializable]
    [GeneratedCode("wsdl", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://abr.business.gov.au/ABRXMLSearch/")]
    public class IndividualSimpleName : Individual {

        private int scoreField;

        private string isCurrentIndicatorField;

        public int score {
            get { return scoreField; }
            set { scoreField = value; }
        }

        public string isCurrentIndicator {
            get { return isCurrentIndicatorField; }
            set { isCurrentIndicatorField = value; }
        }

        public IndividualSimpleName() {
        }
    }
}
