namespace TorveRia.WSFaxJob {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TFaxClientOutboxViewEnum", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.FaxJobs")]
    public partial class TFaxClientOutboxViewEnum : TEnum {
        [System.Runtime.Serialization.OptionalField()]
        private TFaxClientOutboxViewEnum.TFaxClientOutboxViewEntry[] FaxClientOutboxViewDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalField()]
        private TFaxClientOutboxViewEnum.TFaxClientOutboxViewEntry[] FaxClientOutboxViewEntriesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TFaxClientOutboxViewEnum.TFaxClientOutboxViewEntry[] FaxClientOutboxViewDeletedEntries {
            get {
                return this.FaxClientOutboxViewDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.FaxClientOutboxViewDeletedEntriesField, value) != true)) {
                    this.FaxClientOutboxViewDeletedEntriesField = value;
                    this.RaisePropertyChanged("FaxClientOutboxViewDeletedEntries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TFaxClientOutboxViewEnum.TFaxClientOutboxViewEntry[] FaxClientOutboxViewEntries {
            get {
                return this.FaxClientOutboxViewEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.FaxClientOutboxViewEntriesField, value) != true)) {
                    this.FaxClientOutboxViewEntriesField = value;
                    this.RaisePropertyChanged("FaxClientOutboxViewEntries");
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Runtime.Serialization.DataContractAttribute(Name="TFaxClientOutboxViewEnum.TFaxClientOutboxViewEntry", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.FaxJobs")]
        public partial class TFaxClientOutboxViewEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalField()]
            private string m_CalledNumberField;
            
            [System.Runtime.Serialization.OptionalField()]
            private bool m_CalledNumber_Is_NullField;
            
            [System.Runtime.Serialization.OptionalField()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalField()]
            private string m_DescriptionField;
            
            [System.Runtime.Serialization.OptionalField()]
            private bool m_Description_Is_NullField;
            
            [System.Runtime.Serialization.OptionalField()]
            private int m_FaxResolutionField;
            
            [System.Runtime.Serialization.OptionalField()]
            private bool m_FaxResolution_Is_NullField;
            
            [System.Runtime.Serialization.OptionalField()]
            private int m_JobIDField;
            
            [System.Runtime.Serialization.OptionalField()]
            private bool m_JobID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalField()]
            private int m_LastFaxRateField;
            
            [System.Runtime.Serialization.OptionalField()]
            private bool m_LastFaxRate_Is_NullField;
            
            [System.Runtime.Serialization.OptionalField()]
            private int m_PagesField;
            
            [System.Runtime.Serialization.OptionalField()]
            private bool m_Pages_Is_NullField;
            
            [System.Runtime.Serialization.OptionalField()]
            private int m_PriorityField;
            
            [System.Runtime.Serialization.OptionalField()]
            private bool m_Priority_Is_NullField;
            
            [System.Runtime.Serialization.OptionalField()]
            private string m_RecipientStationIDField;
            
            [System.Runtime.Serialization.OptionalField()]
            private bool m_RecipientStationID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalField()]
            private System.DateTime m_ScheduledTimeField;
            
            [System.Runtime.Serialization.OptionalField()]
            private bool m_ScheduledTime_Is_NullField;
            
            [System.Runtime.Serialization.OptionalField()]
            private System.DateTime m_SendReceiveTimeField;
            
            [System.Runtime.Serialization.OptionalField()]
            private bool m_SendReceiveTime_Is_NullField;
            
            [System.Runtime.Serialization.OptionalField()]
            private int m_StatusField;
            
            [System.Runtime.Serialization.OptionalField()]
            private string m_StatusStringField;
            
            [System.Runtime.Serialization.OptionalField()]
            private bool m_StatusString_Is_NullField;
            
            [System.Runtime.Serialization.OptionalField()]
            private bool m_Status_Is_NullField;
            
            [System.Runtime.Serialization.OptionalField()]
            private int m_TotalTimeField;
            
            [System.Runtime.Serialization.OptionalField()]
            private bool m_TotalTime_Is_NullField;
            
            [System.Runtime.Serialization.OptionalField()]
            private int m_TotalTriesField;
            
            [System.Runtime.Serialization.OptionalField()]
            private bool m_TotalTries_Is_NullField;
            
            [global::System.ComponentModel.BrowsableAttribute(false)]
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
            public string m_RecipientStationID {
                get {
                    return this.m_RecipientStationIDField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_RecipientStationIDField, value) != true)) {
                        this.m_RecipientStationIDField = value;
                        this.RaisePropertyChanged("m_RecipientStationID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_RecipientStationID_Is_Null {
                get {
                    return this.m_RecipientStationID_Is_NullField;
                }
                set {
                    if ((this.m_RecipientStationID_Is_NullField.Equals(value) != true)) {
                        this.m_RecipientStationID_Is_NullField = value;
                        this.RaisePropertyChanged("m_RecipientStationID_Is_Null");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TFaxClientArchiveViewEnum", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.FaxJobs")]
    public partial class TFaxClientArchiveViewEnum : TEnum {
        
        [System.Runtime.Serialization.OptionalField()]
        private TFaxClientArchiveViewEnum.TFaxClientArchiveViewEntry[] FaxClientArchiveViewDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalField()]
        private TFaxClientArchiveViewEnum.TFaxClientArchiveViewEntry[] FaxClientArchiveViewEntriesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TFaxClientArchiveViewEnum.TFaxClientArchiveViewEntry[] FaxClientArchiveViewDeletedEntries {
            get {
                return this.FaxClientArchiveViewDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.FaxClientArchiveViewDeletedEntriesField, value) != true)) {
                    this.FaxClientArchiveViewDeletedEntriesField = value;
                    this.RaisePropertyChanged("FaxClientArchiveViewDeletedEntries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TFaxClientArchiveViewEnum.TFaxClientArchiveViewEntry[] FaxClientArchiveViewEntries {
            get {
                return this.FaxClientArchiveViewEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.FaxClientArchiveViewEntriesField, value) != true)) {
                    this.FaxClientArchiveViewEntriesField = value;
                    this.RaisePropertyChanged("FaxClientArchiveViewEntries");
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Runtime.Serialization.DataContractAttribute(Name="TFaxClientArchiveViewEnum.TFaxClientArchiveViewEntry", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.FaxJobs")]
        public partial class TFaxClientArchiveViewEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalField()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalField()]
            private int m_JobIDField;
            
            [System.Runtime.Serialization.OptionalField()]
            private bool m_JobID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalField()]
            private System.DateTime m_SendReceiveTimeField;
            
            [System.Runtime.Serialization.OptionalField()]
            private bool m_SendReceiveTime_Is_NullField;
            
            [System.Runtime.Serialization.OptionalField()]
            private int m_StatusField;
            
            [System.Runtime.Serialization.OptionalField()]
            private bool m_Status_Is_NullField;
            
            [global::System.ComponentModel.BrowsableAttribute(false)]
            public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
                get {
                    return this.extensionDataField;
                }
                set {
                    this.extensionDataField = value;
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
}
