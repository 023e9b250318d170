namespace TorveRia.WSAdminFacade {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TUserAdminView1Enum", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.Admin")]
    public partial class TUserAdminView1Enum : TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TorveRia.WSAdminFacade.TUserAdminView1Enum.TUserAdminView1Entry[] UserAdminView1DeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TorveRia.WSAdminFacade.TUserAdminView1Enum.TUserAdminView1Entry[] UserAdminView1EntriesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TorveRia.WSAdminFacade.TUserAdminView1Enum.TUserAdminView1Entry[] UserAdminView1DeletedEntries {
            get {
                return this.UserAdminView1DeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.UserAdminView1DeletedEntriesField, value) != true)) {
                    this.UserAdminView1DeletedEntriesField = value;
                    this.RaisePropertyChanged("UserAdminView1DeletedEntries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TorveRia.WSAdminFacade.TUserAdminView1Enum.TUserAdminView1Entry[] UserAdminView1Entries {
            get {
                return this.UserAdminView1EntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.UserAdminView1EntriesField, value) != true)) {
                    this.UserAdminView1EntriesField = value;
                    this.RaisePropertyChanged("UserAdminView1Entries");
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name="TUserAdminView1Enum.TUserAdminView1Entry", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.Admin")]
        public partial class TUserAdminView1Entry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_AdminProfileDisplayNameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_AdminProfileDisplayName_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_AdminProfileNameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_AdminProfileName_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CTIPlusEnabledField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CTIPlusEnabled_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_CommentField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Comment_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ConferenceUserField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ConferenceUser_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_ControlledNumberField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ControlledNumber_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;

            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private short m_DefaultFwdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_DefaultFwdNumField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_DefaultFwdNum_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_DefaultFwd_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_DevicesField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Devices_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_EMailAddrField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_EMailAddr_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_FaxForwardingField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_FaxForwarding_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private byte m_FaxTypeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_FaxType_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_FeatureProfileDisplayNameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_FeatureProfileDisplayName_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_FeatureProfileNameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_FeatureProfileName_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_FileSizeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_FileSize_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private short m_FwdOnBusyField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_FwdOnBusyNumberField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_FwdOnBusyNumber_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_FwdOnBusy_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private short m_FwdOnNoAnswerField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_FwdOnNoAnswerNumberField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_FwdOnNoAnswerNumber_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_FwdOnNoAnswerTimeoutField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_FwdOnNoAnswerTimeout_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_FwdOnNoAnswer_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_H323AliasField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_H323Alias_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_InternalFaxNumbersField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_InternalFaxNumbers_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_InternalNumbersField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_InternalNumbers_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_LocationField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Location_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_LockedField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Locked_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_LoginField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private byte m_LoginDeviceTypeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_LoginDeviceType_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.DateTime m_LoginTimeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_LoginTime_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Login_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_MobileExtensionEnabledField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_MobileExtensionEnabled_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_NTAccountsField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_NTAccounts_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_NameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Name_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_NumberMobilePhoneField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_NumberMobilePhone_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_ProfileField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Profile_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_PublicFaxNumbersField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_PublicFaxNumbers_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_PublicNumbersField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_PublicNumbers_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_SIPUserIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SIPUserID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_ScriptPathField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ScriptPath_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_ShortnameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Shortname_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_SubstitutedNumbersField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SubstitutedNumbers_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private short m_SuppressOwnNumberField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SuppressOwnNumber_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_UserEmailAddressField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_UserEmailAddress_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_UserIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_UserID_Is_NullField;
            
            /// <summary>
            /// Gets or sets structure that contains extra data.
            /// </summary>
            public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
                get {
                    return this.extensionDataField;
                }
                set {
                    this.extensionDataField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_AdminProfileDisplayName {
                get {
                    return this.m_AdminProfileDisplayNameField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_AdminProfileDisplayNameField, value) != true)) {
                        this.m_AdminProfileDisplayNameField = value;
                        this.RaisePropertyChanged("m_AdminProfileDisplayName");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_AdminProfileDisplayName_Is_Null {
                get {
                    return this.m_AdminProfileDisplayName_Is_NullField;
                }
                set {
                    if ((this.m_AdminProfileDisplayName_Is_NullField.Equals(value) != true)) {
                        this.m_AdminProfileDisplayName_Is_NullField = value;
                        this.RaisePropertyChanged("m_AdminProfileDisplayName_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_AdminProfileName {
                get {
                    return this.m_AdminProfileNameField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_AdminProfileNameField, value) != true)) {
                        this.m_AdminProfileNameField = value;
                        this.RaisePropertyChanged("m_AdminProfileName");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_AdminProfileName_Is_Null {
                get {
                    return this.m_AdminProfileName_Is_NullField;
                }
                set {
                    if ((this.m_AdminProfileName_Is_NullField.Equals(value) != true)) {
                        this.m_AdminProfileName_Is_NullField = value;
                        this.RaisePropertyChanged("m_AdminProfileName_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CTIPlusEnabled {
                get {
                    return this.m_CTIPlusEnabledField;
                }
                set {
                    if ((this.m_CTIPlusEnabledField.Equals(value) != true)) {
                        this.m_CTIPlusEnabledField = value;
                        this.RaisePropertyChanged("m_CTIPlusEnabled");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CTIPlusEnabled_Is_Null {
                get {
                    return this.m_CTIPlusEnabled_Is_NullField;
                }
                set {
                    if ((this.m_CTIPlusEnabled_Is_NullField.Equals(value) != true)) {
                        this.m_CTIPlusEnabled_Is_NullField = value;
                        this.RaisePropertyChanged("m_CTIPlusEnabled_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_Comment {
                get {
                    return this.m_CommentField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_CommentField, value) != true)) {
                        this.m_CommentField = value;
                        this.RaisePropertyChanged("m_Comment");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Comment_Is_Null {
                get {
                    return this.m_Comment_Is_NullField;
                }
                set {
                    if ((this.m_Comment_Is_NullField.Equals(value) != true)) {
                        this.m_Comment_Is_NullField = value;
                        this.RaisePropertyChanged("m_Comment_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ConferenceUser {
                get {
                    return this.m_ConferenceUserField;
                }
                set {
                    if ((this.m_ConferenceUserField.Equals(value) != true)) {
                        this.m_ConferenceUserField = value;
                        this.RaisePropertyChanged("m_ConferenceUser");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ConferenceUser_Is_Null {
                get {
                    return this.m_ConferenceUser_Is_NullField;
                }
                set {
                    if ((this.m_ConferenceUser_Is_NullField.Equals(value) != true)) {
                        this.m_ConferenceUser_Is_NullField = value;
                        this.RaisePropertyChanged("m_ConferenceUser_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_ControlledNumber {
                get {
                    return this.m_ControlledNumberField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_ControlledNumberField, value) != true)) {
                        this.m_ControlledNumberField = value;
                        this.RaisePropertyChanged("m_ControlledNumber");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ControlledNumber_Is_Null {
                get {
                    return this.m_ControlledNumber_Is_NullField;
                }
                set {
                    if ((this.m_ControlledNumber_Is_NullField.Equals(value) != true)) {
                        this.m_ControlledNumber_Is_NullField = value;
                        this.RaisePropertyChanged("m_ControlledNumber_Is_Null");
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
            public short m_DefaultFwd {
                get {
                    return this.m_DefaultFwdField;
                }
                set {
                    if ((this.m_DefaultFwdField.Equals(value) != true)) {
                        this.m_DefaultFwdField = value;
                        this.RaisePropertyChanged("m_DefaultFwd");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_DefaultFwdNum {
                get {
                    return this.m_DefaultFwdNumField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_DefaultFwdNumField, value) != true)) {
                        this.m_DefaultFwdNumField = value;
                        this.RaisePropertyChanged("m_DefaultFwdNum");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_DefaultFwdNum_Is_Null {
                get {
                    return this.m_DefaultFwdNum_Is_NullField;
                }
                set {
                    if ((this.m_DefaultFwdNum_Is_NullField.Equals(value) != true)) {
                        this.m_DefaultFwdNum_Is_NullField = value;
                        this.RaisePropertyChanged("m_DefaultFwdNum_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_DefaultFwd_Is_Null {
                get {
                    return this.m_DefaultFwd_Is_NullField;
                }
                set {
                    if ((this.m_DefaultFwd_Is_NullField.Equals(value) != true)) {
                        this.m_DefaultFwd_Is_NullField = value;
                        this.RaisePropertyChanged("m_DefaultFwd_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_Devices {
                get {
                    return this.m_DevicesField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_DevicesField, value) != true)) {
                        this.m_DevicesField = value;
                        this.RaisePropertyChanged("m_Devices");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Devices_Is_Null {
                get {
                    return this.m_Devices_Is_NullField;
                }
                set {
                    if ((this.m_Devices_Is_NullField.Equals(value) != true)) {
                        this.m_Devices_Is_NullField = value;
                        this.RaisePropertyChanged("m_Devices_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_EMailAddr {
                get {
                    return this.m_EMailAddrField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_EMailAddrField, value) != true)) {
                        this.m_EMailAddrField = value;
                        this.RaisePropertyChanged("m_EMailAddr");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_EMailAddr_Is_Null {
                get {
                    return this.m_EMailAddr_Is_NullField;
                }
                set {
                    if ((this.m_EMailAddr_Is_NullField.Equals(value) != true)) {
                        this.m_EMailAddr_Is_NullField = value;
                        this.RaisePropertyChanged("m_EMailAddr_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_FaxForwarding {
                get {
                    return this.m_FaxForwardingField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_FaxForwardingField, value) != true)) {
                        this.m_FaxForwardingField = value;
                        this.RaisePropertyChanged("m_FaxForwarding");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_FaxForwarding_Is_Null {
                get {
                    return this.m_FaxForwarding_Is_NullField;
                }
                set {
                    if ((this.m_FaxForwarding_Is_NullField.Equals(value) != true)) {
                        this.m_FaxForwarding_Is_NullField = value;
                        this.RaisePropertyChanged("m_FaxForwarding_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public byte m_FaxType {
                get {
                    return this.m_FaxTypeField;
                }
                set {
                    if ((this.m_FaxTypeField.Equals(value) != true)) {
                        this.m_FaxTypeField = value;
                        this.RaisePropertyChanged("m_FaxType");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_FaxType_Is_Null {
                get {
                    return this.m_FaxType_Is_NullField;
                }
                set {
                    if ((this.m_FaxType_Is_NullField.Equals(value) != true)) {
                        this.m_FaxType_Is_NullField = value;
                        this.RaisePropertyChanged("m_FaxType_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_FeatureProfileDisplayName {
                get {
                    return this.m_FeatureProfileDisplayNameField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_FeatureProfileDisplayNameField, value) != true)) {
                        this.m_FeatureProfileDisplayNameField = value;
                        this.RaisePropertyChanged("m_FeatureProfileDisplayName");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_FeatureProfileDisplayName_Is_Null {
                get {
                    return this.m_FeatureProfileDisplayName_Is_NullField;
                }
                set {
                    if ((this.m_FeatureProfileDisplayName_Is_NullField.Equals(value) != true)) {
                        this.m_FeatureProfileDisplayName_Is_NullField = value;
                        this.RaisePropertyChanged("m_FeatureProfileDisplayName_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_FeatureProfileName {
                get {
                    return this.m_FeatureProfileNameField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_FeatureProfileNameField, value) != true)) {
                        this.m_FeatureProfileNameField = value;
                        this.RaisePropertyChanged("m_FeatureProfileName");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_FeatureProfileName_Is_Null {
                get {
                    return this.m_FeatureProfileName_Is_NullField;
                }
                set {
                    if ((this.m_FeatureProfileName_Is_NullField.Equals(value) != true)) {
                        this.m_FeatureProfileName_Is_NullField = value;
                        this.RaisePropertyChanged("m_FeatureProfileName_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_FileSize {
                get {
                    return this.m_FileSizeField;
                }
                set {
                    if ((this.m_FileSizeField.Equals(value) != true)) {
                        this.m_FileSizeField = value;
                        this.RaisePropertyChanged("m_FileSize");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_FileSize_Is_Null {
                get {
                    return this.m_FileSize_Is_NullField;
                }
                set {
                    if ((this.m_FileSize_Is_NullField.Equals(value) != true)) {
                        this.m_FileSize_Is_NullField = value;
                        this.RaisePropertyChanged("m_FileSize_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public short m_FwdOnBusy {
                get {
                    return this.m_FwdOnBusyField;
                }
                set {
                    if ((this.m_FwdOnBusyField.Equals(value) != true)) {
                        this.m_FwdOnBusyField = value;
                        this.RaisePropertyChanged("m_FwdOnBusy");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_FwdOnBusyNumber {
                get {
                    return this.m_FwdOnBusyNumberField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_FwdOnBusyNumberField, value) != true)) {
                        this.m_FwdOnBusyNumberField = value;
                        this.RaisePropertyChanged("m_FwdOnBusyNumber");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_FwdOnBusyNumber_Is_Null {
                get {
                    return this.m_FwdOnBusyNumber_Is_NullField;
                }
                set {
                    if ((this.m_FwdOnBusyNumber_Is_NullField.Equals(value) != true)) {
                        this.m_FwdOnBusyNumber_Is_NullField = value;
                        this.RaisePropertyChanged("m_FwdOnBusyNumber_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_FwdOnBusy_Is_Null {
                get {
                    return this.m_FwdOnBusy_Is_NullField;
                }
                set {
                    if ((this.m_FwdOnBusy_Is_NullField.Equals(value) != true)) {
                        this.m_FwdOnBusy_Is_NullField = value;
                        this.RaisePropertyChanged("m_FwdOnBusy_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public short m_FwdOnNoAnswer {
                get {
                    return this.m_FwdOnNoAnswerField;
                }
                set {
                    if ((this.m_FwdOnNoAnswerField.Equals(value) != true)) {
                        this.m_FwdOnNoAnswerField = value;
                        this.RaisePropertyChanged("m_FwdOnNoAnswer");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_FwdOnNoAnswerNumber {
                get {
                    return this.m_FwdOnNoAnswerNumberField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_FwdOnNoAnswerNumberField, value) != true)) {
                        this.m_FwdOnNoAnswerNumberField = value;
                        this.RaisePropertyChanged("m_FwdOnNoAnswerNumber");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_FwdOnNoAnswerNumber_Is_Null {
                get {
                    return this.m_FwdOnNoAnswerNumber_Is_NullField;
                }
                set {
                    if ((this.m_FwdOnNoAnswerNumber_Is_NullField.Equals(value) != true)) {
                        this.m_FwdOnNoAnswerNumber_Is_NullField = value;
                        this.RaisePropertyChanged("m_FwdOnNoAnswerNumber_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_FwdOnNoAnswerTimeout {
                get {
                    return this.m_FwdOnNoAnswerTimeoutField;
                }
                set {
                    if ((this.m_FwdOnNoAnswerTimeoutField.Equals(value) != true)) {
                        this.m_FwdOnNoAnswerTimeoutField = value;
                        this.RaisePropertyChanged("m_FwdOnNoAnswerTimeout");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_FwdOnNoAnswerTimeout_Is_Null {
                get {
                    return this.m_FwdOnNoAnswerTimeout_Is_NullField;
                }
                set {
                    if ((this.m_FwdOnNoAnswerTimeout_Is_NullField.Equals(value) != true)) {
                        this.m_FwdOnNoAnswerTimeout_Is_NullField = value;
                        this.RaisePropertyChanged("m_FwdOnNoAnswerTimeout_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_FwdOnNoAnswer_Is_Null {
                get {
                    return this.m_FwdOnNoAnswer_Is_NullField;
                }
                set {
                    if ((this.m_FwdOnNoAnswer_Is_NullField.Equals(value) != true)) {
                        this.m_FwdOnNoAnswer_Is_NullField = value;
                        this.RaisePropertyChanged("m_FwdOnNoAnswer_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_H323Alias {
                get {
                    return this.m_H323AliasField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_H323AliasField, value) != true)) {
                        this.m_H323AliasField = value;
                        this.RaisePropertyChanged("m_H323Alias");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_H323Alias_Is_Null {
                get {
                    return this.m_H323Alias_Is_NullField;
                }
                set {
                    if ((this.m_H323Alias_Is_NullField.Equals(value) != true)) {
                        this.m_H323Alias_Is_NullField = value;
                        this.RaisePropertyChanged("m_H323Alias_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_InternalFaxNumbers {
                get {
                    return this.m_InternalFaxNumbersField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_InternalFaxNumbersField, value) != true)) {
                        this.m_InternalFaxNumbersField = value;
                        this.RaisePropertyChanged("m_InternalFaxNumbers");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_InternalFaxNumbers_Is_Null {
                get {
                    return this.m_InternalFaxNumbers_Is_NullField;
                }
                set {
                    if ((this.m_InternalFaxNumbers_Is_NullField.Equals(value) != true)) {
                        this.m_InternalFaxNumbers_Is_NullField = value;
                        this.RaisePropertyChanged("m_InternalFaxNumbers_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_InternalNumbers {
                get {
                    return this.m_InternalNumbersField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_InternalNumbersField, value) != true)) {
                        this.m_InternalNumbersField = value;
                        this.RaisePropertyChanged("m_InternalNumbers");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_InternalNumbers_Is_Null {
                get {
                    return this.m_InternalNumbers_Is_NullField;
                }
                set {
                    if ((this.m_InternalNumbers_Is_NullField.Equals(value) != true)) {
                        this.m_InternalNumbers_Is_NullField = value;
                        this.RaisePropertyChanged("m_InternalNumbers_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_Location {
                get {
                    return this.m_LocationField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_LocationField, value) != true)) {
                        this.m_LocationField = value;
                        this.RaisePropertyChanged("m_Location");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Location_Is_Null {
                get {
                    return this.m_Location_Is_NullField;
                }
                set {
                    if ((this.m_Location_Is_NullField.Equals(value) != true)) {
                        this.m_Location_Is_NullField = value;
                        this.RaisePropertyChanged("m_Location_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Locked {
                get {
                    return this.m_LockedField;
                }
                set {
                    if ((this.m_LockedField.Equals(value) != true)) {
                        this.m_LockedField = value;
                        this.RaisePropertyChanged("m_Locked");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Locked_Is_Null {
                get {
                    return this.m_Locked_Is_NullField;
                }
                set {
                    if ((this.m_Locked_Is_NullField.Equals(value) != true)) {
                        this.m_Locked_Is_NullField = value;
                        this.RaisePropertyChanged("m_Locked_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_Login {
                get {
                    return this.m_LoginField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_LoginField, value) != true)) {
                        this.m_LoginField = value;
                        this.RaisePropertyChanged("m_Login");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public byte m_LoginDeviceType {
                get {
                    return this.m_LoginDeviceTypeField;
                }
                set {
                    if ((this.m_LoginDeviceTypeField.Equals(value) != true)) {
                        this.m_LoginDeviceTypeField = value;
                        this.RaisePropertyChanged("m_LoginDeviceType");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_LoginDeviceType_Is_Null {
                get {
                    return this.m_LoginDeviceType_Is_NullField;
                }
                set {
                    if ((this.m_LoginDeviceType_Is_NullField.Equals(value) != true)) {
                        this.m_LoginDeviceType_Is_NullField = value;
                        this.RaisePropertyChanged("m_LoginDeviceType_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.DateTime m_LoginTime {
                get {
                    return this.m_LoginTimeField;
                }
                set {
                    if ((this.m_LoginTimeField.Equals(value) != true)) {
                        this.m_LoginTimeField = value;
                        this.RaisePropertyChanged("m_LoginTime");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_LoginTime_Is_Null {
                get {
                    return this.m_LoginTime_Is_NullField;
                }
                set {
                    if ((this.m_LoginTime_Is_NullField.Equals(value) != true)) {
                        this.m_LoginTime_Is_NullField = value;
                        this.RaisePropertyChanged("m_LoginTime_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Login_Is_Null {
                get {
                    return this.m_Login_Is_NullField;
                }
                set {
                    if ((this.m_Login_Is_NullField.Equals(value) != true)) {
                        this.m_Login_Is_NullField = value;
                        this.RaisePropertyChanged("m_Login_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_MobileExtensionEnabled {
                get {
                    return this.m_MobileExtensionEnabledField;
                }
                set {
                    if ((this.m_MobileExtensionEnabledField.Equals(value) != true)) {
                        this.m_MobileExtensionEnabledField = value;
                        this.RaisePropertyChanged("m_MobileExtensionEnabled");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_MobileExtensionEnabled_Is_Null {
                get {
                    return this.m_MobileExtensionEnabled_Is_NullField;
                }
                set {
                    if ((this.m_MobileExtensionEnabled_Is_NullField.Equals(value) != true)) {
                        this.m_MobileExtensionEnabled_Is_NullField = value;
                        this.RaisePropertyChanged("m_MobileExtensionEnabled_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_NTAccounts {
                get {
                    return this.m_NTAccountsField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_NTAccountsField, value) != true)) {
                        this.m_NTAccountsField = value;
                        this.RaisePropertyChanged("m_NTAccounts");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_NTAccounts_Is_Null {
                get {
                    return this.m_NTAccounts_Is_NullField;
                }
                set {
                    if ((this.m_NTAccounts_Is_NullField.Equals(value) != true)) {
                        this.m_NTAccounts_Is_NullField = value;
                        this.RaisePropertyChanged("m_NTAccounts_Is_Null");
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
            public string m_NumberMobilePhone {
                get {
                    return this.m_NumberMobilePhoneField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_NumberMobilePhoneField, value) != true)) {
                        this.m_NumberMobilePhoneField = value;
                        this.RaisePropertyChanged("m_NumberMobilePhone");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_NumberMobilePhone_Is_Null {
                get {
                    return this.m_NumberMobilePhone_Is_NullField;
                }
                set {
                    if ((this.m_NumberMobilePhone_Is_NullField.Equals(value) != true)) {
                        this.m_NumberMobilePhone_Is_NullField = value;
                        this.RaisePropertyChanged("m_NumberMobilePhone_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_Profile {
                get {
                    return this.m_ProfileField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_ProfileField, value) != true)) {
                        this.m_ProfileField = value;
                        this.RaisePropertyChanged("m_Profile");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Profile_Is_Null {
                get {
                    return this.m_Profile_Is_NullField;
                }
                set {
                    if ((this.m_Profile_Is_NullField.Equals(value) != true)) {
                        this.m_Profile_Is_NullField = value;
                        this.RaisePropertyChanged("m_Profile_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_PublicFaxNumbers {
                get {
                    return this.m_PublicFaxNumbersField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_PublicFaxNumbersField, value) != true)) {
                        this.m_PublicFaxNumbersField = value;
                        this.RaisePropertyChanged("m_PublicFaxNumbers");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_PublicFaxNumbers_Is_Null {
                get {
                    return this.m_PublicFaxNumbers_Is_NullField;
                }
                set {
                    if ((this.m_PublicFaxNumbers_Is_NullField.Equals(value) != true)) {
                        this.m_PublicFaxNumbers_Is_NullField = value;
                        this.RaisePropertyChanged("m_PublicFaxNumbers_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_PublicNumbers {
                get {
                    return this.m_PublicNumbersField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_PublicNumbersField, value) != true)) {
                        this.m_PublicNumbersField = value;
                        this.RaisePropertyChanged("m_PublicNumbers");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_PublicNumbers_Is_Null {
                get {
                    return this.m_PublicNumbers_Is_NullField;
                }
                set {
                    if ((this.m_PublicNumbers_Is_NullField.Equals(value) != true)) {
                        this.m_PublicNumbers_Is_NullField = value;
                        this.RaisePropertyChanged("m_PublicNumbers_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_SIPUserID {
                get {
                    return this.m_SIPUserIDField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_SIPUserIDField, value) != true)) {
                        this.m_SIPUserIDField = value;
                        this.RaisePropertyChanged("m_SIPUserID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SIPUserID_Is_Null {
                get {
                    return this.m_SIPUserID_Is_NullField;
                }
                set {
                    if ((this.m_SIPUserID_Is_NullField.Equals(value) != true)) {
                        this.m_SIPUserID_Is_NullField = value;
                        this.RaisePropertyChanged("m_SIPUserID_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_ScriptPath {
                get {
                    return this.m_ScriptPathField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_ScriptPathField, value) != true)) {
                        this.m_ScriptPathField = value;
                        this.RaisePropertyChanged("m_ScriptPath");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ScriptPath_Is_Null {
                get {
                    return this.m_ScriptPath_Is_NullField;
                }
                set {
                    if ((this.m_ScriptPath_Is_NullField.Equals(value) != true)) {
                        this.m_ScriptPath_Is_NullField = value;
                        this.RaisePropertyChanged("m_ScriptPath_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_Shortname {
                get {
                    return this.m_ShortnameField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_ShortnameField, value) != true)) {
                        this.m_ShortnameField = value;
                        this.RaisePropertyChanged("m_Shortname");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Shortname_Is_Null {
                get {
                    return this.m_Shortname_Is_NullField;
                }
                set {
                    if ((this.m_Shortname_Is_NullField.Equals(value) != true)) {
                        this.m_Shortname_Is_NullField = value;
                        this.RaisePropertyChanged("m_Shortname_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_SubstitutedNumbers {
                get {
                    return this.m_SubstitutedNumbersField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_SubstitutedNumbersField, value) != true)) {
                        this.m_SubstitutedNumbersField = value;
                        this.RaisePropertyChanged("m_SubstitutedNumbers");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SubstitutedNumbers_Is_Null {
                get {
                    return this.m_SubstitutedNumbers_Is_NullField;
                }
                set {
                    if ((this.m_SubstitutedNumbers_Is_NullField.Equals(value) != true)) {
                        this.m_SubstitutedNumbers_Is_NullField = value;
                        this.RaisePropertyChanged("m_SubstitutedNumbers_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public short m_SuppressOwnNumber {
                get {
                    return this.m_SuppressOwnNumberField;
                }
                set {
                    if ((this.m_SuppressOwnNumberField.Equals(value) != true)) {
                        this.m_SuppressOwnNumberField = value;
                        this.RaisePropertyChanged("m_SuppressOwnNumber");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SuppressOwnNumber_Is_Null {
                get {
                    return this.m_SuppressOwnNumber_Is_NullField;
                }
                set {
                    if ((this.m_SuppressOwnNumber_Is_NullField.Equals(value) != true)) {
                        this.m_SuppressOwnNumber_Is_NullField = value;
                        this.RaisePropertyChanged("m_SuppressOwnNumber_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_UserEmailAddress {
                get {
                    return this.m_UserEmailAddressField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_UserEmailAddressField, value) != true)) {
                        this.m_UserEmailAddressField = value;
                        this.RaisePropertyChanged("m_UserEmailAddress");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_UserEmailAddress_Is_Null {
                get {
                    return this.m_UserEmailAddress_Is_NullField;
                }
                set {
                    if ((this.m_UserEmailAddress_Is_NullField.Equals(value) != true)) {
                        this.m_UserEmailAddress_Is_NullField = value;
                        this.RaisePropertyChanged("m_UserEmailAddress_Is_Null");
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
