namespace TorveRia.WSAdminFacade {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TActiveCallEnum", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.Admin")]
    public class TActiveCallEnum : TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TActiveCallEnum.TActiveCallEntry[] ActiveCallsDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TActiveCallEnum.TActiveCallEntry[] ActiveCallsEntriesField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TActiveCallEnum.TActiveCallEntry[] ActiveCallsDeletedEntries {
            get {
                return this.ActiveCallsDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.ActiveCallsDeletedEntriesField, value) != true)) {
                    this.ActiveCallsDeletedEntriesField = value;
                    this.RaisePropertyChanged("ActiveCallsDeletedEntries");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TActiveCallEnum.TActiveCallEntry[] ActiveCallsEntries {
            get {
                return this.ActiveCallsEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.ActiveCallsEntriesField, value) != true)) {
                    this.ActiveCallsEntriesField = value;
                    this.RaisePropertyChanged("ActiveCallsEntries");
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name="TActiveCallEnum.TActiveCallEntry", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.Admin")]
        public class TActiveCallEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private uint m_CallIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CallID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_CallStatusField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CallStatus_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_CalledNameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CalledName_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_CalledNumberField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CalledNumber_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_ChargesField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Charges_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_DestinationDeviceNameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_DestinationDeviceName_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_DestinationNameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_DestinationName_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_DestinationNumberField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_DestinationNumber_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private long m_DurationField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Duration_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_OriginationDeviceNameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_OriginationDeviceName_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_OriginationNameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_OriginationName_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_OriginationNumberField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_OriginationNumber_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_ProjectNumberField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ProjectNumber_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.DateTime m_StartField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Start_Is_NullField;
            
            public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
                get {
                    return this.extensionDataField;
                }
                set {
                    this.extensionDataField = value;
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public uint m_CallID {
                get {
                    return this.m_CallIDField;
                }
                set {
                    if ((this.m_CallIDField.Equals(value) != true)) {
                        this.m_CallIDField = value;
                        this.RaisePropertyChanged("m_CallID");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CallID_Is_Null {
                get {
                    return this.m_CallID_Is_NullField;
                }
                set {
                    if ((this.m_CallID_Is_NullField.Equals(value) != true)) {
                        this.m_CallID_Is_NullField = value;
                        this.RaisePropertyChanged("m_CallID_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public int m_CallStatus {
                get {
                    return this.m_CallStatusField;
                }
                set {
                    if ((this.m_CallStatusField.Equals(value) != true)) {
                        this.m_CallStatusField = value;
                        this.RaisePropertyChanged("m_CallStatus");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CallStatus_Is_Null {
                get {
                    return this.m_CallStatus_Is_NullField;
                }
                set {
                    if ((this.m_CallStatus_Is_NullField.Equals(value) != true)) {
                        this.m_CallStatus_Is_NullField = value;
                        this.RaisePropertyChanged("m_CallStatus_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public string m_CalledName {
                get {
                    return this.m_CalledNameField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_CalledNameField, value) != true)) {
                        this.m_CalledNameField = value;
                        this.RaisePropertyChanged("m_CalledName");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CalledName_Is_Null {
                get {
                    return this.m_CalledName_Is_NullField;
                }
                set {
                    if ((this.m_CalledName_Is_NullField.Equals(value) != true)) {
                        this.m_CalledName_Is_NullField = value;
                        this.RaisePropertyChanged("m_CalledName_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public string m_Charges {
                get {
                    return this.m_ChargesField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_ChargesField, value) != true)) {
                        this.m_ChargesField = value;
                        this.RaisePropertyChanged("m_Charges");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Charges_Is_Null {
                get {
                    return this.m_Charges_Is_NullField;
                }
                set {
                    if ((this.m_Charges_Is_NullField.Equals(value) != true)) {
                        this.m_Charges_Is_NullField = value;
                        this.RaisePropertyChanged("m_Charges_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public string m_DestinationDeviceName {
                get {
                    return this.m_DestinationDeviceNameField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_DestinationDeviceNameField, value) != true)) {
                        this.m_DestinationDeviceNameField = value;
                        this.RaisePropertyChanged("m_DestinationDeviceName");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_DestinationDeviceName_Is_Null {
                get {
                    return this.m_DestinationDeviceName_Is_NullField;
                }
                set {
                    if ((this.m_DestinationDeviceName_Is_NullField.Equals(value) != true)) {
                        this.m_DestinationDeviceName_Is_NullField = value;
                        this.RaisePropertyChanged("m_DestinationDeviceName_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public string m_DestinationName {
                get {
                    return this.m_DestinationNameField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_DestinationNameField, value) != true)) {
                        this.m_DestinationNameField = value;
                        this.RaisePropertyChanged("m_DestinationName");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_DestinationName_Is_Null {
                get {
                    return this.m_DestinationName_Is_NullField;
                }
                set {
                    if ((this.m_DestinationName_Is_NullField.Equals(value) != true)) {
                        this.m_DestinationName_Is_NullField = value;
                        this.RaisePropertyChanged("m_DestinationName_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public string m_DestinationNumber {
                get {
                    return this.m_DestinationNumberField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_DestinationNumberField, value) != true)) {
                        this.m_DestinationNumberField = value;
                        this.RaisePropertyChanged("m_DestinationNumber");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_DestinationNumber_Is_Null {
                get {
                    return this.m_DestinationNumber_Is_NullField;
                }
                set {
                    if ((this.m_DestinationNumber_Is_NullField.Equals(value) != true)) {
                        this.m_DestinationNumber_Is_NullField = value;
                        this.RaisePropertyChanged("m_DestinationNumber_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public long m_Duration {
                get {
                    return this.m_DurationField;
                }
                set {
                    if ((this.m_DurationField.Equals(value) != true)) {
                        this.m_DurationField = value;
                        this.RaisePropertyChanged("m_Duration");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Duration_Is_Null {
                get {
                    return this.m_Duration_Is_NullField;
                }
                set {
                    if ((this.m_Duration_Is_NullField.Equals(value) != true)) {
                        this.m_Duration_Is_NullField = value;
                        this.RaisePropertyChanged("m_Duration_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public string m_OriginationDeviceName {
                get {
                    return this.m_OriginationDeviceNameField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_OriginationDeviceNameField, value) != true)) {
                        this.m_OriginationDeviceNameField = value;
                        this.RaisePropertyChanged("m_OriginationDeviceName");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_OriginationDeviceName_Is_Null {
                get {
                    return this.m_OriginationDeviceName_Is_NullField;
                }
                set {
                    if ((this.m_OriginationDeviceName_Is_NullField.Equals(value) != true)) {
                        this.m_OriginationDeviceName_Is_NullField = value;
                        this.RaisePropertyChanged("m_OriginationDeviceName_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public string m_OriginationName {
                get {
                    return this.m_OriginationNameField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_OriginationNameField, value) != true)) {
                        this.m_OriginationNameField = value;
                        this.RaisePropertyChanged("m_OriginationName");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_OriginationName_Is_Null {
                get {
                    return this.m_OriginationName_Is_NullField;
                }
                set {
                    if ((this.m_OriginationName_Is_NullField.Equals(value) != true)) {
                        this.m_OriginationName_Is_NullField = value;
                        this.RaisePropertyChanged("m_OriginationName_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public string m_OriginationNumber {
                get {
                    return this.m_OriginationNumberField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_OriginationNumberField, value) != true)) {
                        this.m_OriginationNumberField = value;
                        this.RaisePropertyChanged("m_OriginationNumber");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_OriginationNumber_Is_Null {
                get {
                    return this.m_OriginationNumber_Is_NullField;
                }
                set {
                    if ((this.m_OriginationNumber_Is_NullField.Equals(value) != true)) {
                        this.m_OriginationNumber_Is_NullField = value;
                        this.RaisePropertyChanged("m_OriginationNumber_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public string m_ProjectNumber {
                get {
                    return this.m_ProjectNumberField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_ProjectNumberField, value) != true)) {
                        this.m_ProjectNumberField = value;
                        this.RaisePropertyChanged("m_ProjectNumber");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ProjectNumber_Is_Null {
                get {
                    return this.m_ProjectNumber_Is_NullField;
                }
                set {
                    if ((this.m_ProjectNumber_Is_NullField.Equals(value) != true)) {
                        this.m_ProjectNumber_Is_NullField = value;
                        this.RaisePropertyChanged("m_ProjectNumber_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public System.DateTime m_Start {
                get {
                    return this.m_StartField;
                }
                set {
                    if ((this.m_StartField.Equals(value) != true)) {
                        this.m_StartField = value;
                        this.RaisePropertyChanged("m_Start");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Start_Is_Null {
                get {
                    return this.m_Start_Is_NullField;
                }
                set {
                    if ((this.m_Start_Is_NullField.Equals(value) != true)) {
                        this.m_Start_Is_NullField = value;
                        this.RaisePropertyChanged("m_Start_Is_Null");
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
#pragma warning restore 1591
namespace TorveRia.WSAdminFacade {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TSignalRelationEnum", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.Admin")]
    public class TSignalRelationEnum : TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TSignalRelationEnum.TSignalRelationEntry[] SignalRelationsDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TSignalRelationEnum.TSignalRelationEntry[] SignalRelationsEntriesField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TSignalRelationEnum.TSignalRelationEntry[] SignalRelationsDeletedEntries {
            get {
                return this.SignalRelationsDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.SignalRelationsDeletedEntriesField, value) != true)) {
                    this.SignalRelationsDeletedEntriesField = value;
                    this.RaisePropertyChanged("SignalRelationsDeletedEntries");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TSignalRelationEnum.TSignalRelationEntry[] SignalRelationsEntries {
            get {
                return this.SignalRelationsEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.SignalRelationsEntriesField, value) != true)) {
                    this.SignalRelationsEntriesField = value;
                    this.RaisePropertyChanged("SignalRelationsEntries");
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name="TSignalRelationEnum.TSignalRelationEntry", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.Admin")]
        public class TSignalRelationEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_GlobalIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_GlobalID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_GroupIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_GroupId_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_SigRelIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SigRelID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_SignalToGroupIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SignalToGroupId_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_SignalToSiteIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SignalToSiteId_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_SignalToUserIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SignalToUserId_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_SiteIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SiteId_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_TypeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Type_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_UserIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_UserId_Is_NullField;
            
            public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
                get {
                    return this.extensionDataField;
                }
                set {
                    this.extensionDataField = value;
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public System.Guid m_GlobalID {
                get {
                    return this.m_GlobalIDField;
                }
                set {
                    if ((this.m_GlobalIDField.Equals(value) != true)) {
                        this.m_GlobalIDField = value;
                        this.RaisePropertyChanged("m_GlobalID");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_GlobalID_Is_Null {
                get {
                    return this.m_GlobalID_Is_NullField;
                }
                set {
                    if ((this.m_GlobalID_Is_NullField.Equals(value) != true)) {
                        this.m_GlobalID_Is_NullField = value;
                        this.RaisePropertyChanged("m_GlobalID_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public int m_GroupId {
                get {
                    return this.m_GroupIdField;
                }
                set {
                    if ((this.m_GroupIdField.Equals(value) != true)) {
                        this.m_GroupIdField = value;
                        this.RaisePropertyChanged("m_GroupId");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_GroupId_Is_Null {
                get {
                    return this.m_GroupId_Is_NullField;
                }
                set {
                    if ((this.m_GroupId_Is_NullField.Equals(value) != true)) {
                        this.m_GroupId_Is_NullField = value;
                        this.RaisePropertyChanged("m_GroupId_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public int m_SigRelID {
                get {
                    return this.m_SigRelIDField;
                }
                set {
                    if ((this.m_SigRelIDField.Equals(value) != true)) {
                        this.m_SigRelIDField = value;
                        this.RaisePropertyChanged("m_SigRelID");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SigRelID_Is_Null {
                get {
                    return this.m_SigRelID_Is_NullField;
                }
                set {
                    if ((this.m_SigRelID_Is_NullField.Equals(value) != true)) {
                        this.m_SigRelID_Is_NullField = value;
                        this.RaisePropertyChanged("m_SigRelID_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public int m_SignalToGroupId {
                get {
                    return this.m_SignalToGroupIdField;
                }
                set {
                    if ((this.m_SignalToGroupIdField.Equals(value) != true)) {
                        this.m_SignalToGroupIdField = value;
                        this.RaisePropertyChanged("m_SignalToGroupId");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SignalToGroupId_Is_Null {
                get {
                    return this.m_SignalToGroupId_Is_NullField;
                }
                set {
                    if ((this.m_SignalToGroupId_Is_NullField.Equals(value) != true)) {
                        this.m_SignalToGroupId_Is_NullField = value;
                        this.RaisePropertyChanged("m_SignalToGroupId_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public int m_SignalToSiteId {
                get {
                    return this.m_SignalToSiteIdField;
                }
                set {
                    if ((this.m_SignalToSiteIdField.Equals(value) != true)) {
                        this.m_SignalToSiteIdField = value;
                        this.RaisePropertyChanged("m_SignalToSiteId");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SignalToSiteId_Is_Null {
                get {
                    return this.m_SignalToSiteId_Is_NullField;
                }
                set {
                    if ((this.m_SignalToSiteId_Is_NullField.Equals(value) != true)) {
                        this.m_SignalToSiteId_Is_NullField = value;
                        this.RaisePropertyChanged("m_SignalToSiteId_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public int m_SignalToUserId {
                get {
                    return this.m_SignalToUserIdField;
                }
                set {
                    if ((this.m_SignalToUserIdField.Equals(value) != true)) {
                        this.m_SignalToUserIdField = value;
                        this.RaisePropertyChanged("m_SignalToUserId");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SignalToUserId_Is_Null {
                get {
                    return this.m_SignalToUserId_Is_NullField;
                }
                set {
                    if ((this.m_SignalToUserId_Is_NullField.Equals(value) != true)) {
                        this.m_SignalToUserId_Is_NullField = value;
                        this.RaisePropertyChanged("m_SignalToUserId_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public int m_SiteId {
                get {
                    return this.m_SiteIdField;
                }
                set {
                    if ((this.m_SiteIdField.Equals(value) != true)) {
                        this.m_SiteIdField = value;
                        this.RaisePropertyChanged("m_SiteId");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SiteId_Is_Null {
                get {
                    return this.m_SiteId_Is_NullField;
                }
                set {
                    if ((this.m_SiteId_Is_NullField.Equals(value) != true)) {
                        this.m_SiteId_Is_NullField = value;
                        this.RaisePropertyChanged("m_SiteId_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public int m_Type {
                get {
                    return this.m_TypeField;
                }
                set {
                    if ((this.m_TypeField.Equals(value) != true)) {
                        this.m_TypeField = value;
                        this.RaisePropertyChanged("m_Type");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Type_Is_Null {
                get {
                    return this.m_Type_Is_NullField;
                }
                set {
                    if ((this.m_Type_Is_NullField.Equals(value) != true)) {
                        this.m_Type_Is_NullField = value;
                        this.RaisePropertyChanged("m_Type_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public int m_UserId {
                get {
                    return this.m_UserIdField;
                }
                set {
                    if ((this.m_UserIdField.Equals(value) != true)) {
                        this.m_UserIdField = value;
                        this.RaisePropertyChanged("m_UserId");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_UserId_Is_Null {
                get {
                    return this.m_UserId_Is_NullField;
                }
                set {
                    if ((this.m_UserId_Is_NullField.Equals(value) != true)) {
                        this.m_UserId_Is_NullField = value;
                        this.RaisePropertyChanged("m_UserId_Is_Null");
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
#pragma warning restore 1591
