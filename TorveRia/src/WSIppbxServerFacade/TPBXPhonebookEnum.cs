namespace TorveRia.WSIppbxServerFacade {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TPBXPhonebookEnum", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.Ippb" +
        "xServer")]
    public class TPBXPhonebookEnum : TorveRia.WSIppbxServerFacade.TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TorveRia.WSIppbxServerFacade.TPBXPhonebookEnum.TPBXPhonebookEntry[] PBXPhonebookDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TorveRia.WSIppbxServerFacade.TPBXPhonebookEnum.TPBXPhonebookEntry[] PBXPhonebookEntriesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TorveRia.WSIppbxServerFacade.TPBXPhonebookEnum.TPBXPhonebookEntry[] PBXPhonebookDeletedEntries {
            get {
                return this.PBXPhonebookDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.PBXPhonebookDeletedEntriesField, value) != true)) {
                    this.PBXPhonebookDeletedEntriesField = value;
                    this.RaisePropertyChanged("PBXPhonebookDeletedEntries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TorveRia.WSIppbxServerFacade.TPBXPhonebookEnum.TPBXPhonebookEntry[] PBXPhonebookEntries {
            get {
                return this.PBXPhonebookEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.PBXPhonebookEntriesField, value) != true)) {
                    this.PBXPhonebookEntriesField = value;
                    this.RaisePropertyChanged("PBXPhonebookEntries");
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name="TPBXPhonebookEnum.TPBXPhonebookEntry", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.Ippb" +
            "xServer")]
        public class TPBXPhonebookEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_DescriptionField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Description_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_EditableField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_EditableEntryIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_EditableEntryID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Editable_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_HideField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Hide_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_NameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Name_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_NumberField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Number_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_UserIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_UserID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private short m_UserStatusField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_UserStatus_Is_NullField;
            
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
            public bool m_Editable {
                get {
                    return this.m_EditableField;
                }
                set {
                    if ((this.m_EditableField.Equals(value) != true)) {
                        this.m_EditableField = value;
                        this.RaisePropertyChanged("m_Editable");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_EditableEntryID {
                get {
                    return this.m_EditableEntryIDField;
                }
                set {
                    if ((this.m_EditableEntryIDField.Equals(value) != true)) {
                        this.m_EditableEntryIDField = value;
                        this.RaisePropertyChanged("m_EditableEntryID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_EditableEntryID_Is_Null {
                get {
                    return this.m_EditableEntryID_Is_NullField;
                }
                set {
                    if ((this.m_EditableEntryID_Is_NullField.Equals(value) != true)) {
                        this.m_EditableEntryID_Is_NullField = value;
                        this.RaisePropertyChanged("m_EditableEntryID_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Editable_Is_Null {
                get {
                    return this.m_Editable_Is_NullField;
                }
                set {
                    if ((this.m_Editable_Is_NullField.Equals(value) != true)) {
                        this.m_Editable_Is_NullField = value;
                        this.RaisePropertyChanged("m_Editable_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_Hide {
                get {
                    return this.m_HideField;
                }
                set {
                    if ((this.m_HideField.Equals(value) != true)) {
                        this.m_HideField = value;
                        this.RaisePropertyChanged("m_Hide");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Hide_Is_Null {
                get {
                    return this.m_Hide_Is_NullField;
                }
                set {
                    if ((this.m_Hide_Is_NullField.Equals(value) != true)) {
                        this.m_Hide_Is_NullField = value;
                        this.RaisePropertyChanged("m_Hide_Is_Null");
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
            public short m_UserStatus {
                get {
                    return this.m_UserStatusField;
                }
                set {
                    if ((this.m_UserStatusField.Equals(value) != true)) {
                        this.m_UserStatusField = value;
                        this.RaisePropertyChanged("m_UserStatus");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_UserStatus_Is_Null {
                get {
                    return this.m_UserStatus_Is_NullField;
                }
                set {
                    if ((this.m_UserStatus_Is_NullField.Equals(value) != true)) {
                        this.m_UserStatus_Is_NullField = value;
                        this.RaisePropertyChanged("m_UserStatus_Is_Null");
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
