namespace SaleTestProduct.Model.InterfaceXSD.SI.MemberShip {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class MemberShipForMultiServicesRequestBODYMemberPARAMMAP {
        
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
    public partial class MemberShipForMultiServicesRequestBODYExtitem {
        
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class MemberShipForMultiServicesRequest {
        
        private MemberShipForMultiServicesRequestBODY bODYField;
        
        /// <remarks/>
        public MemberShipForMultiServicesRequestBODY BODY {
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
    public partial class MemberShipForMultiServicesRequestBODY {
        
        private string eCCodeField;
        
        private string prdOrdNumField;
        
        private MemberShipForMultiServicesRequestBODYMember[] membersField;
        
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
        [System.Xml.Serialization.XmlArrayItemAttribute("Member", IsNullable=false)]
        public MemberShipForMultiServicesRequestBODYMember[] Members {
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
    public partial class MemberShipForMultiServicesRequestBODYMember {
        
        private string optTypeField;
        
        private string memberAccountField;
        
        private string memberNameField;
        
        private string memberMobileField;
        
        private string editDateField;
        
        private MemberShipForMultiServicesRequestBODYMemberPARAMMAP[] pARAMMAPField;
        
        private MemberShipForMultiServicesRequestBODYMemberService[] servicesField;
        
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
        public string EditDate {
            get {
                return this.editDateField;
            }
            set {
                this.editDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PARAMMAP")]
        public MemberShipForMultiServicesRequestBODYMemberPARAMMAP[] PARAMMAP {
            get {
                return this.pARAMMAPField;
            }
            set {
                this.pARAMMAPField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Service", IsNullable=false)]
        public MemberShipForMultiServicesRequestBODYMemberService[] Services {
            get {
                return this.servicesField;
            }
            set {
                this.servicesField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class MemberShipForMultiServicesRequestBODYMemberService {
        
        private string serviseCodeField;
        
        private string serviseNameField;
        
        private MemberShipForMultiServicesRequestBODYMemberServiceUSERINFOMAP[] uSERINFOMAPField;
        
        /// <remarks/>
        public string ServiseCode {
            get {
                return this.serviseCodeField;
            }
            set {
                this.serviseCodeField = value;
            }
        }
        
        /// <remarks/>
        public string ServiseName {
            get {
                return this.serviseNameField;
            }
            set {
                this.serviseNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("USERINFOMAP")]
        public MemberShipForMultiServicesRequestBODYMemberServiceUSERINFOMAP[] USERINFOMAP {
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
    public partial class MemberShipForMultiServicesRequestBODYMemberServiceUSERINFOMAP {
        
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
