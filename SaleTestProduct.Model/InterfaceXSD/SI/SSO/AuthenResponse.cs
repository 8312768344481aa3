namespace InterfaceXSD.SI.SSO {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class AuthenResponse {
        
        private AuthenResponseBODY bODYField;
        
        /// <remarks/>
        public AuthenResponseBODY BODY {
            get {
                return this.bODYField;
            }
            set {
                this.bODYField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class AuthenResponseBODY {
        
        private string uFIDField;
        
        private string cORPACCOUNTField;
        
        /// <remarks/>
        public string UFID {
            get {
                return this.uFIDField;
            }
            set {
                this.uFIDField = value;
            }
        }
        
        /// <remarks/>
        public string CORPACCOUNT {
            get {
                return this.cORPACCOUNTField;
            }
            set {
                this.cORPACCOUNTField = value;
            }
        }
    }
}
