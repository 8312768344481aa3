namespace SaleTestProduct.Model {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class MemberOrderResponse {
        
        private MemberOrderResponseBODY bODYField;
        
        /// <remarks/>
        public MemberOrderResponseBODY BODY {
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
    public partial class MemberOrderResponseBODY {
        
        private MemberOrderResponseBODYMember[] memberField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Member")]
        public MemberOrderResponseBODYMember[] Member {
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
    public partial class MemberOrderResponseBODYMember {
        
        private string memberMobileField;
        
        private string optTypeField;
        
        private string resultCodeField;
        
        private string resultMsgField;
        
        /// <remarks/>
        public string MemberMobile {
            get {
                return this.memberMobileField;
            }
            set {
                this.memberMobileField = value;
            }
        }
        
        /// <remarks/>
        public string OptType {
            get {
                return this.optTypeField;
            }
            set {
                this.optTypeField = value;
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
