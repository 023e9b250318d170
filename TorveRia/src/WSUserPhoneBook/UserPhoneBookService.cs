namespace TorveRia.WSUserPhoneBook
{
    [System.Runtime.Serialization.DataContractAttribute(Name="TOrderBy", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class TOrderBy : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ascendingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string columnNameField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ascending
        {
            get
            {
                return this.ascendingField;
            }
            set
            {
                if ((this.ascendingField.Equals(value) != true))
                {
                    this.ascendingField = value;
                    this.RaisePropertyChanged("ascending");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string columnName
        {
            get
            {
                return this.columnNameField;
            }
            set
            {
                if ((object.ReferenceEquals(this.columnNameField, value) != true))
                {
                    this.columnNameField = value;
                    this.RaisePropertyChanged("columnName");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="TUserPhoneBookEnum", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.UserPhone" +
        "Book")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class TUserPhoneBookEnum : TEnum
    {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TUserPhoneBookEnum.TUserPhoneBookEntry[] UserPhoneBookDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TUserPhoneBookEnum.TUserPhoneBookEntry[] UserPhoneBookEntriesField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public TUserPhoneBookEnum.TUserPhoneBookEntry[] UserPhoneBookDeletedEntries
        {
            get
            {
                return this.UserPhoneBookDeletedEntriesField;
            }
            set
            {
                if ((object.ReferenceEquals(this.UserPhoneBookDeletedEntriesField, value) != true))
                {
                    this.UserPhoneBookDeletedEntriesField = value;
                    this.RaisePropertyChanged("UserPhoneBookDeletedEntries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TUserPhoneBookEnum.TUserPhoneBookEntry[] UserPhoneBookEntries
        {
            get
            {
                return this.UserPhoneBookEntriesField;
            }
            set
            {
                if ((object.ReferenceEquals(this.UserPhoneBookEntriesField, value) != true))
                {
                    this.UserPhoneBookEntriesField = value;
                    this.RaisePropertyChanged("UserPhoneBookEntries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataContractAttribute(Name="TUserPhoneBookEnum.TUserPhoneBookEntry", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.UserPhone" +
            "Book")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        public partial class TUserPhoneBookEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
        {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_EntryIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_EntryID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_HideField;
            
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
            private string m_SearchNumberField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SearchNumber_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_UserIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_UserID_Is_NullField;
            
            public System.Runtime.Serialization.ExtensionDataObject ExtensionData
            {
                get
                {
                    return this.extensionDataField;
                }
                set
                {
                    this.extensionDataField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.Guid m_DataRowId
            {
                get
                {
                    return this.m_DataRowIdField;
                }
                set
                {
                    if ((this.m_DataRowIdField.Equals(value) != true))
                    {
                        this.m_DataRowIdField = value;
                        this.RaisePropertyChanged("m_DataRowId");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_EntryID
            {
                get
                {
                    return this.m_EntryIDField;
                }
                set
                {
                    if ((this.m_EntryIDField.Equals(value) != true))
                    {
                        this.m_EntryIDField = value;
                        this.RaisePropertyChanged("m_EntryID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_EntryID_Is_Null
            {
                get
                {
                    return this.m_EntryID_Is_NullField;
                }
                set
                {
                    if ((this.m_EntryID_Is_NullField.Equals(value) != true))
                    {
                        this.m_EntryID_Is_NullField = value;
                        this.RaisePropertyChanged("m_EntryID_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Hide
            {
                get
                {
                    return this.m_HideField;
                }
                set
                {
                    if ((this.m_HideField.Equals(value) != true))
                    {
                        this.m_HideField = value;
                        this.RaisePropertyChanged("m_Hide");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Hide_Is_Null
            {
                get
                {
                    return this.m_Hide_Is_NullField;
                }
                set
                {
                    if ((this.m_Hide_Is_NullField.Equals(value) != true))
                    {
                        this.m_Hide_Is_NullField = value;
                        this.RaisePropertyChanged("m_Hide_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_Name
            {
                get
                {
                    return this.m_NameField;
                }
                set
                {
                    if ((object.ReferenceEquals(this.m_NameField, value) != true))
                    {
                        this.m_NameField = value;
                        this.RaisePropertyChanged("m_Name");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Name_Is_Null
            {
                get
                {
                    return this.m_Name_Is_NullField;
                }
                set
                {
                    if ((this.m_Name_Is_NullField.Equals(value) != true))
                    {
                        this.m_Name_Is_NullField = value;
                        this.RaisePropertyChanged("m_Name_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_Number
            {
                get
                {
                    return this.m_NumberField;
                }
                set
                {
                    if ((object.ReferenceEquals(this.m_NumberField, value) != true))
                    {
                        this.m_NumberField = value;
                        this.RaisePropertyChanged("m_Number");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Number_Is_Null
            {
                get
                {
                    return this.m_Number_Is_NullField;
                }
                set
                {
                    if ((this.m_Number_Is_NullField.Equals(value) != true))
                    {
                        this.m_Number_Is_NullField = value;
                        this.RaisePropertyChanged("m_Number_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_SearchNumber
            {
                get
                {
                    return this.m_SearchNumberField;
                }
                set
                {
                    if ((object.ReferenceEquals(this.m_SearchNumberField, value) != true))
                    {
                        this.m_SearchNumberField = value;
                        this.RaisePropertyChanged("m_SearchNumber");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SearchNumber_Is_Null
            {
                get
                {
                    return this.m_SearchNumber_Is_NullField;
                }
                set
                {
                    if ((this.m_SearchNumber_Is_NullField.Equals(value) != true))
                    {
                        this.m_SearchNumber_Is_NullField = value;
                        this.RaisePropertyChanged("m_SearchNumber_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_UserID
            {
                get
                {
                    return this.m_UserIDField;
                }
                set
                {
                    if ((this.m_UserIDField.Equals(value) != true))
                    {
                        this.m_UserIDField = value;
                        this.RaisePropertyChanged("m_UserID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_UserID_Is_Null
            {
                get
                {
                    return this.m_UserID_Is_NullField;
                }
                set
                {
                    if ((this.m_UserID_Is_NullField.Equals(value) != true))
                    {
                        this.m_UserID_Is_NullField = value;
                        this.RaisePropertyChanged("m_UserID_Is_Null");
                    }
                }
            }
            
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
            
            protected void RaisePropertyChanged(string propertyName)
            {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
                if ((propertyChanged != null))
                {
                    propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="TEnum", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TUserPhoneBookEnum))]
    public partial class TEnum : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="TPBXPhoneBookEnum.TPBXPhoneBookEntry", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.UserPhone" +
        "Book")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TPBXPhoneBookEntry))]
    public partial class TPBXPhoneBookEnumTPBXPhoneBookEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {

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
        private bool m_HideField;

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

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid m_DataRowId
        {
            get
            {
                return this.m_DataRowIdField;
            }
            set
            {
                if ((this.m_DataRowIdField.Equals(value) != true))
                {
                    this.m_DataRowIdField = value;
                    this.RaisePropertyChanged("m_DataRowId");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string m_Description
        {
            get
            {
                return this.m_DescriptionField;
            }
            set
            {
                if ((object.ReferenceEquals(this.m_DescriptionField, value) != true))
                {
                    this.m_DescriptionField = value;
                    this.RaisePropertyChanged("m_Description");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool m_Description_Is_Null
        {
            get
            {
                return this.m_Description_Is_NullField;
            }
            set
            {
                if ((this.m_Description_Is_NullField.Equals(value) != true))
                {
                    this.m_Description_Is_NullField = value;
                    this.RaisePropertyChanged("m_Description_Is_Null");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool m_Editable
        {
            get
            {
                return this.m_EditableField;
            }
            set
            {
                if ((this.m_EditableField.Equals(value) != true))
                {
                    this.m_EditableField = value;
                    this.RaisePropertyChanged("m_Editable");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int m_EditableEntryID
        {
            get
            {
                return this.m_EditableEntryIDField;
            }
            set
            {
                if ((this.m_EditableEntryIDField.Equals(value) != true))
                {
                    this.m_EditableEntryIDField = value;
                    this.RaisePropertyChanged("m_EditableEntryID");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool m_EditableEntryID_Is_Null
        {
            get
            {
                return this.m_EditableEntryID_Is_NullField;
            }
            set
            {
                if ((this.m_EditableEntryID_Is_NullField.Equals(value) != true))
                {
                    this.m_EditableEntryID_Is_NullField = value;
                    this.RaisePropertyChanged("m_EditableEntryID_Is_Null");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool m_Editable_Is_Null
        {
            get
            {
                return this.m_Editable_Is_NullField;
            }
            set
            {
                if ((this.m_Editable_Is_NullField.Equals(value) != true))
                {
                    this.m_Editable_Is_NullField = value;
                    this.RaisePropertyChanged("m_Editable_Is_Null");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool m_Hide
        {
            get
            {
                return this.m_HideField;
            }
            set
            {
                if ((this.m_HideField.Equals(value) != true))
                {
                    this.m_HideField = value;
                    this.RaisePropertyChanged("m_Hide");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool m_Hide_Is_Null
        {
            get
            {
                return this.m_Hide_Is_NullField;
            }
            set
            {
                if ((this.m_Hide_Is_NullField.Equals(value) != true))
                {
                    this.m_Hide_Is_NullField = value;
                    this.RaisePropertyChanged("m_Hide_Is_Null");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string m_Name
        {
            get
            {
                return this.m_NameField;
            }
            set
            {
                if ((object.ReferenceEquals(this.m_NameField, value) != true))
                {
                    this.m_NameField = value;
                    this.RaisePropertyChanged("m_Name");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool m_Name_Is_Null
        {
            get
            {
                return this.m_Name_Is_NullField;
            }
            set
            {
                if ((this.m_Name_Is_NullField.Equals(value) != true))
                {
                    this.m_Name_Is_NullField = value;
                    this.RaisePropertyChanged("m_Name_Is_Null");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string m_Number
        {
            get
            {
                return this.m_NumberField;
            }
            set
            {
                if ((object.ReferenceEquals(this.m_NumberField, value) != true))
                {
                    this.m_NumberField = value;
                    this.RaisePropertyChanged("m_Number");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool m_Number_Is_Null
        {
            get
            {
                return this.m_Number_Is_NullField;
            }
            set
            {
                if ((this.m_Number_Is_NullField.Equals(value) != true))
                {
                    this.m_Number_Is_NullField = value;
                    this.RaisePropertyChanged("m_Number_Is_Null");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int m_UserID
        {
            get
            {
                return this.m_UserIDField;
            }
            set
            {
                if ((this.m_UserIDField.Equals(value) != true))
                {
                    this.m_UserIDField = value;
                    this.RaisePropertyChanged("m_UserID");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool m_UserID_Is_Null
        {
            get
            {
                return this.m_UserID_Is_NullField;
            }
            set
            {
                if ((this.m_UserID_Is_NullField.Equals(value) != true))
                {
                    this.m_UserID_Is_NullField = value;
                    this.RaisePropertyChanged("m_UserID_Is_Null");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public short m_UserStatus
        {
            get
            {
                return this.m_UserStatusField;
            }
            set
            {
                if ((this.m_UserStatusField.Equals(value) != true))
                {
                    this.m_UserStatusField = value;
                    this.RaisePropertyChanged("m_UserStatus");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool m_UserStatus_Is_Null
        {
            get
            {
                return this.m_UserStatus_Is_NullField;
            }
            set
            {
                if ((this.m_UserStatus_Is_NullField.Equals(value) != true))
                {
                    this.m_UserStatus_Is_NullField = value;
                    this.RaisePropertyChanged("m_UserStatus_Is_Null");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="TPBXPhoneBookEntry", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Server.Phonebo" +
        "okManager")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class TPBXPhoneBookEntry : TPBXPhoneBookEnumTPBXPhoneBookEntry
    {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TorroTia.Enums.QualilifiedEntityNumberType m_cNumberTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int m_iNumberIDField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public TorroTia.Enums.QualilifiedEntityNumberType m_cNumberType
        {
            get
            {
                return this.m_cNumberTypeField;
            }
            set
            {
                if ((this.m_cNumberTypeField.Equals(value) != true))
                {
                    this.m_cNumberTypeField = value;
                    this.RaisePropertyChanged("m_cNumberType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int m_iNumberID
        {
            get
            {
                return this.m_iNumberIDField;
            }
            set
            {
                if ((this.m_iNumberIDField.Equals(value) != true))
                {
                    this.m_iNumberIDField = value;
                    this.RaisePropertyChanged("m_iNumberID");
                }
            }
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="TPBXEditablePhonebookEntryData", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Server.Phonebo" +
        "okManager")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class TPBXEditablePhonebookEntryData : TPBXPhonebookDataEntryBase
    {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool m_bHideField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string m_strDescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string m_strDialNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string m_strNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string m_strNumberField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool m_bHide
        {
            get
            {
                return this.m_bHideField;
            }
            set
            {
                if ((this.m_bHideField.Equals(value) != true))
                {
                    this.m_bHideField = value;
                    this.RaisePropertyChanged("m_bHide");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string m_strDescription
        {
            get
            {
                return this.m_strDescriptionField;
            }
            set
            {
                if ((object.ReferenceEquals(this.m_strDescriptionField, value) != true))
                {
                    this.m_strDescriptionField = value;
                    this.RaisePropertyChanged("m_strDescription");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string m_strDialNumber
        {
            get
            {
                return this.m_strDialNumberField;
            }
            set
            {
                if ((object.ReferenceEquals(this.m_strDialNumberField, value) != true))
                {
                    this.m_strDialNumberField = value;
                    this.RaisePropertyChanged("m_strDialNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string m_strName
        {
            get
            {
                return this.m_strNameField;
            }
            set
            {
                if ((object.ReferenceEquals(this.m_strNameField, value) != true))
                {
                    this.m_strNameField = value;
                    this.RaisePropertyChanged("m_strName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string m_strNumber
        {
            get
            {
                return this.m_strNumberField;
            }
            set
            {
                if ((object.ReferenceEquals(this.m_strNumberField, value) != true))
                {
                    this.m_strNumberField = value;
                    this.RaisePropertyChanged("m_strNumber");
                }
            }
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="TPBXPhonebookDataEntryBase", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Server.Phonebo" +
        "okManager")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TPBXPhonebookExternalNumberData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TPBXPhonebookInternalNumberData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TPBXPhonebookPublicNumberData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TPBXPhonebookUserData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TPBXPhonebookGroupData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TPBXPhonebookSiteData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TPBXPhonebookStatusEntry2))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TPBXPhonebookRichStatusEntry))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TPBXPhonebookUserEmailAddressData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TPBXEditablePhonebookEntryData))]
    public partial class TPBXPhonebookDataEntryBase : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private QualilifiedEntityID m_EntityIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long m_lRefIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long m_lTimeStampField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QualilifiedEntityID m_EntityID
        {
            get
            {
                return this.m_EntityIDField;
            }
            set
            {
                if ((object.ReferenceEquals(this.m_EntityIDField, value) != true))
                {
                    this.m_EntityIDField = value;
                    this.RaisePropertyChanged("m_EntityID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long m_lRefID
        {
            get
            {
                return this.m_lRefIDField;
            }
            set
            {
                if ((this.m_lRefIDField.Equals(value) != true))
                {
                    this.m_lRefIDField = value;
                    this.RaisePropertyChanged("m_lRefID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long m_lTimeStamp
        {
            get
            {
                return this.m_lTimeStampField;
            }
            set
            {
                if ((this.m_lTimeStampField.Equals(value) != true))
                {
                    this.m_lTimeStampField = value;
                    this.RaisePropertyChanged("m_lTimeStamp");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="TPBXPhonebookExternalNumberData", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Server.Phonebo" +
        "okManager")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class TPBXPhonebookExternalNumberData : TPBXPhonebookDataEntryBase
    {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool m_bHideField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool m_bIsInternalNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int m_iExternalNumberIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string m_strNumberField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool m_bHide
        {
            get
            {
                return this.m_bHideField;
            }
            set
            {
                if ((this.m_bHideField.Equals(value) != true))
                {
                    this.m_bHideField = value;
                    this.RaisePropertyChanged("m_bHide");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool m_bIsInternalNumber
        {
            get
            {
                return this.m_bIsInternalNumberField;
            }
            set
            {
                if ((this.m_bIsInternalNumberField.Equals(value) != true))
                {
                    this.m_bIsInternalNumberField = value;
                    this.RaisePropertyChanged("m_bIsInternalNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int m_iExternalNumberID
        {
            get
            {
                return this.m_iExternalNumberIDField;
            }
            set
            {
                if ((this.m_iExternalNumberIDField.Equals(value) != true))
                {
                    this.m_iExternalNumberIDField = value;
                    this.RaisePropertyChanged("m_iExternalNumberID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string m_strNumber
        {
            get
            {
                return this.m_strNumberField;
            }
            set
            {
                if ((object.ReferenceEquals(this.m_strNumberField, value) != true))
                {
                    this.m_strNumberField = value;
                    this.RaisePropertyChanged("m_strNumber");
                }
            }
        }
    }
}
