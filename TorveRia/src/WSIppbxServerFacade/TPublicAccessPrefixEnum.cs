namespace TorveRia.WSIppbxServerFacade {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TPublicAccessPrefixEnum", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.IppbxServer")]
    [System.SerializableAttribute()]
    public partial class TPublicAccessPrefixEnum : TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TPublicAccessPrefixEnum.TPublicAccessPrefixEntry[] PublicAccessPrefixDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TPublicAccessPrefixEnum.TPublicAccessPrefixEntry[] PublicAccessPrefixEntriesField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public TPublicAccessPrefixEnum.TPublicAccessPrefixEntry[] PublicAccessPrefixDeletedEntries {
            get {
                return this.PublicAccessPrefixDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.PublicAccessPrefixDeletedEntriesField, value) != true)) {
                    this.PublicAccessPrefixDeletedEntriesField = value;
                    this.RaisePropertyChanged("PublicAccessPrefixDeletedEntries");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public TPublicAccessPrefixEnum.TPublicAccessPrefixEntry[] PublicAccessPrefixEntries {
            get {
                return this.PublicAccessPrefixEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.PublicAccessPrefixEntriesField, value) != true)) {
                    this.PublicAccessPrefixEntriesField = value;
                    this.RaisePropertyChanged("PublicAccessPrefixEntries");
                }
            }
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.Runtime.Serialization.DataContractAttribute(Name="TPublicAccessPrefixEnum.TPublicAccessPrefixEntry", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.IppbxServer")]
        [System.SerializableAttribute()]
        public partial class TPublicAccessPrefixEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_LocationIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_LocationID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_PrefixField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Prefix_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_PublicAccessPrefixIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_PublicAccessPrefixID_Is_NullField;
            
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
            public int m_LocationID {
                get {
                    return this.m_LocationIDField;
                }
                set {
                    if ((this.m_LocationIDField.Equals(value) != true)) {
                        this.m_LocationIDField = value;
                        this.RaisePropertyChanged("m_LocationID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_LocationID_Is_Null {
                get {
                    return this.m_LocationID_Is_NullField;
                }
                set {
                    if ((this.m_LocationID_Is_NullField.Equals(value) != true)) {
                        this.m_LocationID_Is_NullField = value;
                        this.RaisePropertyChanged("m_LocationID_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_Prefix {
                get {
                    return this.m_PrefixField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_PrefixField, value) != true)) {
                        this.m_PrefixField = value;
                        this.RaisePropertyChanged("m_Prefix");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Prefix_Is_Null {
                get {
                    return this.m_Prefix_Is_NullField;
                }
                set {
                    if ((this.m_Prefix_Is_NullField.Equals(value) != true)) {
                        this.m_Prefix_Is_NullField = value;
                        this.RaisePropertyChanged("m_Prefix_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_PublicAccessPrefixID {
                get {
                    return this.m_PublicAccessPrefixIDField;
                }
                set {
                    if ((this.m_PublicAccessPrefixIDField.Equals(value) != true)) {
                        this.m_PublicAccessPrefixIDField = value;
                        this.RaisePropertyChanged("m_PublicAccessPrefixID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_PublicAccessPrefixID_Is_Null {
                get {
                    return this.m_PublicAccessPrefixID_Is_NullField;
                }
                set {
                    if ((this.m_PublicAccessPrefixID_Is_NullField.Equals(value) != true)) {
                        this.m_PublicAccessPrefixID_Is_NullField = value;
                        this.RaisePropertyChanged("m_PublicAccessPrefixID_Is_Null");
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
