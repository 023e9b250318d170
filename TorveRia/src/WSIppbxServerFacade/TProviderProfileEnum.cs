namespace TorveRia.WSIppbxServerFacade {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TProviderProfileEnum", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.Ippb" +
        "xServer")]
    public class TProviderProfileEnum : TorveRia.WSIppbxServerFacade.TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TorveRia.WSIppbxServerFacade.TProviderProfileEnum.TProviderProfileEntry[] ProviderProfilesDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TorveRia.WSIppbxServerFacade.TProviderProfileEnum.TProviderProfileEntry[] ProviderProfilesEntriesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TorveRia.WSIppbxServerFacade.TProviderProfileEnum.TProviderProfileEntry[] ProviderProfilesDeletedEntries {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TorveRia.WSIppbxServerFacade.TProviderProfileEnum.TProviderProfileEntry[] ProviderProfilesEntries {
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
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name="TProviderProfileEnum.TProviderProfileEntry", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.Ippb" +
            "xServer")]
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
