namespace TorveRia.WSIppbxServerFacade {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TNamesByNumberEnum", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.Ippb" +
        "xServer")]
    public class TNamesByNumberEnum : TorveRia.WSIppbxServerFacade.TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TorveRia.WSIppbxServerFacade.TNamesByNumberEnum.TNamesByNumberEntry[] NamesByNumberDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TorveRia.WSIppbxServerFacade.TNamesByNumberEnum.TNamesByNumberEntry[] NamesByNumberEntriesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TorveRia.WSIppbxServerFacade.TNamesByNumberEnum.TNamesByNumberEntry[] NamesByNumberDeletedEntries {
            get {
                return this.NamesByNumberDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.NamesByNumberDeletedEntriesField, value) != true)) {
                    this.NamesByNumberDeletedEntriesField = value;
                    this.RaisePropertyChanged("NamesByNumberDeletedEntries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TorveRia.WSIppbxServerFacade.TNamesByNumberEnum.TNamesByNumberEntry[] NamesByNumberEntries {
            get {
                return this.NamesByNumberEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.NamesByNumberEntriesField, value) != true)) {
                    this.NamesByNumberEntriesField = value;
                    this.RaisePropertyChanged("NamesByNumberEntries");
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name="TNamesByNumberEnum.TNamesByNumberEntry", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.Ippb" +
            "xServer")]
        public class TNamesByNumberEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_NameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Name_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_PrivateNumberField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_PrivateNumber_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private IpPbx.Configuration.Model.Info.NameByNumberMatchType m_matchTypeField;
            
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
            public string m_Name {
                get {
                    return this.m_NameField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_NameField, value) != true)) {
                        this.m_NameField = value;
                        this.RaisePropertyChanged("m_Name");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Name_Is_Null {
                get {
                    return this.m_Name_Is_NullField;
                }
                set {
                    if ((this.m_Name_Is_NullField.Equals(value) != true)) {
                        this.m_Name_Is_NullField = value;
                        this.RaisePropertyChanged("m_Name_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_PrivateNumber {
                get {
                    return this.m_PrivateNumberField;
                }
                set {
                    if ((this.m_PrivateNumberField.Equals(value) != true)) {
                        this.m_PrivateNumberField = value;
                        this.RaisePropertyChanged("m_PrivateNumber");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_PrivateNumber_Is_Null {
                get {
                    return this.m_PrivateNumber_Is_NullField;
                }
                set {
                    if ((this.m_PrivateNumber_Is_NullField.Equals(value) != true)) {
                        this.m_PrivateNumber_Is_NullField = value;
                        this.RaisePropertyChanged("m_PrivateNumber_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public IpPbx.Configuration.Model.Info.NameByNumberMatchType m_matchType {
                get {
                    return this.m_matchTypeField;
                }
                set {
                    if ((this.m_matchTypeField.Equals(value) != true)) {
                        this.m_matchTypeField = value;
                        this.RaisePropertyChanged("m_matchType");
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
