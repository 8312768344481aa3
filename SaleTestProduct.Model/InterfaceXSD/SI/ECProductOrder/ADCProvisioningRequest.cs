namespace SaleTestProduct.Model.InterfaceXSD.SI.ECProductOrder {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class ADCProvisioningRequest {
        
        private ADCProvisioningRequestBODY bODYField;
        
        /// <remarks/>
        public ADCProvisioningRequestBODY BODY {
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
    public partial class ADCProvisioningRequestBODY {
        
        private string sICodeField;
        
        private string sINameField;
        
        private string optTypeField;
        
        private string eCCodeField;
        
        private string eCNameField;
        
        private string prdCodeField;
        
        private string prdOrdNumField;
        
        private string accessNoField;
        
        private string eCAccessPortField;
        
        private ADCProvisioningRequestBODYService[] serviceField;
        
        private ADCProvisioningRequestBODYPARAMMAP[] pARAMMAPField;
        
        private string startEfftField;
        
        private string endEfftField;
        
        private string adminUserField;
        
        private string priorityField;
        
        private ADCProvisioningRequestBODYTrialInfo trialInfoField;
        
        private ADCProvisioningRequestBODYORDERPOINTMAP[] oRDERPOINTMAPField;
        
        private string lICENSEField;
        
        /// <remarks/>
        public string SICode {
            get {
                return this.sICodeField;
            }
            set {
                this.sICodeField = value;
            }
        }
        
        /// <remarks/>
        public string SIName {
            get {
                return this.sINameField;
            }
            set {
                this.sINameField = value;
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
        public string ECCode {
            get {
                return this.eCCodeField;
            }
            set {
                this.eCCodeField = value;
            }
        }
        
        /// <remarks/>
        public string ECName {
            get {
                return this.eCNameField;
            }
            set {
                this.eCNameField = value;
            }
        }
        
        /// <remarks/>
        public string PrdCode {
            get {
                return this.prdCodeField;
            }
            set {
                this.prdCodeField = value;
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
        public string AccessNo {
            get {
                return this.accessNoField;
            }
            set {
                this.accessNoField = value;
            }
        }
        
        /// <remarks/>
        public string ECAccessPort {
            get {
                return this.eCAccessPortField;
            }
            set {
                this.eCAccessPortField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Service")]
        public ADCProvisioningRequestBODYService[] Service {
            get {
                return this.serviceField;
            }
            set {
                this.serviceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PARAMMAP")]
        public ADCProvisioningRequestBODYPARAMMAP[] PARAMMAP {
            get {
                return this.pARAMMAPField;
            }
            set {
                this.pARAMMAPField = value;
            }
        }
        
        /// <remarks/>
        public string StartEfft {
            get {
                return this.startEfftField;
            }
            set {
                this.startEfftField = value;
            }
        }
        
        /// <remarks/>
        public string EndEfft {
            get {
                return this.endEfftField;
            }
            set {
                this.endEfftField = value;
            }
        }
        
        /// <remarks/>
        public string AdminUser {
            get {
                return this.adminUserField;
            }
            set {
                this.adminUserField = value;
            }
        }
        
        /// <remarks/>
        public string Priority {
            get {
                return this.priorityField;
            }
            set {
                this.priorityField = value;
            }
        }
        
        /// <remarks/>
        public ADCProvisioningRequestBODYTrialInfo TrialInfo {
            get {
                return this.trialInfoField;
            }
            set {
                this.trialInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ORDERPOINTMAP")]
        public ADCProvisioningRequestBODYORDERPOINTMAP[] ORDERPOINTMAP {
            get {
                return this.oRDERPOINTMAPField;
            }
            set {
                this.oRDERPOINTMAPField = value;
            }
        }
        
        /// <remarks/>
        public string LICENSE {
            get {
                return this.lICENSEField;
            }
            set {
                this.lICENSEField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ADCProvisioningRequestBODYService {
        
        private string optTypeField;
        
        private string serviceCodeField;
        
        private string serviceNameField;
        
        private string startEfftField;
        
        private string endEfftField;
        
        private ADCProvisioningRequestBODYServicePARAMMAP[] pARAMMAPField;
        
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
        public string StartEfft {
            get {
                return this.startEfftField;
            }
            set {
                this.startEfftField = value;
            }
        }
        
        /// <remarks/>
        public string EndEfft {
            get {
                return this.endEfftField;
            }
            set {
                this.endEfftField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PARAMMAP")]
        public ADCProvisioningRequestBODYServicePARAMMAP[] PARAMMAP {
            get {
                return this.pARAMMAPField;
            }
            set {
                this.pARAMMAPField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ADCProvisioningRequestBODYServicePARAMMAP {
        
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
    public partial class ADCProvisioningRequestBODYPARAMMAP {
        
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
    public partial class ADCProvisioningRequestBODYTrialInfo {
        
        private string busiLimitField;
        
        private string toBusinessTimeField;
        
        private string trailFlagField;
        
        /// <remarks/>
        public string BusiLimit {
            get {
                return this.busiLimitField;
            }
            set {
                this.busiLimitField = value;
            }
        }
        
        /// <remarks/>
        public string ToBusinessTime {
            get {
                return this.toBusinessTimeField;
            }
            set {
                this.toBusinessTimeField = value;
            }
        }
        
        /// <remarks/>
        public string TrailFlag {
            get {
                return this.trailFlagField;
            }
            set {
                this.trailFlagField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ADCProvisioningRequestBODYORDERPOINTMAP {
        
        private string pOINTNAMEField;
        
        private string pOINTVALUEField;
        
        /// <remarks/>
        public string POINTNAME {
            get {
                return this.pOINTNAMEField;
            }
            set {
                this.pOINTNAMEField = value;
            }
        }
        
        /// <remarks/>
        public string POINTVALUE {
            get {
                return this.pOINTVALUEField;
            }
            set {
                this.pOINTVALUEField = value;
            }
        }
    }
}
