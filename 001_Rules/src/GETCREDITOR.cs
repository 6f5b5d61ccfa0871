/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://wsgcrdabn.wsbeans.iseries/xsd")]
public class GETCREDITORInput {
    
    private string cLIENTCODEField;
    
    private decimal cREDABNField;
    
    private string dATABASEField;
    
    private string pASSWORDField;
    
    private string uSERField;
    
    /// <remarks/>
    public string CLIENTCODE {
        get {
            return this.cLIENTCODEField;
        }
        set {
            this.cLIENTCODEField = value;
        }
    }
    
    /// <remarks/>
    public decimal CREDABN {
        get {
            return this.cREDABNField;
        }
        set {
            this.cREDABNField = value;
        }
    }
    
    /// <remarks/>
    public string DATABASE {
        get {
            return this.dATABASEField;
        }
        set {
            this.dATABASEField = value;
        }
    }
    
    /// <remarks/>
    public string PASSWORD {
        get {
            return this.pASSWORDField;
        }
        set {
            this.pASSWORDField = value;
        }
    }
    
    /// <remarks/>
    public string USER {
        get {
            return this.uSERField;
        }
        set {
            this.uSERField = value;
        }
    }
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://wsgcrdabn.wsbeans.iseries/xsd")]
public class CRED {
    
    private string cCODEField;
    
    private string cNAMEField;
    
    private string cTAXCODEField;
    
    private decimal cWKIDField;
    
    /// <remarks/>
    public string CCODE {
        get {
            return this.cCODEField;
        }
        set {
            this.cCODEField = value;
        }
    }
    
    /// <remarks/>
    public string CNAME {
        get {
            return this.cNAMEField;
        }
        set {
            this.cNAMEField = value;
        }
    }
    
    /// <remarks/>
    public string CTAXCODE {
        get {
            return this.cTAXCODEField;
        }
        set {
            this.cTAXCODEField = value;
        }
    }
    
    /// <remarks/>
    public decimal CWKID {
        get {
            return this.cWKIDField;
        }
        set {
            this.cWKIDField = value;
        }
    }
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://wsgcrdabn.wsbeans.iseries/xsd")]
public class GETCREDITORResult {
    
    private int cREDCOUNTField;
    
    private CRED[] cREDITORField;
    
    private string eRRORField;
    
    /// <remarks/>
    public int CREDCOUNT {
        get {
            return this.cREDCOUNTField;
        }
        set {
            this.cREDCOUNTField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("CREDITOR")]
    public CRED[] CREDITOR {
        get {
            return this.cREDITORField;
        }
        set {
            this.cREDITORField = value;
        }
    }
    
    /// <remarks/>
    public string ERROR {
        get {
            return this.eRRORField;
        }
        set {
            this.eRRORField = value;
        }
    }
}
