namespace PPDClient.PolicyDownload {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Xml.Schema;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://faoservices.foragentsonly.com")]
    public partial class AgentDirectVendorRegistrationResponse {
        
        private ExtensionDataObject extensionDataField;
        
        private string progressiveRedirectUrlField;
        
        private int retCdField;
        
        private string retMsgField;
        
        /// <remarks/>
        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        public string progressiveRedirectUrl {
            get {
                return this.progressiveRedirectUrlField;
            }
            set {
                this.progressiveRedirectUrlField = value;
            }
        }
        
        /// <remarks/>
        public int retCd {
            get {
                return this.retCdField;
            }
            set {
                this.retCdField = value;
            }
        }
        
        /// <remarks/>
        public string retMsg {
            get {
                return this.retMsgField;
            }
            set {
                this.retMsgField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://faoservices.foragentsonly.com")]
    public partial class AgentDirectVendorRegistrationRequest {
        
        private ExtensionDataObject extensionDataField;
        
        private string commonIDField;
        
        private string confirmationWSUrlField;
        
        private string managementSystemField;
        
        private string ppdUrlField;
        
        private string vendorIDField;
        
        /// <remarks/>
        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        public string commonID {
            get {
                return this.commonIDField;
            }
            set {
                this.commonIDField = value;
            }
        }
        
        /// <remarks/>
        public string confirmationWSUrl {
            get {
                return this.confirmationWSUrlField;
            }
            set {
                this.confirmationWSUrlField = value;
            }
        }
        
        /// <remarks/>
        public string managementSystem {
            get {
                return this.managementSystemField;
            }
            set {
                this.managementSystemField = value;
            }
        }
        
        /// <remarks/>
        public string ppdUrl {
            get {
                return this.ppdUrlField;
            }
            set {
                this.ppdUrlField = value;
            }
        }
        
        /// <remarks/>
        public string vendorID {
            get {
                return this.vendorIDField;
            }
            set {
                this.vendorIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://faoservices.foragentsonly.com")]
    public partial class LogData {
        
        private ExtensionDataObject extensionDataField;
        
        private string agentNumberField;
        
        private string dMIDField;
        
        private string downloadFileNameField;
        
        private string hardDriveNumberField;
        
        private string ipField;
        
        private LogEntryType levelField;
        
        private string machineKeyField;
        
        private string machineNicknameField;
        
        private string tranTxtField;
        
        private int tranTypeField;
        
        private int vendorIDField;
        
        /// <remarks/>
        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        public string AgentNumber {
            get {
                return this.agentNumberField;
            }
            set {
                this.agentNumberField = value;
            }
        }
        
        /// <remarks/>
        public string DMID {
            get {
                return this.dMIDField;
            }
            set {
                this.dMIDField = value;
            }
        }
        
        /// <remarks/>
        public string DownloadFileName {
            get {
                return this.downloadFileNameField;
            }
            set {
                this.downloadFileNameField = value;
            }
        }
        
        /// <remarks/>
        public string HardDriveNumber {
            get {
                return this.hardDriveNumberField;
            }
            set {
                this.hardDriveNumberField = value;
            }
        }
        
        /// <remarks/>
        public string IP {
            get {
                return this.ipField;
            }
            set {
                this.ipField = value;
            }
        }
        
        /// <remarks/>
        public LogEntryType Level {
            get {
                return this.levelField;
            }
            set {
                this.levelField = value;
            }
        }
        
        /// <remarks/>
        public string MachineKey {
            get {
                return this.machineKeyField;
            }
            set {
                this.machineKeyField = value;
            }
        }
        
        /// <remarks/>
        public string MachineNickname {
            get {
                return this.machineNicknameField;
            }
            set {
                this.machineNicknameField = value;
            }
        }
        
        /// <remarks/>
        public string TranTxt {
            get {
                return this.tranTxtField;
            }
            set {
                this.tranTxtField = value;
            }
        }
        
        /// <remarks/>
        public int TranType {
            get {
                return this.tranTypeField;
            }
            set {
                this.tranTypeField = value;
            }
        }
        
        /// <remarks/>
        public int VendorID {
            get {
                return this.vendorIDField;
            }
            set {
                this.vendorIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://faoservices.foragentsonly.com")]
    public partial class LogRequest {
        
        private ExtensionDataObject extensionDataField;
        
        private LogData infoField;
        
        private string machinekeyField;
        
        private string ppdUrlField;
        
        /// <remarks/>
        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        public LogData info {
            get {
                return this.infoField;
            }
            set {
                this.infoField = value;
            }
        }
        
        /// <remarks/>
        public string machinekey {
            get {
                return this.machinekeyField;
            }
            set {
                this.machinekeyField = value;
            }
        }
        
        /// <remarks/>
        public string ppdUrl {
            get {
                return this.ppdUrlField;
            }
            set {
                this.ppdUrlField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://faoservices.foragentsonly.com")]
    public partial class GetAllMasterCodesRequest {
        
        private ExtensionDataObject extensionDataField;
        
        private string hdnumField;
        
        private string machinekeyField;
        
        private string ppdUrlField;
        
        /// <remarks/>
        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        public string hdnum {
            get {
                return this.hdnumField;
            }
            set {
                this.hdnumField = value;
            }
        }
        
        /// <remarks/>
        public string machinekey {
            get {
                return this.machinekeyField;
            }
            set {
                this.machinekeyField = value;
            }
        }
        
        /// <remarks/>
        public string ppdUrl {
            get {
                return this.ppdUrlField;
            }
            set {
                this.ppdUrlField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://faoservices.foragentsonly.com")]
    public partial class RemoveMasterCodeRequest {
        
        private ExtensionDataObject extensionDataField;
        
        private string hdnumField;
        
        private string machinekeyField;
        
        private object[] masterCodesField;
        
        private string ppdUrlField;
        
        /// <remarks/>
        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        public string hdnum {
            get {
                return this.hdnumField;
            }
            set {
                this.hdnumField = value;
            }
        }
        
        /// <remarks/>
        public string machinekey {
            get {
                return this.machinekeyField;
            }
            set {
                this.machinekeyField = value;
            }
        }
        
        /// <remarks/>
        public object[] masterCodes {
            get {
                return this.masterCodesField;
            }
            set {
                this.masterCodesField = value;
            }
        }
        
        /// <remarks/>
        public string ppdUrl {
            get {
                return this.ppdUrlField;
            }
            set {
                this.ppdUrlField = value;
            }
        }
    }
}
