namespace Schemas_ABRWebService_AbrSearchPortTypeClient {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;


    /// <summary>
    /// EntityType holds the entity type code and its description.
    /// </summary>
    [Serializable]
    [GeneratedCode("wsdl", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://abr.business.gov.au/ABRXMLSearch/")]
    public class EntityType {

        private string entityTypeCodeField;

        private string entityDescriptionField;

        public string entityTypeCode {
            get { return entityTypeCodeField; }
            set { entityTypeCodeField = value; }
        }

        public string entityDescription {
            get { return entityDescriptionField; }
            set { entityDescriptionField = value; }
        }

        public EntityType() {
        }
    }
}
