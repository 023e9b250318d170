namespace TorveRia.WSIppbxServerFacade {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TNumberMappingEnum", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.IppbxServer")]
    [System.SerializableAttribute()]
    public class TNumberMappingEnum : TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TNumberMappingEnum.TNumberMappingEntry[] NumberMappingDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TNumberMappingEnum.TNumberMappingEntry[] NumberMappingEntriesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TNumberMappingEnum.TNumberMappingEntry[] NumberMappingDeletedEntries {
            get {
                return this.NumberMappingDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.NumberMappingDeletedEntriesField, value) != true)) {
                    this.NumberMappingDeletedEntriesField = value;
                    this.RaisePropertyChanged("NumberMappingDeletedEntries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TNumberMappingEnum.TNumberMappingEntry[] NumberMappingEntries {
            get {
                return this.NumberMappingEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.NumberMappingEntriesField, value) != true)) {
                    this.NumberMappingEntriesField = value;
                    this.RaisePropertyChanged("NumberMappingEntries");
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.Runtime.Serialization.DataContractAttribute(Name="TNumberMappingEnum.TNumberMappingEntry", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.IppbxServer")]
        [System.SerializableAttribute()]
        public class TNumberMappingEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_InternalNumberField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_InternalNumberIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_InternalNumberID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_InternalNumber_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_PublicNumberField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_PublicNumber_Is_NullField;
            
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
            public int m_InternalNumberID {
                get {
                    return this.m_InternalNumberIDField;
                }
                set {
                    if ((this.m_InternalNumberIDField.Equals(value) != true)) {
                        this.m_InternalNumberIDField = value;
                        this.RaisePropertyChanged("m_InternalNumberID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_InternalNumberID_Is_Null {
                get {
                    return this.m_InternalNumberID_Is_NullField;
                }
                set {
                    if ((this.m_InternalNumberID_Is_NullField.Equals(value) != true)) {
                        this.m_InternalNumberID_Is_NullField = value;
                        this.RaisePropertyChanged("m_InternalNumberID_Is_Null");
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
