namespace TorveRia.WSIppbxServerFacade {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TPortNumberRangeEnum", Namespace="http://schemas.datacontract.org/2004/07/RenviLix.Transport.IppbxServer")]
    public class TPortNumberRangeEnum : TorveRia.WSIppbxServerFacade.TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TorveRia.WSIppbxServerFacade.TPortNumberRangeEnum.TPortNumberRangeEntry[] PortNumberRangesDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TorveRia.WSIppbxServerFacade.TPortNumberRangeEnum.TPortNumberRangeEntry[] PortNumberRangesEntriesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TorveRia.WSIppbxServerFacade.TPortNumberRangeEnum.TPortNumberRangeEntry[] PortNumberRangesDeletedEntries {
            get {
                return this.PortNumberRangesDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.PortNumberRangesDeletedEntriesField, value) != true)) {
                    this.PortNumberRangesDeletedEntriesField = value;
                    this.RaisePropertyChanged("PortNumberRangesDeletedEntries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TorveRia.WSIppbxServerFacade.TPortNumberRangeEnum.TPortNumberRangeEntry[] PortNumberRangesEntries {
            get {
                return this.PortNumberRangesEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.PortNumberRangesEntriesField, value) != true)) {
                    this.PortNumberRangesEntriesField = value;
                    this.RaisePropertyChanged("PortNumberRangesEntries");
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.SerializableAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name="TPortNumberRangeEnum.TPortNumberRangeEntry", Namespace="http://schemas.datacontract.org/2004/07/RenviLix.Transport.IppbxServer")]
        public class TPortNumberRangeEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_AreaCodeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_AreaCode_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_CountryCodeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CountryCode_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_HeadNumberField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_HeadNumber_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_NumberTypeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_NumberType_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_PortIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_PortID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_PortNumberRangeIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_PortNumberRangeID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_RealmField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Realm_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_TailNumberEndField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_TailNumberEnd_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_TailNumberStartField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_TailNumberStart_Is_NullField;
            
            public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
                get {
                    return this.extensionDataField;
                }
                set {
                    this.extensionDataField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_AreaCode {
                get {
                    return this.m_AreaCodeField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_AreaCodeField, value) != true)) {
                        this.m_AreaCodeField = value;
                        this.RaisePropertyChanged("m_AreaCode");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_AreaCode_Is_Null {
                get {
                    return this.m_AreaCode_Is_NullField;
                }
                set {
                    if ((this.m_AreaCode_Is_NullField.Equals(value) != true)) {
                        this.m_AreaCode_Is_NullField = value;
                        this.RaisePropertyChanged("m_AreaCode_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_CountryCode {
                get {
                    return this.m_CountryCodeField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_CountryCodeField, value) != true)) {
                        this.m_CountryCodeField = value;
                        this.RaisePropertyChanged("m_CountryCode");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CountryCode_Is_Null {
                get {
                    return this.m_CountryCode_Is_NullField;
                }
                set {
                    if ((this.m_CountryCode_Is_NullField.Equals(value) != true)) {
                        this.m_CountryCode_Is_NullField = value;
                        this.RaisePropertyChanged("m_CountryCode_Is_Null");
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
            public string m_HeadNumber {
                get {
                    return this.m_HeadNumberField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_HeadNumberField, value) != true)) {
                        this.m_HeadNumberField = value;
                        this.RaisePropertyChanged("m_HeadNumber");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_HeadNumber_Is_Null {
                get {
                    return this.m_HeadNumber_Is_NullField;
                }
                set {
                    if ((this.m_HeadNumber_Is_NullField.Equals(value) != true)) {
                        this.m_HeadNumber_Is_NullField = value;
                        this.RaisePropertyChanged("m_HeadNumber_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_NumberType {
                get {
                    return this.m_NumberTypeField;
                }
                set {
                    if ((this.m_NumberTypeField.Equals(value) != true)) {
                        this.m_NumberTypeField = value;
                        this.RaisePropertyChanged("m_NumberType");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_NumberType_Is_Null {
                get {
                    return this.m_NumberType_Is_NullField;
                }
                set {
                    if ((this.m_NumberType_Is_NullField.Equals(value) != true)) {
                        this.m_NumberType_Is_NullField = value;
                        this.RaisePropertyChanged("m_NumberType_Is_Null");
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
            public int m_PortNumberRangeID {
                get {
                    return this.m_PortNumberRangeIDField;
                }
                set {
                    if ((this.m_PortNumberRangeIDField.Equals(value) != true)) {
                        this.m_PortNumberRangeIDField = value;
                        this.RaisePropertyChanged("m_PortNumberRangeID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_PortNumberRangeID_Is_Null {
                get {
                    return this.m_PortNumberRangeID_Is_NullField;
                }
                set {
                    if ((this.m_PortNumberRangeID_Is_NullField.Equals(value) != true)) {
                        this.m_PortNumberRangeID_Is_NullField = value;
                        this.RaisePropertyChanged("m_PortNumberRangeID_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_Realm {
                get {
                    return this.m_RealmField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_RealmField, value) != true)) {
                        this.m_RealmField = value;
                        this.RaisePropertyChanged("m_Realm");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Realm_Is_Null {
                get {
                    return this.m_Realm_Is_NullField;
                }
                set {
                    if ((this.m_Realm_Is_NullField.Equals(value) != true)) {
                        this.m_Realm_Is_NullField = value;
                        this.RaisePropertyChanged("m_Realm_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_TailNumberEnd {
                get {
                    return this.m_TailNumberEndField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_TailNumberEndField, value) != true)) {
                        this.m_TailNumberEndField = value;
                        this.RaisePropertyChanged("m_TailNumberEnd");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_TailNumberEnd_Is_Null {
                get {
                    return this.m_TailNumberEnd_Is_NullField;
                }
                set {
                    if ((this.m_TailNumberEnd_Is_NullField.Equals(value) != true)) {
                        this.m_TailNumberEnd_Is_NullField = value;
                        this.RaisePropertyChanged("m_TailNumberEnd_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_TailNumberStart {
                get {
                    return this.m_TailNumberStartField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_TailNumberStartField, value) != true)) {
                        this.m_TailNumberStartField = value;
                        this.RaisePropertyChanged("m_TailNumberStart");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_TailNumberStart_Is_Null {
                get {
                    return this.m_TailNumberStart_Is_NullField;
                }
                set {
                    if ((this.m_TailNumberStart_Is_NullField.Equals(value) != true)) {
                        this.m_TailNumberStart_Is_NullField = value;
                        this.RaisePropertyChanged("m_TailNumberStart_Is_Null");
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
