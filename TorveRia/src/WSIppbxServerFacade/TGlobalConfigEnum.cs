namespace TorveRia.WSIppbxServerFacade {
    /// <summary>
    /// TGlobalConfigEnum
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="TGlobalConfigEnum", Namespace="http://schemas.datacontract.org/2004/07/RenviLix.Transport.IppbxServer" +
        "")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    public class TGlobalConfigEnum : TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TGlobalConfigEnum.TGlobalConfigEntry[] GlobalConfigDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TGlobalConfigEnum.TGlobalConfigEntry[] GlobalConfigEntriesField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TGlobalConfigEnum.TGlobalConfigEntry[] GlobalConfigDeletedEntries {
            get {
                return this.GlobalConfigDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.GlobalConfigDeletedEntriesField, value) != true)) {
                    this.GlobalConfigDeletedEntriesField = value;
                    this.RaisePropertyChanged("GlobalConfigDeletedEntries");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TGlobalConfigEnum.TGlobalConfigEntry[] GlobalConfigEntries {
            get {
                return this.GlobalConfigEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.GlobalConfigEntriesField, value) != true)) {
                    this.GlobalConfigEntriesField = value;
                    this.RaisePropertyChanged("GlobalConfigEntries");
                }
            }
        }

        /// <summary>
        /// TGlobalConfigEntry
        /// </summary>
        [global::System.Runtime.Serialization.DataContractAttribute(Name="TGlobalConfigEnum.TGlobalConfigEntry", Namespace="http://schemas.datacontract.org/2004/07/RenviLix.Transport.IppbxServer")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.SerializableAttribute()]
        public class TGlobalConfigEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_ChargingUnitCurrencyField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ChargingUnitCurrency_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private float m_ChargingUnitValueField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ChargingUnitValue_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_DefaultConversationRecordingPathField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_DefaultConversationRecordingPath_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private byte m_DefaultInitialPasswordExpirationField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_DefaultInitialPasswordExpiration_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private byte m_DefaultPasswordPolicyEnabledField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_DefaultPasswordPolicyEnabled_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_DefaultPhoneCallListLenField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_DefaultPhoneCallListLen_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_DefaultRedialListLenField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_DefaultRedialListLen_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_DefaultSIPRealmField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_DefaultSIPRealm_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_DefaultSkinFileNameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_DefaultSkinFileName_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_DefaultVoiceMailFileField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_DefaultVoiceMailFile_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Default_CodecG711Field;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Default_CodecG711_A_lawField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Default_CodecG711_A_law_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Default_CodecG711_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Default_CodecG722Field;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Default_CodecG722_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Default_CodecG729Field;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Default_CodecG729_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Default_CodecT38Field;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Default_CodecT38_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Default_CodecTransparentModeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Default_CodecTransparentMode_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_EntryIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_EntryID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_FTPFirmwarePathField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_FTPFirmwarePath_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private byte[] m_FTPPasswordField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_FTPPassword_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_FTPServerNameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_FTPServerName_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_FTPUserNameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_FTPUserName_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_FirmwareUpdateEnabledField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_FirmwareUpdateEnabled_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private byte m_HiddenCDRNumberDigitsField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_HiddenCDRNumberDigits_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_HoldMusicFileField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_HoldMusicFile_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private short m_HoldmusicVolumeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_HoldmusicVolume_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_LastCDRFileIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_LastCDRFileId_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private byte m_LogCDRModeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_LogCDRMode_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private byte m_LoginDeviceTypeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_LoginDeviceType_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_MailServerField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_MailServer_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private short m_MaxFailedLoginAttemptsField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_MaxFailedLoginAttempts_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_NumberRangeEndField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_NumberRangeEnd_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_NumberRangeStartField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_NumberRangeStart_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RecAllField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RecAll_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_RecAutoNumbersField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RecAutoNumbers_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private byte m_RecCodecField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RecCodec_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_RecDTMFOffField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RecDTMFOff_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_RecDTMFOnField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RecDTMFOn_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private byte m_RecDirectionsField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RecDirections_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RecEnabledField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RecEnabled_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_RecFolderField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RecFolder_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private byte m_SIPAuthModeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SIPAuthMode_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private byte[] m_SMTPPasswordField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SMTPPassword_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_SMTPUserField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SMTPUser_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_SmtpPortField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SmtpPort_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SmtpWithTlsField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SmtpWithTls_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_StunServerField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private short m_StunServerPortField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_StunServerPort_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_StunServer_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_TenantIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_TenantID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_TransparentCodecModeDisabledField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_TransparentCodecModeDisabled_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_UseSMTPAuthenticationField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_UseSMTPAuthentication_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private byte m_VoiceMailRecCodecField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_VoiceMailRecCodec_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_VoiceMailSenderAddressField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_VoiceMailSenderAddress_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_VoicemailRetrievalDefaultSSLField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_VoicemailRetrievalDefaultSSL_Is_NullField;
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public string m_ChargingUnitCurrency {
                get {
                    return this.m_ChargingUnitCurrencyField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_ChargingUnitCurrencyField, value) != true)) {
                        this.m_ChargingUnitCurrencyField = value;
                        this.RaisePropertyChanged("m_ChargingUnitCurrency");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ChargingUnitCurrency_Is_Null {
                get {
                    return this.m_ChargingUnitCurrency_Is_NullField;
                }
                set {
                    if ((this.m_ChargingUnitCurrency_Is_NullField.Equals(value) != true)) {
                        this.m_ChargingUnitCurrency_Is_NullField = value;
                        this.RaisePropertyChanged("m_ChargingUnitCurrency_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public float m_ChargingUnitValue {
                get {
                    return this.m_ChargingUnitValueField;
                }
                set {
                    if ((this.m_ChargingUnitValueField.Equals(value) != true)) {
                        this.m_ChargingUnitValueField = value;
                        this.RaisePropertyChanged("m_ChargingUnitValue");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ChargingUnitValue_Is_Null {
                get {
                    return this.m_ChargingUnitValue_Is_NullField;
                }
                set {
                    if ((this.m_ChargingUnitValue_Is_NullField.Equals(value) != true)) {
                        this.m_ChargingUnitValue_Is_NullField = value;
                        this.RaisePropertyChanged("m_ChargingUnitValue_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public string m_DefaultConversationRecordingPath {
                get {
                    return this.m_DefaultConversationRecordingPathField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_DefaultConversationRecordingPathField, value) != true)) {
                        this.m_DefaultConversationRecordingPathField = value;
                        this.RaisePropertyChanged("m_DefaultConversationRecordingPath");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_DefaultConversationRecordingPath_Is_Null {
                get {
                    return this.m_DefaultConversationRecordingPath_Is_NullField;
                }
                set {
                    if ((this.m_DefaultConversationRecordingPath_Is_NullField.Equals(value) != true)) {
                        this.m_DefaultConversationRecordingPath_Is_NullField = value;
                        this.RaisePropertyChanged("m_DefaultConversationRecordingPath_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public byte m_DefaultInitialPasswordExpiration {
                get {
                    return this.m_DefaultInitialPasswordExpirationField;
                }
                set {
                    if ((this.m_DefaultInitialPasswordExpirationField.Equals(value) != true)) {
                        this.m_DefaultInitialPasswordExpirationField = value;
                        this.RaisePropertyChanged("m_DefaultInitialPasswordExpiration");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_DefaultInitialPasswordExpiration_Is_Null {
                get {
                    return this.m_DefaultInitialPasswordExpiration_Is_NullField;
                }
                set {
                    if ((this.m_DefaultInitialPasswordExpiration_Is_NullField.Equals(value) != true)) {
                        this.m_DefaultInitialPasswordExpiration_Is_NullField = value;
                        this.RaisePropertyChanged("m_DefaultInitialPasswordExpiration_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public byte m_DefaultPasswordPolicyEnabled {
                get {
                    return this.m_DefaultPasswordPolicyEnabledField;
                }
                set {
                    if ((this.m_DefaultPasswordPolicyEnabledField.Equals(value) != true)) {
                        this.m_DefaultPasswordPolicyEnabledField = value;
                        this.RaisePropertyChanged("m_DefaultPasswordPolicyEnabled");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_DefaultPasswordPolicyEnabled_Is_Null {
                get {
                    return this.m_DefaultPasswordPolicyEnabled_Is_NullField;
                }
                set {
                    if ((this.m_DefaultPasswordPolicyEnabled_Is_NullField.Equals(value) != true)) {
                        this.m_DefaultPasswordPolicyEnabled_Is_NullField = value;
                        this.RaisePropertyChanged("m_DefaultPasswordPolicyEnabled_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public int m_DefaultPhoneCallListLen {
                get {
                    return this.m_DefaultPhoneCallListLenField;
                }
                set {
                    if ((this.m_DefaultPhoneCallListLenField.Equals(value) != true)) {
                        this.m_DefaultPhoneCallListLenField = value;
                        this.RaisePropertyChanged("m_DefaultPhoneCallListLen");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_DefaultPhoneCallListLen_Is_Null {
                get {
                    return this.m_DefaultPhoneCallListLen_Is_NullField;
                }
                set {
                    if ((this.m_DefaultPhoneCallListLen_Is_NullField.Equals(value) != true)) {
                        this.m_DefaultPhoneCallListLen_Is_NullField = value;
                        this.RaisePropertyChanged("m_DefaultPhoneCallListLen_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public int m_DefaultRedialListLen {
                get {
                    return this.m_DefaultRedialListLenField;
                }
                set {
                    if ((this.m_DefaultRedialListLenField.Equals(value) != true)) {
                        this.m_DefaultRedialListLenField = value;
                        this.RaisePropertyChanged("m_DefaultRedialListLen");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_DefaultRedialListLen_Is_Null {
                get {
                    return this.m_DefaultRedialListLen_Is_NullField;
                }
                set {
                    if ((this.m_DefaultRedialListLen_Is_NullField.Equals(value) != true)) {
                        this.m_DefaultRedialListLen_Is_NullField = value;
                        this.RaisePropertyChanged("m_DefaultRedialListLen_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public string m_DefaultSIPRealm {
                get {
                    return this.m_DefaultSIPRealmField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_DefaultSIPRealmField, value) != true)) {
                        this.m_DefaultSIPRealmField = value;
                        this.RaisePropertyChanged("m_DefaultSIPRealm");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_DefaultSIPRealm_Is_Null {
                get {
                    return this.m_DefaultSIPRealm_Is_NullField;
                }
                set {
                    if ((this.m_DefaultSIPRealm_Is_NullField.Equals(value) != true)) {
                        this.m_DefaultSIPRealm_Is_NullField = value;
                        this.RaisePropertyChanged("m_DefaultSIPRealm_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public string m_DefaultSkinFileName {
                get {
                    return this.m_DefaultSkinFileNameField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_DefaultSkinFileNameField, value) != true)) {
                        this.m_DefaultSkinFileNameField = value;
                        this.RaisePropertyChanged("m_DefaultSkinFileName");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_DefaultSkinFileName_Is_Null {
                get {
                    return this.m_DefaultSkinFileName_Is_NullField;
                }
                set {
                    if ((this.m_DefaultSkinFileName_Is_NullField.Equals(value) != true)) {
                        this.m_DefaultSkinFileName_Is_NullField = value;
                        this.RaisePropertyChanged("m_DefaultSkinFileName_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public string m_DefaultVoiceMailFile {
                get {
                    return this.m_DefaultVoiceMailFileField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_DefaultVoiceMailFileField, value) != true)) {
                        this.m_DefaultVoiceMailFileField = value;
                        this.RaisePropertyChanged("m_DefaultVoiceMailFile");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_DefaultVoiceMailFile_Is_Null {
                get {
                    return this.m_DefaultVoiceMailFile_Is_NullField;
                }
                set {
                    if ((this.m_DefaultVoiceMailFile_Is_NullField.Equals(value) != true)) {
                        this.m_DefaultVoiceMailFile_Is_NullField = value;
                        this.RaisePropertyChanged("m_DefaultVoiceMailFile_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Default_CodecG711 {
                get {
                    return this.m_Default_CodecG711Field;
                }
                set {
                    if ((this.m_Default_CodecG711Field.Equals(value) != true)) {
                        this.m_Default_CodecG711Field = value;
                        this.RaisePropertyChanged("m_Default_CodecG711");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Default_CodecG711_A_law {
                get {
                    return this.m_Default_CodecG711_A_lawField;
                }
                set {
                    if ((this.m_Default_CodecG711_A_lawField.Equals(value) != true)) {
                        this.m_Default_CodecG711_A_lawField = value;
                        this.RaisePropertyChanged("m_Default_CodecG711_A_law");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Default_CodecG711_A_law_Is_Null {
                get {
                    return this.m_Default_CodecG711_A_law_Is_NullField;
                }
                set {
                    if ((this.m_Default_CodecG711_A_law_Is_NullField.Equals(value) != true)) {
                        this.m_Default_CodecG711_A_law_Is_NullField = value;
                        this.RaisePropertyChanged("m_Default_CodecG711_A_law_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Default_CodecG711_Is_Null {
                get {
                    return this.m_Default_CodecG711_Is_NullField;
                }
                set {
                    if ((this.m_Default_CodecG711_Is_NullField.Equals(value) != true)) {
                        this.m_Default_CodecG711_Is_NullField = value;
                        this.RaisePropertyChanged("m_Default_CodecG711_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Default_CodecG722 {
                get {
                    return this.m_Default_CodecG722Field;
                }
                set {
                    if ((this.m_Default_CodecG722Field.Equals(value) != true)) {
                        this.m_Default_CodecG722Field = value;
                        this.RaisePropertyChanged("m_Default_CodecG722");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Default_CodecG722_Is_Null {
                get {
                    return this.m_Default_CodecG722_Is_NullField;
                }
                set {
                    if ((this.m_Default_CodecG722_Is_NullField.Equals(value) != true)) {
                        this.m_Default_CodecG722_Is_NullField = value;
                        this.RaisePropertyChanged("m_Default_CodecG722_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Default_CodecG729 {
                get {
                    return this.m_Default_CodecG729Field;
                }
                set {
                    if ((this.m_Default_CodecG729Field.Equals(value) != true)) {
                        this.m_Default_CodecG729Field = value;
                        this.RaisePropertyChanged("m_Default_CodecG729");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Default_CodecG729_Is_Null {
                get {
                    return this.m_Default_CodecG729_Is_NullField;
                }
                set {
                    if ((this.m_Default_CodecG729_Is_NullField.Equals(value) != true)) {
                        this.m_Default_CodecG729_Is_NullField = value;
                        this.RaisePropertyChanged("m_Default_CodecG729_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Default_CodecT38 {
                get {
                    return this.m_Default_CodecT38Field;
                }
                set {
                    if ((this.m_Default_CodecT38Field.Equals(value) != true)) {
                        this.m_Default_CodecT38Field = value;
                        this.RaisePropertyChanged("m_Default_CodecT38");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Default_CodecT38_Is_Null {
                get {
                    return this.m_Default_CodecT38_Is_NullField;
                }
                set {
                    if ((this.m_Default_CodecT38_Is_NullField.Equals(value) != true)) {
                        this.m_Default_CodecT38_Is_NullField = value;
                        this.RaisePropertyChanged("m_Default_CodecT38_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Default_CodecTransparentMode {
                get {
                    return this.m_Default_CodecTransparentModeField;
                }
                set {
                    if ((this.m_Default_CodecTransparentModeField.Equals(value) != true)) {
                        this.m_Default_CodecTransparentModeField = value;
                        this.RaisePropertyChanged("m_Default_CodecTransparentMode");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Default_CodecTransparentMode_Is_Null {
                get {
                    return this.m_Default_CodecTransparentMode_Is_NullField;
                }
                set {
                    if ((this.m_Default_CodecTransparentMode_Is_NullField.Equals(value) != true)) {
                        this.m_Default_CodecTransparentMode_Is_NullField = value;
                        this.RaisePropertyChanged("m_Default_CodecTransparentMode_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public int m_EntryID {
                get {
                    return this.m_EntryIDField;
                }
                set {
                    if ((this.m_EntryIDField.Equals(value) != true)) {
                        this.m_EntryIDField = value;
                        this.RaisePropertyChanged("m_EntryID");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_EntryID_Is_Null {
                get {
                    return this.m_EntryID_Is_NullField;
                }
                set {
                    if ((this.m_EntryID_Is_NullField.Equals(value) != true)) {
                        this.m_EntryID_Is_NullField = value;
                        this.RaisePropertyChanged("m_EntryID_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public string m_FTPFirmwarePath {
                get {
                    return this.m_FTPFirmwarePathField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_FTPFirmwarePathField, value) != true)) {
                        this.m_FTPFirmwarePathField = value;
                        this.RaisePropertyChanged("m_FTPFirmwarePath");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_FTPFirmwarePath_Is_Null {
                get {
                    return this.m_FTPFirmwarePath_Is_NullField;
                }
                set {
                    if ((this.m_FTPFirmwarePath_Is_NullField.Equals(value) != true)) {
                        this.m_FTPFirmwarePath_Is_NullField = value;
                        this.RaisePropertyChanged("m_FTPFirmwarePath_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public byte[] m_FTPPassword {
                get {
                    return this.m_FTPPasswordField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_FTPPasswordField, value) != true)) {
                        this.m_FTPPasswordField = value;
                        this.RaisePropertyChanged("m_FTPPassword");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_FTPPassword_Is_Null {
                get {
                    return this.m_FTPPassword_Is_NullField;
                }
                set {
                    if ((this.m_FTPPassword_Is_NullField.Equals(value) != true)) {
                        this.m_FTPPassword_Is_NullField = value;
                        this.RaisePropertyChanged("m_FTPPassword_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public string m_FTPServerName {
                get {
                    return this.m_FTPServerNameField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_FTPServerNameField, value) != true)) {
                        this.m_FTPServerNameField = value;
                        this.RaisePropertyChanged("m_FTPServerName");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_FTPServerName_Is_Null {
                get {
                    return this.m_FTPServerName_Is_NullField;
                }
                set {
                    if ((this.m_FTPServerName_Is_NullField.Equals(value) != true)) {
                        this.m_FTPServerName_Is_NullField = value;
                        this.RaisePropertyChanged("m_FTPServerName_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public string m_FTPUserName {
                get {
                    return this.m_FTPUserNameField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_FTPUserNameField, value) != true)) {
                        this.m_FTPUserNameField = value;
                        this.RaisePropertyChanged("m_FTPUserName");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_FTPUserName_Is_Null {
                get {
                    return this.m_FTPUserName_Is_NullField;
                }
                set {
                    if ((this.m_FTPUserName_Is_NullField.Equals(value) != true)) {
                        this.m_FTPUserName_Is_NullField = value;
                        this.RaisePropertyChanged("m_FTPUserName_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_FirmwareUpdateEnabled {
                get {
                    return this.m_FirmwareUpdateEnabledField;
                }
                set {
                    if ((this.m_FirmwareUpdateEnabledField.Equals(value) != true)) {
                        this.m_FirmwareUpdateEnabledField = value;
                        this.RaisePropertyChanged("m_FirmwareUpdateEnabled");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_FirmwareUpdateEnabled_Is_Null {
                get {
                    return this.m_FirmwareUpdateEnabled_Is_NullField;
                }
                set {
                    if ((this.m_FirmwareUpdateEnabled_Is_NullField.Equals(value) != true)) {
                        this.m_FirmwareUpdateEnabled_Is_NullField = value;
                        this.RaisePropertyChanged("m_FirmwareUpdateEnabled_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public byte m_HiddenCDRNumberDigits {
                get {
                    return this.m_HiddenCDRNumberDigitsField;
                }
                set {
                    if ((this.m_HiddenCDRNumberDigitsField.Equals(value) != true)) {
                        this.m_HiddenCDRNumberDigitsField = value;
                        this.RaisePropertyChanged("m_HiddenCDRNumberDigits");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_HiddenCDRNumberDigits_Is_Null {
                get {
                    return this.m_HiddenCDRNumberDigits_Is_NullField;
                }
                set {
                    if ((this.m_HiddenCDRNumberDigits_Is_NullField.Equals(value) != true)) {
                        this.m_HiddenCDRNumberDigits_Is_NullField = value;
                        this.RaisePropertyChanged("m_HiddenCDRNumberDigits_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public string m_HoldMusicFile {
                get {
                    return this.m_HoldMusicFileField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_HoldMusicFileField, value) != true)) {
                        this.m_HoldMusicFileField = value;
                        this.RaisePropertyChanged("m_HoldMusicFile");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_HoldMusicFile_Is_Null {
                get {
                    return this.m_HoldMusicFile_Is_NullField;
                }
                set {
                    if ((this.m_HoldMusicFile_Is_NullField.Equals(value) != true)) {
                        this.m_HoldMusicFile_Is_NullField = value;
                        this.RaisePropertyChanged("m_HoldMusicFile_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public short m_HoldmusicVolume {
                get {
                    return this.m_HoldmusicVolumeField;
                }
                set {
                    if ((this.m_HoldmusicVolumeField.Equals(value) != true)) {
                        this.m_HoldmusicVolumeField = value;
                        this.RaisePropertyChanged("m_HoldmusicVolume");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_HoldmusicVolume_Is_Null {
                get {
                    return this.m_HoldmusicVolume_Is_NullField;
                }
                set {
                    if ((this.m_HoldmusicVolume_Is_NullField.Equals(value) != true)) {
                        this.m_HoldmusicVolume_Is_NullField = value;
                        this.RaisePropertyChanged("m_HoldmusicVolume_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public int m_LastCDRFileId {
                get {
                    return this.m_LastCDRFileIdField;
                }
                set {
                    if ((this.m_LastCDRFileIdField.Equals(value) != true)) {
                        this.m_LastCDRFileIdField = value;
                        this.RaisePropertyChanged("m_LastCDRFileId");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_LastCDRFileId_Is_Null {
                get {
                    return this.m_LastCDRFileId_Is_NullField;
                }
                set {
                    if ((this.m_LastCDRFileId_Is_NullField.Equals(value) != true)) {
                        this.m_LastCDRFileId_Is_NullField = value;
                        this.RaisePropertyChanged("m_LastCDRFileId_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public byte m_LogCDRMode {
                get {
                    return this.m_LogCDRModeField;
                }
                set {
                    if ((this.m_LogCDRModeField.Equals(value) != true)) {
                        this.m_LogCDRModeField = value;
                        this.RaisePropertyChanged("m_LogCDRMode");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_LogCDRMode_Is_Null {
                get {
                    return this.m_LogCDRMode_Is_NullField;
                }
                set {
                    if ((this.m_LogCDRMode_Is_NullField.Equals(value) != true)) {
                        this.m_LogCDRMode_Is_NullField = value;
                        this.RaisePropertyChanged("m_LogCDRMode_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public string m_MailServer {
                get {
                    return this.m_MailServerField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_MailServerField, value) != true)) {
                        this.m_MailServerField = value;
                        this.RaisePropertyChanged("m_MailServer");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_MailServer_Is_Null {
                get {
                    return this.m_MailServer_Is_NullField;
                }
                set {
                    if ((this.m_MailServer_Is_NullField.Equals(value) != true)) {
                        this.m_MailServer_Is_NullField = value;
                        this.RaisePropertyChanged("m_MailServer_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public short m_MaxFailedLoginAttempts {
                get {
                    return this.m_MaxFailedLoginAttemptsField;
                }
                set {
                    if ((this.m_MaxFailedLoginAttemptsField.Equals(value) != true)) {
                        this.m_MaxFailedLoginAttemptsField = value;
                        this.RaisePropertyChanged("m_MaxFailedLoginAttempts");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_MaxFailedLoginAttempts_Is_Null {
                get {
                    return this.m_MaxFailedLoginAttempts_Is_NullField;
                }
                set {
                    if ((this.m_MaxFailedLoginAttempts_Is_NullField.Equals(value) != true)) {
                        this.m_MaxFailedLoginAttempts_Is_NullField = value;
                        this.RaisePropertyChanged("m_MaxFailedLoginAttempts_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public string m_NumberRangeEnd {
                get {
                    return this.m_NumberRangeEndField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_NumberRangeEndField, value) != true)) {
                        this.m_NumberRangeEndField = value;
                        this.RaisePropertyChanged("m_NumberRangeEnd");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_NumberRangeEnd_Is_Null {
                get {
                    return this.m_NumberRangeEnd_Is_NullField;
                }
                set {
                    if ((this.m_NumberRangeEnd_Is_NullField.Equals(value) != true)) {
                        this.m_NumberRangeEnd_Is_NullField = value;
                        this.RaisePropertyChanged("m_NumberRangeEnd_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public string m_NumberRangeStart {
                get {
                    return this.m_NumberRangeStartField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_NumberRangeStartField, value) != true)) {
                        this.m_NumberRangeStartField = value;
                        this.RaisePropertyChanged("m_NumberRangeStart");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_NumberRangeStart_Is_Null {
                get {
                    return this.m_NumberRangeStart_Is_NullField;
                }
                set {
                    if ((this.m_NumberRangeStart_Is_NullField.Equals(value) != true)) {
                        this.m_NumberRangeStart_Is_NullField = value;
                        this.RaisePropertyChanged("m_NumberRangeStart_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_RecAll {
                get {
                    return this.m_RecAllField;
                }
                set {
                    if ((this.m_RecAllField.Equals(value) != true)) {
                        this.m_RecAllField = value;
                        this.RaisePropertyChanged("m_RecAll");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_RecAll_Is_Null {
                get {
                    return this.m_RecAll_Is_NullField;
                }
                set {
                    if ((this.m_RecAll_Is_NullField.Equals(value) != true)) {
                        this.m_RecAll_Is_NullField = value;
                        this.RaisePropertyChanged("m_RecAll_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public string m_RecAutoNumbers {
                get {
                    return this.m_RecAutoNumbersField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_RecAutoNumbersField, value) != true)) {
                        this.m_RecAutoNumbersField = value;
                        this.RaisePropertyChanged("m_RecAutoNumbers");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_RecAutoNumbers_Is_Null {
                get {
                    return this.m_RecAutoNumbers_Is_NullField;
                }
                set {
                    if ((this.m_RecAutoNumbers_Is_NullField.Equals(value) != true)) {
                        this.m_RecAutoNumbers_Is_NullField = value;
                        this.RaisePropertyChanged("m_RecAutoNumbers_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public byte m_RecCodec {
                get {
                    return this.m_RecCodecField;
                }
                set {
                    if ((this.m_RecCodecField.Equals(value) != true)) {
                        this.m_RecCodecField = value;
                        this.RaisePropertyChanged("m_RecCodec");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_RecCodec_Is_Null {
                get {
                    return this.m_RecCodec_Is_NullField;
                }
                set {
                    if ((this.m_RecCodec_Is_NullField.Equals(value) != true)) {
                        this.m_RecCodec_Is_NullField = value;
                        this.RaisePropertyChanged("m_RecCodec_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public string m_RecDTMFOff {
                get {
                    return this.m_RecDTMFOffField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_RecDTMFOffField, value) != true)) {
                        this.m_RecDTMFOffField = value;
                        this.RaisePropertyChanged("m_RecDTMFOff");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_RecDTMFOff_Is_Null {
                get {
                    return this.m_RecDTMFOff_Is_NullField;
                }
                set {
                    if ((this.m_RecDTMFOff_Is_NullField.Equals(value) != true)) {
                        this.m_RecDTMFOff_Is_NullField = value;
                        this.RaisePropertyChanged("m_RecDTMFOff_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public string m_RecDTMFOn {
                get {
                    return this.m_RecDTMFOnField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_RecDTMFOnField, value) != true)) {
                        this.m_RecDTMFOnField = value;
                        this.RaisePropertyChanged("m_RecDTMFOn");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_RecDTMFOn_Is_Null {
                get {
                    return this.m_RecDTMFOn_Is_NullField;
                }
                set {
                    if ((this.m_RecDTMFOn_Is_NullField.Equals(value) != true)) {
                        this.m_RecDTMFOn_Is_NullField = value;
                        this.RaisePropertyChanged("m_RecDTMFOn_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public byte m_RecDirections {
                get {
                    return this.m_RecDirectionsField;
                }
                set {
                    if ((this.m_RecDirectionsField.Equals(value) != true)) {
                        this.m_RecDirectionsField = value;
                        this.RaisePropertyChanged("m_RecDirections");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_RecDirections_Is_Null {
                get {
                    return this.m_RecDirections_Is_NullField;
                }
                set {
                    if ((this.m_RecDirections_Is_NullField.Equals(value) != true)) {
                        this.m_RecDirections_Is_NullField = value;
                        this.RaisePropertyChanged("m_RecDirections_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_RecEnabled {
                get {
                    return this.m_RecEnabledField;
                }
                set {
                    if ((this.m_RecEnabledField.Equals(value) != true)) {
                        this.m_RecEnabledField = value;
                        this.RaisePropertyChanged("m_RecEnabled");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_RecEnabled_Is_Null {
                get {
                    return this.m_RecEnabled_Is_NullField;
                }
                set {
                    if ((this.m_RecEnabled_Is_NullField.Equals(value) != true)) {
                        this.m_RecEnabled_Is_NullField = value;
                        this.RaisePropertyChanged("m_RecEnabled_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public string m_RecFolder {
                get {
                    return this.m_RecFolderField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_RecFolderField, value) != true)) {
                        this.m_RecFolderField = value;
                        this.RaisePropertyChanged("m_RecFolder");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_RecFolder_Is_Null {
                get {
                    return this.m_RecFolder_Is_NullField;
                }
                set {
                    if ((this.m_RecFolder_Is_NullField.Equals(value) != true)) {
                        this.m_RecFolder_Is_NullField = value;
                        this.RaisePropertyChanged("m_RecFolder_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public byte[] m_SMTPPassword {
                get {
                    return this.m_SMTPPasswordField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_SMTPPasswordField, value) != true)) {
                        this.m_SMTPPasswordField = value;
                        this.RaisePropertyChanged("m_SMTPPassword");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SMTPPassword_Is_Null {
                get {
                    return this.m_SMTPPassword_Is_NullField;
                }
                set {
                    if ((this.m_SMTPPassword_Is_NullField.Equals(value) != true)) {
                        this.m_SMTPPassword_Is_NullField = value;
                        this.RaisePropertyChanged("m_SMTPPassword_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public string m_SMTPUser {
                get {
                    return this.m_SMTPUserField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_SMTPUserField, value) != true)) {
                        this.m_SMTPUserField = value;
                        this.RaisePropertyChanged("m_SMTPUser");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SMTPUser_Is_Null {
                get {
                    return this.m_SMTPUser_Is_NullField;
                }
                set {
                    if ((this.m_SMTPUser_Is_NullField.Equals(value) != true)) {
                        this.m_SMTPUser_Is_NullField = value;
                        this.RaisePropertyChanged("m_SMTPUser_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public int m_SmtpPort {
                get {
                    return this.m_SmtpPortField;
                }
                set {
                    if ((this.m_SmtpPortField.Equals(value) != true)) {
                        this.m_SmtpPortField = value;
                        this.RaisePropertyChanged("m_SmtpPort");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SmtpPort_Is_Null {
                get {
                    return this.m_SmtpPort_Is_NullField;
                }
                set {
                    if ((this.m_SmtpPort_Is_NullField.Equals(value) != true)) {
                        this.m_SmtpPort_Is_NullField = value;
                        this.RaisePropertyChanged("m_SmtpPort_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SmtpWithTls {
                get {
                    return this.m_SmtpWithTlsField;
                }
                set {
                    if ((this.m_SmtpWithTlsField.Equals(value) != true)) {
                        this.m_SmtpWithTlsField = value;
                        this.RaisePropertyChanged("m_SmtpWithTls");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SmtpWithTls_Is_Null {
                get {
                    return this.m_SmtpWithTls_Is_NullField;
                }
                set {
                    if ((this.m_SmtpWithTls_Is_NullField.Equals(value) != true)) {
                        this.m_SmtpWithTls_Is_NullField = value;
                        this.RaisePropertyChanged("m_SmtpWithTls_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public string m_StunServer {
                get {
                    return this.m_StunServerField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_StunServerField, value) != true)) {
                        this.m_StunServerField = value;
                        this.RaisePropertyChanged("m_StunServer");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public short m_StunServerPort {
                get {
                    return this.m_StunServerPortField;
                }
                set {
                    if ((this.m_StunServerPortField.Equals(value) != true)) {
                        this.m_StunServerPortField = value;
                        this.RaisePropertyChanged("m_StunServerPort");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_StunServerPort_Is_Null {
                get {
                    return this.m_StunServerPort_Is_NullField;
                }
                set {
                    if ((this.m_StunServerPort_Is_NullField.Equals(value) != true)) {
                        this.m_StunServerPort_Is_NullField = value;
                        this.RaisePropertyChanged("m_StunServerPort_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_StunServer_Is_Null {
                get {
                    return this.m_StunServer_Is_NullField;
                }
                set {
                    if ((this.m_StunServer_Is_NullField.Equals(value) != true)) {
                        this.m_StunServer_Is_NullField = value;
                        this.RaisePropertyChanged("m_StunServer_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public int m_TenantID {
                get {
                    return this.m_TenantIDField;
                }
                set {
                    if ((this.m_TenantIDField.Equals(value) != true)) {
                        this.m_TenantIDField = value;
                        this.RaisePropertyChanged("m_TenantID");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_TenantID_Is_Null {
                get {
                    return this.m_TenantID_Is_NullField;
                }
                set {
                    if ((this.m_TenantID_Is_NullField.Equals(value) != true)) {
                        this.m_TenantID_Is_NullField = value;
                        this.RaisePropertyChanged("m_TenantID_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_TransparentCodecModeDisabled {
                get {
                    return this.m_TransparentCodecModeDisabledField;
                }
                set {
                    if ((this.m_TransparentCodecModeDisabledField.Equals(value) != true)) {
                        this.m_TransparentCodecModeDisabledField = value;
                        this.RaisePropertyChanged("m_TransparentCodecModeDisabled");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_TransparentCodecModeDisabled_Is_Null {
                get {
                    return this.m_TransparentCodecModeDisabled_Is_NullField;
                }
                set {
                    if ((this.m_TransparentCodecModeDisabled_Is_NullField.Equals(value) != true)) {
                        this.m_TransparentCodecModeDisabled_Is_NullField = value;
                        this.RaisePropertyChanged("m_TransparentCodecModeDisabled_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_UseSMTPAuthentication {
                get {
                    return this.m_UseSMTPAuthenticationField;
                }
                set {
                    if ((this.m_UseSMTPAuthenticationField.Equals(value) != true)) {
                        this.m_UseSMTPAuthenticationField = value;
                        this.RaisePropertyChanged("m_UseSMTPAuthentication");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_UseSMTPAuthentication_Is_Null {
                get {
                    return this.m_UseSMTPAuthentication_Is_NullField;
                }
                set {
                    if ((this.m_UseSMTPAuthentication_Is_NullField.Equals(value) != true)) {
                        this.m_UseSMTPAuthentication_Is_NullField = value;
                        this.RaisePropertyChanged("m_UseSMTPAuthentication_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public byte m_VoiceMailRecCodec {
                get {
                    return this.m_VoiceMailRecCodecField;
                }
                set {
                    if ((this.m_VoiceMailRecCodecField.Equals(value) != true)) {
                        this.m_VoiceMailRecCodecField = value;
                        this.RaisePropertyChanged("m_VoiceMailRecCodec");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_VoiceMailRecCodec_Is_Null {
                get {
                    return this.m_VoiceMailRecCodec_Is_NullField;
                }
                set {
                    if ((this.m_VoiceMailRecCodec_Is_NullField.Equals(value) != true)) {
                        this.m_VoiceMailRecCodec_Is_NullField = value;
                        this.RaisePropertyChanged("m_VoiceMailRecCodec_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public string m_VoiceMailSenderAddress {
                get {
                    return this.m_VoiceMailSenderAddressField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_VoiceMailSenderAddressField, value) != true)) {
                        this.m_VoiceMailSenderAddressField = value;
                        this.RaisePropertyChanged("m_VoiceMailSenderAddress");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_VoiceMailSenderAddress_Is_Null {
                get {
                    return this.m_VoiceMailSenderAddress_Is_NullField;
                }
                set {
                    if ((this.m_VoiceMailSenderAddress_Is_NullField.Equals(value) != true)) {
                        this.m_VoiceMailSenderAddress_Is_NullField = value;
                        this.RaisePropertyChanged("m_VoiceMailSenderAddress_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_VoicemailRetrievalDefaultSSL {
                get {
                    return this.m_VoicemailRetrievalDefaultSSLField;
                }
                set {
                    if ((this.m_VoicemailRetrievalDefaultSSLField.Equals(value) != true)) {
                        this.m_VoicemailRetrievalDefaultSSLField = value;
                        this.RaisePropertyChanged("m_VoicemailRetrievalDefaultSSL");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_VoicemailRetrievalDefaultSSL_Is_Null {
                get {
                    return this.m_VoicemailRetrievalDefaultSSL_Is_NullField;
                }
                set {
                    if ((this.m_VoicemailRetrievalDefaultSSL_Is_NullField.Equals(value) != true)) {
                        this.m_VoicemailRetrievalDefaultSSL_Is_NullField = value;
                        this.RaisePropertyChanged("m_VoicemailRetrievalDefaultSSL_Is_Null");
                    }
                }
            }
            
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
}
