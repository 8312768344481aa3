namespace SaleTestProduct.Model.InterfaceXSD.SI.MemberPreOpenResult {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class MemberShipResult {
        
        private MemberShipResultBODY bODYField;
        
        /// <remarks/>
        public MemberShipResultBODY BODY {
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
    public partial class MemberShipResultBODY {
        
        private string eCCodeField;
        
        private string prdOrdNumField;
        
        private MemberShipResultBODYMember[] memberField;
        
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
        public string PrdOrdNum {
            get {
                return this.prdOrdNumField;
            }
            set {
                this.prdOrdNumField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Member")]
        public MemberShipResultBODYMember[] Member {
            get {
                return this.memberField;
            }
            set {
                this.memberField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class MemberShipResultBODYMember {
        
        private string memberNumField;
        
        private string resultCodeField;
        
        private string resultMsgField;
        
        /// <remarks/>
        public string MemberNum {
            get {
                return this.memberNumField;
            }
            set {
                this.memberNumField = value;
            }
        }
        
        /// <remarks/>
        public string ResultCode {
            get {
                return this.resultCodeField;
            }
            set {
                this.resultCodeField = value;
            }
        }
        
        /// <remarks/>
        public string ResultMsg {
            get {
                return this.resultMsgField;
            }
            set {
                this.resultMsgField = value;
            }
        }
    }
}
