namespace SaleTestProduct.Model.InterfaceXSD.SI.MemberShipOpen {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class MemberShipRequest {
        
        private MemberShipRequestBODY bODYField;
        
        /// <remarks/>
        public MemberShipRequestBODY BODY {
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
    public partial class MemberShipRequestBODY {
        
        private string eCCodeField;
        
        private string prdOrdNumField;
        
        private MemberShipRequestBODYMember[] memberField;
        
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
        public MemberShipRequestBODYMember[] Member {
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
    public partial class MemberShipRequestBODYMember {
        
        private string applyNumField;
        
        private string optTypeField;
        
        private string memberNumField;
        
        private string memberAccountField;
        
        private string memberNameField;
        
        private string memberMobileField;
        
        private string beginDateField;
        
        private string endDateField;
        
        private string payFlagField;
        
        private string saleModalIdField;
        
        private MemberShipRequestBODYMemberPARAMMAP[] pARAMMAPField;
        
        private MemberShipRequestBODYMemberService[] serviceField;
        
        /// <remarks/>
        public string ApplyNum {
            get {
                return this.applyNumField;
            }
            set {
                this.applyNumField = value;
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
        public string MemberNum {
            get {
                return this.memberNumField;
            }
            set {
                this.memberNumField = value;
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
        public string MemberName {
            get {
                return this.memberNameField;
            }
            set {
                this.memberNameField = value;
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
        public string BeginDate {
            get {
                return this.beginDateField;
            }
            set {
                this.beginDateField = value;
            }
        }
        
        /// <remarks/>
        public string EndDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
            }
        }
        
        /// <remarks/>
        public string PayFlag {
            get {
                return this.payFlagField;
            }
            set {
                this.payFlagField = value;
            }
        }
        
        /// <remarks/>
        public string SaleModalId {
            get {
                return this.saleModalIdField;
            }
            set {
                this.saleModalIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PARAMMAP")]
        public MemberShipRequestBODYMemberPARAMMAP[] PARAMMAP {
            get {
                return this.pARAMMAPField;
            }
            set {
                this.pARAMMAPField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Service")]
        public MemberShipRequestBODYMemberService[] Service {
            get {
                return this.serviceField;
            }
            set {
                this.serviceField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class MemberShipRequestBODYMemberPARAMMAP {
        
        private string pARAMNAMEField;
        
        private string pARAMVALUEField;
        
        /// <remarks/>
        public string PARAMNAME {
            get {
                return this.pARAMNAMEField;
            }
            set {
                this.pARAMNAMEField = value;
            }
        }
        
        /// <remarks/>
        public string PARAMVALUE {
            get {
                return this.pARAMVALUEField;
            }
            set {
                this.pARAMVALUEField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class MemberShipRequestBODYMemberService {
        
        private string serviceCodeField;
        
        private string serviceNameField;
        
        private MemberShipRequestBODYMemberServiceUSERINFOMAP[] uSERINFOMAPField;
        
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
        public string ServiceName {
            get {
                return this.serviceNameField;
            }
            set {
                this.serviceNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("USERINFOMAP")]
        public MemberShipRequestBODYMemberServiceUSERINFOMAP[] USERINFOMAP {
            get {
                return this.uSERINFOMAPField;
            }
            set {
                this.uSERINFOMAPField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class MemberShipRequestBODYMemberServiceUSERINFOMAP {
        
        private string itemNameField;
        
        private string itemValueField;
        
        /// <remarks/>
        public string ItemName {
            get {
                return this.itemNameField;
            }
            set {
                this.itemNameField = value;
            }
        }
        
        /// <remarks/>
        public string ItemValue {
            get {
                return this.itemValueField;
            }
            set {
                this.itemValueField = value;
            }
        }
    }
}
