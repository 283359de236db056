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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="BasicHttpBinding_IPolicyDownload", Namespace="https://faoservices.foragentsonly.com")]
    public partial class PolicyDownload1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public PolicyDownload1() {
            this.Url = "https://faoservices.example/PolicyDownload.svc";
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://faoservices.foragentsonly.com/IPolicyDownload/TestConnection", RequestNamespace="https://faoservices.foragentsonly.com", ResponseNamespace="https://faoservices.foragentsonly.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void TestConnection() {
            this.Invoke("TestConnection", new object[0]);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://faoservices.foragentsonly.com/IPolicyDownload/GetMachineStatus", RequestNamespace="https://faoservices.foragentsonly.com", ResponseNamespace="https://faoservices.foragentsonly.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PPDMachineStatusResponse GetMachineStatus([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] GetMachineStatusRequest request) {
            object[] results = this.Invoke("GetMachineStatus", new object[] {
                        request});
            return ((PPDMachineStatusResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://faoservices.foragentsonly.com/IPolicyDownload/UpdateOSInfo", RequestNamespace="https://faoservices.foragentsonly.com", ResponseNamespace="https://faoservices.foragentsonly.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public InitialRegistrationResponse UpdateOSInfo([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] InitialRegistrationRequest request) {
            object[] results = this.Invoke("UpdateOSInfo", new object[] {
                        request});
            return ((InitialRegistrationResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://faoservices.foragentsonly.com/IPolicyDownload/Log", RequestNamespace="https://faoservices.foragentsonly.com", ResponseNamespace="https://faoservices.foragentsonly.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Log([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] LogRequest request) {
            this.Invoke("Log", new object[] {
                        request});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://faoservices.foragentsonly.com/IPolicyDownload/InitialRegistration", RequestNamespace="https://faoservices.foragentsonly.com", ResponseNamespace="https://faoservices.foragentsonly.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public InitialRegistrationResponse InitialRegistration([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] InitialRegistrationRequest request) {
            object[] results = this.Invoke("InitialRegistration", new object[] {
                        request});
            return ((InitialRegistrationResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://faoservices.foragentsonly.com/IPolicyDownload/RegisterMachine", RequestNamespace="https://faoservices.foragentsonly.com", ResponseNamespace="https://faoservices.foragentsonly.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public InitialRegistrationResponse RegisterMachine([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] InitialRegistrationRequest request) {
            object[] results = this.Invoke("RegisterMachine", new object[] {
                        request});
            return ((InitialRegistrationResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://faoservices.foragentsonly.com/IPolicyDownload/GetSettings", RequestNamespace="https://faoservices.foragentsonly.com", ResponseNamespace="https://faoservices.foragentsonly.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public InitialRegistrationResponse GetSettings([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] GetMachineStatusRequest request) {
            object[] results = this.Invoke("GetSettings", new object[] {
                        request});
            return ((InitialRegistrationResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://faoservices.foragentsonly.com/IPolicyDownload/SaveSettings", RequestNamespace="https://faoservices.foragentsonly.com", ResponseNamespace="https://faoservices.foragentsonly.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public InitialRegistrationResponse SaveSettings([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] InitialRegistrationRequest request) {
            object[] results = this.Invoke("SaveSettings", new object[] {
                        request});
            return ((InitialRegistrationResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://faoservices.foragentsonly.com/IPolicyDownload/StartDownload", RequestNamespace="https://faoservices.foragentsonly.com", ResponseNamespace="https://faoservices.foragentsonly.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PPDDoDownloadResponse StartDownload([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] StartDownloadRequest request) {
            object[] results = this.Invoke("StartDownload", new object[] {
                        request});
            return ((PPDDoDownloadResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://faoservices.foragentsonly.com/IPolicyDownload/DoDownload", RequestNamespace="https://faoservices.foragentsonly.com", ResponseNamespace="https://faoservices.foragentsonly.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PPDDoDownloadResponse DoDownload([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] PPDDownloadTran tran) {
            object[] results = this.Invoke("DoDownload", new object[] {
                        tran});
            return ((PPDDoDownloadResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://faoservices.foragentsonly.com/IPolicyDownload/GetAllMasterCodes", RequestNamespace="https://faoservices.foragentsonly.com", ResponseNamespace="https://faoservices.foragentsonly.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public GetAllMasterCodesResponse GetAllMasterCodes([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] GetAllMasterCodesRequest request) {
            object[] results = this.Invoke("GetAllMasterCodes", new object[] {
                        request});
            return ((GetAllMasterCodesResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://faoservices.foragentsonly.com/IPolicyDownload/RemoveMasterCode", RequestNamespace="https://faoservices.foragentsonly.com", ResponseNamespace="https://faoservices.foragentsonly.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public InitialRegistrationResponse RemoveMasterCode([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoveMasterCodeRequest request) {
            object[] results = this.Invoke("RemoveMasterCode", new object[] {
                        request});
            return ((InitialRegistrationResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://faoservices.foragentsonly.com/IPolicyDownload/AddMasterCode", RequestNamespace="https://faoservices.foragentsonly.com", ResponseNamespace="https://faoservices.foragentsonly.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public InitialRegistrationResponse AddMasterCode([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] InitialRegistrationRequest request) {
            object[] results = this.Invoke("AddMasterCode", new object[] {
                        request});
            return ((InitialRegistrationResponse)(results[0]));
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://faoservices.foragentsonly.com")]
    public partial class ExtensionDataObject {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://faoservices.foragentsonly.com")]
    public partial class GetMachineStatusRequest {
        
        private string hdnumField;
        
        private string machinekeyField;
        
        private string ppdUrlField;
        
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
    public partial class PPDMachineStatusResponse {
        
        private MachineStatusType machineStatusField;
        
        private int returnCodeField;
        
        private OSInfo osField;
        
        /// <remarks/>
        public MachineStatusType MachineStatus {
            get {
                return this.machineStatusField;
            }
            set {
                this.machineStatusField = value;
            }
        }
        
        /// <remarks/>
        public int ReturnCode {
            get {
                return this.returnCodeField;
            }
            set {
                this.returnCodeField = value;
            }
        }
        
        /// <remarks/>
        public OSInfo os {
            get {
                return this.osField;
            }
            set {
                this.osField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://faoservices.foragentsonly.com")]
    public enum MachineStatusType {
        
        /// <remarks/>
        GOOD,
        
        /// <remarks/>
        DownloadDisabled,
        
        /// <remarks/>
        NotRegistered,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://faoservices.foragentsonly.com")]
    public partial class OSInfo {
        
        private string bitsField;
        
        private string editionField;
        
        private string iEVersionField;
        
        private string nameField;
        
        private string netFrameworkField;
        
        private string processorBitsField;
        
        private string programBitsField;
        
        private string servicePackField;
        
        private string versionField;
        
        /// <remarks/>
        public string Bits {
            get {
                return this.bitsField;
            }
            set {
                this.bitsField = value;
            }
        }
        
        /// <remarks/>
        public string Edition {
            get {
                return this.editionField;
            }
            set {
                this.editionField = value;
            }
        }
        
        /// <remarks/>
        public string IEVersion {
            get {
                return this.iEVersionField;
            }
            set {
                this.iEVersionField = value;
            }
        }
        
        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public string NetFramework {
            get {
                return this.netFrameworkField;
            }
            set {
                this.netFrameworkField = value;
            }
        }
        
        /// <remarks/>
        public string ProcessorBits {
            get {
                return this.processorBitsField;
            }
            set {
                this.processorBitsField = value;
            }
        }
        
        /// <remarks/>
        public string ProgramBits {
            get {
                return this.programBitsField;
            }
            set {
                this.programBitsField = value;
            }
        }
        
        /// <remarks/>
        public string ServicePack {
            get {
                return this.servicePackField;
            }
            set {
                this.servicePackField = value;
            }
        }
        
        /// <remarks/>
        public string Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://faoservices.foragentsonly.com")]
    public partial class InitialRegistrationRequest {
        
        private string clientFileMaskField;
        
        private string clientFilePathField;
        
        private string hdnumField;
        
        private string machinekeyField;
        
        private OSInfo osField;
        
        private string passwordField;
        
        private string ppdUrlField;
        
        private string useridField;
        
        /// <remarks/>
        public string ClientFileMask {
            get {
                return this.clientFileMaskField;
            }
            set {
                this.clientFileMaskField = value;
            }
        }
        
        /// <remarks/>
        public string ClientFilePath {
            get {
                return this.clientFilePathField;
            }
            set {
                this.clientFilePathField = value;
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
        public OSInfo os {
            get {
                return this.osField;
            }
            set {
                this.osField = value;
            }
        }
        
        /// <remarks/>
        public string password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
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
        public string userid {
            get {
                return this.useridField;
            }
            set {
                this.useridField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://faoservices.foragentsonly.com")]
    public partial class InitialRegistrationResponse {
        
        private string clientFileMaskField;
        
        private string clientFilePathField;
        
        private string machineKeyField;
        
        private int returnCodeField;
        
        private string returnMessageField;
        
        /// <remarks/>
        public string ClientFileMask {
            get {
                return this.clientFileMaskField;
            }
            set {
                this.clientFileMaskField = value;
            }
        }
        
        /// <remarks/>
        public string ClientFilePath {
            get {
                return this.clientFilePathField;
            }
            set {
                this.clientFilePathField = value;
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
        public int ReturnCode {
            get {
                return this.returnCodeField;
            }
            set {
                this.returnCodeField = value;
            }
        }
        
        /// <remarks/>
        public string ReturnMessage {
            get {
                return this.returnMessageField;
            }
            set {
                this.returnMessageField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://faoservices.foragentsonly.com")]
    public partial class GetAllMasterCodesResponse {
        
        private string[] masterCodesField;
        
        private int returnCodeField;
        
        private string returnMessageField;
        
        /// <remarks/>
        public string[] MasterCodes {
            get {
                return this.masterCodesField;
            }
            set {
                this.masterCodesField = value;
            }
        }
        
        /// <remarks/>
        public int ReturnCode {
            get {
                return this.returnCodeField;
            }
            set {
                this.returnCodeField = value;
            }
        }
        
        /// <remarks/>
        public string ReturnMessage {
            get {
                return this.returnMessageField;
            }
            set {
                this.returnMessageField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://faoservices.foragentsonly.com")]
    public partial class StartDownloadRequest {
        
        private StartDownloadInput sdiField;
        
        /// <remarks/>
        public StartDownloadInput sdi {
            get {
                return this.sdiField;
            }
            set {
                this.sdiField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://faoservices.foragentsonly.com")]
    public partial class StartDownloadInput {
        
        private string clientTypeField;
        
        private string hdNumberField;
        
        private string machineKeyField;
        
        private bool runScheduledField;
        
        /// <remarks/>
        public string ClientType {
            get {
                return this.clientTypeField;
            }
            set {
                this.clientTypeField = value;
            }
        }
        
        /// <remarks/>
        public string HdNumber {
            get {
                return this.hdNumberField;
            }
            set {
                this.hdNumberField = value;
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
        public bool RunScheduled {
            get {
                return this.runScheduledField;
            }
            set {
                this.runScheduledField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://faoservices.foragentsonly.com")]
    public partial class PPDDoDownloadResponse {
        
        private PPDDownloadTran nextTranField;
        
        private PPDFileInfo pPDFileField;
        
        private bool processCompleteField;
        
        private int returnCodeField;
        
        private string returnMessageField;
        
        /// <remarks/>
        public PPDDownloadTran NextTran {
            get {
                return this.nextTranField;
            }
            set {
                this.nextTranField = value;
            }
        }
        
        /// <remarks/>
        public PPDFileInfo PPDFile {
            get {
                return this.pPDFileField;
            }
            set {
                this.pPDFileField = value;
            }
        }
        
        /// <remarks/>
        public bool ProcessComplete {
            get {
                return this.processCompleteField;
            }
            set {
                this.processCompleteField = value;
            }
        }
        
        /// <remarks/>
        public int ReturnCode {
            get {
                return this.returnCodeField;
            }
            set {
                this.returnCodeField = value;
            }
        }
        
        /// <remarks/>
        public string ReturnMessage {
            get {
                return this.returnMessageField;
            }
            set {
                this.returnMessageField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://faoservices.foragentsonly.com")]
    public partial class PPDFileInfo {
        
        private PPDFileType actionField;
        
        private string clientFileMaskField;
        
        private string clientFilePathField;
        
        private bool closeFileField;
        
        private byte[] contentsField;
        
        private int numberOfBytesField;
        
        /// <remarks/>
        public PPDFileType Action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
            }
        }
        
        /// <remarks/>
        public string ClientFileMask {
            get {
                return this.clientFileMaskField;
            }
            set {
                this.clientFileMaskField = value;
            }
        }
        
        /// <remarks/>
        public string ClientFilePath {
            get {
                return this.clientFilePathField;
            }
            set {
                this.clientFilePathField = value;
            }
        }
        
        /// <remarks/>
        public bool CloseFile {
            get {
                return this.closeFileField;
            }
            set {
                this.closeFileField = value;
            }
        }
        
        /// <remarks/>
        public byte[] Contents {
            get {
                return this.contentsField;
            }
            set {
                this.contentsField = value;
            }
        }
        
        /// <remarks/>
        public int NumberOfBytes {
            get {
                return this.numberOfBytesField;
            }
            set {
                this.numberOfBytesField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://faoservices.foragentsonly.com")]
    public enum PPDFileType {
        
        /// <remarks/>
        Add,
        
        /// <remarks/>
        Append,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://faoservices.foragentsonly.com")]
    public partial class PPDDownloadTran {
        
        private string fileNameField;
        
        private string hdNumberField;
        
        private string machineKeyField;
        
        private int offsetField;
        
        /// <remarks/>
        public string FileName {
            get {
                return this.fileNameField;
            }
            set {
                this.fileNameField = value;
            }
        }
        
        /// <remarks/>
        public string HdNumber {
            get {
                return this.hdNumberField;
            }
            set {
                this.hdNumberField = value;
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
        public int Offset {
            get {
                return this.offsetField;
            }
            set {
                this.offsetField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://faoservices.foragentsonly.com")]
    public enum LogEntryType {
        
        /// <remarks/>
        Info,
        
        /// <remarks/>
        Warning,
        
        /// <remarks/>
        Error,
    }
}
