namespace TorveRia.WSFaxJob {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Xml;
    using System.ComponentModel;
    using Microsoft.Web.Services3;
    using Microsoft.Web.Services3.Messaging;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.oblero.de")]
    public class TFaxClientOutboxViewEntry {
        
        private System.Guid m_DataRowIdField;
        
        private int m_JobIDField;
        
        private bool m_JobID_Is_NullField;
        
        private string m_DescriptionField;
        
        private bool m_Description_Is_NullField;
        
        private System.DateTime m_ScheduledTimeField;
        
        private bool m_ScheduledTime_Is_NullField;
        
        private System.DateTime m_SendReceiveTimeField;
        
        private bool m_SendReceiveTime_Is_NullField;
        
        private int m_StatusField;
        
        private bool m_Status_Is_NullField;
        
        private string m_StatusStringField;
        
        private bool m_StatusString_Is_NullField;
        
        private int m_LastFaxRateField;
        
        private bool m_LastFaxRate_Is_NullField;
        
        private int m_FaxResolutionField;
        
        private bool m_FaxResolution_Is_NullField;
        
        private int m_TotalTimeField;
        
        private bool m_TotalTime_Is_NullField;
        
        private int m_PagesField;
        
        private bool m_Pages_Is_NullField;
        
        private int m_TotalTriesField;
        
        private bool m_TotalTries_Is_NullField;
        
        private int m_PriorityField;
        
        private bool m_Priority_Is_NullField;
        
        private string m_RecipientStationIDField;
        
        private bool m_RecipientStationID_Is_NullField;
        
        private string m_CalledNumberField;
        
        private bool m_CalledNumber_Is_NullField;
        
        /// <remarks/>
        public System.Guid m_DataRowId {
            get {
                return this.m_DataRowIdField;
            }
            set {
                this.m_DataRowIdField = value;
            }
        }
        
        /// <remarks/>
        public int m_JobID {
            get {
                return this.m_JobIDField;
            }
            set {
                this.m_JobIDField = value;
            }
        }
        
        /// <remarks/>
        public bool m_JobID_Is_Null {
            get {
                return this.m_JobID_Is_NullField;
            }
            set {
                this.m_JobID_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_Description {
            get {
                return this.m_DescriptionField;
            }
            set {
                this.m_DescriptionField = value;
            }
        }
        
        /// <remarks/>
        public bool m_Description_Is_Null {
            get {
                return this.m_Description_Is_NullField;
            }
            set {
                this.m_Description_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime m_ScheduledTime {
            get {
                return this.m_ScheduledTimeField;
            }
            set {
                this.m_ScheduledTimeField = value;
            }
        }
        
        /// <remarks/>
        public bool m_ScheduledTime_Is_Null {
            get {
                return this.m_ScheduledTime_Is_NullField;
            }
            set {
                this.m_ScheduledTime_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime m_SendReceiveTime {
            get {
                return this.m_SendReceiveTimeField;
            }
            set {
                this.m_SendReceiveTimeField = value;
            }
        }
        
        /// <remarks/>
        public bool m_SendReceiveTime_Is_Null {
            get {
                return this.m_SendReceiveTime_Is_NullField;
            }
            set {
                this.m_SendReceiveTime_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_Status {
            get {
                return this.m_StatusField;
            }
            set {
                this.m_StatusField = value;
            }
        }
        
        /// <remarks/>
        public bool m_Status_Is_Null {
            get {
                return this.m_Status_Is_NullField;
            }
            set {
                this.m_Status_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_StatusString {
            get {
                return this.m_StatusStringField;
            }
            set {
                this.m_StatusStringField = value;
            }
        }
        
        /// <remarks/>
        public bool m_StatusString_Is_Null {
            get {
                return this.m_StatusString_Is_NullField;
            }
            set {
                this.m_StatusString_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_LastFaxRate {
            get {
                return this.m_LastFaxRateField;
            }
            set {
                this.m_LastFaxRateField = value;
            }
        }
        
        /// <remarks/>
        public bool m_LastFaxRate_Is_Null {
            get {
                return this.m_LastFaxRate_Is_NullField;
            }
            set {
                this.m_LastFaxRate_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_FaxResolution {
            get {
                return this.m_FaxResolutionField;
            }
            set {
                this.m_FaxResolutionField = value;
            }
        }
        
        /// <remarks/>
        public bool m_FaxResolution_Is_Null {
            get {
                return this.m_FaxResolution_Is_NullField;
            }
            set {
                this.m_FaxResolution_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_TotalTime {
            get {
                return this.m_TotalTimeField;
            }
            set {
                this.m_TotalTimeField = value;
            }
        }
        
        /// <remarks/>
        public bool m_TotalTime_Is_Null {
            get {
                return this.m_TotalTime_Is_NullField;
            }
            set {
                this.m_TotalTime_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_Pages {
            get {
                return this.m_PagesField;
            }
            set {
                this.m_PagesField = value;
            }
        }
        
        /// <remarks/>
        public bool m_Pages_Is_Null {
            get {
                return this.m_Pages_Is_NullField;
            }
            set {
                this.m_Pages_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_TotalTries {
            get {
                return this.m_TotalTriesField;
            }
            set {
                this.m_TotalTriesField = value;
            }
        }
        
        /// <remarks/>
        public bool m_TotalTries_Is_Null {
            get {
                return this.m_TotalTries_Is_NullField;
            }
            set {
                this.m_TotalTries_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_Priority {
            get {
                return this.m_PriorityField;
            }
            set {
                this.m_PriorityField = value;
            }
        }
        
        /// <remarks/>
        public bool m_Priority_Is_Null {
            get {
                return this.m_Priority_Is_NullField;
            }
            set {
                this.m_Priority_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_RecipientStationID {
            get {
                return this.m_RecipientStationIDField;
            }
            set {
                this.m_RecipientStationIDField = value;
            }
        }
        
        /// <remarks/>
        public bool m_RecipientStationID_Is_Null {
            get {
                return this.m_RecipientStationID_Is_NullField;
            }
            set {
                this.m_RecipientStationID_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_CalledNumber {
            get {
                return this.m_CalledNumberField;
            }
            set {
                this.m_CalledNumberField = value;
            }
        }
        
        /// <remarks/>
        public bool m_CalledNumber_Is_Null {
            get {
                return this.m_CalledNumber_Is_NullField;
            }
            set {
                this.m_CalledNumber_Is_NullField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.oblero.de")]
    public class TFaxClientInboxViewEntry {
        
        private System.Guid m_DataRowIdField;
        
        private int m_JobIDField;
        
        private bool m_JobID_Is_NullField;
        
        private string m_DescriptionField;
        
        private bool m_Description_Is_NullField;
        
        private System.DateTime m_SendReceiveTimeField;
        
        private bool m_SendReceiveTime_Is_NullField;
        
        private int m_StatusField;
        
        private bool m_Status_Is_NullField;
        
        private string m_StatusStringField;
        
        private bool m_StatusString_Is_NullField;
        
        private int m_LastFaxRateField;
        
        private bool m_LastFaxRate_Is_NullField;
        
        private int m_FaxResolutionField;
        
        private bool m_FaxResolution_Is_NullField;
        
        private int m_TotalTimeField;
        
        private bool m_TotalTime_Is_NullField;
        
        private int m_PagesField;
        
        private bool m_Pages_Is_NullField;
        
        private int m_TotalTriesField;
        
        private bool m_TotalTries_Is_NullField;
        
        private int m_PriorityField;
        
        private bool m_Priority_Is_NullField;
        
        private string m_SenderStationIDField;
        
        private bool m_SenderStationID_Is_NullField;
        
        private string m_SenderNameField;
        
        private bool m_SenderName_Is_NullField;
        
        private string m_CallingNumberField;
        
        private bool m_CallingNumber_Is_NullField;
        
        /// <remarks/>
        public System.Guid m_DataRowId {
            get {
                return this.m_DataRowIdField;
            }
            set {
                this.m_DataRowIdField = value;
            }
        }
        
        /// <remarks/>
        public int m_JobID {
            get {
                return this.m_JobIDField;
            }
            set {
                this.m_JobIDField = value;
            }
        }
        
        /// <remarks/>
        public bool m_JobID_Is_Null {
            get {
                return this.m_JobID_Is_NullField;
            }
            set {
                this.m_JobID_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_Description {
            get {
                return this.m_DescriptionField;
            }
            set {
                this.m_DescriptionField = value;
            }
        }
        
        /// <remarks/>
        public bool m_Description_Is_Null {
            get {
                return this.m_Description_Is_NullField;
            }
            set {
                this.m_Description_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime m_SendReceiveTime {
            get {
                return this.m_SendReceiveTimeField;
            }
            set {
                this.m_SendReceiveTimeField = value;
            }
        }
        
        /// <remarks/>
        public bool m_SendReceiveTime_Is_Null {
            get {
                return this.m_SendReceiveTime_Is_NullField;
            }
            set {
                this.m_SendReceiveTime_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_Status {
            get {
                return this.m_StatusField;
            }
            set {
                this.m_StatusField = value;
            }
        }
        
        /// <remarks/>
        public bool m_Status_Is_Null {
            get {
                return this.m_Status_Is_NullField;
            }
            set {
                this.m_Status_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_StatusString {
            get {
                return this.m_StatusStringField;
            }
            set {
                this.m_StatusStringField = value;
            }
        }
        
        /// <remarks/>
        public bool m_StatusString_Is_Null {
            get {
                return this.m_StatusString_Is_NullField;
            }
            set {
                this.m_StatusString_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_LastFaxRate {
            get {
                return this.m_LastFaxRateField;
            }
            set {
                this.m_LastFaxRateField = value;
            }
        }
        
        /// <remarks/>
        public bool m_LastFaxRate_Is_Null {
            get {
                return this.m_LastFaxRate_Is_NullField;
            }
            set {
                this.m_LastFaxRate_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_FaxResolution {
            get {
                return this.m_FaxResolutionField;
            }
            set {
                this.m_FaxResolutionField = value;
            }
        }
        
        /// <remarks/>
        public bool m_FaxResolution_Is_Null {
            get {
                return this.m_FaxResolution_Is_NullField;
            }
            set {
                this.m_FaxResolution_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_TotalTime {
            get {
                return this.m_TotalTimeField;
            }
            set {
                this.m_TotalTimeField = value;
            }
        }
        
        /// <remarks/>
        public bool m_TotalTime_Is_Null {
            get {
                return this.m_TotalTime_Is_NullField;
            }
            set {
                this.m_TotalTime_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_Pages {
            get {
                return this.m_PagesField;
            }
            set {
                this.m_PagesField = value;
            }
        }
        
        /// <remarks/>
        public bool m_Pages_Is_Null {
            get {
                return this.m_Pages_Is_NullField;
            }
            set {
                this.m_Pages_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_TotalTries {
            get {
                return this.m_TotalTriesField;
            }
            set {
                this.m_TotalTriesField = value;
            }
        }
        
        /// <remarks/>
        public bool m_TotalTries_Is_Null {
            get {
                return this.m_TotalTries_Is_NullField;
            }
            set {
                this.m_TotalTries_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_Priority {
            get {
                return this.m_PriorityField;
            }
            set {
                this.m_PriorityField = value;
            }
        }
        
        /// <remarks/>
        public bool m_Priority_Is_Null {
            get {
                return this.m_Priority_Is_NullField;
            }
            set {
                this.m_Priority_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_SenderStationID {
            get {
                return this.m_SenderStationIDField;
            }
            set {
                this.m_SenderStationIDField = value;
            }
        }
        
        /// <remarks/>
        public bool m_SenderStationID_Is_Null {
            get {
                return this.m_SenderStationID_Is_NullField;
            }
            set {
                this.m_SenderStationID_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_SenderName {
            get {
                return this.m_SenderNameField;
            }
            set {
                this.m_SenderNameField = value;
            }
        }
        
        /// <remarks/>
        public bool m_SenderName_Is_Null {
            get {
                return this.m_SenderName_Is_NullField;
            }
            set {
                this.m_SenderName_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_CallingNumber {
            get {
                return this.m_CallingNumberField;
            }
            set {
                this.m_CallingNumberField = value;
            }
        }
        
        /// <remarks/>
        public bool m_CallingNumber_Is_Null {
            get {
                return this.m_CallingNumber_Is_NullField;
            }
            set {
                this.m_CallingNumber_Is_NullField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.oblero.de")]
    public class TFaxAdminJobQueueViewEntry {
        
        private System.Guid m_DataRowIdField;
        
        private int m_JobIDField;
        
        private bool m_JobID_Is_NullField;
        
        private int m_StatusField;
        
        private bool m_Status_Is_NullField;
        
        private string m_StatusStringField;
        
        private bool m_StatusString_Is_NullField;
        
        private System.DateTime m_SendReceiveTimeField;
        
        private bool m_SendReceiveTime_Is_NullField;
        
        private System.DateTime m_ScheduledTimeField;
        
        private bool m_ScheduledTime_Is_NullField;
        
        private int m_DestinationTypeField;
        
        private bool m_DestinationType_Is_NullField;
        
        private string m_DestinationField;
        
        private bool m_Destination_Is_NullField;
        
        private string m_CalledNumberField;
        
        private bool m_CalledNumber_Is_NullField;
        
        private string m_RecipientNameField;
        
        private bool m_RecipientName_Is_NullField;
        
        private string m_RecipientEmailField;
        
        private bool m_RecipientEmail_Is_NullField;
        
        private string m_RecipientFaxNumberField;
        
        private bool m_RecipientFaxNumber_Is_NullField;
        
        private string m_DescriptionField;
        
        private bool m_Description_Is_NullField;
        
        /// <remarks/>
        public System.Guid m_DataRowId {
            get {
                return this.m_DataRowIdField;
            }
            set {
                this.m_DataRowIdField = value;
            }
        }
        
        /// <remarks/>
        public int m_JobID {
            get {
                return this.m_JobIDField;
            }
            set {
                this.m_JobIDField = value;
            }
        }
        
        /// <remarks/>
        public bool m_JobID_Is_Null {
            get {
                return this.m_JobID_Is_NullField;
            }
            set {
                this.m_JobID_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_Status {
            get {
                return this.m_StatusField;
            }
            set {
                this.m_StatusField = value;
            }
        }
        
        /// <remarks/>
        public bool m_Status_Is_Null {
            get {
                return this.m_Status_Is_NullField;
            }
            set {
                this.m_Status_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_StatusString {
            get {
                return this.m_StatusStringField;
            }
            set {
                this.m_StatusStringField = value;
            }
        }
        
        /// <remarks/>
        public bool m_StatusString_Is_Null {
            get {
                return this.m_StatusString_Is_NullField;
            }
            set {
                this.m_StatusString_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime m_SendReceiveTime {
            get {
                return this.m_SendReceiveTimeField;
            }
            set {
                this.m_SendReceiveTimeField = value;
            }
        }
        
        /// <remarks/>
        public bool m_SendReceiveTime_Is_Null {
            get {
                return this.m_SendReceiveTime_Is_NullField;
            }
            set {
                this.m_SendReceiveTime_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime m_ScheduledTime {
            get {
                return this.m_ScheduledTimeField;
            }
            set {
                this.m_ScheduledTimeField = value;
            }
        }
        
        /// <remarks/>
        public bool m_ScheduledTime_Is_Null {
            get {
                return this.m_ScheduledTime_Is_NullField;
            }
            set {
                this.m_ScheduledTime_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_DestinationType {
            get {
                return this.m_DestinationTypeField;
            }
            set {
                this.m_DestinationTypeField = value;
            }
        }
        
        /// <remarks/>
        public bool m_DestinationType_Is_Null {
            get {
                return this.m_DestinationType_Is_NullField;
            }
            set {
                this.m_DestinationType_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_Destination {
            get {
                return this.m_DestinationField;
            }
            set {
                this.m_DestinationField = value;
            }
        }
        
        /// <remarks/>
        public bool m_Destination_Is_Null {
            get {
                return this.m_Destination_Is_NullField;
            }
            set {
                this.m_Destination_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_CalledNumber {
            get {
                return this.m_CalledNumberField;
            }
            set {
                this.m_CalledNumberField = value;
            }
        }
        
        /// <remarks/>
        public bool m_CalledNumber_Is_Null {
            get {
                return this.m_CalledNumber_Is_NullField;
            }
            set {
                this.m_CalledNumber_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_RecipientName {
            get {
                return this.m_RecipientNameField;
            }
            set {
                this.m_RecipientNameField = value;
            }
        }
        
        /// <remarks/>
        public bool m_RecipientName_Is_Null {
            get {
                return this.m_RecipientName_Is_NullField;
            }
            set {
                this.m_RecipientName_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_RecipientEmail {
            get {
                return this.m_RecipientEmailField;
            }
            set {
                this.m_RecipientEmailField = value;
            }
        }
        
        /// <remarks/>
        public bool m_RecipientEmail_Is_Null {
            get {
                return this.m_RecipientEmail_Is_NullField;
            }
            set {
                this.m_RecipientEmail_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_RecipientFaxNumber {
            get {
                return this.m_RecipientFaxNumberField;
            }
            set {
                this.m_RecipientFaxNumberField = value;
            }
        }
        
        /// <remarks/>
        public bool m_RecipientFaxNumber_Is_Null {
            get {
                return this.m_RecipientFaxNumber_Is_NullField;
            }
            set {
                this.m_RecipientFaxNumber_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_Description {
            get {
                return this.m_DescriptionField;
            }
            set {
                this.m_DescriptionField = value;
            }
        }
        
        /// <remarks/>
        public bool m_Description_Is_Null {
            get {
                return this.m_Description_Is_NullField;
            }
            set {
                this.m_Description_Is_NullField = value;
            }
        }
    }
}
