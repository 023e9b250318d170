namespace TorveRia.WSFaxJob {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TFaxAdminJobQueueViewEnum", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.FaxJobs")]
    public class TFaxAdminJobQueueViewEnum : TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TFaxAdminJobQueueViewEnum.TFaxAdminJobQueueViewEntry[] FaxAdminJobQueueViewDeletedEntriesField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TFaxAdminJobQueueViewEnum.TFaxAdminJobQueueViewEntry[] FaxAdminJobQueueViewEntriesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TFaxAdminJobQueueViewEnum.TFaxAdminJobQueueViewEntry[] FaxAdminJobQueueViewDeletedEntries {
            get {
                return this.FaxAdminJobQueueViewDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.FaxAdminJobQueueViewDeletedEntriesField, value) != true)) {
                    this.FaxAdminJobQueueViewDeletedEntriesField = value;
                    this.RaisePropertyChanged("FaxAdminJobQueueViewDeletedEntries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TFaxAdminJobQueueViewEnum.TFaxAdminJobQueueViewEntry[] FaxAdminJobQueueViewEntries {
            get {
                return this.FaxAdminJobQueueViewEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.FaxAdminJobQueueViewEntriesField, value) != true)) {
                    this.FaxAdminJobQueueViewEntriesField = value;
                    this.RaisePropertyChanged("FaxAdminJobQueueViewEntries");
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name="TFaxAdminJobQueueViewEnum.TFaxAdminJobQueueViewEntry", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.FaxJobs")]
        public class TFaxAdminJobQueueViewEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_CalledNumberField;

            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CalledNumber_Is_NullField;

            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;

            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_DescriptionField;

            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Description_Is_NullField;

            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_DestinationField;

            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_DestinationTypeField;

            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_DestinationType_Is_NullField;

            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Destination_Is_NullField;

            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_JobIDField;

            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_JobID_Is_NullField;

            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_RecipientEmailField;

            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RecipientEmail_Is_NullField;

            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_RecipientFaxNumberField;

            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RecipientFaxNumber_Is_NullField;

            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_RecipientNameField;

            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RecipientName_Is_NullField;

            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.DateTime m_ScheduledTimeField;

            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ScheduledTime_Is_NullField;

            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.DateTime m_SendReceiveTimeField;

            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SendReceiveTime_Is_NullField;

            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_StatusField;

            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_StatusStringField;

            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_StatusString_Is_NullField;

            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Status_Is_NullField;
            
            public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
                get {
                    return this.extensionDataField;
                }
                set {
                    this.extensionDataField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_CalledNumber {
                get {
                    return this.m_CalledNumberField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_CalledNumberField, value) != true)) {
                        this.m_CalledNumberField = value;
                        this.RaisePropertyChanged("m_CalledNumber");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CalledNumber_Is_Null {
                get {
                    return this.m_CalledNumber_Is_NullField;
                }
                set {
                    if ((this.m_CalledNumber_Is_NullField.Equals(value) != true)) {
                        this.m_CalledNumber_Is_NullField = value;
                        this.RaisePropertyChanged("m_CalledNumber_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.Guid m_DataRowId {
                get {
                    return this.m_DataRowIdField;
                }
                set {
                    if ((this.m_DataRowIdField.Equals(value) != true)) {
                        this.m_DataRowIdField = value;
                        this.RaisePropertyChanged("m_DataRowId");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_Description {
                get {
                    return this.m_DescriptionField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_DescriptionField, value) != true)) {
                        this.m_DescriptionField = value;
                        this.RaisePropertyChanged("m_Description");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Description_Is_Null {
                get {
                    return this.m_Description_Is_NullField;
                }
                set {
                    if ((this.m_Description_Is_NullField.Equals(value) != true)) {
                        this.m_Description_Is_NullField = value;
                        this.RaisePropertyChanged("m_Description_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_Destination {
                get {
                    return this.m_DestinationField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_DestinationField, value) != true)) {
                        this.m_DestinationField = value;
                        this.RaisePropertyChanged("m_Destination");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_DestinationType {
                get {
                    return this.m_DestinationTypeField;
                }
                set {
                    if ((this.m_DestinationTypeField.Equals(value) != true)) {
                        this.m_DestinationTypeField = value;
                        this.RaisePropertyChanged("m_DestinationType");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_DestinationType_Is_Null {
                get {
                    return this.m_DestinationType_Is_NullField;
                }
                set {
                    if ((this.m_DestinationType_Is_NullField.Equals(value) != true)) {
                        this.m_DestinationType_Is_NullField = value;
                        this.RaisePropertyChanged("m_DestinationType_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Destination_Is_Null {
                get {
                    return this.m_Destination_Is_NullField;
                }
                set {
                    if ((this.m_Destination_Is_NullField.Equals(value) != true)) {
                        this.m_Destination_Is_NullField = value;
                        this.RaisePropertyChanged("m_Destination_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_JobID {
                get {
                    return this.m_JobIDField;
                }
                set {
                    if ((this.m_JobIDField.Equals(value) != true)) {
                        this.m_JobIDField = value;
                        this.RaisePropertyChanged("m_JobID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_JobID_Is_Null {
                get {
                    return this.m_JobID_Is_NullField;
                }
                set {
                    if ((this.m_JobID_Is_NullField.Equals(value) != true)) {
                        this.m_JobID_Is_NullField = value;
                        this.RaisePropertyChanged("m_JobID_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_RecipientEmail {
                get {
                    return this.m_RecipientEmailField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_RecipientEmailField, value) != true)) {
                        this.m_RecipientEmailField = value;
                        this.RaisePropertyChanged("m_RecipientEmail");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_RecipientEmail_Is_Null {
                get {
                    return this.m_RecipientEmail_Is_NullField;
                }
                set {
                    if ((this.m_RecipientEmail_Is_NullField.Equals(value) != true)) {
                        this.m_RecipientEmail_Is_NullField = value;
                        this.RaisePropertyChanged("m_RecipientEmail_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_RecipientFaxNumber {
                get {
                    return this.m_RecipientFaxNumberField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_RecipientFaxNumberField, value) != true)) {
                        this.m_RecipientFaxNumberField = value;
                        this.RaisePropertyChanged("m_RecipientFaxNumber");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_RecipientFaxNumber_Is_Null {
                get {
                    return this.m_RecipientFaxNumber_Is_NullField;
                }
                set {
                    if ((this.m_RecipientFaxNumber_Is_NullField.Equals(value) != true)) {
                        this.m_RecipientFaxNumber_Is_NullField = value;
                        this.RaisePropertyChanged("m_RecipientFaxNumber_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_RecipientName {
                get {
                    return this.m_RecipientNameField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_RecipientNameField, value) != true)) {
                        this.m_RecipientNameField = value;
                        this.RaisePropertyChanged("m_RecipientName");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_RecipientName_Is_Null {
                get {
                    return this.m_RecipientName_Is_NullField;
                }
                set {
                    if ((this.m_RecipientName_Is_NullField.Equals(value) != true)) {
                        this.m_RecipientName_Is_NullField = value;
                        this.RaisePropertyChanged("m_RecipientName_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.DateTime m_ScheduledTime {
                get {
                    return this.m_ScheduledTimeField;
                }
                set {
                    if ((this.m_ScheduledTimeField.Equals(value) != true)) {
                        this.m_ScheduledTimeField = value;
                        this.RaisePropertyChanged("m_ScheduledTime");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ScheduledTime_Is_Null {
                get {
                    return this.m_ScheduledTime_Is_NullField;
                }
                set {
                    if ((this.m_ScheduledTime_Is_NullField.Equals(value) != true)) {
                        this.m_ScheduledTime_Is_NullField = value;
                        this.RaisePropertyChanged("m_ScheduledTime_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.DateTime m_SendReceiveTime {
                get {
                    return this.m_SendReceiveTimeField;
                }
                set {
                    if ((this.m_SendReceiveTimeField.Equals(value) != true)) {
                        this.m_SendReceiveTimeField = value;
                        this.RaisePropertyChanged("m_SendReceiveTime");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SendReceiveTime_Is_Null {
                get {
                    return this.m_SendReceiveTime_Is_NullField;
                }
                set {
                    if ((this.m_SendReceiveTime_Is_NullField.Equals(value) != true)) {
                        this.m_SendReceiveTime_Is_NullField = value;
                        this.RaisePropertyChanged("m_SendReceiveTime_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_Status {
                get {
                    return this.m_StatusField;
                }
                set {
                    if ((this.m_StatusField.Equals(value) != true)) {
                        this.m_StatusField = value;
                        this.RaisePropertyChanged("m_Status");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_StatusString {
                get {
                    return this.m_StatusStringField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_StatusStringField, value) != true)) {
                        this.m_StatusStringField = value;
                        this.RaisePropertyChanged("m_StatusString");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_StatusString_Is_Null {
                get {
                    return this.m_StatusString_Is_NullField;
                }
                set {
                    if ((this.m_StatusString_Is_NullField.Equals(value) != true)) {
                        this.m_StatusString_Is_NullField = value;
                        this.RaisePropertyChanged("m_StatusString_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Status_Is_Null {
                get {
                    return this.m_Status_Is_NullField;
                }
                set {
                    if ((this.m_Status_Is_NullField.Equals(value) != true)) {
                        this.m_Status_Is_NullField = value;
                        this.RaisePropertyChanged("m_Status_Is_Null");
                    }
                }
            }
            
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
            
            protected void RaisePropertyChanged(string propertyName) {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
                if ((propertyChanged != null)) {
                    propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TFaxClientInboxViewEnum", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.FaxJobs")]
    public class TFaxClientInboxViewEnum : TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TFaxClientInboxViewEnum.TFaxClientInboxViewEntry[] FaxClientInboxViewDeletedEntriesField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TFaxClientInboxViewEnum.TFaxClientInboxViewEntry[] FaxClientInboxViewEntriesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TFaxClientInboxViewEnum.TFaxClientInboxViewEntry[] FaxClientInboxViewDeletedEntries {
            get {
                return this.FaxClientInboxViewDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.FaxClientInboxViewDeletedEntriesField, value) != true)) {
                    this.FaxClientInboxViewDeletedEntriesField = value;
                    this.RaisePropertyChanged("FaxClientInboxViewDeletedEntries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TFaxClientInboxViewEnum.TFaxClientInboxViewEntry[] FaxClientInboxViewEntries {
            get {
                return this.FaxClientInboxViewEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.FaxClientInboxViewEntriesField, value) != true)) {
                    this.FaxClientInboxViewEntriesField = value;
                    this.RaisePropertyChanged("FaxClientInboxViewEntries");
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name="TFaxClientInboxViewEnum.TFaxClientInboxViewEntry", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.FaxJobs")]
        public class TFaxClientInboxViewEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_CallingNumberField;

            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CallingNumber_Is_NullField;

            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;

            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_DescriptionField;

            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Description_Is_NullField;

            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_FaxResolutionField;

            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_FaxResolution_Is_NullField;

            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_JobIDField;

            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_JobID_Is_NullField;

            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_LastFaxRateField;

            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_LastFaxRate_Is_NullField;

            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_PagesField;

            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Pages_Is_NullField;

            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_PriorityField;

            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Priority_Is_NullField;

            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.DateTime m_SendReceiveTimeField;

            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SendReceiveTime_Is_NullField;

            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_SenderNameField;

            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SenderName_Is_NullField;

            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_SenderStationIDField;

            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SenderStationID_Is_NullField;

            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_StatusField;

            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_StatusStringField;

            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_StatusString_Is_NullField;

            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Status_Is_NullField;

            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_TotalTimeField;

            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_TotalTime_Is_NullField;

            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_TotalTriesField;

            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_TotalTries_Is_NullField;
            
            public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
                get {
                    return this.extensionDataField;
                }
                set {
                    this.extensionDataField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_CallingNumber {
                get {
                    return this.m_CallingNumberField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_CallingNumberField, value) != true)) {
                        this.m_CallingNumberField = value;
                        this.RaisePropertyChanged("m_CallingNumber");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CallingNumber_Is_Null {
                get {
                    return this.m_CallingNumber_Is_NullField;
                }
                set {
                    if ((this.m_CallingNumber_Is_NullField.Equals(value) != true)) {
                        this.m_CallingNumber_Is_NullField = value;
                        this.RaisePropertyChanged("m_CallingNumber_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.Guid m_DataRowId {
                get {
                    return this.m_DataRowIdField;
                }
                set {
                    if ((this.m_DataRowIdField.Equals(value) != true)) {
                        this.m_DataRowIdField = value;
                        this.RaisePropertyChanged("m_DataRowId");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_Description {
                get {
                    return this.m_DescriptionField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_DescriptionField, value) != true)) {
                        this.m_DescriptionField = value;
                        this.RaisePropertyChanged("m_Description");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Description_Is_Null {
                get {
                    return this.m_Description_Is_NullField;
                }
                set {
                    if ((this.m_Description_Is_NullField.Equals(value) != true)) {
                        this.m_Description_Is_NullField = value;
                        this.RaisePropertyChanged("m_Description_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_FaxResolution {
                get {
                    return this.m_FaxResolutionField;
                }
                set {
                    if ((this.m_FaxResolutionField.Equals(value) != true)) {
                        this.m_FaxResolutionField = value;
                        this.RaisePropertyChanged("m_FaxResolution");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_FaxResolution_Is_Null {
                get {
                    return this.m_FaxResolution_Is_NullField;
                }
                set {
                    if ((this.m_FaxResolution_Is_NullField.Equals(value) != true)) {
                        this.m_FaxResolution_Is_NullField = value;
                        this.RaisePropertyChanged("m_FaxResolution_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_JobID {
                get {
                    return this.m_JobIDField;
                }
                set {
                    if ((this.m_JobIDField.Equals(value) != true)) {
                        this.m_JobIDField = value;
                        this.RaisePropertyChanged("m_JobID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_JobID_Is_Null {
                get {
                    return this.m_JobID_Is_NullField;
                }
                set {
                    if ((this.m_JobID_Is_NullField.Equals(value) != true)) {
                        this.m_JobID_Is_NullField = value;
                        this.RaisePropertyChanged("m_JobID_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_LastFaxRate {
                get {
                    return this.m_LastFaxRateField;
                }
                set {
                    if ((this.m_LastFaxRateField.Equals(value) != true)) {
                        this.m_LastFaxRateField = value;
                        this.RaisePropertyChanged("m_LastFaxRate");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_LastFaxRate_Is_Null {
                get {
                    return this.m_LastFaxRate_Is_NullField;
                }
                set {
                    if ((this.m_LastFaxRate_Is_NullField.Equals(value) != true)) {
                        this.m_LastFaxRate_Is_NullField = value;
                        this.RaisePropertyChanged("m_LastFaxRate_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_Pages {
                get {
                    return this.m_PagesField;
                }
                set {
                    if ((this.m_PagesField.Equals(value) != true)) {
                        this.m_PagesField = value;
                        this.RaisePropertyChanged("m_Pages");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Pages_Is_Null {
                get {
                    return this.m_Pages_Is_NullField;
                }
                set {
                    if ((this.m_Pages_Is_NullField.Equals(value) != true)) {
                        this.m_Pages_Is_NullField = value;
                        this.RaisePropertyChanged("m_Pages_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_Priority {
                get {
                    return this.m_PriorityField;
                }
                set {
                    if ((this.m_PriorityField.Equals(value) != true)) {
                        this.m_PriorityField = value;
                        this.RaisePropertyChanged("m_Priority");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Priority_Is_Null {
                get {
                    return this.m_Priority_Is_NullField;
                }
                set {
                    if ((this.m_Priority_Is_NullField.Equals(value) != true)) {
                        this.m_Priority_Is_NullField = value;
                        this.RaisePropertyChanged("m_Priority_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.DateTime m_SendReceiveTime {
                get {
                    return this.m_SendReceiveTimeField;
                }
                set {
                    if ((this.m_SendReceiveTimeField.Equals(value) != true)) {
                        this.m_SendReceiveTimeField = value;
                        this.RaisePropertyChanged("m_SendReceiveTime");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SendReceiveTime_Is_Null {
                get {
                    return this.m_SendReceiveTime_Is_NullField;
                }
                set {
                    if ((this.m_SendReceiveTime_Is_NullField.Equals(value) != true)) {
                        this.m_SendReceiveTime_Is_NullField = value;
                        this.RaisePropertyChanged("m_SendReceiveTime_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_SenderName {
                get {
                    return this.m_SenderNameField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_SenderNameField, value) != true)) {
                        this.m_SenderNameField = value;
                        this.RaisePropertyChanged("m_SenderName");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SenderName_Is_Null {
                get {
                    return this.m_SenderName_Is_NullField;
                }
                set {
                    if ((this.m_SenderName_Is_NullField.Equals(value) != true)) {
                        this.m_SenderName_Is_NullField = value;
                        this.RaisePropertyChanged("m_SenderName_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_SenderStationID {
                get {
                    return this.m_SenderStationIDField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_SenderStationIDField, value) != true)) {
                        this.m_SenderStationIDField = value;
                        this.RaisePropertyChanged("m_SenderStationID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SenderStationID_Is_Null {
                get {
                    return this.m_SenderStationID_Is_NullField;
                }
                set {
                    if ((this.m_SenderStationID_Is_NullField.Equals(value) != true)) {
                        this.m_SenderStationID_Is_NullField = value;
                        this.RaisePropertyChanged("m_SenderStationID_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_Status {
                get {
                    return this.m_StatusField;
                }
                set {
                    if ((this.m_StatusField.Equals(value) != true)) {
                        this.m_StatusField = value;
                        this.RaisePropertyChanged("m_Status");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_StatusString {
                get {
                    return this.m_StatusStringField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_StatusStringField, value) != true)) {
                        this.m_StatusStringField = value;
                        this.RaisePropertyChanged("m_StatusString");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_StatusString_Is_Null {
                get {
                    return this.m_StatusString_Is_NullField;
                }
                set {
                    if ((this.m_StatusString_Is_NullField.Equals(value) != true)) {
                        this.m_StatusString_Is_NullField = value;
                        this.RaisePropertyChanged("m_StatusString_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Status_Is_Null {
                get {
                    return this.m_Status_Is_NullField;
                }
                set {
                    if ((this.m_Status_Is_NullField.Equals(value) != true)) {
                        this.m_Status_Is_NullField = value;
                        this.RaisePropertyChanged("m_Status_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_TotalTime {
                get {
                    return this.m_TotalTimeField;
                }
                set {
                    if ((this.m_TotalTimeField.Equals(value) != true)) {
                        this.m_TotalTimeField = value;
                        this.RaisePropertyChanged("m_TotalTime");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_TotalTime_Is_Null {
                get {
                    return this.m_TotalTime_Is_NullField;
                }
                set {
                    if ((this.m_TotalTime_Is_NullField.Equals(value) != true)) {
                        this.m_TotalTime_Is_NullField = value;
                        this.RaisePropertyChanged("m_TotalTime_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_TotalTries {
                get {
                    return this.m_TotalTriesField;
                }
                set {
                    if ((this.m_TotalTriesField.Equals(value) != true)) {
                        this.m_TotalTriesField = value;
                        this.RaisePropertyChanged("m_TotalTries");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_TotalTries_Is_Null {
                get {
                    return this.m_TotalTries_Is_NullField;
                }
                set {
                    if ((this.m_TotalTries_Is_NullField.Equals(value) != true)) {
                        this.m_TotalTries_Is_NullField = value;
                        this.RaisePropertyChanged("m_TotalTries_Is_Null");
                    }
                }
            }
            
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
            
            protected void RaisePropertyChanged(string propertyName) {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
                if ((propertyChanged != null)) {
                    propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
        }
    }
}
