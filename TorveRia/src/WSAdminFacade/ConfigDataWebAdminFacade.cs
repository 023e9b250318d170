namespace TorveRia.WSAdminFacade
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute ( "System.Runtime.Serialization", "4.0.0.0" )]
    [System.SerializableAttribute ()]
    [System.Diagnostics.DebuggerStepThroughAttribute ()]
    [System.Runtime.Serialization.DataContractAttribute ( Name = "TPhoneControllerAddressRangeEnum", Namespace = "http://schemas.datacontract.org/2004/07/RenviLix.Transport.Admin" )]
    public class TPhoneControllerAddressRangeEnum : TEnum
    {
        [System.Runtime.Serialization.OptionalFieldAttribute ()]
        private TPhoneControllerAddressRangeEnum.TPhoneControllerAddressRangeEntry [] PhoneControllerAddressRangeDeletedEntriesField;

        [System.Runtime.Serialization.OptionalFieldAttribute ()]
        private TPhoneControllerAddressRangeEnum.TPhoneControllerAddressRangeEntry [] PhoneControllerAddressRangeEntriesField;

        [System.Runtime.Serialization.DataMemberAttribute ()]
        public TPhoneControllerAddressRangeEnum.TPhoneControllerAddressRangeEntry [] PhoneControllerAddressRangeDeletedEntries
        {
            get { return PhoneControllerAddressRangeDeletedEntriesField; }
            set
            {
                if ( ( PhoneControllerAddressRangeDeletedEntriesField != value ) )
                {
                    PhoneControllerAddressRangeDeletedEntriesField = value;
                    RaisePropertyChanged ( "PhoneControllerAddressRangeDeletedEntries" );
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute ()]
        public TPhoneControllerAddressRangeEnum.TPhoneControllerAddressRangeEntry [] PhoneControllerAddressRangeEntries
        {
            get { return PhoneControllerAddressRangeEntriesField; }
            set
            {
                if ( ( PhoneControllerAddressRangeEntriesField != value ) )
                {
                    PhoneControllerAddressRangeEntriesField = value;
                    RaisePropertyChanged ( "PhoneControllerAddressRangeEntries" );
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute ( "System.Runtime.Serialization", "4.0.0.0" )]
        [System.SerializableAttribute ()]
        [System.Diagnostics.DebuggerStepThroughAttribute ()]
        [System.Runtime.Serialization.DataContractAttribute ( Name = "TPhoneControllerAddressRangeEnum.TPhoneControllerAddressRangeEntry", Namespace = "http://schemas.datacontract.org/2004/07/RenviLix.Transport.Admin" )]
        public class TPhoneControllerAddressRangeEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
        {
            [System.NonSerializedAttribute ()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

            [System.Runtime.Serialization.OptionalFieldAttribute ()]
            private string m_BeginAddressField;

            [System.Runtime.Serialization.OptionalFieldAttribute ()]
            private bool m_BeginAddress_Is_NullField;

            [System.Runtime.Serialization.OptionalFieldAttribute ()]
            private System.Guid m_DataRowIdField;

            [System.Runtime.Serialization.OptionalFieldAttribute ()]
            private string m_EndAddressField;

            [System.Runtime.Serialization.OptionalFieldAttribute ()]
            private bool m_EndAddress_Is_NullField;

            [System.Runtime.Serialization.OptionalFieldAttribute ()]
            private string m_FallbackPhoneMgrField;

            [System.Runtime.Serialization.OptionalFieldAttribute ()]
            private bool m_FallbackPhoneMgr_Is_NullField;

            [System.Runtime.Serialization.OptionalFieldAttribute ()]
            private int m_IdField;

            [System.Runtime.Serialization.OptionalFieldAttribute ()]
            private bool m_Id_Is_NullField;

            [System.Runtime.Serialization.OptionalFieldAttribute ()]
            private int m_PhoneControllerAddressRangeIDField;

            [System.Runtime.Serialization.OptionalFieldAttribute ()]
            private bool m_PhoneControllerAddressRangeID_Is_NullField;

            [System.Runtime.Serialization.OptionalFieldAttribute ()]
            private int m_PhoneControllerIDField;

            [System.Runtime.Serialization.OptionalFieldAttribute ()]
            private bool m_PhoneControllerID_Is_NullField;

            [System.Runtime.Serialization.OptionalFieldAttribute ()]
            private string m_PhoneMgrField;

            [System.Runtime.Serialization.OptionalFieldAttribute ()]
            private bool m_PhoneMgr_Is_NullField;

            public System.Runtime.Serialization.ExtensionDataObject ExtensionData
            {
                get { return extensionDataField; }
                set { extensionDataField = value; }
            }

            [System.Runtime.Serialization.DataMemberAttribute ()]
            public string m_BeginAddress
            {
                get { return m_BeginAddressField; }
                set
                {
                    if ( ( (object) ( m_BeginAddressField ) != (object) ( value ) ) )
                    {
                        m_BeginAddressField = value;
                        RaisePropertyChanged ( "m_BeginAddress" );
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute ()]
            public bool m_BeginAddress_Is_Null
            {
                get { return this.m_BeginAddress_Is_NullField; }
                set
                {
                    if ( ( this.m_BeginAddress_Is_NullField.Equals ( value ) != true ) )
                    {
                        this.m_BeginAddress_Is_NullField = value;
                        this.RaisePropertyChanged ( "m_BeginAddress_Is_Null" );
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute ()]
            public System.Guid m_DataRowId
            {
                get { return this.m_DataRowIdField; }
                set
                {
                    if ( ( this.m_DataRowIdField.Equals ( value ) != true ) )
                    {
                        this.m_DataRowIdField = value;
                        this.RaisePropertyChanged ( "m_DataRowId" );
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute ()]
            public string m_EndAddress
            {
                get { return m_EndAddressField; }
                set
                {
                    if ( ( (object) ( m_EndAddressField ) != (object) ( value ) ) )
                    {
                        m_EndAddressField = value;
                        RaisePropertyChanged ( "m_EndAddress" );
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute ()]
            public bool m_EndAddress_Is_Null
            {
                get { return this.m_EndAddress_Is_NullField; }
                set
                {
                    if ( ( this.m_EndAddress_Is_NullField.Equals ( value ) != true ) )
                    {
                        this.m_EndAddress_Is_NullField = value;
                        this.RaisePropertyChanged ( "m_EndAddress_Is_Null" );
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute ()]
            public string m_FallbackPhoneMgr
            {
                get { return m_FallbackPhoneMgrField; }
                set
                {
                    if ( ( (object) ( m_FallbackPhoneMgrField ) != (object) ( value ) ) )
                    {
                        m_FallbackPhoneMgrField = value;
                        RaisePropertyChanged ( "m_FallbackPhoneMgr" );
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute ()]
            public bool m_FallbackPhoneMgr_Is_Null
            {
                get { return this.m_FallbackPhoneMgr_Is_NullField; }
                set
                {
                    if ( ( this.m_FallbackPhoneMgr_Is_NullField.Equals ( value ) != true ) )
                    {
                        this.m_FallbackPhoneMgr_Is_NullField = value;
                        this.RaisePropertyChanged ( "m_FallbackPhoneMgr_Is_Null" );
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute ()]
            public int m_Id
            {
                get { return this.m_IdField; }
                set
                {
                    if ( ( this.m_IdField.Equals ( value ) != true ) )
                    {
                        this.m_IdField = value;
                        this.RaisePropertyChanged ( "m_Id" );
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute ()]
            public bool m_Id_Is_Null
            {
                get { return this.m_Id_Is_NullField; }
                set
                {
                    if ( ( this.m_Id_Is_NullField.Equals ( value ) != true ) )
                    {
                        this.m_Id_Is_NullField = value;
                        this.RaisePropertyChanged ( "m_Id_Is_Null" );
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute ()]
            public int m_PhoneControllerAddressRangeID
            {
                get { return this.m_PhoneControllerAddressRangeIDField; }
                set
                {
                    if ( ( this.m_PhoneControllerAddressRangeIDField.Equals ( value ) != true ) )
                    {
                        this.m_PhoneControllerAddressRangeIDField = value;
                        this.RaisePropertyChanged ( "m_PhoneControllerAddressRangeID" );
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute ()]
            public bool m_PhoneControllerAddressRangeID_Is_Null
            {
                get { return this.m_PhoneControllerAddressRangeID_Is_NullField; }
                set
                {
                    if ( ( this.m_PhoneControllerAddressRangeID_Is_NullField.Equals ( value ) != true ) )
                    {
                        this.m_PhoneControllerAddressRangeID_Is_NullField = value;
                        this.RaisePropertyChanged ( "m_PhoneControllerAddressRangeID_Is_Null" );
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute ()]
            public int m_PhoneControllerID
            {
                get { return this.m_PhoneControllerIDField; }
                set
                {
                    if ( ( this.m_PhoneControllerIDField.Equals ( value ) != true ) )
                    {
                        this.m_PhoneControllerIDField = value;
                        this.RaisePropertyChanged ( "m_PhoneControllerID" );
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute ()]
            public bool m_PhoneControllerID_Is_Null
            {
                get { return this.m_PhoneControllerID_Is_NullField; }
                set
                {
                    if ( ( this.m_PhoneControllerID_Is_NullField.Equals ( value ) != true ) )
                    {
                        this.m_PhoneControllerID_Is_NullField = value;
                        this.RaisePropertyChanged ( "m_PhoneControllerID_Is_Null" );
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute ()]
            public string m_PhoneMgr
            {
                get { return m_PhoneMgrField; }
                set
                {
                    if ( ( (object) ( m_PhoneMgrField ) != (object) ( value ) ) )
                    {
                        m_PhoneMgrField = value;
                        RaisePropertyChanged ( "m_PhoneMgr" );
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute ()]
            public bool m_PhoneMgr_Is_Null
            {
                get { return this.m_PhoneMgr_Is_NullField; }
                set
                {
                    if ( ( this.m_PhoneMgr_Is_NullField.Equals ( value ) != true ) )
                    {
                        this.m_PhoneMgr_Is_NullField = value;
                        this.RaisePropertyChanged ( "m_PhoneMgr_Is_Null" );
                    }
                }
            }

            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

            protected void RaisePropertyChanged ( string propertyName )
            {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
                if ( ( propertyChanged != null ) )
                {
                    propertyChanged ( this, new System.ComponentModel.PropertyChangedEventArgs ( propertyName ) );
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute ( "System.Runtime.Serialization", "4.0.0.0" )]
    [System.SerializableAttribute ()]
    [System.Diagnostics.DebuggerStepThroughAttribute ()]
    [System.Runtime.Serialization.DataContractAttribute ( Name = "TAdminProfileEnum", Namespace = "http://schemas.datacontract.org/2004/07/RenviLix.Transport.Admin" )]
    public class TAdminProfileEnum : TEnum
    {
        [System.Runtime.Serialization.OptionalFieldAttribute ()]
        private TAdminProfileEnum.TAdminProfileEntry [] AdminProfilesDeletedEntriesField;

        [System.Runtime.Serialization.OptionalFieldAttribute ()]
        private TAdminProfileEnum.TAdminProfileEntry [] AdminProfilesEntriesField;

        [System.Runtime.Serialization.DataMemberAttribute ()]
        public TAdminProfileEnum.TAdminProfileEntry [] AdminProfilesDeletedEntries
        {
            get { return AdminProfilesDeletedEntriesField; }
            set
            {
                if ( ( AdminProfilesDeletedEntriesField != value ) )
                {
                    AdminProfilesDeletedEntriesField = value;
                    RaisePropertyChanged ( "AdminProfilesDeletedEntries" );
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute ()]
        public TAdminProfileEnum.TAdminProfileEntry [] AdminProfilesEntries
        {
            get { return AdminProfilesEntriesField; }
            set
            {
                if ( ( AdminProfilesEntriesField != value ) )
                {
                    AdminProfilesEntriesField = value;
                    RaisePropertyChanged ( "AdminProfilesEntries" );
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute ( "System.Runtime.Serialization", "4.0.0.0" )]
        [System.SerializableAttribute ()]
        [System.Diagnostics.DebuggerStepThroughAttribute ()]
        [System.Runtime.Serialization.DataContractAttribute ( Name = "TAdminProfileEnum.TAdminProfileEntry", Namespace = "http://schemas.datacontract.org/2004/07/RenviLix.Transport.Admin" )]
        public class TAdminProfileEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
        {
            [System.NonSerializedAttribute ()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

            [System.Runtime.Serialization.OptionalFieldAttribute ()]
            private int m_AdminProfileIDField;

            [System.Runtime.Serialization.OptionalFieldAttribute ()]
            private bool m_AdminProfileID_Is_NullField;

            [System.Runtime.Serialization.OptionalFieldAttribute ()]
            private System.Guid m_DataRowIdField;

            [System.Runtime.Serialization.OptionalFieldAttribute ()]
            private string m_DescriptionField;

            [System.Runtime.Serialization.OptionalFieldAttribute ()]
            private bool m_Description_Is_NullField;

            [System.Runtime.Serialization.OptionalFieldAttribute ()]
            private string m_DisplayNameField;

            [System.Runtime.Serialization.OptionalFieldAttribute ()]
            private bool m_DisplayName_Is_NullField;

            [System.Runtime.Serialization.OptionalFieldAttribute ()]
            private bool m_HiddenField;

            [System.Runtime.Serialization.OptionalFieldAttribute ()]
            private bool m_Hidden_Is_NullField;

            [System.Runtime.Serialization.OptionalFieldAttribute ()]
            private string m_NameField;

            [System.Runtime.Serialization.OptionalFieldAttribute ()]
            private bool m_Name_Is_NullField;

            [System.Runtime.Serialization.OptionalFieldAttribute ()]
            private short m_RequiredSecurityLevelField;

            [System.Runtime.Serialization.OptionalFieldAttribute ()]
            private bool m_RequiredSecurityLevel_Is_NullField;

            [System.Runtime.Serialization.OptionalFieldAttribute ()]
            private bool m_SystemProfileField;

            [System.Runtime.Serialization.OptionalFieldAttribute ()]
            private bool m_SystemProfile_Is_NullField;

            [System.Runtime.Serialization.OptionalFieldAttribute ()]
            private short m_TypeField;

            [System.Runtime.Serialization.OptionalFieldAttribute ()]
            private bool m_Type_Is_NullField;

            public System.Runtime.Serialization.ExtensionDataObject ExtensionData
            {
                get { return extensionDataField; }
                set { extensionDataField = value; }
            }

            [System.Runtime.Serialization.DataMemberAttribute ()]
            public int m_AdminProfileID
            {
                get { return this.m_AdminProfileIDField; }
                set
                {
                    if ( ( this.m_AdminProfileIDField.Equals ( value ) != true ) )
                    {
                        this.m_AdminProfileIDField = value;
                        this.RaisePropertyChanged ( "m_AdminProfileID" );
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute ()]
            public bool m_AdminProfileID_Is_Null
            {
                get { return this.m_AdminProfileID_Is_NullField; }
                set
                {
                    if ( ( this.m_AdminProfileID_Is_NullField.Equals ( value ) != true ) )
                    {
                        this.m_AdminProfileID_Is_NullField = value;
                        this.RaisePropertyChanged ( "m_AdminProfileID_Is_Null" );
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute ()]
            public System.Guid m_DataRowId
            {
                get { return this.m_DataRowIdField; }
                set
                {
                    if ( ( this.m_DataRowIdField.Equals ( value ) != true ) )
                    {
                        this.m_DataRowIdField = value;
                        this.RaisePropertyChanged ( "m_DataRowId" );
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute ()]
            public string m_Description
            {
                get { return m_DescriptionField; }
                set
                {
                    if ( ( (object) ( m_DescriptionField ) != (object) ( value ) ) )
                    {
                        m_DescriptionField = value;
                        RaisePropertyChanged ( "m_Description" );
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute ()]
            public bool m_Description_Is_Null
            {
                get { return this.m_Description_Is_NullField; }
                set
                {
                    if ( ( this.m_Description_Is_NullField.Equals ( value ) != true ) )
                    {
                        this.m_Description_Is_NullField = value;
                        this.RaisePropertyChanged ( "m_Description_Is_Null" );
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute ()]
            public string m_DisplayName
            {
                get { return m_DisplayNameField; }
                set
                {
                    if ( ( (object) ( m_DisplayNameField ) != (object) ( value ) ) )
                    {
                        m_DisplayNameField = value;
                        RaisePropertyChanged ( "m_DisplayName" );
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute ()]
            public bool m_DisplayName_Is_Null
            {
                get { return this.m_DisplayName_Is_NullField; }
                set
                {
                    if ( ( this.m_DisplayName_Is_NullField.Equals ( value ) != true ) )
                    {
                        this.m_DisplayName_Is_NullField = value;
                        this.RaisePropertyChanged ( "m_DisplayName_Is_Null" );
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute ()]
            public bool m_Hidden
            {
                get { return this.m_HiddenField; }
                set
                {
                    if ( ( this.m_HiddenField.Equals ( value ) != true ) )
                    {
                        this.m_HiddenField = value;
                        this.RaisePropertyChanged ( "m_Hidden" );
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute ()]
            public bool m_Hidden_Is_Null
            {
                get { return this.m_Hidden_Is_NullField; }
                set
                {
                    if ( ( this.m_Hidden_Is_NullField.Equals ( value ) != true ) )
                    {
                        this.m_Hidden_Is_NullField = value;
                        this.RaisePropertyChanged ( "m_Hidden_Is_Null" );
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute ()]
            public string m_Name
            {
                get { return m_NameField; }
                set
                {
                    if ( ( (object) ( m_NameField ) != (object) ( value ) ) )
                    {
                        m_NameField = value;
                        RaisePropertyChanged ( "m_Name" );
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute ()]
            public bool m_Name_Is_Null
            {
                get { return this.m_Name_Is_NullField; }
                set
                {
                    if ( ( this.m_Name_Is_NullField.Equals ( value ) != true ) )
                    {
                        this.m_Name_Is_NullField = value;
                        this.RaisePropertyChanged ( "m_Name_Is_Null" );
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute ()]
            public short m_RequiredSecurityLevel
            {
                get { return this.m_RequiredSecurityLevelField; }
                set
                {
                    if ( ( this.m_RequiredSecurityLevelField.Equals ( value ) != true ) )
                    {
                        this.m_RequiredSecurityLevelField = value;
                        this.RaisePropertyChanged ( "m_RequiredSecurityLevel" );
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute ()]
            public bool m_RequiredSecurityLevel_Is_Null
            {
                get { return this.m_RequiredSecurityLevel_Is_NullField; }
                set
                {
                    if ( ( this.m_RequiredSecurityLevel_Is_NullField.Equals ( value ) != true ) )
                    {
                        this.m_RequiredSecurityLevel_Is_NullField = value;
                        this.RaisePropertyChanged ( "m_RequiredSecurityLevel_Is_Null" );
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute ()]
            public bool m_SystemProfile
            {
                get { return this.m_SystemProfileField; }
                set
                {
                    if ( ( this.m_SystemProfileField.Equals ( value ) != true ) )
                    {
                        this.m_SystemProfileField = value;
                        this.RaisePropertyChanged ( "m_SystemProfile" );
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute ()]
            public bool m_SystemProfile_Is_Null
            {
                get { return this.m_SystemProfile_Is_NullField; }
                set
                {
                    if ( ( this.m_SystemProfile_Is_NullField.Equals ( value ) != true ) )
                    {
                        this.m_SystemProfile_Is_NullField = value;
                        this.RaisePropertyChanged ( "m_SystemProfile_Is_Null" );
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute ()]
            public short m_Type
            {
                get { return this.m_TypeField; }
                set
                {
                    if ( ( this.m_TypeField.Equals ( value ) != true ) )
                    {
                        this.m_TypeField = value;
                        this.RaisePropertyChanged ( "m_Type" );
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute ()]
            public bool m_Type_Is_Null
            {
                get { return this.m_Type_Is_NullField; }
                set
                {
                    if ( ( this.m_Type_Is_NullField.Equals ( value ) != true ) )
                    {
                        this.m_Type_Is_NullField = value;
                        this.RaisePropertyChanged ( "m_Type_Is_Null" );
                    }
                }
            }

            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

            protected void RaisePropertyChanged ( string propertyName )
            {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
                if ( ( propertyChanged != null ) )
                {
                    propertyChanged ( this, new System.ComponentModel.PropertyChangedEventArgs ( propertyName ) );
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute ( "System.Runtime.Serialization", "4.0.0.0" )]
    [System.SerializableAttribute ()]
    [System.Diagnostics.DebuggerStepThroughAttribute ()]
    [System.Runtime.Serialization.DataContractAttribute ( Name = "TAdminUserEnum", Namespace = "http://schemas.datacontract.org/2004/07/RenviLix.Transport.Admin" )]
    public class TAdminUserEnum : TEnum
    {
        [System.Runtime.Serialization.OptionalFieldAttribute ()]
        private TAdminUserEnum.TAdminUserEntry [] AdminUsersDeletedEntriesField;

        [System.Runtime.Serialization.OptionalFieldAttribute ()]
        private TAdminUserEnum.TAdminUserEntry [] AdminUsersEntriesField;

        [System.Runtime.Serialization.DataMemberAttribute ()]
        public TAdminUserEnum.TAdminUserEntry [] AdminUsersDeletedEntries
        {
            get { return AdminUsersDeletedEntriesField; }
            set
            {
                if ( ( AdminUsersDeletedEntriesField != value ) )
                {
                    AdminUsersDeletedEntriesField = value;
                    RaisePropertyChanged ( "AdminUsersDeletedEntries" );
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute ()]
        public TAdminUserEnum.TAdminUserEntry [] AdminUsersEntries
        {
            get { return AdminUsersEntriesField; }
            set
            {
                if ( ( AdminUsersEntriesField != value ) )
                {
                    AdminUsersEntriesField = value;
                    RaisePropertyChanged ( "AdminUsersEntries" );
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute ( "System.Runtime.Serialization", "4.0.0.0" )]
        [System.SerializableAttribute ()]
        [System.Diagnostics.DebuggerStepThroughAttribute ()]
        [System.Runtime.Serialization.DataContractAttribute ( Name = "TAdminUserEnum.TAdminUserEntry", Namespace = "http://schemas.datacontract.org/2004/07/RenviLix.Transport.Admin" )]
        public class TAdminUserEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
        {
            [System.NonSerializedAttribute ()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

            [System.Runtime.Serialization.OptionalFieldAttribute ()]
            private int m_AdminProfileIDField;

            [System.Runtime.Serialization.OptionalFieldAttribute ()]
            private bool m_AdminProfileID_Is_NullField;

            [System.Runtime.Serialization.OptionalFieldAttribute ()]
            private int m_AdminUserIDField;

            [System.Runtime.Serialization.OptionalFieldAttribute ()]
            private bool m_AdminUserID_Is_NullField;

            [System.Runtime.Serialization.OptionalFieldAttribute ()]
            private System.Guid m_DataRowIdField;

            [System.Runtime.Serialization.OptionalFieldAttribute ()]
            private string m_SIDField;

            [System.Runtime.Serialization.OptionalFieldAttribute ()]
            private bool m_SID_Is_NullField;

            [System.Runtime.Serialization.OptionalFieldAttribute ()]
            private string m_WindowsIdentitiyField;

            [System.Runtime.Serialization.OptionalFieldAttribute ()]
            private bool m_WindowsIdentitiy_Is_NullField;

            public System.Runtime.Serialization.ExtensionDataObject ExtensionData
            {
                get { return extensionDataField; }
                set { extensionDataField = value; }
            }

            [System.Runtime.Serialization.DataMemberAttribute ()]
            public int m_AdminProfileID
            {
                get { return this.m_AdminProfileIDField; }
                set
                {
                    if ( ( this.m_AdminProfileIDField.Equals ( value ) != true ) )
                    {
                        this.m_AdminProfileIDField = value;
                        this.RaisePropertyChanged ( "m_AdminProfileID" );
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute ()]
            public bool m_AdminProfileID_Is_Null
            {
                get { return this.m_AdminProfileID_Is_NullField; }
                set
                {
                    if ( ( this.m_AdminProfileID_Is_NullField.Equals ( value ) != true ) )
                    {
                        this.m_AdminProfileID_Is_NullField = value;
                        this.RaisePropertyChanged ( "m_AdminProfileID_Is_Null" );
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute ()]
            public int m_AdminUserID
            {
                get { return this.m_AdminUserIDField; }
                set
                {
                    if ( ( this.m_AdminUserIDField.Equals ( value ) != true ) )
                    {
                        this.m_AdminUserIDField = value;
                        this.RaisePropertyChanged ( "m_AdminUserID" );
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute ()]
            public bool m_AdminUserID_Is_Null
            {
                get { return this.m_AdminUserID_Is_NullField; }
                set
                {
                    if ( ( this.m_AdminUserID_Is_NullField.Equals ( value ) != true ) )
                    {
                        this.m_AdminUserID_Is_NullField = value;
                        this.RaisePropertyChanged ( "m_AdminUserID_Is_Null" );
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute ()]
            public System.Guid m_DataRowId
            {
                get { return this.m_DataRowIdField; }
                set
                {
                    if ( ( this.m_DataRowIdField.Equals ( value ) != true ) )
                    {
                        this.m_DataRowIdField = value;
                        this.RaisePropertyChanged ( "m_DataRowId" );
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute ()]
            public string m_SID
            {
                get { return m_SIDField; }
                set
                {
                    if ( ( (object) ( m_SIDField ) != (object) ( value ) ) )
                    {
                        m_SIDField = value;
                        RaisePropertyChanged ( "m_SID" );
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute ()]
            public bool m_SID_Is_Null
            {
                get { return this.m_SID_Is_NullField; }
                set
                {
                    if ( ( this.m_SID_Is_NullField.Equals ( value ) != true ) )
                    {
                        this.m_SID_Is_NullField = value;
                        this.RaisePropertyChanged ( "m_SID_Is_Null" );
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute ()]
            public string m_WindowsIdentitiy
            {
                get { return m_WindowsIdentitiyField; }
                set
                {
                    if ( ( (object) ( m_WindowsIdentitiyField ) != (object) ( value ) ) )
                    {
                        m_WindowsIdentitiyField = value;
                        RaisePropertyChanged ( "m_WindowsIdentitiy" );
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute ()]
            public bool m_WindowsIdentitiy_Is_Null
            {
                get { return this.m_WindowsIdentitiy_Is_NullField; }
                set
                {
                    if ( ( this.m_WindowsIdentitiy_Is_NullField.Equals ( value ) != true ) )
                    {
                        this.m_WindowsIdentitiy_Is_NullField = value;
                        this.RaisePropertyChanged ( "m_WindowsIdentitiy_Is_Null" );
                    }
                }
            }

            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

            protected void RaisePropertyChanged ( string propertyName )
            {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
                if ( ( propertyChanged != null ) )
                {
                    propertyChanged ( this, new System.ComponentModel.PropertyChangedEventArgs ( propertyName ) );
                }
            }
        }
    }
}
