namespace TorveRia.WSFaxSrvAPI {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1434")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.pbxvendor.example")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.pbxvendor.example", IsNullable=false)]
    public class IpPbxSoapHeader : System.Web.Services.Protocols.SoapHeader {
        
        private string selectedIpPbxUserNameField;
        
        private string clientVersionField;
        
        private string[] plainTokenField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        public string SelectedIpPbxUserName {
            get {
                return this.selectedIpPbxUserNameField;
            }
            set {
                this.selectedIpPbxUserNameField = value;
            }
        }
        
        public string ClientVersion {
            get {
                return this.clientVersionField;
            }
            set {
                this.clientVersionField = value;
            }
        }
        
        public string[] PlainToken {
            get {
                return this.plainTokenField;
            }
            set {
                this.plainTokenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr {
            get {
                return this.anyAttrField;
            }
            set {
                this.anyAttrField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1434")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.pbxvendor.example")]
    public class TFeature {
        
        private System.Guid featureField;
        
        private bool enabledField;
        
        private bool licensedField;
        
        public System.Guid Feature {
            get {
                return this.featureField;
            }
            set {
                this.featureField = value;
            }
        }
        
        public bool Enabled {
            get {
                return this.enabledField;
            }
            set {
                this.enabledField = value;
            }
        }
        
        public bool Licensed {
            get {
                return this.licensedField;
            }
            set {
                this.licensedField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1434")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.pbxvendor.example")]
    public class TPrinter {
        
        private uint dwIdField;
        
        private string szNameField;
        
        public uint dwId {
            get {
                return this.dwIdField;
            }
            set {
                this.dwIdField = value;
            }
        }
        
        public string szName {
            get {
                return this.szNameField;
            }
            set {
                this.szNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1434")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.pbxvendor.example")]
    public class TInternalNumber {
        
        private uint dwIdField;
        
        private string szNameField;
        
        public uint dwId {
            get {
                return this.dwIdField;
            }
            set {
                this.dwIdField = value;
            }
        }
        
        public string szName {
            get {
                return this.szNameField;
            }
            set {
                this.szNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1434")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.pbxvendor.example")]
    public class TJobInfoNewClientArchiveV1 {
        
        private uint dwJobIdField;
        
        private long ftSubmittedField;
        
        private string szSourceUserField;
        
        public uint dwJobId {
            get {
                return this.dwJobIdField;
            }
            set {
                this.dwJobIdField = value;
            }
        }
        
        public long ftSubmitted {
            get {
                return this.ftSubmittedField;
            }
            set {
                this.ftSubmittedField = value;
            }
        }
        
        public string szSourceUser {
            get {
                return this.szSourceUserField;
            }
            set {
                this.szSourceUserField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1434")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.pbxvendor.example")]
    public class TJobInfoNewClientOutV1 {
        
        private uint dwJobIdField;
        
        private string szDescriptionField;
        
        private long ftScheduledField;
        
        private string szFromDateField;
        
        private string szFromTimeField;
        
        private uint dwStatusField;
        
        private string szReasonField;
        
        private int nFaxRateField;
        
        private int nMaxResField;
        
        private uint dwTimeField;
        
        private int nPagesField;
        
        private int nTriesField;
        
        private int nPriorityField;
        
        private string szRemoteIdField;
        
        private string szDestAddressField;
        
        private string recipient_szNameField;
        
        public uint dwJobId {
            get {
                return this.dwJobIdField;
            }
            set {
                this.dwJobIdField = value;
            }
        }
        
        public string szDescription {
            get {
                return this.szDescriptionField;
            }
            set {
                this.szDescriptionField = value;
            }
        }
        
        public long ftScheduled {
            get {
                return this.ftScheduledField;
            }
            set {
                this.ftScheduledField = value;
            }
        }
        
        public string szFromDate {
            get {
                return this.szFromDateField;
            }
            set {
                this.szFromDateField = value;
            }
        }
        
        public string szFromTime {
            get {
                return this.szFromTimeField;
            }
            set {
                this.szFromTimeField = value;
            }
        }
        
        public uint dwStatus {
            get {
                return this.dwStatusField;
            }
            set {
                this.dwStatusField = value;
            }
        }
        
        public string szReason {
            get {
                return this.szReasonField;
            }
            set {
                this.szReasonField = value;
            }
        }
        
        public int nFaxRate {
            get {
                return this.nFaxRateField;
            }
            set {
                this.nFaxRateField = value;
            }
        }
        
        public int nMaxRes {
            get {
                return this.nMaxResField;
            }
            set {
                this.nMaxResField = value;
            }
        }
        
        public uint dwTime {
            get {
                return this.dwTimeField;
            }
            set {
                this.dwTimeField = value;
            }
        }
        
        public int nPages {
            get {
                return this.nPagesField;
            }
            set {
                this.nPagesField = value;
            }
        }
        
        public int nTries {
            get {
                return this.nTriesField;
            }
            set {
                this.nTriesField = value;
            }
        }
        
        public int nPriority {
            get {
                return this.nPriorityField;
            }
            set {
                this.nPriorityField = value;
            }
        }
        
        public string szRemoteId {
            get {
                return this.szRemoteIdField;
            }
            set {
                this.szRemoteIdField = value;
            }
        }
        
        public string szDestAddress {
            get {
                return this.szDestAddressField;
            }
            set {
                this.szDestAddressField = value;
            }
        }
        
        public string Recipient_szName {
            get {
                return this.recipient_szNameField;
            }
            set {
                this.recipient_szNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1434")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.pbxvendor.example")]
    public class TJobInfoNewClientInV1 {
        
        private uint dwJobIdField;
        
        private string szDescriptionField;
        
        private long ftSubmittedField;
        
        private uint dwStatusField;
        
        private string szStatusField;
        
        private int nFaxRateField;
        
        private int nMaxResField;
        
        private uint dwTimeField;
        
        private int nPagesField;
        
        private int nRetryModeField;
        
        private int nPriorityField;
        
        private string szRemoteIdField;
        
        private string sender_szNameField;
        
        private string szCallingNumberField;
        
        public uint dwJobId {
            get {
                return this.dwJobIdField;
            }
            set {
                this.dwJobIdField = value;
            }
        }
        
        public string szDescription {
            get {
                return this.szDescriptionField;
            }
            set {
                this.szDescriptionField = value;
            }
        }
        
        public long ftSubmitted {
            get {
                return this.ftSubmittedField;
            }
            set {
                this.ftSubmittedField = value;
            }
        }
        
        public uint dwStatus {
            get {
                return this.dwStatusField;
            }
            set {
                this.dwStatusField = value;
            }
        }
        
        public string szStatus {
            get {
                return this.szStatusField;
            }
            set {
                this.szStatusField = value;
            }
        }
        
        public int nFaxRate {
            get {
                return this.nFaxRateField;
            }
            set {
                this.nFaxRateField = value;
            }
        }
        
        public int nMaxRes {
            get {
                return this.nMaxResField;
            }
            set {
                this.nMaxResField = value;
            }
        }
        
        public uint dwTime {
            get {
                return this.dwTimeField;
            }
            set {
                this.dwTimeField = value;
            }
        }
        
        public int nPages {
            get {
                return this.nPagesField;
            }
            set {
                this.nPagesField = value;
            }
        }
        
        public int nRetryMode {
            get {
                return this.nRetryModeField;
            }
            set {
                this.nRetryModeField = value;
            }
        }
        
        public int nPriority {
            get {
                return this.nPriorityField;
            }
            set {
                this.nPriorityField = value;
            }
        }
        
        public string szRemoteId {
            get {
                return this.szRemoteIdField;
            }
            set {
                this.szRemoteIdField = value;
            }
        }
        
        public string Sender_szName {
            get {
                return this.sender_szNameField;
            }
            set {
                this.sender_szNameField = value;
            }
        }
        
        public string szCallingNumber {
            get {
                return this.szCallingNumberField;
            }
            set {
                this.szCallingNumberField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1434")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.pbxvendor.example")]
    public class TJobAttachmentNew {
        
        private int nPositionField;
        
        private string szTypeField;
        
        private string szPathNameField;
        
        private string szDescriptionField;
        
        private bool bAutoDeleteField;
        
        public int nPosition {
            get {
                return this.nPositionField;
            }
            set {
                this.nPositionField = value;
            }
        }
        
        public string szType {
            get {
                return this.szTypeField;
            }
            set {
                this.szTypeField = value;
            }
        }
        
        public string szPathName {
            get {
                return this.szPathNameField;
            }
            set {
                this.szPathNameField = value;
            }
        }
        
        public string szDescription {
            get {
                return this.szDescriptionField;
            }
            set {
                this.szDescriptionField = value;
            }
        }
        
        public bool bAutoDelete {
            get {
                return this.bAutoDeleteField;
            }
            set {
                this.bAutoDeleteField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1434")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.pbxvendor.example")]
    public class TJobStatusNew {
        
        private uint dwStatusField;
        
        private string szStatusField;
        
        private string szReasonField;
        
        private string szDeviceField;
        
        private string szRemoteIdField;
        
        private long ftScheduledField;
        
        private int nPositionField;
        
        private int nTriesField;
        
        private uint dwTimeField;
        
        private int nPagesField;
        
        private int nPagesProcessedField;
        
        public uint dwStatus {
            get {
                return this.dwStatusField;
            }
            set {
                this.dwStatusField = value;
            }
        }
        
        public string szStatus {
            get {
                return this.szStatusField;
            }
            set {
                this.szStatusField = value;
            }
        }
        
        public string szReason {
            get {
                return this.szReasonField;
            }
            set {
                this.szReasonField = value;
            }
        }
        
        public string szDevice {
            get {
                return this.szDeviceField;
            }
            set {
                this.szDeviceField = value;
            }
        }
        
        public string szRemoteId {
            get {
                return this.szRemoteIdField;
            }
            set {
                this.szRemoteIdField = value;
            }
        }
        
        public long ftScheduled {
            get {
                return this.ftScheduledField;
            }
            set {
                this.ftScheduledField = value;
            }
        }
        
        public int nPosition {
            get {
                return this.nPositionField;
            }
            set {
                this.nPositionField = value;
            }
        }
        
        public int nTries {
            get {
                return this.nTriesField;
            }
            set {
                this.nTriesField = value;
            }
        }
        
        public uint dwTime {
            get {
                return this.dwTimeField;
            }
            set {
                this.dwTimeField = value;
            }
        }
        
        public int nPages {
            get {
                return this.nPagesField;
            }
            set {
                this.nPagesField = value;
            }
        }
        
        public int nPagesProcessed {
            get {
                return this.nPagesProcessedField;
            }
            set {
                this.nPagesProcessedField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1434")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.pbxvendor.example")]
    public class TJobInfoNew {
        
        private uint dwJobIdField;
        
        private string szJobTypeField;
        
        private long ftSubmittedField;
        
        private string szQueueField;
        
        private string szSourceMachineField;
        
        private string szSourceUserField;
        
        private string szSourceGatewayField;
        
        private string szSourceAddressField;
        
        private string szDestGatewayField;
        
        private string szDestAddressField;
        
        private string szDescriptionField;
        
        private uint dwClientIdField;
        
        private string szClientIdField;
        
        private int nPriorityField;
        
        private int nTryLimitField;
        
        private uint dwWaitField;
        
        private int nRetryModeField;
        
        private string szFromTimeField;
        
        private string szToTimeField;
        
        private string szFromDateField;
        
        private string szToDateField;
        
        private bool bReturnReceiptField;
        
        private string szReturnGatewayField;
        
        private string szReturnAddressField;
        
        private string szNotifyField;
        
        private uint dwStatusField;
        
        private string szStatusField;
        
        private string szReasonField;
        
        private string szDeviceField;
        
        private string szRemoteIdField;
        
        private long ftScheduledField;
        
        private int nPositionField;
        
        private int nTriesField;
        
        private uint dwTimeField;
        
        private int nPagesField;
        
        private int nPagesProcessedField;
        
        private int nFaxRateField;
        
        private string sender_szNameField;
        
        private string recipient_szNameField;
        
        private int nMaxResField;
        
        private string szCallingNumberField;
        
        private string szCalledNumberField;
        
        public uint dwJobId {
            get {
                return this.dwJobIdField;
            }
            set {
                this.dwJobIdField = value;
            }
        }
        
        public string szJobType {
            get {
                return this.szJobTypeField;
            }
            set {
                this.szJobTypeField = value;
            }
        }
        
        public long ftSubmitted {
            get {
                return this.ftSubmittedField;
            }
            set {
                this.ftSubmittedField = value;
            }
        }
        
        public string szQueue {
            get {
                return this.szQueueField;
            }
            set {
                this.szQueueField = value;
            }
        }
        
        public string szSourceMachine {
            get {
                return this.szSourceMachineField;
            }
            set {
                this.szSourceMachineField = value;
            }
        }
        
        public string szSourceUser {
            get {
                return this.szSourceUserField;
            }
            set {
                this.szSourceUserField = value;
            }
        }
        
        public string szSourceGateway {
            get {
                return this.szSourceGatewayField;
            }
            set {
                this.szSourceGatewayField = value;
            }
        }
        
        public string szSourceAddress {
            get {
                return this.szSourceAddressField;
            }
            set {
                this.szSourceAddressField = value;
            }
        }
        
        public string szDestGateway {
            get {
                return this.szDestGatewayField;
            }
            set {
                this.szDestGatewayField = value;
            }
        }
        
        public string szDestAddress {
            get {
                return this.szDestAddressField;
            }
            set {
                this.szDestAddressField = value;
            }
        }
        
        public string szDescription {
            get {
                return this.szDescriptionField;
            }
            set {
                this.szDescriptionField = value;
            }
        }
        
        public uint dwClientId {
            get {
                return this.dwClientIdField;
            }
            set {
                this.dwClientIdField = value;
            }
        }
        
        public string szClientId {
            get {
                return this.szClientIdField;
            }
            set {
                this.szClientIdField = value;
            }
        }
        
        public int nPriority {
            get {
                return this.nPriorityField;
            }
            set {
                this.nPriorityField = value;
            }
        }
        
        public int nTryLimit {
            get {
                return this.nTryLimitField;
            }
            set {
                this.nTryLimitField = value;
            }
        }
        
        public uint dwWait {
            get {
                return this.dwWaitField;
            }
            set {
                this.dwWaitField = value;
            }
        }
        
        public int nRetryMode {
            get {
                return this.nRetryModeField;
            }
            set {
                this.nRetryModeField = value;
            }
        }
        
        public string szFromTime {
            get {
                return this.szFromTimeField;
            }
            set {
                this.szFromTimeField = value;
            }
        }
        
        public string szToTime {
            get {
                return this.szToTimeField;
            }
            set {
                this.szToTimeField = value;
            }
        }
        
        public string szFromDate {
            get {
                return this.szFromDateField;
            }
            set {
                this.szFromDateField = value;
            }
        }
        
        public string szToDate {
            get {
                return this.szToDateField;
            }
            set {
                this.szToDateField = value;
            }
        }
        
        public bool bReturnReceipt {
            get {
                return this.bReturnReceiptField;
            }
            set {
                this.bReturnReceiptField = value;
            }
        }
        
        public string szReturnGateway {
            get {
                return this.szReturnGatewayField;
            }
            set {
                this.szReturnGatewayField = value;
            }
        }
        
        public string szReturnAddress {
            get {
                return this.szReturnAddressField;
            }
            set {
                this.szReturnAddressField = value;
            }
        }
        
        public string szNotify {
            get {
                return this.szNotifyField;
            }
            set {
                this.szNotifyField = value;
            }
        }
        
        public uint dwStatus {
            get {
                return this.dwStatusField;
            }
            set {
                this.dwStatusField = value;
            }
        }
        
        public string szStatus {
            get {
                return this.szStatusField;
            }
            set {
                this.szStatusField = value;
            }
        }
        
        public string szReason {
            get {
                return this.szReasonField;
            }
            set {
                this.szReasonField = value;
            }
        }
        
        public string szDevice {
            get {
                return this.szDeviceField;
            }
            set {
                this.szDeviceField = value;
            }
        }
        
        public string szRemoteId {
            get {
                return this.szRemoteIdField;
            }
            set {
                this.szRemoteIdField = value;
            }
        }
        
        public long ftScheduled {
            get {
                return this.ftScheduledField;
            }
            set {
                this.ftScheduledField = value;
            }
        }
        
        public int nPosition {
            get {
                return this.nPositionField;
            }
            set {
                this.nPositionField = value;
            }
        }
        
        public int nTries {
            get {
                return this.nTriesField;
            }
            set {
                this.nTriesField = value;
            }
        }
        
        public uint dwTime {
            get {
                return this.dwTimeField;
            }
            set {
                this.dwTimeField = value;
            }
        }
        
        public int nPages {
            get {
                return this.nPagesField;
            }
            set {
                this.nPagesField = value;
            }
        }
        
        public int nPagesProcessed {
            get {
                return this.nPagesProcessedField;
            }
            set {
                this.nPagesProcessedField = value;
            }
        }
        
        public int nFaxRate {
            get {
                return this.nFaxRateField;
            }
            set {
                this.nFaxRateField = value;
            }
        }
        
        public string Sender_szName {
            get {
                return this.sender_szNameField;
            }
            set {
                this.sender_szNameField = value;
            }
        }
        
        public string Recipient_szName {
            get {
                return this.recipient_szNameField;
            }
            set {
                this.recipient_szNameField = value;
            }
        }
        
        public int nMaxRes {
            get {
                return this.nMaxResField;
            }
            set {
                this.nMaxResField = value;
            }
        }
        
        public string szCallingNumber {
            get {
                return this.szCallingNumberField;
            }
            set {
                this.szCallingNumberField = value;
            }
        }
        
        public string szCalledNumber {
            get {
                return this.szCalledNumberField;
            }
            set {
                this.szCalledNumberField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1434")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.pbxvendor.example")]
    public class TServerInfoNew {
        
        private string szNameField;
        
        private string szTitleField;
        
        private string szDescriptionField;
        
        private uint dwMajorVersionField;
        
        private uint dwMinorVersionField;
        
        private uint dwBuildNumberField;
        
        private uint dwPlatformIdField;
        
        private string szVersionField;
        
        private uint dwStatusField;
        
        private string szStatusField;
        
        private string szEditionField;
        
        private uint dwLizenzCheckField;
        
        private uint dwLizenzOkField;
        
        public string szName {
            get {
                return this.szNameField;
            }
            set {
                this.szNameField = value;
            }
        }
        
        public string szTitle {
            get {
                return this.szTitleField;
            }
            set {
                this.szTitleField = value;
            }
        }
        
        public string szDescription {
            get {
                return this.szDescriptionField;
            }
            set {
                this.szDescriptionField = value;
            }
        }
        
        public uint dwMajorVersion {
            get {
                return this.dwMajorVersionField;
            }
            set {
                this.dwMajorVersionField = value;
            }
        }
        
        public uint dwMinorVersion {
            get {
                return this.dwMinorVersionField;
            }
            set {
                this.dwMinorVersionField = value;
            }
        }
        
        public uint dwBuildNumber {
            get {
                return this.dwBuildNumberField;
            }
            set {
                this.dwBuildNumberField = value;
            }
        }
        
        public uint dwPlatformId {
            get {
                return this.dwPlatformIdField;
            }
            set {
                this.dwPlatformIdField = value;
            }
        }
        
        public string szVersion {
            get {
                return this.szVersionField;
            }
            set {
                this.szVersionField = value;
            }
        }
        
        public uint dwStatus {
            get {
                return this.dwStatusField;
            }
            set {
                this.dwStatusField = value;
            }
        }
        
        public string szStatus {
            get {
                return this.szStatusField;
            }
            set {
                this.szStatusField = value;
            }
        }
        
        public string szEdition {
            get {
                return this.szEditionField;
            }
            set {
                this.szEditionField = value;
            }
        }
        
        public uint dwLizenzCheck {
            get {
                return this.dwLizenzCheckField;
            }
            set {
                this.dwLizenzCheckField = value;
            }
        }
        
        public uint dwLizenzOk {
            get {
                return this.dwLizenzOkField;
            }
            set {
                this.dwLizenzOkField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1434")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.pbxvendor.example")]
    public class TFaxHeader {
        
        private TFaxAddress senderField;
        
        private TFaxAddress recipientField;
        
        private string szSubjectField;
        
        private string szDateField;
        
        private bool bCoverField;
        
        private string szCoverTemplateField;
        
        private string szHeaderField;
        
        private string szHeaderFontFaceField;
        
        private int nHeaderFontSizeField;
        
        private int nMaxResField;
        
        private int nMinSpeedField;
        
        private bool bRequireStationIdMatchField;
        
        public TFaxAddress Sender {
            get {
                return this.senderField;
            }
            set {
                this.senderField = value;
            }
        }
        
        public TFaxAddress Recipient {
            get {
                return this.recipientField;
            }
            set {
                this.recipientField = value;
            }
        }
        
        public string szSubject {
            get {
                return this.szSubjectField;
            }
            set {
                this.szSubjectField = value;
            }
        }
        
        public string szDate {
            get {
                return this.szDateField;
            }
            set {
                this.szDateField = value;
            }
        }
        
        public bool bCover {
            get {
                return this.bCoverField;
            }
            set {
                this.bCoverField = value;
            }
        }
        
        public string szCoverTemplate {
            get {
                return this.szCoverTemplateField;
            }
            set {
                this.szCoverTemplateField = value;
            }
        }
        
        public string szHeader {
            get {
                return this.szHeaderField;
            }
            set {
                this.szHeaderField = value;
            }
        }
        
        public string szHeaderFontFace {
            get {
                return this.szHeaderFontFaceField;
            }
            set {
                this.szHeaderFontFaceField = value;
            }
        }
        
        public int nHeaderFontSize {
            get {
                return this.nHeaderFontSizeField;
            }
            set {
                this.nHeaderFontSizeField = value;
            }
        }
        
        public int nMaxRes {
            get {
                return this.nMaxResField;
            }
            set {
                this.nMaxResField = value;
            }
        }
        
        public int nMinSpeed {
            get {
                return this.nMinSpeedField;
            }
            set {
                this.nMinSpeedField = value;
            }
        }
        
        public bool bRequireStationIdMatch {
            get {
                return this.bRequireStationIdMatchField;
            }
            set {
                this.bRequireStationIdMatchField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1434")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.pbxvendor.example")]
    public class TFaxAddress {
        
        private string szNameField;
        
        private string szOrgField;
        
        private string szDeptField;
        
        private string szMailField;
        
        private string szPostalField;
        
        private string szCountryField;
        
        private string szVoiceField;
        
        private string szFaxField;
        
        private string szEmailField;
        
        private string szAccountField;
        
        private string szSUBField;
        
        private string szPWDField;
        
        private string szSEPField;
        
        private string szStationIdField;
        
        private string szUser1Field;
        
        private string szUser2Field;
        
        private string szUser3Field;
        
        public string szName {
            get {
                return this.szNameField;
            }
            set {
                this.szNameField = value;
            }
        }
        
        public string szOrg {
            get {
                return this.szOrgField;
            }
            set {
                this.szOrgField = value;
            }
        }
        
        public string szDept {
            get {
                return this.szDeptField;
            }
            set {
                this.szDeptField = value;
            }
        }
        
        public string szMail {
            get {
                return this.szMailField;
            }
            set {
                this.szMailField = value;
            }
        }
        
        public string szPostal {
            get {
                return this.szPostalField;
            }
            set {
                this.szPostalField = value;
            }
        }
        
        public string szCountry {
            get {
                return this.szCountryField;
            }
            set {
                this.szCountryField = value;
            }
        }
        
        public string szVoice {
            get {
                return this.szVoiceField;
            }
            set {
                this.szVoiceField = value;
            }
        }
        
        public string szFax {
            get {
                return this.szFaxField;
            }
            set {
                this.szFaxField = value;
            }
        }
        
        public string szEmail {
            get {
                return this.szEmailField;
            }
            set {
                this.szEmailField = value;
            }
        }
        
        public string szAccount {
            get {
                return this.szAccountField;
            }
            set {
                this.szAccountField = value;
            }
        }
        
        public string szSUB {
            get {
                return this.szSUBField;
            }
            set {
                this.szSUBField = value;
            }
        }
        
        public string szPWD {
            get {
                return this.szPWDField;
            }
            set {
                this.szPWDField = value;
            }
        }
        
        public string szSEP {
            get {
                return this.szSEPField;
            }
            set {
                this.szSEPField = value;
            }
        }
        
        public string szStationId {
            get {
                return this.szStationIdField;
            }
            set {
                this.szStationIdField = value;
            }
        }
        
        public string szUser1 {
            get {
                return this.szUser1Field;
            }
            set {
                this.szUser1Field = value;
            }
        }
        
        public string szUser2 {
            get {
                return this.szUser2Field;
            }
            set {
                this.szUser2Field = value;
            }
        }
        
        public string szUser3 {
            get {
                return this.szUser3Field;
            }
            set {
                this.szUser3Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1434")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.pbxvendor.example")]
    public class TJobAttachment {
        
        private int nPositionField;
        
        private string szTypeField;
        
        private string szPathNameField;
        
        private string szDescriptionField;
        
        private bool bAutoDeleteField;
        
        public int nPosition {
            get {
                return this.nPositionField;
            }
            set {
                this.nPositionField = value;
            }
        }
        
        public string szType {
            get {
                return this.szTypeField;
            }
            set {
                this.szTypeField = value;
            }
        }
        
        public string szPathName {
            get {
                return this.szPathNameField;
            }
            set {
                this.szPathNameField = value;
            }
        }
        
        public string szDescription {
            get {
                return this.szDescriptionField;
            }
            set {
                this.szDescriptionField = value;
            }
        }
        
        public bool bAutoDelete {
            get {
                return this.bAutoDeleteField;
            }
            set {
                this.bAutoDeleteField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1434")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.pbxvendor.example")]
    public class TFaxInfo {
        
        private string szSubjectField;
        
        private string szDateField;
        
        private bool bCoverField;
        
        private string szCoverTemplateField;
        
        private string szHeaderField;
        
        private string szHeaderFontFaceField;
        
        private int nHeaderFontSizeField;
        
        private int nMaxResField;
        
        private int nMinSpeedField;
        
        private bool bRequireStationIdMatchField;
        
        private int nLicCheckTypField;
        
        public string szSubject {
            get {
                return this.szSubjectField;
            }
            set {
                this.szSubjectField = value;
            }
        }
        
        public string szDate {
            get {
                return this.szDateField;
            }
            set {
                this.szDateField = value;
            }
        }
        
        public bool bCover {
            get {
                return this.bCoverField;
            }
            set {
                this.bCoverField = value;
            }
        }
        
        public string szCoverTemplate {
            get {
                return this.szCoverTemplateField;
            }
            set {
                this.szCoverTemplateField = value;
            }
        }
        
        public string szHeader {
            get {
                return this.szHeaderField;
            }
            set {
                this.szHeaderField = value;
            }
        }
        
        public string szHeaderFontFace {
            get {
                return this.szHeaderFontFaceField;
            }
            set {
                this.szHeaderFontFaceField = value;
            }
        }
        
        public int nHeaderFontSize {
            get {
                return this.nHeaderFontSizeField;
            }
            set {
                this.nHeaderFontSizeField = value;
            }
        }
        
        public int nMaxRes {
            get {
                return this.nMaxResField;
            }
            set {
                this.nMaxResField = value;
            }
        }
        
        public int nMinSpeed {
            get {
                return this.nMinSpeedField;
            }
            set {
                this.nMinSpeedField = value;
            }
        }
        
        public bool bRequireStationIdMatch {
            get {
                return this.bRequireStationIdMatchField;
            }
            set {
                this.bRequireStationIdMatchField = value;
            }
        }
        
        public int nLicCheckTyp {
            get {
                return this.nLicCheckTypField;
            }
            set {
                this.nLicCheckTypField = value;
            }
        }
    }
}
