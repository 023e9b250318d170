namespace TorveRia.WSIppbxServerFacade {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TUserEnum", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.IppbxS" +
        "erver")]
    public class TUserEnum : TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TUserEnum.TUserEntry[] UsersDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TUserEnum.TUserEntry[] UsersEntriesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TUserEnum.TUserEntry[] UsersDeletedEntries {
            get {
                return this.UsersDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.UsersDeletedEntriesField, value) != true)) {
                    this.UsersDeletedEntriesField = value;
                    this.RaisePropertyChanged("UsersDeletedEntries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TUserEnum.TUserEntry[] UsersEntries {
            get {
                return this.UsersEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.UsersEntriesField, value) != true)) {
                    this.UsersEntriesField = value;
                    this.RaisePropertyChanged("UsersEntries");
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name="TUserEnum.TUserEntry", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.IppbxS" +
            "erver")]
        public class TUserEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private short m_ACDEnabledField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ACDEnabled_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_AdminProfileIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_AdminProfileID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_AutoLoginField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private byte m_AutoLoginEndpointField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_AutoLoginEndpoint_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_AutoLoginPhoneField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_AutoLoginPhone_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_AutoLogin_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CodecG711Field;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CodecG711_A_lawField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CodecG711_A_law_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CodecG711_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CodecG722Field;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CodecG722_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CodecG729Field;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CodecG729_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private short m_CodecPreferenceModeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CodecPreferenceMode_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CodecT38Field;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CodecT38_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CodecTransparentField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CodecTransparent_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_CommentField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Comment_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ConferenceUserField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ConferenceUser_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_ControlledDeviceIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ControlledDeviceId_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_ControlledDeviceNameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ControlledDeviceName_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_ControlledDeviceTypeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ControlledDeviceType_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_ControlledNumberField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ControlledNumber_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_CurrentUserSituationField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CurrentUserSituation_Is_NullField;
            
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
            private short m_DelPhoneCBListOnExitField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_DelPhoneCBListOnExit_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private short m_DelPhoneCallListOnExitField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_DelPhoneCallListOnExit_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private short m_DelRedialListOnExitField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_DelRedialListOnExit_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private short m_DisableLCRForNextCallField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_DisableLCRForNextCall_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_EMailAddrField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_EMailAddr_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_EnableDeliveryTo3pccField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_EnableDeliveryTo3pcc_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_EnableParallelCallsField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_EnableParallelCalls_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private short m_EnablePhoneCallListField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_EnablePhoneCallList_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_ExchangeMailboxField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_ExchangeMailboxIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ExchangeMailboxID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ExchangeMailbox_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private byte m_FaxTypeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_FaxType_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_FeatureProfileIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_FeatureProfileID_Is_NullField;
            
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
            private short m_FwdSecCallField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_FwdSecCall_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_H323AliasField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_H323Alias_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_H323LoginAllowedField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_H323LoginAllowed_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_IpPbxLoginAllowedField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_IpPbxLoginAllowed_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_IpPbxPassword_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_ObleRoPinField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ObleRoPin_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.DateTime m_LastFailedPINAuthField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_LastFailedPINAuth_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_LocationIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_LocationID_Is_NullField;
            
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
            private System.Guid m_LoginIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_LoginID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.DateTime m_LoginTimeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_LoginTime_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Login_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_MaxPhoneCallListLenField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_MaxPhoneCallListLen_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_MaxRedialListLenField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_MaxRedialListLen_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_MaxVoiceMailRecLenField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_MaxVoiceMailRecLen_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private short m_MediaEncryptionTypeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_MediaEncryptionType_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_MobileExtensionEnabledField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_MobileExtensionEnabled_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_NameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Name_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_NewVoicemailField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_NewVoicemail_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_NoSupportOfInitialInvitesWithG711AndT38Field;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_NoSupportOfInitialInvitesWithG711AndT38_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_NumFailedPINAuthField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_NumFailedPINAuth_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_NumberMobilePhoneField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_NumberMobilePhone_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private byte[] m_PSK_DField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_PSK_D_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private byte[] m_PSK_SField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_PSK_S_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_ProfileIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ProfileID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RIEnabledField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RIEnabled_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private byte[] m_RIPINField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RIPIN_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RIUsePINField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RIUsePIN_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private byte m_RecordingCodecField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RecordingCodec_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private short m_RedialImmediatelyField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RedialImmediately_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private byte m_SIPAuthModeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SIPAuthMode_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SIPLoginAllowedField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SIPLoginAllowed_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_ScriptPathField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ScriptPath_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private short m_SecondCallEnabledField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SecondCallEnabled_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_ShortNameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ShortName_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SupportsFaxmethod3Field;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SupportsFaxmethod3_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private short m_SuppressOwnNumberField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SuppressOwnNumber_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private TEnabledCRMRuleEnum m_TEnabledCRMRuleEnumField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private TInternalNumberEnum m_TInternalNumberEnumField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private TMobileIdentificationNumberEnum m_TMobileIdentificationNumberEnumField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private TParallelCallEnum m_TParallelCallEnumField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Use3pccAllowedField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Use3pccAllowed_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_UseAsSystemPhoneField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_UseAsSystemPhone_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_UseServerDefaultCodecsField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_UseServerDefaultCodecs_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_UserIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_UserID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_VoiceMailFileField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_VoiceMailFile_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_VoiceMessageQuotaHandlingField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_VoiceMessageQuotaHandling_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_VoiceTranscriptionEnabledField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_VoiceTranscriptionEnabled_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_WindowsLoginAllowedField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_WindowsLoginAllowed_Is_NullField;
            
            public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
                get {
                    return this.extensionDataField;
                }
                set {
                    this.extensionDataField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public short m_ACDEnabled {
                get {
                    return this.m_ACDEnabledField;
                }
                set {
                    if ((this.m_ACDEnabledField.Equals(value) != true)) {
                        this.m_ACDEnabledField = value;
                        this.RaisePropertyChanged("m_ACDEnabled");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ACDEnabled_Is_Null {
                get {
                    return this.m_ACDEnabled_Is_NullField;
                }
                set {
                    if ((this.m_ACDEnabled_Is_NullField.Equals(value) != true)) {
                        this.m_ACDEnabled_Is_NullField = value;
                        this.RaisePropertyChanged("m_ACDEnabled_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_AdminProfileID {
                get {
                    return this.m_AdminProfileIDField;
                }
                set {
                    if ((this.m_AdminProfileIDField.Equals(value) != true)) {
                        this.m_AdminProfileIDField = value;
                        this.RaisePropertyChanged("m_AdminProfileID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_AdminProfileID_Is_Null {
                get {
                    return this.m_AdminProfileID_Is_NullField;
                }
                set {
                    if ((this.m_AdminProfileID_Is_NullField.Equals(value) != true)) {
                        this.m_AdminProfileID_Is_NullField = value;
                        this.RaisePropertyChanged("m_AdminProfileID_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_AutoLogin {
                get {
                    return this.m_AutoLoginField;
                }
                set {
                    if ((this.m_AutoLoginField.Equals(value) != true)) {
                        this.m_AutoLoginField = value;
                        this.RaisePropertyChanged("m_AutoLogin");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public byte m_AutoLoginEndpoint {
                get {
                    return this.m_AutoLoginEndpointField;
                }
                set {
                    if ((this.m_AutoLoginEndpointField.Equals(value) != true)) {
                        this.m_AutoLoginEndpointField = value;
                        this.RaisePropertyChanged("m_AutoLoginEndpoint");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_AutoLoginEndpoint_Is_Null {
                get {
                    return this.m_AutoLoginEndpoint_Is_NullField;
                }
                set {
                    if ((this.m_AutoLoginEndpoint_Is_NullField.Equals(value) != true)) {
                        this.m_AutoLoginEndpoint_Is_NullField = value;
                        this.RaisePropertyChanged("m_AutoLoginEndpoint_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_AutoLoginPhone {
                get {
                    return this.m_AutoLoginPhoneField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_AutoLoginPhoneField, value) != true)) {
                        this.m_AutoLoginPhoneField = value;
                        this.RaisePropertyChanged("m_AutoLoginPhone");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_AutoLoginPhone_Is_Null {
                get {
                    return this.m_AutoLoginPhone_Is_NullField;
                }
                set {
                    if ((this.m_AutoLoginPhone_Is_NullField.Equals(value) != true)) {
                        this.m_AutoLoginPhone_Is_NullField = value;
                        this.RaisePropertyChanged("m_AutoLoginPhone_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_AutoLogin_Is_Null {
                get {
                    return this.m_AutoLogin_Is_NullField;
                }
                set {
                    if ((this.m_AutoLogin_Is_NullField.Equals(value) != true)) {
                        this.m_AutoLogin_Is_NullField = value;
                        this.RaisePropertyChanged("m_AutoLogin_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CodecG711 {
                get {
                    return this.m_CodecG711Field;
                }
                set {
                    if ((this.m_CodecG711Field.Equals(value) != true)) {
                        this.m_CodecG711Field = value;
                        this.RaisePropertyChanged("m_CodecG711");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CodecG711_A_law {
                get {
                    return this.m_CodecG711_A_lawField;
                }
                set {
                    if ((this.m_CodecG711_A_lawField.Equals(value) != true)) {
                        this.m_CodecG711_A_lawField = value;
                        this.RaisePropertyChanged("m_CodecG711_A_law");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CodecG711_A_law_Is_Null {
                get {
                    return this.m_CodecG711_A_law_Is_NullField;
                }
                set {
                    if ((this.m_CodecG711_A_law_Is_NullField.Equals(value) != true)) {
                        this.m_CodecG711_A_law_Is_NullField = value;
                        this.RaisePropertyChanged("m_CodecG711_A_law_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CodecG711_Is_Null {
                get {
                    return this.m_CodecG711_Is_NullField;
                }
                set {
                    if ((this.m_CodecG711_Is_NullField.Equals(value) != true)) {
                        this.m_CodecG711_Is_NullField = value;
                        this.RaisePropertyChanged("m_CodecG711_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CodecG722 {
                get {
                    return this.m_CodecG722Field;
                }
                set {
                    if ((this.m_CodecG722Field.Equals(value) != true)) {
                        this.m_CodecG722Field = value;
                        this.RaisePropertyChanged("m_CodecG722");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CodecG722_Is_Null {
                get {
                    return this.m_CodecG722_Is_NullField;
                }
                set {
                    if ((this.m_CodecG722_Is_NullField.Equals(value) != true)) {
                        this.m_CodecG722_Is_NullField = value;
                        this.RaisePropertyChanged("m_CodecG722_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CodecG729 {
                get {
                    return this.m_CodecG729Field;
                }
                set {
                    if ((this.m_CodecG729Field.Equals(value) != true)) {
                        this.m_CodecG729Field = value;
                        this.RaisePropertyChanged("m_CodecG729");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CodecG729_Is_Null {
                get {
                    return this.m_CodecG729_Is_NullField;
                }
                set {
                    if ((this.m_CodecG729_Is_NullField.Equals(value) != true)) {
                        this.m_CodecG729_Is_NullField = value;
                        this.RaisePropertyChanged("m_CodecG729_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public short m_CodecPreferenceMode {
                get {
                    return this.m_CodecPreferenceModeField;
                }
                set {
                    if ((this.m_CodecPreferenceModeField.Equals(value) != true)) {
                        this.m_CodecPreferenceModeField = value;
                        this.RaisePropertyChanged("m_CodecPreferenceMode");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CodecPreferenceMode_Is_Null {
                get {
                    return this.m_CodecPreferenceMode_Is_NullField;
                }
                set {
                    if ((this.m_CodecPreferenceMode_Is_NullField.Equals(value) != true)) {
                        this.m_CodecPreferenceMode_Is_NullField = value;
                        this.RaisePropertyChanged("m_CodecPreferenceMode_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CodecT38 {
                get {
                    return this.m_CodecT38Field;
                }
                set {
                    if ((this.m_CodecT38Field.Equals(value) != true)) {
                        this.m_CodecT38Field = value;
                        this.RaisePropertyChanged("m_CodecT38");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CodecT38_Is_Null {
                get {
                    return this.m_CodecT38_Is_NullField;
                }
                set {
                    if ((this.m_CodecT38_Is_NullField.Equals(value) != true)) {
                        this.m_CodecT38_Is_NullField = value;
                        this.RaisePropertyChanged("m_CodecT38_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CodecTransparent {
                get {
                    return this.m_CodecTransparentField;
                }
                set {
                    if ((this.m_CodecTransparentField.Equals(value) != true)) {
                        this.m_CodecTransparentField = value;
                        this.RaisePropertyChanged("m_CodecTransparent");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CodecTransparent_Is_Null {
                get {
                    return this.m_CodecTransparent_Is_NullField;
                }
                set {
                    if ((this.m_CodecTransparent_Is_NullField.Equals(value) != true)) {
                        this.m_CodecTransparent_Is_NullField = value;
                        this.RaisePropertyChanged("m_CodecTransparent_Is_Null");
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
            public string m_ControlledDeviceId {
                get {
                    return this.m_ControlledDeviceIdField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_ControlledDeviceIdField, value) != true)) {
                        this.m_ControlledDeviceIdField = value;
                        this.RaisePropertyChanged("m_ControlledDeviceId");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ControlledDeviceId_Is_Null {
                get {
                    return this.m_ControlledDeviceId_Is_NullField;
                }
                set {
                    if ((this.m_ControlledDeviceId_Is_NullField.Equals(value) != true)) {
                        this.m_ControlledDeviceId_Is_NullField = value;
                        this.RaisePropertyChanged("m_ControlledDeviceId_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_ControlledDeviceName {
                get {
                    return this.m_ControlledDeviceNameField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_ControlledDeviceNameField, value) != true)) {
                        this.m_ControlledDeviceNameField = value;
                        this.RaisePropertyChanged("m_ControlledDeviceName");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ControlledDeviceName_Is_Null {
                get {
                    return this.m_ControlledDeviceName_Is_NullField;
                }
                set {
                    if ((this.m_ControlledDeviceName_Is_NullField.Equals(value) != true)) {
                        this.m_ControlledDeviceName_Is_NullField = value;
                        this.RaisePropertyChanged("m_ControlledDeviceName_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_ControlledDeviceType {
                get {
                    return this.m_ControlledDeviceTypeField;
                }
                set {
                    if ((this.m_ControlledDeviceTypeField.Equals(value) != true)) {
                        this.m_ControlledDeviceTypeField = value;
                        this.RaisePropertyChanged("m_ControlledDeviceType");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ControlledDeviceType_Is_Null {
                get {
                    return this.m_ControlledDeviceType_Is_NullField;
                }
                set {
                    if ((this.m_ControlledDeviceType_Is_NullField.Equals(value) != true)) {
                        this.m_ControlledDeviceType_Is_NullField = value;
                        this.RaisePropertyChanged("m_ControlledDeviceType_Is_Null");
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
            public int m_CurrentUserSituation {
                get {
                    return this.m_CurrentUserSituationField;
                }
                set {
                    if ((this.m_CurrentUserSituationField.Equals(value) != true)) {
                        this.m_CurrentUserSituationField = value;
                        this.RaisePropertyChanged("m_CurrentUserSituation");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CurrentUserSituation_Is_Null {
                get {
                    return this.m_CurrentUserSituation_Is_NullField;
                }
                set {
                    if ((this.m_CurrentUserSituation_Is_NullField.Equals(value) != true)) {
                        this.m_CurrentUserSituation_Is_NullField = value;
                        this.RaisePropertyChanged("m_CurrentUserSituation_Is_Null");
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
            public short m_DelPhoneCBListOnExit {
                get {
                    return this.m_DelPhoneCBListOnExitField;
                }
                set {
                    if ((this.m_DelPhoneCBListOnExitField.Equals(value) != true)) {
                        this.m_DelPhoneCBListOnExitField = value;
                        this.RaisePropertyChanged("m_DelPhoneCBListOnExit");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_DelPhoneCBListOnExit_Is_Null {
                get {
                    return this.m_DelPhoneCBListOnExit_Is_NullField;
                }
                set {
                    if ((this.m_DelPhoneCBListOnExit_Is_NullField.Equals(value) != true)) {
                        this.m_DelPhoneCBListOnExit_Is_NullField = value;
                        this.RaisePropertyChanged("m_DelPhoneCBListOnExit_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public short m_DelPhoneCallListOnExit {
                get {
                    return this.m_DelPhoneCallListOnExitField;
                }
                set {
                    if ((this.m_DelPhoneCallListOnExitField.Equals(value) != true)) {
                        this.m_DelPhoneCallListOnExitField = value;
                        this.RaisePropertyChanged("m_DelPhoneCallListOnExit");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_DelPhoneCallListOnExit_Is_Null {
                get {
                    return this.m_DelPhoneCallListOnExit_Is_NullField;
                }
                set {
                    if ((this.m_DelPhoneCallListOnExit_Is_NullField.Equals(value) != true)) {
                        this.m_DelPhoneCallListOnExit_Is_NullField = value;
                        this.RaisePropertyChanged("m_DelPhoneCallListOnExit_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public short m_DelRedialListOnExit {
                get {
                    return this.m_DelRedialListOnExitField;
                }
                set {
                    if ((this.m_DelRedialListOnExitField.Equals(value) != true)) {
                        this.m_DelRedialListOnExitField = value;
                        this.RaisePropertyChanged("m_DelRedialListOnExit");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_DelRedialListOnExit_Is_Null {
                get {
                    return this.m_DelRedialListOnExit_Is_NullField;
                }
                set {
                    if ((this.m_DelRedialListOnExit_Is_NullField.Equals(value) != true)) {
                        this.m_DelRedialListOnExit_Is_NullField = value;
                        this.RaisePropertyChanged("m_DelRedialListOnExit_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public short m_DisableLCRForNextCall {
                get {
                    return this.m_DisableLCRForNextCallField;
                }
                set {
                    if ((this.m_DisableLCRForNextCallField.Equals(value) != true)) {
                        this.m_DisableLCRForNextCallField = value;
                        this.RaisePropertyChanged("m_DisableLCRForNextCall");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_DisableLCRForNextCall_Is_Null {
                get {
                    return this.m_DisableLCRForNextCall_Is_NullField;
                }
                set {
                    if ((this.m_DisableLCRForNextCall_Is_NullField.Equals(value) != true)) {
                        this.m_DisableLCRForNextCall_Is_NullField = value;
                        this.RaisePropertyChanged("m_DisableLCRForNextCall_Is_Null");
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
            public bool m_EnableDeliveryTo3pcc {
                get {
                    return this.m_EnableDeliveryTo3pccField;
                }
                set {
                    if ((this.m_EnableDeliveryTo3pccField.Equals(value) != true)) {
                        this.m_EnableDeliveryTo3pccField = value;
                        this.RaisePropertyChanged("m_EnableDeliveryTo3pcc");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_EnableDeliveryTo3pcc_Is_Null {
                get {
                    return this.m_EnableDeliveryTo3pcc_Is_NullField;
                }
                set {
                    if ((this.m_EnableDeliveryTo3pcc_Is_NullField.Equals(value) != true)) {
                        this.m_EnableDeliveryTo3pcc_Is_NullField = value;
                        this.RaisePropertyChanged("m_EnableDeliveryTo3pcc_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_EnableParallelCalls {
                get {
                    return this.m_EnableParallelCallsField;
                }
                set {
                    if ((this.m_EnableParallelCallsField.Equals(value) != true)) {
                        this.m_EnableParallelCallsField = value;
                        this.RaisePropertyChanged("m_EnableParallelCalls");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_EnableParallelCalls_Is_Null {
                get {
                    return this.m_EnableParallelCalls_Is_NullField;
                }
                set {
                    if ((this.m_EnableParallelCalls_Is_NullField.Equals(value) != true)) {
                        this.m_EnableParallelCalls_Is_NullField = value;
                        this.RaisePropertyChanged("m_EnableParallelCalls_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public short m_EnablePhoneCallList {
                get {
                    return this.m_EnablePhoneCallListField;
                }
                set {
                    if ((this.m_EnablePhoneCallListField.Equals(value) != true)) {
                        this.m_EnablePhoneCallListField = value;
                        this.RaisePropertyChanged("m_EnablePhoneCallList");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_EnablePhoneCallList_Is_Null {
                get {
                    return this.m_EnablePhoneCallList_Is_NullField;
                }
                set {
                    if ((this.m_EnablePhoneCallList_Is_NullField.Equals(value) != true)) {
                        this.m_EnablePhoneCallList_Is_NullField = value;
                        this.RaisePropertyChanged("m_EnablePhoneCallList_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_ExchangeMailbox {
                get {
                    return this.m_ExchangeMailboxField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_ExchangeMailboxField, value) != true)) {
                        this.m_ExchangeMailboxField = value;
                        this.RaisePropertyChanged("m_ExchangeMailbox");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_ExchangeMailboxID {
                get {
                    return this.m_ExchangeMailboxIDField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_ExchangeMailboxIDField, value) != true)) {
                        this.m_ExchangeMailboxIDField = value;
                        this.RaisePropertyChanged("m_ExchangeMailboxID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ExchangeMailboxID_Is_Null {
                get {
                    return this.m_ExchangeMailboxID_Is_NullField;
                }
                set {
                    if ((this.m_ExchangeMailboxID_Is_NullField.Equals(value) != true)) {
                        this.m_ExchangeMailboxID_Is_NullField = value;
                        this.RaisePropertyChanged("m_ExchangeMailboxID_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ExchangeMailbox_Is_Null {
                get {
                    return this.m_ExchangeMailbox_Is_NullField;
                }
                set {
                    if ((this.m_ExchangeMailbox_Is_NullField.Equals(value) != true)) {
                        this.m_ExchangeMailbox_Is_NullField = value;
                        this.RaisePropertyChanged("m_ExchangeMailbox_Is_Null");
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
            public int m_FeatureProfileID {
                get {
                    return this.m_FeatureProfileIDField;
                }
                set {
                    if ((this.m_FeatureProfileIDField.Equals(value) != true)) {
                        this.m_FeatureProfileIDField = value;
                        this.RaisePropertyChanged("m_FeatureProfileID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_FeatureProfileID_Is_Null {
                get {
                    return this.m_FeatureProfileID_Is_NullField;
                }
                set {
                    if ((this.m_FeatureProfileID_Is_NullField.Equals(value) != true)) {
                        this.m_FeatureProfileID_Is_NullField = value;
                        this.RaisePropertyChanged("m_FeatureProfileID_Is_Null");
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
            public short m_FwdSecCall {
                get {
                    return this.m_FwdSecCallField;
                }
                set {
                    if ((this.m_FwdSecCallField.Equals(value) != true)) {
                        this.m_FwdSecCallField = value;
                        this.RaisePropertyChanged("m_FwdSecCall");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_FwdSecCall_Is_Null {
                get {
                    return this.m_FwdSecCall_Is_NullField;
                }
                set {
                    if ((this.m_FwdSecCall_Is_NullField.Equals(value) != true)) {
                        this.m_FwdSecCall_Is_NullField = value;
                        this.RaisePropertyChanged("m_FwdSecCall_Is_Null");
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
            public bool m_H323LoginAllowed {
                get {
                    return this.m_H323LoginAllowedField;
                }
                set {
                    if ((this.m_H323LoginAllowedField.Equals(value) != true)) {
                        this.m_H323LoginAllowedField = value;
                        this.RaisePropertyChanged("m_H323LoginAllowed");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_H323LoginAllowed_Is_Null {
                get {
                    return this.m_H323LoginAllowed_Is_NullField;
                }
                set {
                    if ((this.m_H323LoginAllowed_Is_NullField.Equals(value) != true)) {
                        this.m_H323LoginAllowed_Is_NullField = value;
                        this.RaisePropertyChanged("m_H323LoginAllowed_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_IpPbxLoginAllowed {
                get {
                    return this.m_IpPbxLoginAllowedField;
                }
                set {
                    if ((this.m_IpPbxLoginAllowedField.Equals(value) != true)) {
                        this.m_IpPbxLoginAllowedField = value;
                        this.RaisePropertyChanged("m_IpPbxLoginAllowed");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_IpPbxLoginAllowed_Is_Null {
                get {
                    return this.m_IpPbxLoginAllowed_Is_NullField;
                }
                set {
                    if ((this.m_IpPbxLoginAllowed_Is_NullField.Equals(value) != true)) {
                        this.m_IpPbxLoginAllowed_Is_NullField = value;
                        this.RaisePropertyChanged("m_IpPbxLoginAllowed_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_IpPbxPassword_Is_Null {
                get {
                    return this.m_IpPbxPassword_Is_NullField;
                }
                set {
                    if ((this.m_IpPbxPassword_Is_NullField.Equals(value) != true)) {
                        this.m_IpPbxPassword_Is_NullField = value;
                        this.RaisePropertyChanged("m_IpPbxPassword_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_ObleRoPin {
                get {
                    return this.m_ObleRoPinField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_ObleRoPinField, value) != true)) {
                        this.m_ObleRoPinField = value;
                        this.RaisePropertyChanged("m_ObleRoPin");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ObleRoPin_Is_Null {
                get {
                    return this.m_ObleRoPin_Is_NullField;
                }
                set {
                    if ((this.m_ObleRoPin_Is_NullField.Equals(value) != true)) {
                        this.m_ObleRoPin_Is_NullField = value;
                        this.RaisePropertyChanged("m_ObleRoPin_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.DateTime m_LastFailedPINAuth {
                get {
                    return this.m_LastFailedPINAuthField;
                }
                set {
                    if ((this.m_LastFailedPINAuthField.Equals(value) != true)) {
                        this.m_LastFailedPINAuthField = value;
                        this.RaisePropertyChanged("m_LastFailedPINAuth");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_LastFailedPINAuth_Is_Null {
                get {
                    return this.m_LastFailedPINAuth_Is_NullField;
                }
                set {
                    if ((this.m_LastFailedPINAuth_Is_NullField.Equals(value) != true)) {
                        this.m_LastFailedPINAuth_Is_NullField = value;
                        this.RaisePropertyChanged("m_LastFailedPINAuth_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_LocationID {
                get {
                    return this.m_LocationIDField;
                }
                set {
                    if ((this.m_LocationIDField.Equals(value) != true)) {
                        this.m_LocationIDField = value;
                        this.RaisePropertyChanged("m_LocationID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_LocationID_Is_Null {
                get {
                    return this.m_LocationID_Is_NullField;
                }
                set {
                    if ((this.m_LocationID_Is_NullField.Equals(value) != true)) {
                        this.m_LocationID_Is_NullField = value;
                        this.RaisePropertyChanged("m_LocationID_Is_Null");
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
            public System.Guid m_LoginID {
                get {
                    return this.m_LoginIDField;
                }
                set {
                    if ((this.m_LoginIDField.Equals(value) != true)) {
                        this.m_LoginIDField = value;
                        this.RaisePropertyChanged("m_LoginID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_LoginID_Is_Null {
                get {
                    return this.m_LoginID_Is_NullField;
                }
                set {
                    if ((this.m_LoginID_Is_NullField.Equals(value) != true)) {
                        this.m_LoginID_Is_NullField = value;
                        this.RaisePropertyChanged("m_LoginID_Is_Null");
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
            public int m_MaxPhoneCallListLen {
                get {
                    return this.m_MaxPhoneCallListLenField;
                }
                set {
                    if ((this.m_MaxPhoneCallListLenField.Equals(value) != true)) {
                        this.m_MaxPhoneCallListLenField = value;
                        this.RaisePropertyChanged("m_MaxPhoneCallListLen");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_MaxPhoneCallListLen_Is_Null {
                get {
                    return this.m_MaxPhoneCallListLen_Is_NullField;
                }
                set {
                    if ((this.m_MaxPhoneCallListLen_Is_NullField.Equals(value) != true)) {
                        this.m_MaxPhoneCallListLen_Is_NullField = value;
                        this.RaisePropertyChanged("m_MaxPhoneCallListLen_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_MaxRedialListLen {
                get {
                    return this.m_MaxRedialListLenField;
                }
                set {
                    if ((this.m_MaxRedialListLenField.Equals(value) != true)) {
                        this.m_MaxRedialListLenField = value;
                        this.RaisePropertyChanged("m_MaxRedialListLen");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_MaxRedialListLen_Is_Null {
                get {
                    return this.m_MaxRedialListLen_Is_NullField;
                }
                set {
                    if ((this.m_MaxRedialListLen_Is_NullField.Equals(value) != true)) {
                        this.m_MaxRedialListLen_Is_NullField = value;
                        this.RaisePropertyChanged("m_MaxRedialListLen_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_MaxVoiceMailRecLen {
                get {
                    return this.m_MaxVoiceMailRecLenField;
                }
                set {
                    if ((this.m_MaxVoiceMailRecLenField.Equals(value) != true)) {
                        this.m_MaxVoiceMailRecLenField = value;
                        this.RaisePropertyChanged("m_MaxVoiceMailRecLen");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_MaxVoiceMailRecLen_Is_Null {
                get {
                    return this.m_MaxVoiceMailRecLen_Is_NullField;
                }
                set {
                    if ((this.m_MaxVoiceMailRecLen_Is_NullField.Equals(value) != true)) {
                        this.m_MaxVoiceMailRecLen_Is_NullField = value;
                        this.RaisePropertyChanged("m_MaxVoiceMailRecLen_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public short m_MediaEncryptionType {
                get {
                    return this.m_MediaEncryptionTypeField;
                }
                set {
                    if ((this.m_MediaEncryptionTypeField.Equals(value) != true)) {
                        this.m_MediaEncryptionTypeField = value;
                        this.RaisePropertyChanged("m_MediaEncryptionType");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_MediaEncryptionType_Is_Null {
                get {
                    return this.m_MediaEncryptionType_Is_NullField;
                }
                set {
                    if ((this.m_MediaEncryptionType_Is_NullField.Equals(value) != true)) {
                        this.m_MediaEncryptionType_Is_NullField = value;
                        this.RaisePropertyChanged("m_MediaEncryptionType_Is_Null");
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
            public int m_NewVoicemail {
                get {
                    return this.m_NewVoicemailField;
                }
                set {
                    if ((this.m_NewVoicemailField.Equals(value) != true)) {
                        this.m_NewVoicemailField = value;
                        this.RaisePropertyChanged("m_NewVoicemail");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_NewVoicemail_Is_Null {
                get {
                    return this.m_NewVoicemail_Is_NullField;
                }
                set {
                    if ((this.m_NewVoicemail_Is_NullField.Equals(value) != true)) {
                        this.m_NewVoicemail_Is_NullField = value;
                        this.RaisePropertyChanged("m_NewVoicemail_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_NoSupportOfInitialInvitesWithG711AndT38 {
                get {
                    return this.m_NoSupportOfInitialInvitesWithG711AndT38Field;
                }
                set {
                    if ((this.m_NoSupportOfInitialInvitesWithG711AndT38Field.Equals(value) != true)) {
                        this.m_NoSupportOfInitialInvitesWithG711AndT38Field = value;
                        this.RaisePropertyChanged("m_NoSupportOfInitialInvitesWithG711AndT38");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_NoSupportOfInitialInvitesWithG711AndT38_Is_Null {
                get {
                    return this.m_NoSupportOfInitialInvitesWithG711AndT38_Is_NullField;
                }
                set {
                    if ((this.m_NoSupportOfInitialInvitesWithG711AndT38_Is_NullField.Equals(value) != true)) {
                        this.m_NoSupportOfInitialInvitesWithG711AndT38_Is_NullField = value;
                        this.RaisePropertyChanged("m_NoSupportOfInitialInvitesWithG711AndT38_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_NumFailedPINAuth {
                get {
                    return this.m_NumFailedPINAuthField;
                }
                set {
                    if ((this.m_NumFailedPINAuthField.Equals(value) != true)) {
                        this.m_NumFailedPINAuthField = value;
                        this.RaisePropertyChanged("m_NumFailedPINAuth");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_NumFailedPINAuth_Is_Null {
                get {
                    return this.m_NumFailedPINAuth_Is_NullField;
                }
                set {
                    if ((this.m_NumFailedPINAuth_Is_NullField.Equals(value) != true)) {
                        this.m_NumFailedPINAuth_Is_NullField = value;
                        this.RaisePropertyChanged("m_NumFailedPINAuth_Is_Null");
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
            public byte[] m_PSK_D {
                get {
                    return this.m_PSK_DField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_PSK_DField, value) != true)) {
                        this.m_PSK_DField = value;
                        this.RaisePropertyChanged("m_PSK_D");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_PSK_D_Is_Null {
                get {
                    return this.m_PSK_D_Is_NullField;
                }
                set {
                    if ((this.m_PSK_D_Is_NullField.Equals(value) != true)) {
                        this.m_PSK_D_Is_NullField = value;
                        this.RaisePropertyChanged("m_PSK_D_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public byte[] m_PSK_S {
                get {
                    return this.m_PSK_SField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_PSK_SField, value) != true)) {
                        this.m_PSK_SField = value;
                        this.RaisePropertyChanged("m_PSK_S");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_PSK_S_Is_Null {
                get {
                    return this.m_PSK_S_Is_NullField;
                }
                set {
                    if ((this.m_PSK_S_Is_NullField.Equals(value) != true)) {
                        this.m_PSK_S_Is_NullField = value;
                        this.RaisePropertyChanged("m_PSK_S_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_ProfileID {
                get {
                    return this.m_ProfileIDField;
                }
                set {
                    if ((this.m_ProfileIDField.Equals(value) != true)) {
                        this.m_ProfileIDField = value;
                        this.RaisePropertyChanged("m_ProfileID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ProfileID_Is_Null {
                get {
                    return this.m_ProfileID_Is_NullField;
                }
                set {
                    if ((this.m_ProfileID_Is_NullField.Equals(value) != true)) {
                        this.m_ProfileID_Is_NullField = value;
                        this.RaisePropertyChanged("m_ProfileID_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_RIEnabled {
                get {
                    return this.m_RIEnabledField;
                }
                set {
                    if ((this.m_RIEnabledField.Equals(value) != true)) {
                        this.m_RIEnabledField = value;
                        this.RaisePropertyChanged("m_RIEnabled");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_RIEnabled_Is_Null {
                get {
                    return this.m_RIEnabled_Is_NullField;
                }
                set {
                    if ((this.m_RIEnabled_Is_NullField.Equals(value) != true)) {
                        this.m_RIEnabled_Is_NullField = value;
                        this.RaisePropertyChanged("m_RIEnabled_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public byte[] m_RIPIN {
                get {
                    return this.m_RIPINField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_RIPINField, value) != true)) {
                        this.m_RIPINField = value;
                        this.RaisePropertyChanged("m_RIPIN");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_RIPIN_Is_Null {
                get {
                    return this.m_RIPIN_Is_NullField;
                }
                set {
                    if ((this.m_RIPIN_Is_NullField.Equals(value) != true)) {
                        this.m_RIPIN_Is_NullField = value;
                        this.RaisePropertyChanged("m_RIPIN_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_RIUsePIN {
                get {
                    return this.m_RIUsePINField;
                }
                set {
                    if ((this.m_RIUsePINField.Equals(value) != true)) {
                        this.m_RIUsePINField = value;
                        this.RaisePropertyChanged("m_RIUsePIN");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_RIUsePIN_Is_Null {
                get {
                    return this.m_RIUsePIN_Is_NullField;
                }
                set {
                    if ((this.m_RIUsePIN_Is_NullField.Equals(value) != true)) {
                        this.m_RIUsePIN_Is_NullField = value;
                        this.RaisePropertyChanged("m_RIUsePIN_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public byte m_RecordingCodec {
                get {
                    return this.m_RecordingCodecField;
                }
                set {
                    if ((this.m_RecordingCodecField.Equals(value) != true)) {
                        this.m_RecordingCodecField = value;
                        this.RaisePropertyChanged("m_RecordingCodec");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_RecordingCodec_Is_Null {
                get {
                    return this.m_RecordingCodec_Is_NullField;
                }
                set {
                    if ((this.m_RecordingCodec_Is_NullField.Equals(value) != true)) {
                        this.m_RecordingCodec_Is_NullField = value;
                        this.RaisePropertyChanged("m_RecordingCodec_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public short m_RedialImmediately {
                get {
                    return this.m_RedialImmediatelyField;
                }
                set {
                    if ((this.m_RedialImmediatelyField.Equals(value) != true)) {
                        this.m_RedialImmediatelyField = value;
                        this.RaisePropertyChanged("m_RedialImmediately");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_RedialImmediately_Is_Null {
                get {
                    return this.m_RedialImmediately_Is_NullField;
                }
                set {
                    if ((this.m_RedialImmediately_Is_NullField.Equals(value) != true)) {
                        this.m_RedialImmediately_Is_NullField = value;
                        this.RaisePropertyChanged("m_RedialImmediately_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public byte m_SIPAuthMode {
                get {
                    return this.m_SIPAuthModeField;
                }
                set {
                    if ((this.m_SIPAuthModeField.Equals(value) != true)) {
                        this.m_SIPAuthModeField = value;
                        this.RaisePropertyChanged("m_SIPAuthMode");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SIPAuthMode_Is_Null {
                get {
                    return this.m_SIPAuthMode_Is_NullField;
                }
                set {
                    if ((this.m_SIPAuthMode_Is_NullField.Equals(value) != true)) {
                        this.m_SIPAuthMode_Is_NullField = value;
                        this.RaisePropertyChanged("m_SIPAuthMode_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SIPLoginAllowed {
                get {
                    return this.m_SIPLoginAllowedField;
                }
                set {
                    if ((this.m_SIPLoginAllowedField.Equals(value) != true)) {
                        this.m_SIPLoginAllowedField = value;
                        this.RaisePropertyChanged("m_SIPLoginAllowed");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SIPLoginAllowed_Is_Null {
                get {
                    return this.m_SIPLoginAllowed_Is_NullField;
                }
                set {
                    if ((this.m_SIPLoginAllowed_Is_NullField.Equals(value) != true)) {
                        this.m_SIPLoginAllowed_Is_NullField = value;
                        this.RaisePropertyChanged("m_SIPLoginAllowed_Is_Null");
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
            public short m_SecondCallEnabled {
                get {
                    return this.m_SecondCallEnabledField;
                }
                set {
                    if ((this.m_SecondCallEnabledField.Equals(value) != true)) {
                        this.m_SecondCallEnabledField = value;
                        this.RaisePropertyChanged("m_SecondCallEnabled");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SecondCallEnabled_Is_Null {
                get {
                    return this.m_SecondCallEnabled_Is_NullField;
                }
                set {
                    if ((this.m_SecondCallEnabled_Is_NullField.Equals(value) != true)) {
                        this.m_SecondCallEnabled_Is_NullField = value;
                        this.RaisePropertyChanged("m_SecondCallEnabled_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_ShortName {
                get {
                    return this.m_ShortNameField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_ShortNameField, value) != true)) {
                        this.m_ShortNameField = value;
                        this.RaisePropertyChanged("m_ShortName");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ShortName_Is_Null {
                get {
                    return this.m_ShortName_Is_NullField;
                }
                set {
                    if ((this.m_ShortName_Is_NullField.Equals(value) != true)) {
                        this.m_ShortName_Is_NullField = value;
                        this.RaisePropertyChanged("m_ShortName_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SupportsFaxmethod3 {
                get {
                    return this.m_SupportsFaxmethod3Field;
                }
                set {
                    if ((this.m_SupportsFaxmethod3Field.Equals(value) != true)) {
                        this.m_SupportsFaxmethod3Field = value;
                        this.RaisePropertyChanged("m_SupportsFaxmethod3");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SupportsFaxmethod3_Is_Null {
                get {
                    return this.m_SupportsFaxmethod3_Is_NullField;
                }
                set {
                    if ((this.m_SupportsFaxmethod3_Is_NullField.Equals(value) != true)) {
                        this.m_SupportsFaxmethod3_Is_NullField = value;
                        this.RaisePropertyChanged("m_SupportsFaxmethod3_Is_Null");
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
            public TEnabledCRMRuleEnum m_TEnabledCRMRuleEnum {
                get {
                    return this.m_TEnabledCRMRuleEnumField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_TEnabledCRMRuleEnumField, value) != true)) {
                        this.m_TEnabledCRMRuleEnumField = value;
                        this.RaisePropertyChanged("m_TEnabledCRMRuleEnum");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public TInternalNumberEnum m_TInternalNumberEnum {
                get {
                    return this.m_TInternalNumberEnumField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_TInternalNumberEnumField, value) != true)) {
                        this.m_TInternalNumberEnumField = value;
                        this.RaisePropertyChanged("m_TInternalNumberEnum");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public TMobileIdentificationNumberEnum m_TMobileIdentificationNumberEnum {
                get {
                    return this.m_TMobileIdentificationNumberEnumField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_TMobileIdentificationNumberEnumField, value) != true)) {
                        this.m_TMobileIdentificationNumberEnumField = value;
                        this.RaisePropertyChanged("m_TMobileIdentificationNumberEnum");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public TParallelCallEnum m_TParallelCallEnum {
                get {
                    return this.m_TParallelCallEnumField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_TParallelCallEnumField, value) != true)) {
                        this.m_TParallelCallEnumField = value;
                        this.RaisePropertyChanged("m_TParallelCallEnum");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Use3pccAllowed {
                get {
                    return this.m_Use3pccAllowedField;
                }
                set {
                    if ((this.m_Use3pccAllowedField.Equals(value) != true)) {
                        this.m_Use3pccAllowedField = value;
                        this.RaisePropertyChanged("m_Use3pccAllowed");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Use3pccAllowed_Is_Null {
                get {
                    return this.m_Use3pccAllowed_Is_NullField;
                }
                set {
                    if ((this.m_Use3pccAllowed_Is_NullField.Equals(value) != true)) {
                        this.m_Use3pccAllowed_Is_NullField = value;
                        this.RaisePropertyChanged("m_Use3pccAllowed_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_UseAsSystemPhone {
                get {
                    return this.m_UseAsSystemPhoneField;
                }
                set {
                    if ((this.m_UseAsSystemPhoneField.Equals(value) != true)) {
                        this.m_UseAsSystemPhoneField = value;
                        this.RaisePropertyChanged("m_UseAsSystemPhone");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_UseAsSystemPhone_Is_Null {
                get {
                    return this.m_UseAsSystemPhone_Is_NullField;
                }
                set {
                    if ((this.m_UseAsSystemPhone_Is_NullField.Equals(value) != true)) {
                        this.m_UseAsSystemPhone_Is_NullField = value;
                        this.RaisePropertyChanged("m_UseAsSystemPhone_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_UseServerDefaultCodecs {
                get {
                    return this.m_UseServerDefaultCodecsField;
                }
                set {
                    if ((this.m_UseServerDefaultCodecsField.Equals(value) != true)) {
                        this.m_UseServerDefaultCodecsField = value;
                        this.RaisePropertyChanged("m_UseServerDefaultCodecs");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_UseServerDefaultCodecs_Is_Null {
                get {
                    return this.m_UseServerDefaultCodecs_Is_NullField;
                }
                set {
                    if ((this.m_UseServerDefaultCodecs_Is_NullField.Equals(value) != true)) {
                        this.m_UseServerDefaultCodecs_Is_NullField = value;
                        this.RaisePropertyChanged("m_UseServerDefaultCodecs_Is_Null");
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
            public string m_VoiceMailFile {
                get {
                    return this.m_VoiceMailFileField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_VoiceMailFileField, value) != true)) {
                        this.m_VoiceMailFileField = value;
                        this.RaisePropertyChanged("m_VoiceMailFile");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_VoiceMailFile_Is_Null {
                get {
                    return this.m_VoiceMailFile_Is_NullField;
                }
                set {
                    if ((this.m_VoiceMailFile_Is_NullField.Equals(value) != true)) {
                        this.m_VoiceMailFile_Is_NullField = value;
                        this.RaisePropertyChanged("m_VoiceMailFile_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_VoiceMessageQuotaHandling {
                get {
                    return this.m_VoiceMessageQuotaHandlingField;
                }
                set {
                    if ((this.m_VoiceMessageQuotaHandlingField.Equals(value) != true)) {
                        this.m_VoiceMessageQuotaHandlingField = value;
                        this.RaisePropertyChanged("m_VoiceMessageQuotaHandling");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_VoiceMessageQuotaHandling_Is_Null {
                get {
                    return this.m_VoiceMessageQuotaHandling_Is_NullField;
                }
                set {
                    if ((this.m_VoiceMessageQuotaHandling_Is_NullField.Equals(value) != true)) {
                        this.m_VoiceMessageQuotaHandling_Is_NullField = value;
                        this.RaisePropertyChanged("m_VoiceMessageQuotaHandling_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_VoiceTranscriptionEnabled {
                get {
                    return this.m_VoiceTranscriptionEnabledField;
                }
                set {
                    if ((this.m_VoiceTranscriptionEnabledField.Equals(value) != true)) {
                        this.m_VoiceTranscriptionEnabledField = value;
                        this.RaisePropertyChanged("m_VoiceTranscriptionEnabled");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_VoiceTranscriptionEnabled_Is_Null {
                get {
                    return this.m_VoiceTranscriptionEnabled_Is_NullField;
                }
                set {
                    if ((this.m_VoiceTranscriptionEnabled_Is_NullField.Equals(value) != true)) {
                        this.m_VoiceTranscriptionEnabled_Is_NullField = value;
                        this.RaisePropertyChanged("m_VoiceTranscriptionEnabled_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_WindowsLoginAllowed {
                get {
                    return this.m_WindowsLoginAllowedField;
                }
                set {
                    if ((this.m_WindowsLoginAllowedField.Equals(value) != true)) {
                        this.m_WindowsLoginAllowedField = value;
                        this.RaisePropertyChanged("m_WindowsLoginAllowed");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_WindowsLoginAllowed_Is_Null {
                get {
                    return this.m_WindowsLoginAllowed_Is_NullField;
                }
                set {
                    if ((this.m_WindowsLoginAllowed_Is_NullField.Equals(value) != true)) {
                        this.m_WindowsLoginAllowed_Is_NullField = value;
                        this.RaisePropertyChanged("m_WindowsLoginAllowed_Is_Null");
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
