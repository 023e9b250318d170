namespace TorveRia.WSSecurity {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TRoleEnum", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.Securit" +
        "y")]
    public class TRoleEnum : TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TRoleEntry[] RoleDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TRoleEntry[] RoleEntriesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TRoleEntry[] RoleDeletedEntries {
            get {
                return this.RoleDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.RoleDeletedEntriesField, value) != true)) {
                    this.RoleDeletedEntriesField = value;
                    this.RaisePropertyChanged("RoleDeletedEntries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TRoleEntry[] RoleEntries {
            get {
                return this.RoleEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.RoleEntriesField, value) != true)) {
                    this.RoleEntriesField = value;
                    this.RaisePropertyChanged("RoleEntries");
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name="TRoleEnum.TRoleEntry", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.Securit" +
            "y")]
        public class TRoleEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_DescriptionField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Description_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_DisplayNameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_DisplayName_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_HiddenField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Hidden_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_NameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Name_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_RoleIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RoleID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private TRoleMemberEnum m_TRoleMemberEnumField;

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
            public string m_DisplayName {
                get {
                    return this.m_DisplayNameField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_DisplayNameField, value) != true)) {
                        this.m_DisplayNameField = value;
                        this.RaisePropertyChanged("m_DisplayName");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_DisplayName_Is_Null {
                get {
                    return this.m_DisplayName_Is_NullField;
                }
                set {
                    if ((this.m_DisplayName_Is_NullField.Equals(value) != true)) {
                        this.m_DisplayName_Is_NullField = value;
                        this.RaisePropertyChanged("m_DisplayName_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Hidden {
                get {
                    return this.m_HiddenField;
                }
                set {
                    if ((this.m_HiddenField.Equals(value) != true)) {
                        this.m_HiddenField = value;
                        this.RaisePropertyChanged("m_Hidden");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Hidden_Is_Null {
                get {
                    return this.m_Hidden_Is_NullField;
                }
                set {
                    if ((this.m_Hidden_Is_NullField.Equals(value) != true)) {
                        this.m_Hidden_Is_NullField = value;
                        this.RaisePropertyChanged("m_Hidden_Is_Null");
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
            public int m_RoleID {
                get {
                    return this.m_RoleIDField;
                }
                set {
                    if ((this.m_RoleIDField.Equals(value) != true)) {
                        this.m_RoleIDField = value;
                        this.RaisePropertyChanged("m_RoleID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_RoleID_Is_Null {
                get {
                    return this.m_RoleID_Is_NullField;
                }
                set {
                    if ((this.m_RoleID_Is_NullField.Equals(value) != true)) {
                        this.m_RoleID_Is_NullField = value;
                        this.RaisePropertyChanged("m_RoleID_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public TRoleMemberEnum m_TRoleMemberEnum {
                get {
                    return this.m_TRoleMemberEnumField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_TRoleMemberEnumField, value) != true)) {
                        this.m_TRoleMemberEnumField = value;
                        this.RaisePropertyChanged("m_TRoleMemberEnum");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="TRoleMemberEnum", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.Securit" +
        "y")]
    public class TRoleMemberEnum : TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TRoleMemberEntry[] RoleMemberDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TRoleMemberEntry[] RoleMemberEntriesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TRoleMemberEntry[] RoleMemberDeletedEntries {
            get {
                return this.RoleMemberDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.RoleMemberDeletedEntriesField, value) != true)) {
                    this.RoleMemberDeletedEntriesField = value;
                    this.RaisePropertyChanged("RoleMemberDeletedEntries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TRoleMemberEntry[] RoleMemberEntries {
            get {
                return this.RoleMemberEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.RoleMemberEntriesField, value) != true)) {
                    this.RoleMemberEntriesField = value;
                    this.RaisePropertyChanged("RoleMemberEntries");
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name="TRoleMemberEnum.TRoleMemberEntry", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.Securit" +
            "y")]
        public class TRoleMemberEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_EntryIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_EntryId_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private byte[] m_MemberBytesField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_MemberBytes_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_MemberIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_MemberID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_MemberStringField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_MemberString_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_RoleIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RoleID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private short m_TypeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Type_Is_NullField;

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
            public int m_EntryId {
                get {
                    return this.m_EntryIdField;
                }
                set {
                    if ((this.m_EntryIdField.Equals(value) != true)) {
                        this.m_EntryIdField = value;
                        this.RaisePropertyChanged("m_EntryId");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_EntryId_Is_Null {
                get {
                    return this.m_EntryId_Is_NullField;
                }
                set {
                    if ((this.m_EntryId_Is_NullField.Equals(value) != true)) {
                        this.m_EntryId_Is_NullField = value;
                        this.RaisePropertyChanged("m_EntryId_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public byte[] m_MemberBytes {
                get {
                    return this.m_MemberBytesField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_MemberBytesField, value) != true)) {
                        this.m_MemberBytesField = value;
                        this.RaisePropertyChanged("m_MemberBytes");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_MemberBytes_Is_Null {
                get {
                    return this.m_MemberBytes_Is_NullField;
                }
                set {
                    if ((this.m_MemberBytes_Is_NullField.Equals(value) != true)) {
                        this.m_MemberBytes_Is_NullField = value;
                        this.RaisePropertyChanged("m_MemberBytes_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_MemberID {
                get {
                    return this.m_MemberIDField;
                }
                set {
                    if ((this.m_MemberIDField.Equals(value) != true)) {
                        this.m_MemberIDField = value;
                        this.RaisePropertyChanged("m_MemberID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_MemberID_Is_Null {
                get {
                    return this.m_MemberID_Is_NullField;
                }
                set {
                    if ((this.m_MemberID_Is_NullField.Equals(value) != true)) {
                        this.m_MemberID_Is_NullField = value;
                        this.RaisePropertyChanged("m_MemberID_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_MemberString {
                get {
                    return this.m_MemberStringField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_MemberStringField, value) != true)) {
                        this.m_MemberStringField = value;
                        this.RaisePropertyChanged("m_MemberString");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_MemberString_Is_Null {
                get {
                    return this.m_MemberString_Is_NullField;
                }
                set {
                    if ((this.m_MemberString_Is_NullField.Equals(value) != true)) {
                        this.m_MemberString_Is_NullField = value;
                        this.RaisePropertyChanged("m_MemberString_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_RoleID {
                get {
                    return this.m_RoleIDField;
                }
                set {
                    if ((this.m_RoleIDField.Equals(value) != true)) {
                        this.m_RoleIDField = value;
                        this.RaisePropertyChanged("m_RoleID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_RoleID_Is_Null {
                get {
                    return this.m_RoleID_Is_NullField;
                }
                set {
                    if ((this.m_RoleID_Is_NullField.Equals(value) != true)) {
                        this.m_RoleID_Is_NullField = value;
                        this.RaisePropertyChanged("m_RoleID_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public short m_Type {
                get {
                    return this.m_TypeField;
                }
                set {
                    if ((this.m_TypeField.Equals(value) != true)) {
                        this.m_TypeField = value;
                        this.RaisePropertyChanged("m_Type");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Type_Is_Null {
                get {
                    return this.m_Type_Is_NullField;
                }
                set {
                    if ((this.m_Type_Is_NullField.Equals(value) != true)) {
                        this.m_Type_Is_NullField = value;
                        this.RaisePropertyChanged("m_Type_Is_Null");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="TEnum", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TRoleEnum))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TRoleMemberEnum))]
    public class TEnum : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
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
