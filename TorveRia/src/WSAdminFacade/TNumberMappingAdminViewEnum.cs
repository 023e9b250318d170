namespace TorveRia.WSAdminFacade {
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TNumberMappingAdminViewEnum", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.Admin")]
    public class TNumberMappingAdminViewEnum : TEnum {
        
        [System.Runtime.Serialization.OptionalField()]
        private TNumberMappingAdminViewEnum.TNumberMappingAdminViewEntry[] NumberMappingAdminViewDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalField()]
        private TNumberMappingAdminViewEnum.TNumberMappingAdminViewEntry[] NumberMappingAdminViewEntriesField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public TNumberMappingAdminViewEnum.TNumberMappingAdminViewEntry[] NumberMappingAdminViewDeletedEntries {
            get {
                return this.NumberMappingAdminViewDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.NumberMappingAdminViewDeletedEntriesField, value) != true)) {
                    this.NumberMappingAdminViewDeletedEntriesField = value;
                    this.RaisePropertyChanged("NumberMappingAdminViewDeletedEntries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TNumberMappingAdminViewEnum.TNumberMappingAdminViewEntry[] NumberMappingAdminViewEntries {
            get {
                return this.NumberMappingAdminViewEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.NumberMappingAdminViewEntriesField, value) != true)) {
                    this.NumberMappingAdminViewEntriesField = value;
                    this.RaisePropertyChanged("NumberMappingAdminViewEntries");
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name="TNumberMappingAdminViewEnum.TNumberMappingAdminViewEntry", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.Admin")]
        public class TNumberMappingAdminViewEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalField()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalField()]
            private int m_GroupIDField;
            
            [System.Runtime.Serialization.OptionalField()]
            private bool m_GroupID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalField()]
            private string m_InternalNumberField;
            
            [System.Runtime.Serialization.OptionalField()]
            private int m_InternalNumberIDField;
            
            [System.Runtime.Serialization.OptionalField()]
            private bool m_InternalNumberID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalField()]
            private bool m_InternalNumber_Is_NullField;
            
            [System.Runtime.Serialization.OptionalField()]
            private string m_PublicNumberField;
            
            [System.Runtime.Serialization.OptionalField()]
            private int m_PublicNumberIDField;
            
            [System.Runtime.Serialization.OptionalField()]
            private bool m_PublicNumberID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalField()]
            private bool m_PublicNumber_Is_NullField;
            
            [System.Runtime.Serialization.OptionalField()]
            private string m_TrunksField;
            
            [System.Runtime.Serialization.OptionalField()]
            private bool m_Trunks_Is_NullField;
            
            [System.Runtime.Serialization.OptionalField()]
            private int m_UserIDField;
            
            [System.Runtime.Serialization.OptionalField()]
            private bool m_UserID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalField()]
            private string m_UserOrGroupNameField;
            
            [System.Runtime.Serialization.OptionalField()]
            private bool m_UserOrGroupName_Is_NullField;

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
            public int m_PublicNumberID {
                get {
                    return this.m_PublicNumberIDField;
                }
                set {
                    if ((this.m_PublicNumberIDField.Equals(value) != true)) {
                        this.m_PublicNumberIDField = value;
                        this.RaisePropertyChanged("m_PublicNumberID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_PublicNumberID_Is_Null {
                get {
                    return this.m_PublicNumberID_Is_NullField;
                }
                set {
                    if ((this.m_PublicNumberID_Is_NullField.Equals(value) != true)) {
                        this.m_PublicNumberID_Is_NullField = value;
                        this.RaisePropertyChanged("m_PublicNumberID_Is_Null");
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
            public string m_Trunks {
                get {
                    return this.m_TrunksField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_TrunksField, value) != true)) {
                        this.m_TrunksField = value;
                        this.RaisePropertyChanged("m_Trunks");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Trunks_Is_Null {
                get {
                    return this.m_Trunks_Is_NullField;
                }
                set {
                    if ((this.m_Trunks_Is_NullField.Equals(value) != true)) {
                        this.m_Trunks_Is_NullField = value;
                        this.RaisePropertyChanged("m_Trunks_Is_Null");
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_UserOrGroupName {
                get {
                    return this.m_UserOrGroupNameField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_UserOrGroupNameField, value) != true)) {
                        this.m_UserOrGroupNameField = value;
                        this.RaisePropertyChanged("m_UserOrGroupName");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_UserOrGroupName_Is_Null {
                get {
                    return this.m_UserOrGroupName_Is_NullField;
                }
                set {
                    if ((this.m_UserOrGroupName_Is_NullField.Equals(value) != true)) {
                        this.m_UserOrGroupName_Is_NullField = value;
                        this.RaisePropertyChanged("m_UserOrGroupName_Is_Null");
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
