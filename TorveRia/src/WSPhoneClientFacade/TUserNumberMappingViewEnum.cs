namespace TorveRia.WSPhoneClientFacade {
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "TUserNumberMappingViewEnum", Namespace = "http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.PhoneClient")]
    public class TUserNumberMappingViewEnum : TEnum {

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TUserNumberMappingViewEntry[] UserNumberMappingViewDeletedEntriesField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TUserNumberMappingViewEntry[] UserNumberMappingViewEntriesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TUserNumberMappingViewEntry[] UserNumberMappingViewDeletedEntries {
            get {
                return this.UserNumberMappingViewDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.UserNumberMappingViewDeletedEntriesField, value) != true)) {
                    this.UserNumberMappingViewDeletedEntriesField = value;
                    this.RaisePropertyChanged("UserNumberMappingViewDeletedEntries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TUserNumberMappingViewEntry[] UserNumberMappingViewEntries {
            get {
                return this.UserNumberMappingViewEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.UserNumberMappingViewEntriesField, value) != true)) {
                    this.UserNumberMappingViewEntriesField = value;
                    this.RaisePropertyChanged("UserNumberMappingViewEntries");
                }
            }
        }

        [System.Serializable()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.Runtime.Serialization.DataContractAttribute(Name = "TUserNumberMappingViewEnum.TUserNumberMappingViewEntry", Namespace = "http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.PhoneClient")]
        public class TUserNumberMappingViewEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_GroupNumberField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_GroupNumber_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_InternalNumberField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_InternalNumber_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_IsSubstituteNumberField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_IsSubstituteNumber_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_NameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Name_Is_NullField;
            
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
            public bool m_GroupNumber {
                get {
                    return this.m_GroupNumberField;
                }
                set {
                    if ((this.m_GroupNumberField.Equals(value) != true)) {
                        this.m_GroupNumberField = value;
                        this.RaisePropertyChanged("m_GroupNumber");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_GroupNumber_Is_Null {
                get {
                    return this.m_GroupNumber_Is_NullField;
                }
                set {
                    if ((this.m_GroupNumber_Is_NullField.Equals(value) != true)) {
                        this.m_GroupNumber_Is_NullField = value;
                        this.RaisePropertyChanged("m_GroupNumber_Is_Null");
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
            public bool m_IsSubstituteNumber {
                get {
                    return this.m_IsSubstituteNumberField;
                }
                set {
                    if ((this.m_IsSubstituteNumberField.Equals(value) != true)) {
                        this.m_IsSubstituteNumberField = value;
                        this.RaisePropertyChanged("m_IsSubstituteNumber");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_IsSubstituteNumber_Is_Null {
                get {
                    return this.m_IsSubstituteNumber_Is_NullField;
                }
                set {
                    if ((this.m_IsSubstituteNumber_Is_NullField.Equals(value) != true)) {
                        this.m_IsSubstituteNumber_Is_NullField = value;
                        this.RaisePropertyChanged("m_IsSubstituteNumber_Is_Null");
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
