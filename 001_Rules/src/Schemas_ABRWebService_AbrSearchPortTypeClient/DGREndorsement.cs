namespace Schemas_ABRWebService_AbrSearchPortTypeClient {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;


    /// <summary>
    /// DGREndorsement holds the endorsement period.
    /// </summary>
    [Serializable]
    [GeneratedCode("wsdl", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://abr.business.gov.au/ABRXMLSearch/")]
    public class DGREndorsement {

        private DateTime endorsedFromField;

        private DateTime endorsedToField;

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

        public DGREndorsement() {
        }
    }
}
