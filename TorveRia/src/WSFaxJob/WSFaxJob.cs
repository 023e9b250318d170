namespace TorveRia.WSFaxJob {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.pbxvendor.example")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.pbxvendor.example", IsNullable=false)]
    public partial class IpPbxSoapHeader : System.Web.Services.Protocols.SoapHeader {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.pbxvendor.example")]
    public partial class TFaxJobStatusEntry {
        
        private System.Guid m_DataRowIdField;
        
        private int m_JobIDField;
        
        private bool m_JobID_Is_NullField;
        
        private int m_StatusField;
        
        private bool m_Status_Is_NullField;
        
        private string m_StatusStringField;
        
        private bool m_StatusString_Is_NullField;
        
        private int m_ChannelIDField;
        
        private bool m_ChannelID_Is_NullField;
        
        public System.Guid m_DataRowId {
            get {
                return this.m_DataRowIdField;
            }
            set {
                this.m_DataRowIdField = value;
            }
        }
        
        public int m_JobID {
            get {
                return this.m_JobIDField;
            }
            set {
                this.m_JobIDField = value;
            }
        }
        
        public bool m_JobID_Is_Null {
            get {
                return this.m_JobID_Is_NullField;
            }
            set {
                this.m_JobID_Is_NullField = value;
            }
        }
        
        public int m_Status {
            get {
                return this.m_StatusField;
            }
            set {
                this.m_StatusField = value;
            }
        }
        
        public bool m_Status_Is_Null {
            get {
                return this.m_Status_Is_NullField;
            }
            set {
                this.m_Status_Is_NullField = value;
            }
        }
        
        public string m_StatusString {
            get {
                return this.m_StatusStringField;
            }
            set {
                this.m_StatusStringField = value;
            }
        }
        
        public bool m_StatusString_Is_Null {
            get {
                return this.m_StatusString_Is_NullField;
            }
            set {
                this.m_StatusString_Is_NullField = value;
            }
        }
        
        public int m_ChannelID {
            get {
                return this.m_ChannelIDField;
            }
            set {
                this.m_ChannelIDField = value;
            }
        }
        
        public bool m_ChannelID_Is_Null {
            get {
                return this.m_ChannelID_Is_NullField;
            }
            set {
                this.m_ChannelID_Is_NullField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.pbxvendor.example")]
    public partial class TFaxJournalEntry {
        
        private System.Guid m_DataRowIdField;
        
        private int m_JournalEntryIDField;
        
        private bool m_JournalEntryID_Is_NullField;
        
        private int m_JobIDField;
        
        private bool m_JobID_Is_NullField;
        
        private System.DateTime m_DateField;
        
        private bool m_Date_Is_NullField;
        
        private int m_DirectionField;
        
        private bool m_Direction_Is_NullField;
        
        private string m_OwnerNameField;
        
        private bool m_OwnerName_Is_NullField;
        
        private string m_CallingNumberField;
        
        private bool m_CallingNumber_Is_NullField;
        
        private string m_CalledNumberField;
        
        private bool m_CalledNumber_Is_NullField;
        
        private string m_StatusField;
        
        private bool m_Status_Is_NullField;
        
        private int m_PagesField;
        
        private bool m_Pages_Is_NullField;
        
        public System.Guid m_DataRowId {
            get {
                return this.m_DataRowIdField;
            }
            set {
                this.m_DataRowIdField = value;
            }
        }
        
        public int m_JournalEntryID {
            get {
                return this.m_JournalEntryIDField;
            }
            set {
                this.m_JournalEntryIDField = value;
            }
        }
        
        public bool m_JournalEntryID_Is_Null {
            get {
                return this.m_JournalEntryID_Is_NullField;
            }
            set {
                this.m_JournalEntryID_Is_NullField = value;
            }
        }
        
        public int m_JobID {
            get {
                return this.m_JobIDField;
            }
            set {
                this.m_JobIDField = value;
            }
        }
        
        public bool m_JobID_Is_Null {
            get {
                return this.m_JobID_Is_NullField;
            }
            set {
                this.m_JobID_Is_NullField = value;
            }
        }
        
        public System.DateTime m_Date {
            get {
                return this.m_DateField;
            }
            set {
                this.m_DateField = value;
            }
        }
        
        public bool m_Date_Is_Null {
            get {
                return this.m_Date_Is_NullField;
            }
            set {
                this.m_Date_Is_NullField = value;
            }
        }
        
        public int m_Direction {
            get {
                return this.m_DirectionField;
            }
            set {
                this.m_DirectionField = value;
            }
        }
        
        public bool m_Direction_Is_Null {
            get {
                return this.m_Direction_Is_NullField;
            }
            set {
                this.m_Direction_Is_NullField = value;
            }
        }
        
        public string m_OwnerName {
            get {
                return this.m_OwnerNameField;
            }
            set {
                this.m_OwnerNameField = value;
            }
        }
        
        public bool m_OwnerName_Is_Null {
            get {
                return this.m_OwnerName_Is_NullField;
            }
            set {
                this.m_OwnerName_Is_NullField = value;
            }
        }
        
        public string m_CallingNumber {
            get {
                return this.m_CallingNumberField;
            }
            set {
                this.m_CallingNumberField = value;
            }
        }
        
        public bool m_CallingNumber_Is_Null {
            get {
                return this.m_CallingNumber_Is_NullField;
            }
            set {
                this.m_CallingNumber_Is_NullField = value;
            }
        }
        
        public string m_CalledNumber {
            get {
                return this.m_CalledNumberField;
            }
            set {
                this.m_CalledNumberField = value;
            }
        }
        
        public bool m_CalledNumber_Is_Null {
            get {
                return this.m_CalledNumber_Is_NullField;
            }
            set {
                this.m_CalledNumber_Is_NullField = value;
            }
        }
        
        public string m_Status {
            get {
                return this.m_StatusField;
            }
            set {
                this.m_StatusField = value;
            }
        }
        
        public bool m_Status_Is_Null {
            get {
                return this.m_Status_Is_NullField;
            }
            set {
                this.m_Status_Is_NullField = value;
            }
        }
        
        public int m_Pages {
            get {
                return this.m_PagesField;
            }
            set {
                this.m_PagesField = value;
            }
        }
        
        public bool m_Pages_Is_Null {
            get {
                return this.m_Pages_Is_NullField;
            }
            set {
                this.m_Pages_Is_NullField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.pbxvendor.example")]
    public partial class TFaxPrinterGatewayViewEntry {
        
        private System.Guid m_DataRowIdField;
        
        private int m_JobIDField;
        
        private bool m_JobID_Is_NullField;
        
        private System.DateTime m_SendReceiveTimeField;
        
        private bool m_SendReceiveTime_Is_NullField;
        
        private int m_DestinationTypeField;
        
        private bool m_DestinationType_Is_NullField;
        
        private string m_DestinationField;
        
        private bool m_Destination_Is_NullField;
        
        private string m_OwnerPrinterField;
        
        private bool m_OwnerPrinter_Is_NullField;
        
        private int m_TotalTriesField;
        
        private bool m_TotalTries_Is_NullField;
        
        private int m_RetryLimitField;
        
        private bool m_RetryLimit_Is_NullField;
        
        public System.Guid m_DataRowId {
            get {
                return this.m_DataRowIdField;
            }
            set {
                this.m_DataRowIdField = value;
            }
        }
        
        public int m_JobID {
            get {
                return this.m_JobIDField;
            }
            set {
                this.m_JobIDField = value;
            }
        }
        
        public bool m_JobID_Is_Null {
            get {
                return this.m_JobID_Is_NullField;
            }
            set {
                this.m_JobID_Is_NullField = value;
            }
        }
        
        public System.DateTime m_SendReceiveTime {
            get {
                return this.m_SendReceiveTimeField;
            }
            set {
                this.m_SendReceiveTimeField = value;
            }
        }
        
        public bool m_SendReceiveTime_Is_Null {
            get {
                return this.m_SendReceiveTime_Is_NullField;
            }
            set {
                this.m_SendReceiveTime_Is_NullField = value;
            }
        }
        
        public int m_DestinationType {
            get {
                return this.m_DestinationTypeField;
            }
            set {
                this.m_DestinationTypeField = value;
            }
        }
        
        public bool m_DestinationType_Is_Null {
            get {
                return this.m_DestinationType_Is_NullField;
            }
            set {
                this.m_DestinationType_Is_NullField = value;
            }
        }
        
        public string m_Destination {
            get {
                return this.m_DestinationField;
            }
            set {
                this.m_DestinationField = value;
            }
        }
        
        public bool m_Destination_Is_Null {
            get {
                return this.m_Destination_Is_NullField;
            }
            set {
                this.m_Destination_Is_NullField = value;
            }
        }
        
        public string m_OwnerPrinter {
            get {
                return this.m_OwnerPrinterField;
            }
            set {
                this.m_OwnerPrinterField = value;
            }
        }
        
        public bool m_OwnerPrinter_Is_Null {
            get {
                return this.m_OwnerPrinter_Is_NullField;
            }
            set {
                this.m_OwnerPrinter_Is_NullField = value;
            }
        }
        
        public int m_TotalTries {
            get {
                return this.m_TotalTriesField;
            }
            set {
                this.m_TotalTriesField = value;
            }
        }
        
        public bool m_TotalTries_Is_Null {
            get {
                return this.m_TotalTries_Is_NullField;
            }
            set {
                this.m_TotalTries_Is_NullField = value;
            }
        }
        
        public int m_RetryLimit {
            get {
                return this.m_RetryLimitField;
            }
            set {
                this.m_RetryLimitField = value;
            }
        }
        
        public bool m_RetryLimit_Is_Null {
            get {
                return this.m_RetryLimit_Is_NullField;
            }
            set {
                this.m_RetryLimit_Is_NullField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.pbxvendor.example")]
    public partial class TFaxClientArchiveViewEntry {
        
        private System.Guid m_DataRowIdField;
        
        private int m_JobIDField;
        
        private bool m_JobID_Is_NullField;
        
        private System.DateTime m_SendReceiveTimeField;
        
        private bool m_SendReceiveTime_Is_NullField;
        
        private int m_StatusField;
        
        private bool m_Status_Is_NullField;
        
        public System.Guid m_DataRowId {
            get {
                return this.m_DataRowIdField;
            }
            set {
                this.m_DataRowIdField = value;
            }
        }
        
        public int m_JobID {
            get {
                return this.m_JobIDField;
            }
            set {
                this.m_JobIDField = value;
            }
        }
        
        public bool m_JobID_Is_Null {
            get {
                return this.m_JobID_Is_NullField;
            }
            set {
                this.m_JobID_Is_NullField = value;
            }
        }
        
        public System.DateTime m_SendReceiveTime {
            get {
                return this.m_SendReceiveTimeField;
            }
            set {
                this.m_SendReceiveTimeField = value;
            }
        }
        
        public bool m_SendReceiveTime_Is_Null {
            get {
                return this.m_SendReceiveTime_Is_NullField;
            }
            set {
                this.m_SendReceiveTime_Is_NullField = value;
            }
        }
        
        public int m_Status {
            get {
                return this.m_StatusField;
            }
            set {
                this.m_StatusField = value;
            }
        }
        
        public bool m_Status_Is_Null {
            get {
                return this.m_Status_Is_NullField;
            }
            set {
                this.m_Status_Is_NullField = value;
            }
        }
    }
}
