namespace TorveRia.WSFaxJob {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "TFaxPrinterGatewayViewEnum", Namespace = "http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.FaxJobs")]
    public class TFaxPrinterGatewayViewEnum : TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TFaxPrinterGatewayViewEnum.TFaxPrinterGatewayViewEntry[] FaxPrinterGatewayViewDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TFaxPrinterGatewayViewEnum.TFaxPrinterGatewayViewEntry[] FaxPrinterGatewayViewEntriesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TFaxPrinterGatewayViewEnum.TFaxPrinterGatewayViewEntry[] FaxPrinterGatewayViewDeletedEntries {
            get {
                return this.FaxPrinterGatewayViewDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.FaxPrinterGatewayViewDeletedEntriesField, value) != true)) {
                    this.FaxPrinterGatewayViewDeletedEntriesField = value;
                    this.RaisePropertyChanged("FaxPrinterGatewayViewDeletedEntries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TFaxPrinterGatewayViewEnum.TFaxPrinterGatewayViewEntry[] FaxPrinterGatewayViewEntries {
            get {
                return this.FaxPrinterGatewayViewEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.FaxPrinterGatewayViewEntriesField, value) != true)) {
                    this.FaxPrinterGatewayViewEntriesField = value;
                    this.RaisePropertyChanged("FaxPrinterGatewayViewEntries");
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name="TFaxPrinterGatewayViewEnum.TFaxPrinterGatewayViewEntry", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.FaxJobs")]
        public class TFaxPrinterGatewayViewEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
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
            private string m_OwnerPrinterField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_OwnerPrinter_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_RetryLimitField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RetryLimit_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.DateTime m_SendReceiveTimeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SendReceiveTime_Is_NullField;
            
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
            public string m_OwnerPrinter {
                get {
                    return this.m_OwnerPrinterField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_OwnerPrinterField, value) != true)) {
                        this.m_OwnerPrinterField = value;
                        this.RaisePropertyChanged("m_OwnerPrinter");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_OwnerPrinter_Is_Null {
                get {
                    return this.m_OwnerPrinter_Is_NullField;
                }
                set {
                    if ((this.m_OwnerPrinter_Is_NullField.Equals(value) != true)) {
                        this.m_OwnerPrinter_Is_NullField = value;
                        this.RaisePropertyChanged("m_OwnerPrinter_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_RetryLimit {
                get {
                    return this.m_RetryLimitField;
                }
                set {
                    if ((this.m_RetryLimitField.Equals(value) != true)) {
                        this.m_RetryLimitField = value;
                        this.RaisePropertyChanged("m_RetryLimit");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_RetryLimit_Is_Null {
                get {
                    return this.m_RetryLimit_Is_NullField;
                }
                set {
                    if ((this.m_RetryLimit_Is_NullField.Equals(value) != true)) {
                        this.m_RetryLimit_Is_NullField = value;
                        this.RaisePropertyChanged("m_RetryLimit_Is_Null");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="TFaxJournalEnum", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.FaxJobs")]
    public class TFaxJournalEnum : TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TFaxJournalEnum.TFaxJournalEntry[] FaxJournalDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TFaxJournalEnum.TFaxJournalEntry[] FaxJournalEntriesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TFaxJournalEnum.TFaxJournalEntry[] FaxJournalDeletedEntries {
            get {
                return this.FaxJournalDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.FaxJournalDeletedEntriesField, value) != true)) {
                    this.FaxJournalDeletedEntriesField = value;
                    this.RaisePropertyChanged("FaxJournalDeletedEntries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TFaxJournalEnum.TFaxJournalEntry[] FaxJournalEntries {
            get {
                return this.FaxJournalEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.FaxJournalEntriesField, value) != true)) {
                    this.FaxJournalEntriesField = value;
                    this.RaisePropertyChanged("FaxJournalEntries");
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name="TFaxJournalEnum.TFaxJournalEntry", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.FaxJobs")]
        public class TFaxJournalEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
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
            private System.DateTime m_DateField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Date_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_DirectionField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Direction_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_JobIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_JobID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_JournalEntryIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_JournalEntryID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_OwnerNameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_OwnerName_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_PagesField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Pages_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_StatusField;
            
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
            public System.DateTime m_Date {
                get {
                    return this.m_DateField;
                }
                set {
                    if ((this.m_DateField.Equals(value) != true)) {
                        this.m_DateField = value;
                        this.RaisePropertyChanged("m_Date");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Date_Is_Null {
                get {
                    return this.m_Date_Is_NullField;
                }
                set {
                    if ((this.m_Date_Is_NullField.Equals(value) != true)) {
                        this.m_Date_Is_NullField = value;
                        this.RaisePropertyChanged("m_Date_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_Direction {
                get {
                    return this.m_DirectionField;
                }
                set {
                    if ((this.m_DirectionField.Equals(value) != true)) {
                        this.m_DirectionField = value;
                        this.RaisePropertyChanged("m_Direction");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Direction_Is_Null {
                get {
                    return this.m_Direction_Is_NullField;
                }
                set {
                    if ((this.m_Direction_Is_NullField.Equals(value) != true)) {
                        this.m_Direction_Is_NullField = value;
                        this.RaisePropertyChanged("m_Direction_Is_Null");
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
            public int m_JournalEntryID {
                get {
                    return this.m_JournalEntryIDField;
                }
                set {
                    if ((this.m_JournalEntryIDField.Equals(value) != true)) {
                        this.m_JournalEntryIDField = value;
                        this.RaisePropertyChanged("m_JournalEntryID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_JournalEntryID_Is_Null {
                get {
                    return this.m_JournalEntryID_Is_NullField;
                }
                set {
                    if ((this.m_JournalEntryID_Is_NullField.Equals(value) != true)) {
                        this.m_JournalEntryID_Is_NullField = value;
                        this.RaisePropertyChanged("m_JournalEntryID_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_OwnerName {
                get {
                    return this.m_OwnerNameField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_OwnerNameField, value) != true)) {
                        this.m_OwnerNameField = value;
                        this.RaisePropertyChanged("m_OwnerName");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_OwnerName_Is_Null {
                get {
                    return this.m_OwnerName_Is_NullField;
                }
                set {
                    if ((this.m_OwnerName_Is_NullField.Equals(value) != true)) {
                        this.m_OwnerName_Is_NullField = value;
                        this.RaisePropertyChanged("m_OwnerName_Is_Null");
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
            public string m_Status {
                get {
                    return this.m_StatusField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_StatusField, value) != true)) {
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

namespace TorveRia.WSFaxJob {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TValueList", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport")]
    public class TValueList : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TValueEntry[] valueListField;

        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TValueEntry[] valueList {
            get {
                return this.valueListField;
            }
            set {
                if ((object.ReferenceEquals(this.valueListField, value) != true)) {
                    this.valueListField = value;
                    this.RaisePropertyChanged("valueList");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TValueEntry", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport")]
    public class TValueEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SiteIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TextField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ValueField;

        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptionField, value) != true)) {
                    this.DescriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SiteID {
            get {
                return this.SiteIDField;
            }
            set {
                if ((this.SiteIDField.Equals(value) != true)) {
                    this.SiteIDField = value;
                    this.RaisePropertyChanged("SiteID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Text {
            get {
                return this.TextField;
            }
            set {
                if ((object.ReferenceEquals(this.TextField, value) != true)) {
                    this.TextField = value;
                    this.RaisePropertyChanged("Text");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Value {
            get {
                return this.ValueField;
            }
            set {
                if ((this.ValueField.Equals(value) != true)) {
                    this.ValueField = value;
                    this.RaisePropertyChanged("Value");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class FaxJobEnumClient : System.ServiceModel.ClientBase<IFaxJobEnum>, IFaxJobEnum {

        public FaxJobEnumClient() {
        }

        public FaxJobEnumClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public FaxJobEnumClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public FaxJobEnumClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public FaxJobEnumClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public void Ping() {
            base.Channel.Ping();
        }

        public string[] GetSupportedClientVersions() {
            return base.Channel.GetSupportedClientVersions();
        }

        public int GetCurrentUserID() {
            return base.Channel.GetCurrentUserID();
        }

        public int GetCurrentUserName(out string UserName) {
            return base.Channel.GetCurrentUserName(out UserName);
        }

        public void CheckVersion() {
            base.Channel.CheckVersion();
        }

        public bool HasRole(BuildInRoles role) {
            return base.Channel.HasRole(role);
        }

        public string[] GetPossibleIpPbxUserNames() {
            return base.Channel.GetPossibleIpPbxUserNames();
        }

        public System.TimeSpan GetServerRequestTimeOut() {
            return base.Channel.GetServerRequestTimeOut();
        }

        public void Clear(System.Guid RowId) {
            base.Channel.Clear(RowId);
        }

        public TOrderBy[] getOrderByList() {
            return base.Channel.getOrderByList();
        }

        public void updateEntry(ref TFaxJobEnum.TFaxJobEntry entry, bool validateAndSave) {
            base.Channel.updateEntry(ref entry, validateAndSave);
        }

        public void updateEnum(ref TFaxJobEnum tEnum) {
            base.Channel.updateEnum(ref tEnum);
        }

        public void reloadEnum(ref TFaxJobEnum tEnum) {
            base.Channel.reloadEnum(ref tEnum);
        }

        public TFaxJobStatusEnum getFaxJobStatusEnum() {
            return base.Channel.getFaxJobStatusEnum();
        }

        public TValueList[] getValueLists(uint ValueLists) {
            return base.Channel.getValueLists(ValueLists);
        }

        public TFaxJobStatusEnum.TFaxJobStatusEntry getFaxJobStatusEntry(int JobID) {
            return base.Channel.getFaxJobStatusEntry(JobID);
        }

        public void setFaxJobStatusEntry(int JobID, TFaxJobStatusEnum.TFaxJobStatusEntry entry) {
            base.Channel.setFaxJobStatusEntry(JobID, entry);
        }

        public void LockJob(int JobID, bool value) {
            base.Channel.LockJob(JobID, value);
        }

        public int UnlockAllJobs() {
            return base.Channel.UnlockAllJobs();
        }

        public int GetTotalNumberofFaxJobs() {
            return base.Channel.GetTotalNumberofFaxJobs();
        }

        public TFaxJobEnum getEnumByID(int JobID, System.Guid lastDataRowID) {
            return base.Channel.getEnumByID(JobID, lastDataRowID);
        }

        public TFaxServerQueueViewEnum getFaxServerQueueView(int PriorityMask, int StatusMask) {
            return base.Channel.getFaxServerQueueView(PriorityMask, StatusMask);
        }

        public TFaxAdminJobQueueViewEnum getFaxAdminJobQueueView(int StatusMask, int Top, bool OldestOnTop) {
            return base.Channel.getFaxAdminJobQueueView(StatusMask, Top, OldestOnTop);
        }

        public TFaxClientInboxViewEnum getFaxclientInboxView(int StatusMask) {
            return base.Channel.getFaxclientInboxView(StatusMask);
        }

        public TFaxClientOutboxViewEnum getFaxclientOutboxView(int StatusMask) {
            return base.Channel.getFaxclientOutboxView(StatusMask);
        }

        public TFaxClientArchiveViewEnum getFaxclientArchiveView(int StatusMask) {
            return base.Channel.getFaxclientArchiveView(StatusMask);
        }

        public TFaxPrinterGatewayViewEnum getFaxPrinterGatewayView(int StatusMask, string strGatewayName) {
            return base.Channel.getFaxPrinterGatewayView(StatusMask, strGatewayName);
        }

        public void ControlFaxJob(int JobID, uint Action, string Reason) {
            base.Channel.ControlFaxJob(JobID, Action, Reason);
        }

        public TFaxJournalEnum getFaxJournal(System.DateTime LimitDate, int LimitCount) {
            return base.Channel.getFaxJournal(LimitDate, LimitCount);
        }

        public void addFaxJournalEntry(TFaxJournalEnum.TFaxJournalEntry tEntry) {
            base.Channel.addFaxJournalEntry(tEntry);
        }

        public int deleteFaxJournalUpToDate(System.DateTime LimitDateUTC) {
            return base.Channel.deleteFaxJournalUpToDate(LimitDateUTC);
        }

        public int deleteOldestFaxJournalEntries(int Count) {
            return base.Channel.deleteOldestFaxJournalEntries(Count);
        }
    }
}
