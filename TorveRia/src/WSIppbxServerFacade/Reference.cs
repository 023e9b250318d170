namespace TorveRia.WSIppbxServerFacade {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TPortPublicNumberEnum", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.IppbxServer")]
    public class TPortPublicNumberEnum : TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TPortPublicNumberEnum.TPortPublicNumberEntry[] PortPublicNumbersDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TPortPublicNumberEnum.TPortPublicNumberEntry[] PortPublicNumbersEntriesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TPortPublicNumberEnum.TPortPublicNumberEntry[] PortPublicNumbersDeletedEntries {
            get {
                return this.PortPublicNumbersDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.PortPublicNumbersDeletedEntriesField, value) != true)) {
                    this.PortPublicNumbersDeletedEntriesField = value;
                    this.RaisePropertyChanged("PortPublicNumbersDeletedEntries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TPortPublicNumberEnum.TPortPublicNumberEntry[] PortPublicNumbersEntries {
            get {
                return this.PortPublicNumbersEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.PortPublicNumbersEntriesField, value) != true)) {
                    this.PortPublicNumbersEntriesField = value;
                    this.RaisePropertyChanged("PortPublicNumbersEntries");
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name="TPortPublicNumberEnum.TPortPublicNumberEntry", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.IppbxServer")]
        public class TPortPublicNumberEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_GroupIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_GroupID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_HideInternalField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_HideInternal_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_HidePublicField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_HidePublic_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_InternalNumberField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_InternalNumber_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_PortIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_PortID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_PublicNumberField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_PublicNumber_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_UserIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_UserID_Is_NullField;
            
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
            public int m_GroupID {
                get {
                    return this.m_GroupIDField;
                }
                set {
                    if ((this.m_GroupIDField.Equals(value) != true)) {
                        this.m_GroupIDField = value;
                        this.RaisePropertyChanged("m_GroupID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_GroupID_Is_Null {
                get {
                    return this.m_GroupID_Is_NullField;
                }
                set {
                    if ((this.m_GroupID_Is_NullField.Equals(value) != true)) {
                        this.m_GroupID_Is_NullField = value;
                        this.RaisePropertyChanged("m_GroupID_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_HideInternal {
                get {
                    return this.m_HideInternalField;
                }
                set {
                    if ((this.m_HideInternalField.Equals(value) != true)) {
                        this.m_HideInternalField = value;
                        this.RaisePropertyChanged("m_HideInternal");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_HideInternal_Is_Null {
                get {
                    return this.m_HideInternal_Is_NullField;
                }
                set {
                    if ((this.m_HideInternal_Is_NullField.Equals(value) != true)) {
                        this.m_HideInternal_Is_NullField = value;
                        this.RaisePropertyChanged("m_HideInternal_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_HidePublic {
                get {
                    return this.m_HidePublicField;
                }
                set {
                    if ((this.m_HidePublicField.Equals(value) != true)) {
                        this.m_HidePublicField = value;
                        this.RaisePropertyChanged("m_HidePublic");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_HidePublic_Is_Null {
                get {
                    return this.m_HidePublic_Is_NullField;
                }
                set {
                    if ((this.m_HidePublic_Is_NullField.Equals(value) != true)) {
                        this.m_HidePublic_Is_NullField = value;
                        this.RaisePropertyChanged("m_HidePublic_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_InternalNumber {
                get {
                    return this.m_InternalNumberField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_InternalNumberField, value) != true)) {
                        this.m_InternalNumberField = value;
                        this.RaisePropertyChanged("m_InternalNumber");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_InternalNumber_Is_Null {
                get {
                    return this.m_InternalNumber_Is_NullField;
                }
                set {
                    if ((this.m_InternalNumber_Is_NullField.Equals(value) != true)) {
                        this.m_InternalNumber_Is_NullField = value;
                        this.RaisePropertyChanged("m_InternalNumber_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_PortID {
                get {
                    return this.m_PortIDField;
                }
                set {
                    if ((this.m_PortIDField.Equals(value) != true)) {
                        this.m_PortIDField = value;
                        this.RaisePropertyChanged("m_PortID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_PortID_Is_Null {
                get {
                    return this.m_PortID_Is_NullField;
                }
                set {
                    if ((this.m_PortID_Is_NullField.Equals(value) != true)) {
                        this.m_PortID_Is_NullField = value;
                        this.RaisePropertyChanged("m_PortID_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_PublicNumber {
                get {
                    return this.m_PublicNumberField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_PublicNumberField, value) != true)) {
                        this.m_PublicNumberField = value;
                        this.RaisePropertyChanged("m_PublicNumber");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_PublicNumber_Is_Null {
                get {
                    return this.m_PublicNumber_Is_NullField;
                }
                set {
                    if ((this.m_PublicNumber_Is_NullField.Equals(value) != true)) {
                        this.m_PublicNumber_Is_NullField = value;
                        this.RaisePropertyChanged("m_PublicNumber_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_UserID {
                get {
                    return this.m_UserIDField;
                }
                set {
                    if ((this.m_UserIDField.Equals(value) != true)) {
                        this.m_UserIDField = value;
                        this.RaisePropertyChanged("m_UserID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_UserID_Is_Null {
                get {
                    return this.m_UserID_Is_NullField;
                }
                set {
                    if ((this.m_UserID_Is_NullField.Equals(value) != true)) {
                        this.m_UserID_Is_NullField = value;
                        this.RaisePropertyChanged("m_UserID_Is_Null");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="TPortSelectionEnum", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.IppbxServer")]
    public class TPortSelectionEnum : TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TPortSelectionEnum.TPortSelectionEntry[] PortSelectionDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TPortSelectionEnum.TPortSelectionEntry[] PortSelectionEntriesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TPortSelectionEnum.TPortSelectionEntry[] PortSelectionDeletedEntries {
            get {
                return this.PortSelectionDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.PortSelectionDeletedEntriesField, value) != true)) {
                    this.PortSelectionDeletedEntriesField = value;
                    this.RaisePropertyChanged("PortSelectionDeletedEntries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TPortSelectionEnum.TPortSelectionEntry[] PortSelectionEntries {
            get {
                return this.PortSelectionEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.PortSelectionEntriesField, value) != true)) {
                    this.PortSelectionEntriesField = value;
                    this.RaisePropertyChanged("PortSelectionEntries");
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name="TPortSelectionEnum.TPortSelectionEntry", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.IppbxServer")]
        public class TPortSelectionEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_DescriptionField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Description_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_MatchTypeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_MatchType_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_NetworkNumberField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_NetworkNumber_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_NumberField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_NumberIsConfiguredOnTrunkField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_NumberIsConfiguredOnTrunkAmbiguousField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_NumberIsConfiguredOnTrunkAmbiguous_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_NumberIsConfiguredOnTrunk_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Number_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_PortIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_PortID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_SuppressNumberField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SuppressNumber_Is_NullField;
            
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
            public int m_MatchType {
                get {
                    return this.m_MatchTypeField;
                }
                set {
                    if ((this.m_MatchTypeField.Equals(value) != true)) {
                        this.m_MatchTypeField = value;
                        this.RaisePropertyChanged("m_MatchType");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_MatchType_Is_Null {
                get {
                    return this.m_MatchType_Is_NullField;
                }
                set {
                    if ((this.m_MatchType_Is_NullField.Equals(value) != true)) {
                        this.m_MatchType_Is_NullField = value;
                        this.RaisePropertyChanged("m_MatchType_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_NetworkNumber {
                get {
                    return this.m_NetworkNumberField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_NetworkNumberField, value) != true)) {
                        this.m_NetworkNumberField = value;
                        this.RaisePropertyChanged("m_NetworkNumber");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_NetworkNumber_Is_Null {
                get {
                    return this.m_NetworkNumber_Is_NullField;
                }
                set {
                    if ((this.m_NetworkNumber_Is_NullField.Equals(value) != true)) {
                        this.m_NetworkNumber_Is_NullField = value;
                        this.RaisePropertyChanged("m_NetworkNumber_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_Number {
                get {
                    return this.m_NumberField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_NumberField, value) != true)) {
                        this.m_NumberField = value;
                        this.RaisePropertyChanged("m_Number");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_NumberIsConfiguredOnTrunk {
                get {
                    return this.m_NumberIsConfiguredOnTrunkField;
                }
                set {
                    if ((this.m_NumberIsConfiguredOnTrunkField.Equals(value) != true)) {
                        this.m_NumberIsConfiguredOnTrunkField = value;
                        this.RaisePropertyChanged("m_NumberIsConfiguredOnTrunk");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_NumberIsConfiguredOnTrunkAmbiguous {
                get {
                    return this.m_NumberIsConfiguredOnTrunkAmbiguousField;
                }
                set {
                    if ((this.m_NumberIsConfiguredOnTrunkAmbiguousField.Equals(value) != true)) {
                        this.m_NumberIsConfiguredOnTrunkAmbiguousField = value;
                        this.RaisePropertyChanged("m_NumberIsConfiguredOnTrunkAmbiguous");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_NumberIsConfiguredOnTrunkAmbiguous_Is_Null {
                get {
                    return this.m_NumberIsConfiguredOnTrunkAmbiguous_Is_NullField;
                }
                set {
                    if ((this.m_NumberIsConfiguredOnTrunkAmbiguous_Is_NullField.Equals(value) != true)) {
                        this.m_NumberIsConfiguredOnTrunkAmbiguous_Is_NullField = value;
                        this.RaisePropertyChanged("m_NumberIsConfiguredOnTrunkAmbiguous_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_NumberIsConfiguredOnTrunk_Is_Null {
                get {
                    return this.m_NumberIsConfiguredOnTrunk_Is_NullField;
                }
                set {
                    if ((this.m_NumberIsConfiguredOnTrunk_Is_NullField.Equals(value) != true)) {
                        this.m_NumberIsConfiguredOnTrunk_Is_NullField = value;
                        this.RaisePropertyChanged("m_NumberIsConfiguredOnTrunk_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Number_Is_Null {
                get {
                    return this.m_Number_Is_NullField;
                }
                set {
                    if ((this.m_Number_Is_NullField.Equals(value) != true)) {
                        this.m_Number_Is_NullField = value;
                        this.RaisePropertyChanged("m_Number_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_PortID {
                get {
                    return this.m_PortIDField;
                }
                set {
                    if ((this.m_PortIDField.Equals(value) != true)) {
                        this.m_PortIDField = value;
                        this.RaisePropertyChanged("m_PortID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_PortID_Is_Null {
                get {
                    return this.m_PortID_Is_NullField;
                }
                set {
                    if ((this.m_PortID_Is_NullField.Equals(value) != true)) {
                        this.m_PortID_Is_NullField = value;
                        this.RaisePropertyChanged("m_PortID_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_SuppressNumber {
                get {
                    return this.m_SuppressNumberField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_SuppressNumberField, value) != true)) {
                        this.m_SuppressNumberField = value;
                        this.RaisePropertyChanged("m_SuppressNumber");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SuppressNumber_Is_Null {
                get {
                    return this.m_SuppressNumber_Is_NullField;
                }
                set {
                    if ((this.m_SuppressNumber_Is_NullField.Equals(value) != true)) {
                        this.m_SuppressNumber_Is_NullField = value;
                        this.RaisePropertyChanged("m_SuppressNumber_Is_Null");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="TUserNTAccountEnum", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.IppbxServer")]
    public class TUserNTAccountEnum : TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TUserNTAccountEnum.TUserNTAccountEntry[] UserNTAccountsDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TUserNTAccountEnum.TUserNTAccountEntry[] UserNTAccountsEntriesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TUserNTAccountEnum.TUserNTAccountEntry[] UserNTAccountsDeletedEntries {
            get {
                return this.UserNTAccountsDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.UserNTAccountsDeletedEntriesField, value) != true)) {
                    this.UserNTAccountsDeletedEntriesField = value;
                    this.RaisePropertyChanged("UserNTAccountsDeletedEntries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TUserNTAccountEnum.TUserNTAccountEntry[] UserNTAccountsEntries {
            get {
                return this.UserNTAccountsEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.UserNTAccountsEntriesField, value) != true)) {
                    this.UserNTAccountsEntriesField = value;
                    this.RaisePropertyChanged("UserNTAccountsEntries");
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name="TUserNTAccountEnum.TUserNTAccountEntry", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.IppbxServer")]
        public class TUserNTAccountEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_EntryIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_EntryID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_NTAccountField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_NTAccount_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_UserIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_UserID_Is_NullField;
            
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
            public int m_EntryID {
                get {
                    return this.m_EntryIDField;
                }
                set {
                    if ((this.m_EntryIDField.Equals(value) != true)) {
                        this.m_EntryIDField = value;
                        this.RaisePropertyChanged("m_EntryID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_EntryID_Is_Null {
                get {
                    return this.m_EntryID_Is_NullField;
                }
                set {
                    if ((this.m_EntryID_Is_NullField.Equals(value) != true)) {
                        this.m_EntryID_Is_NullField = value;
                        this.RaisePropertyChanged("m_EntryID_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_NTAccount {
                get {
                    return this.m_NTAccountField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_NTAccountField, value) != true)) {
                        this.m_NTAccountField = value;
                        this.RaisePropertyChanged("m_NTAccount");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_NTAccount_Is_Null {
                get {
                    return this.m_NTAccount_Is_NullField;
                }
                set {
                    if ((this.m_NTAccount_Is_NullField.Equals(value) != true)) {
                        this.m_NTAccount_Is_NullField = value;
                        this.RaisePropertyChanged("m_NTAccount_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_UserID {
                get {
                    return this.m_UserIDField;
                }
                set {
                    if ((this.m_UserIDField.Equals(value) != true)) {
                        this.m_UserIDField = value;
                        this.RaisePropertyChanged("m_UserID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_UserID_Is_Null {
                get {
                    return this.m_UserID_Is_NullField;
                }
                set {
                    if ((this.m_UserID_Is_NullField.Equals(value) != true)) {
                        this.m_UserID_Is_NullField = value;
                        this.RaisePropertyChanged("m_UserID_Is_Null");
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
