namespace TorveRia.WSFaxJob {
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TEnum", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TFaxJobEnum))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TFaxJobStatusEnum))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TFaxServerQueueViewEnum))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TFaxAdminJobQueueViewEnum))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TFaxClientInboxViewEnum))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TFaxClientOutboxViewEnum))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TFaxClientArchiveViewEnum))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TFaxPrinterGatewayViewEnum))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TFaxJournalEnum))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TFaxAttachmentEnum))]
    public class TEnum : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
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
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TFaxServerQueueViewEnum", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.FaxJobs")]
    public class TFaxServerQueueViewEnum : TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TFaxServerQueueViewEnum.TFaxServerQueueViewEntry[] FaxServerQueueViewDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TFaxServerQueueViewEnum.TFaxServerQueueViewEntry[] FaxServerQueueViewEntriesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TFaxServerQueueViewEnum.TFaxServerQueueViewEntry[] FaxServerQueueViewDeletedEntries {
            get {
                return this.FaxServerQueueViewDeletedEntriesField;
            }
            set {
                if ((this.FaxServerQueueViewDeletedEntriesField != value)) {
                    this.FaxServerQueueViewDeletedEntriesField = value;
                    this.RaisePropertyChanged("FaxServerQueueViewDeletedEntries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TFaxServerQueueViewEnum.TFaxServerQueueViewEntry[] FaxServerQueueViewEntries {
            get {
                return this.FaxServerQueueViewEntriesField;
            }
            set {
                if ((this.FaxServerQueueViewEntriesField != value)) {
                    this.FaxServerQueueViewEntriesField = value;
                    this.RaisePropertyChanged("FaxServerQueueViewEntries");
                }
            }
        }
        
        /// <remarks/>
        [System.SerializableAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name="TFaxServerQueueViewEnum.TFaxServerQueueViewEntry", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.FaxJobs")]
        public class TFaxServerQueueViewEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_CalledNumberField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CalledNumber_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_CallingNumberField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CallingNumber_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_IsLockedField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_IsLocked_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_JobIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_JobID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.DateTime m_ScheduledTimeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ScheduledTime_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_StatusField;
            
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
            public bool m_IsLocked {
                get {
                    return this.m_IsLockedField;
                }
                set {
                    if ((this.m_IsLockedField.Equals(value) != true)) {
                        this.m_IsLockedField = value;
                        this.RaisePropertyChanged("m_IsLocked");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_IsLocked_Is_Null {
                get {
                    return this.m_IsLocked_Is_NullField;
                }
                set {
                    if ((this.m_IsLocked_Is_NullField.Equals(value) != true)) {
                        this.m_IsLocked_Is_NullField = value;
                        this.RaisePropertyChanged("m_IsLocked_Is_Null");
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

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TFaxJobStatusEnum", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.FaxJobs")]
    public class TFaxJobStatusEnum : TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TFaxJobStatusEnum.TFaxJobStatusEntry[] FaxJobStatusDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TFaxJobStatusEnum.TFaxJobStatusEntry[] FaxJobStatusEntriesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TFaxJobStatusEnum.TFaxJobStatusEntry[] FaxJobStatusDeletedEntries {
            get {
                return this.FaxJobStatusDeletedEntriesField;
            }
            set {
                if ((this.FaxJobStatusDeletedEntriesField != value)) {
                    this.FaxJobStatusDeletedEntriesField = value;
                    this.RaisePropertyChanged("FaxJobStatusDeletedEntries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TFaxJobStatusEnum.TFaxJobStatusEntry[] FaxJobStatusEntries {
            get {
                return this.FaxJobStatusEntriesField;
            }
            set {
                if ((this.FaxJobStatusEntriesField != value)) {
                    this.FaxJobStatusEntriesField = value;
                    this.RaisePropertyChanged("FaxJobStatusEntries");
                }
            }
        }
        
        /// <remarks/>
        [System.SerializableAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name="TFaxJobStatusEnum.TFaxJobStatusEntry", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.FaxJobs")]
        public class TFaxJobStatusEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_ChannelIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ChannelID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_JobIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_JobID_Is_NullField;
            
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
            public int m_ChannelID {
                get {
                    return this.m_ChannelIDField;
                }
                set {
                    if ((this.m_ChannelIDField.Equals(value) != true)) {
                        this.m_ChannelIDField = value;
                        this.RaisePropertyChanged("m_ChannelID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ChannelID_Is_Null {
                get {
                    return this.m_ChannelID_Is_NullField;
                }
                set {
                    if ((this.m_ChannelID_Is_NullField.Equals(value) != true)) {
                        this.m_ChannelID_Is_NullField = value;
                        this.RaisePropertyChanged("m_ChannelID_Is_Null");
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

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TFaxAttachmentEnum", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.FaxJobs")]
    public class TFaxAttachmentEnum : TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TFaxAttachmentEnum.TFaxAttachmentEntry[] FaxAttachmentsDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TFaxAttachmentEnum.TFaxAttachmentEntry[] FaxAttachmentsEntriesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TFaxAttachmentEnum.TFaxAttachmentEntry[] FaxAttachmentsDeletedEntries {
            get {
                return this.FaxAttachmentsDeletedEntriesField;
            }
            set {
                if ((this.FaxAttachmentsDeletedEntriesField != value)) {
                    this.FaxAttachmentsDeletedEntriesField = value;
                    this.RaisePropertyChanged("FaxAttachmentsDeletedEntries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TFaxAttachmentEnum.TFaxAttachmentEntry[] FaxAttachmentsEntries {
            get {
                return this.FaxAttachmentsEntriesField;
            }
            set {
                if ((this.FaxAttachmentsEntriesField != value)) {
                    this.FaxAttachmentsEntriesField = value;
                    this.RaisePropertyChanged("FaxAttachmentsEntries");
                }
            }
        }
        
        /// <remarks/>
        [System.SerializableAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name="TFaxAttachmentEnum.TFaxAttachmentEntry", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.FaxJobs")]
        public class TFaxAttachmentEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_AttachmentIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_AttachmentID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CoverField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Cover_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_DescriptionField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Description_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_FileIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_FileID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_FilenameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Filename_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_JobIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_JobID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_PagesField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Pages_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_PositionField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Position_Is_NullField;
            
            public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
                get {
                    return this.extensionDataField;
                }
                set {
                    this.extensionDataField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_AttachmentID {
                get {
                    return this.m_AttachmentIDField;
                }
                set {
                    if ((this.m_AttachmentIDField.Equals(value) != true)) {
                        this.m_AttachmentIDField = value;
                        this.RaisePropertyChanged("m_AttachmentID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_AttachmentID_Is_Null {
                get {
                    return this.m_AttachmentID_Is_NullField;
                }
                set {
                    if ((this.m_AttachmentID_Is_NullField.Equals(value) != true)) {
                        this.m_AttachmentID_Is_NullField = value;
                        this.RaisePropertyChanged("m_AttachmentID_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Cover {
                get {
                    return this.m_CoverField;
                }
                set {
                    if ((this.m_CoverField.Equals(value) != true)) {
                        this.m_CoverField = value;
                        this.RaisePropertyChanged("m_Cover");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Cover_Is_Null {
                get {
                    return this.m_Cover_Is_NullField;
                }
                set {
                    if ((this.m_Cover_Is_NullField.Equals(value) != true)) {
                        this.m_Cover_Is_NullField = value;
                        this.RaisePropertyChanged("m_Cover_Is_Null");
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
            public System.Guid m_FileID {
                get {
                    return this.m_FileIDField;
                }
                set {
                    if ((this.m_FileIDField.Equals(value) != true)) {
                        this.m_FileIDField = value;
                        this.RaisePropertyChanged("m_FileID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_FileID_Is_Null {
                get {
                    return this.m_FileID_Is_NullField;
                }
                set {
                    if ((this.m_FileID_Is_NullField.Equals(value) != true)) {
                        this.m_FileID_Is_NullField = value;
                        this.RaisePropertyChanged("m_FileID_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_Filename {
                get {
                    return this.m_FilenameField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_FilenameField, value) != true)) {
                        this.m_FilenameField = value;
                        this.RaisePropertyChanged("m_Filename");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Filename_Is_Null {
                get {
                    return this.m_Filename_Is_NullField;
                }
                set {
                    if ((this.m_Filename_Is_NullField.Equals(value) != true)) {
                        this.m_Filename_Is_NullField = value;
                        this.RaisePropertyChanged("m_Filename_Is_Null");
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
            public int m_Position {
                get {
                    return this.m_PositionField;
                }
                set {
                    if ((this.m_PositionField.Equals(value) != true)) {
                        this.m_PositionField = value;
                        this.RaisePropertyChanged("m_Position");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Position_Is_Null {
                get {
                    return this.m_Position_Is_NullField;
                }
                set {
                    if ((this.m_Position_Is_NullField.Equals(value) != true)) {
                        this.m_Position_Is_NullField = value;
                        this.RaisePropertyChanged("m_Position_Is_Null");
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
