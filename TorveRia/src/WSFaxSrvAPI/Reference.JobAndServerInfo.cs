namespace TorveRia.WSFaxSrvAPI {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1434")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.faxserver.example")]
    public class TJobStatus {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.faxserver.example")]
    public class TJobInfo {
        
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1434")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.faxserver.example")]
    public class TServerInfo {
        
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
        
        private uint dwLizenzOkField;
        
        private uint dwLizenzCheckField;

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

        public uint dwLizenzOk {
            get {
                return this.dwLizenzOkField;
            }
            set {
                this.dwLizenzOkField = value;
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
    }
}
