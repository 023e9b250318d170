namespace TorveRia.WSPortManagerFacade {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TPortPublicNumberEnum", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.PortM" +
        "anager")]
    public class TPortPublicNumberEnum : TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TPortPublicNumberEntry[] PortPublicNumbersDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TPortPublicNumberEntry[] PortPublicNumbersEntriesField;

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TPortPublicNumberEntry[] PortPublicNumbersDeletedEntries {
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TPortPublicNumberEntry[] PortPublicNumbersEntries {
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
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name="TPortPublicNumberEnum.TPortPublicNumberEntry", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.PortM" +
            "anager")]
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
            
            /// <remarks/>
            public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
                get {
                    return this.extensionDataField;
                }
                set {
                    this.extensionDataField = value;
                }
            }
            
            /// <remarks/>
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
            
            /// <remarks/>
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
            
            /// <remarks/>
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
            
            /// <remarks/>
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
            
            /// <remarks/>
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
            
            /// <remarks/>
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
            
            /// <remarks/>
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
            
            /// <remarks/>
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
            
            /// <remarks/>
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
            
            /// <remarks/>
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
            
            /// <remarks/>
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
            
            /// <remarks/>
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
            
            /// <remarks/>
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
            
            /// <remarks/>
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
            
            /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TProviderProfileEnum", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.PortM" +
        "anager")]
    public class TProviderProfileEnum : TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TProviderProfileEntry[] ProviderProfilesDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TProviderProfileEntry[] ProviderProfilesEntriesField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TProviderProfileEntry[] ProviderProfilesDeletedEntries {
            get {
                return this.ProviderProfilesDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.ProviderProfilesDeletedEntriesField, value) != true)) {
                    this.ProviderProfilesDeletedEntriesField = value;
                    this.RaisePropertyChanged("ProviderProfilesDeletedEntries");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TProviderProfileEntry[] ProviderProfilesEntries {
            get {
                return this.ProviderProfilesEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.ProviderProfilesEntriesField, value) != true)) {
                    this.ProviderProfilesEntriesField = value;
                    this.RaisePropertyChanged("ProviderProfilesEntries");
                }
            }
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name="TProviderProfileEnum.TProviderProfileEntry", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.PortM" +
            "anager")]
        public class TProviderProfileEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_FileIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_FileID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_NodeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Node_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_PortBundleTypeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_PortBundleType_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_ProfileTypeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ProfileType_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_ProviderIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ProviderID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_ProviderNameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ProviderName_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_ProviderProfileIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ProviderProfileID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RemovedField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Removed_Is_NullField;
            
            /// <remarks/>
            public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
                get {
                    return this.extensionDataField;
                }
                set {
                    this.extensionDataField = value;
                }
            }
            
            /// <remarks/>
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
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_FileID {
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
            
            /// <remarks/>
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
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_Node {
                get {
                    return this.m_NodeField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_NodeField, value) != true)) {
                        this.m_NodeField = value;
                        this.RaisePropertyChanged("m_Node");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Node_Is_Null {
                get {
                    return this.m_Node_Is_NullField;
                }
                set {
                    if ((this.m_Node_Is_NullField.Equals(value) != true)) {
                        this.m_Node_Is_NullField = value;
                        this.RaisePropertyChanged("m_Node_Is_Null");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_PortBundleType {
                get {
                    return this.m_PortBundleTypeField;
                }
                set {
                    if ((this.m_PortBundleTypeField.Equals(value) != true)) {
                        this.m_PortBundleTypeField = value;
                        this.RaisePropertyChanged("m_PortBundleType");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_PortBundleType_Is_Null {
                get {
                    return this.m_PortBundleType_Is_NullField;
                }
                set {
                    if ((this.m_PortBundleType_Is_NullField.Equals(value) != true)) {
                        this.m_PortBundleType_Is_NullField = value;
                        this.RaisePropertyChanged("m_PortBundleType_Is_Null");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_ProfileType {
                get {
                    return this.m_ProfileTypeField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_ProfileTypeField, value) != true)) {
                        this.m_ProfileTypeField = value;
                        this.RaisePropertyChanged("m_ProfileType");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ProfileType_Is_Null {
                get {
                    return this.m_ProfileType_Is_NullField;
                }
                set {
                    if ((this.m_ProfileType_Is_NullField.Equals(value) != true)) {
                        this.m_ProfileType_Is_NullField = value;
                        this.RaisePropertyChanged("m_ProfileType_Is_Null");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_ProviderID {
                get {
                    return this.m_ProviderIDField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_ProviderIDField, value) != true)) {
                        this.m_ProviderIDField = value;
                        this.RaisePropertyChanged("m_ProviderID");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ProviderID_Is_Null {
                get {
                    return this.m_ProviderID_Is_NullField;
                }
                set {
                    if ((this.m_ProviderID_Is_NullField.Equals(value) != true)) {
                        this.m_ProviderID_Is_NullField = value;
                        this.RaisePropertyChanged("m_ProviderID_Is_Null");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_ProviderName {
                get {
                    return this.m_ProviderNameField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_ProviderNameField, value) != true)) {
                        this.m_ProviderNameField = value;
                        this.RaisePropertyChanged("m_ProviderName");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ProviderName_Is_Null {
                get {
                    return this.m_ProviderName_Is_NullField;
                }
                set {
                    if ((this.m_ProviderName_Is_NullField.Equals(value) != true)) {
                        this.m_ProviderName_Is_NullField = value;
                        this.RaisePropertyChanged("m_ProviderName_Is_Null");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_ProviderProfileID {
                get {
                    return this.m_ProviderProfileIDField;
                }
                set {
                    if ((this.m_ProviderProfileIDField.Equals(value) != true)) {
                        this.m_ProviderProfileIDField = value;
                        this.RaisePropertyChanged("m_ProviderProfileID");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ProviderProfileID_Is_Null {
                get {
                    return this.m_ProviderProfileID_Is_NullField;
                }
                set {
                    if ((this.m_ProviderProfileID_Is_NullField.Equals(value) != true)) {
                        this.m_ProviderProfileID_Is_NullField = value;
                        this.RaisePropertyChanged("m_ProviderProfileID_Is_Null");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Removed {
                get {
                    return this.m_RemovedField;
                }
                set {
                    if ((this.m_RemovedField.Equals(value) != true)) {
                        this.m_RemovedField = value;
                        this.RaisePropertyChanged("m_Removed");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Removed_Is_Null {
                get {
                    return this.m_Removed_Is_NullField;
                }
                set {
                    if ((this.m_Removed_Is_NullField.Equals(value) != true)) {
                        this.m_Removed_Is_NullField = value;
                        this.RaisePropertyChanged("m_Removed_Is_Null");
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
