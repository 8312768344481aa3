namespace InterfaceXSD.SI.AuthApply {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class AuthRequest {
        
        private AuthRequestBODY bODYField;
        
        /// <remarks/>
        public AuthRequestBODY BODY {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public partial class AuthRequestBODY {
        
        private string mobileField;
        
        private string sourceField;
        
        private string serviceCodeField;
        
        private string efftTField;
        
        private string eCCodeField;
        
        private string prdOrdCodeField;
        
        /// <remarks/>
        public string Mobile {
            get {
                return this.mobileField;
            }
            set {
                this.mobileField = value;
            }
        }
        
        /// <remarks/>
        public string Source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
            }
        }
        
        /// <remarks/>
        public string ServiceCode {
            get {
                return this.serviceCodeField;
            }
            set {
                this.serviceCodeField = value;
            }
        }
        
        /// <remarks/>
        public string EfftT {
            get {
                return this.efftTField;
            }
            set {
                this.efftTField = value;
            }
        }
        
        /// <remarks/>
        public string ECCode {
            get {
                return this.eCCodeField;
            }
            set {
                this.eCCodeField = value;
            }
        }
        
        /// <remarks/>
        public string PrdOrdCode {
            get {
                return this.prdOrdCodeField;
            }
            set {
                this.prdOrdCodeField = value;
            }
        }
    }
}
