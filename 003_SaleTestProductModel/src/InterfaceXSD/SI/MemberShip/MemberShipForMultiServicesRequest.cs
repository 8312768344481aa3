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
}
