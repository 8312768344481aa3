namespace SaleTestProduct.Model.InterfaceXSD.SI.ECProductOrderStatusChange {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class ServiceStateRequest {
        
        private ServiceStateRequestBODY bODYField;
        
        /// <remarks/>
        public ServiceStateRequestBODY BODY {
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
    public partial class ServiceStateRequestBODY {
        
        private string sICodeField;
        
        private string sINameField;
        
        private string optTypeField;
        
        private string eCCodeField;
        
        private string eCNameField;
        
        private string prdOrdNumField;
        
        private ServiceStateRequestBODYService[] serviceField;
        
        private string optTimeField;
        
        private string execTimeField;
        
        private string modiReasonField;
        
        private string serviceCodeField;
        
        private string serviceNameField;
        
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
        public string PrdOrdNum {
            get {
                return this.prdOrdNumField;
            }
            set {
                this.prdOrdNumField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Service")]
        public ServiceStateRequestBODYService[] Service {
            get {
                return this.serviceField;
            }
            set {
                this.serviceField = value;
            }
        }
        
        /// <remarks/>
        public string OptTime {
            get {
                return this.optTimeField;
            }
            set {
                this.optTimeField = value;
            }
        }
        
        /// <remarks/>
        public string ExecTime {
            get {
                return this.execTimeField;
            }
            set {
                this.execTimeField = value;
            }
        }
        
        /// <remarks/>
        public string ModiReason {
            get {
                return this.modiReasonField;
            }
            set {
                this.modiReasonField = value;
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ServiceStateRequestBODYService {
        
        private string serviceCodeField;
        
        private string serviceNameField;
        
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
    }
}
