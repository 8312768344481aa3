namespace SaleTestProduct.Model.InterfaceXSD.SI.MemberShip {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class MemberShipForMultiServicesResponse {
        
        private MemberShipForMultiServicesResponseBODY bODYField;
        
        /// <remarks/>
        public MemberShipForMultiServicesResponseBODY BODY {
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
    public partial class MemberShipForMultiServicesResponseBODY {
        
        private string entCodeField;
        
        private MemberShipForMultiServicesResponseBODYMember[] membersField;
        
        /// <remarks/>
        public string EntCode {
            get {
                return this.entCodeField;
            }
            set {
                this.entCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Member", IsNullable=false)]
        public MemberShipForMultiServicesResponseBODYMember[] Members {
            get {
                return this.membersField;
            }
            set {
                this.membersField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class MemberShipForMultiServicesResponseBODYMember {
        
        private string optTypeField;
        
        private string memberAccountField;
        
        private string memberMobileField;
        
        private string resultCodeField;
        
        private string resultMsgField;
        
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
        public string MemberAccount {
            get {
                return this.memberAccountField;
            }
            set {
                this.memberAccountField = value;
            }
        }
        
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
