namespace TorveRia.WSPhoneClientFacade {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TPhoneClientViewEnum", Namespace="http://schemas.datacontract.org/2004/07/RenviLix.Transport.Ph" +
        "oneClient")]
    public class TPhoneClientViewEnum : TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TPhoneClientViewEnum.TPhoneClientViewEntry[] PhoneClientViewDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TPhoneClientViewEnum.TPhoneClientViewEntry[] PhoneClientViewEntriesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TPhoneClientViewEnum.TPhoneClientViewEntry[] PhoneClientViewDeletedEntries {
            get {
                return this.PhoneClientViewDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.PhoneClientViewDeletedEntriesField, value) != true)) {
                    this.PhoneClientViewDeletedEntriesField = value;
                    this.RaisePropertyChanged("PhoneClientViewDeletedEntries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TPhoneClientViewEnum.TPhoneClientViewEntry[] PhoneClientViewEntries {
            get {
                return this.PhoneClientViewEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.PhoneClientViewEntriesField, value) != true)) {
                    this.PhoneClientViewEntriesField = value;
                    this.RaisePropertyChanged("PhoneClientViewEntries");
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name="TPhoneClientViewEnum.TPhoneClientViewEntry", Namespace="http://schemas.datacontract.org/2004/07/RenviLix.Transport.Ph" +
            "oneClient")]
        public class TPhoneClientViewEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_AdminProfileIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_AdminProfileID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_AdminProfileNameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_AdminProfileName_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_AppModeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_AppMode_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_AreaCodeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_AreaCode_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private byte m_AutoLoginEndpointField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_AutoLoginEndpoint_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_AutoLoginPhoneField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_AutoLoginPhone_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_AwayTextField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_AwayText_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.DateTime m_BeginDayLightSavingTimeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_BeginDayLightSavingTime_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_CallAccessProfileIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CallAccessProfileID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_CallAccessProfileNameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CallAccessProfileName_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CertificateAvailableField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CertificateAvailable_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_CertificateThumbprintField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CertificateThumbprint_Is_NullField;
            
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
            private string m_CountryCodeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CountryCode_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_DayLightSavingTimeDeltaField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_DayLightSavingTimeDelta_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_DefaultConversationRecordingPathField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_DefaultConversationRecordingPath_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_DefaultFwdNumberField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_DefaultFwdNumber_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_DefaultHoldMusicFileField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_DefaultHoldMusicFile_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private short m_DefaultHoldmusicVolumeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_DefaultHoldmusicVolume_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private byte m_DefaultLoginDeviceTypeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_DefaultLoginDeviceType_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_DefaultPublicAccessPrefixField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_DefaultPublicAccessPrefix_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private byte m_DefaultSIPAuthModeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_DefaultSIPAuthMode_Is_NullField;
            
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
            private byte m_DefaultVoiceMailRecCodecField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_DefaultVoiceMailRecCodec_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_DoNotDisturbField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_DoNotDisturb_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_EMailAddressField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_EMailAddress_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_EnableParallelCallsField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_EnableParallelCalls_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.DateTime m_EndDayLightSavingTimeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_EndDayLightSavingTime_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_EntraIdUniquePrincipalNameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_EntraIdUniquePrincipalName_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ExtendedCallJournalField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ExtendedCallJournal_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_FwdOnBusyNumberField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_FwdOnBusyNumber_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_FwdOnNoAnswerNumberField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_FwdOnNoAnswerNumber_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_FwdOnNoAnswerTimeoutField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_FwdOnNoAnswerTimeout_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_H323AliasField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_H323Alias_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_InternationalCallPrefixField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_InternationalCallPrefix_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_IntrusionNumbersField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_IntrusionNumbers_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_IpPbxLoginAllowedField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_IpPbxLoginAllowed_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_IsAwayField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_IsAway_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_IsPasswordPolicyDefaultField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_IsPasswordPolicyDefault_Is_NullField;
            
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
            private string m_LocationNameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_LocationName_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_LoginField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private byte m_LoginDeviceTypeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_LoginDeviceType_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Login_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_LongDistCallPrefixField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_LongDistCallPrefix_Is_NullField;
            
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
            private int m_MessagingSystemField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_MessagingSystem_Is_NullField;
            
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
            private string m_NumberRangeEndsForExtensionsField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_NumberRangeEndsForExtensions_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_NumberRangeStartsForExtensionsField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_NumberRangeStartsForExtensions_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_PasswordExpiredField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_PasswordExpired_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private byte m_PasswordPolicyEnabledField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_PasswordPolicyEnabled_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_PublicAccessPrefixesField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_PublicAccessPrefixes_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RIEnabledField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RIEnabled_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RIFolder_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private byte[] m_RIPINField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RIPIN_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RIPassword_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RIServername_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RIUseFromAddress_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RIUsePINField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RIUsePIN_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RIUseSSL_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RIUsername_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private byte m_RecordingCodecField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RecordingCodec_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RecordingWizardField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RecordingWizard_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private byte m_SIPAuthModeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SIPAuthMode_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SIPLoginAllowedField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SIPLoginAllowed_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_ServerDefaultVoiceTranscriptionEnabledField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ServerDefaultVoiceTranscriptionEnabled_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private short m_ServerMediaEncryptionTypeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ServerMediaEncryptionType_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_ShortNameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ShortName_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_StunServerField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private short m_StunServerPortField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_StunServerPort_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_StunServer_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SupportsFaxmethod3Field;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SupportsFaxmethod3_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_TenantDomainField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_TenantDomain_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_TimeZoneDeltaField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_TimeZoneDelta_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_UserEmailAddressField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_UserEmailAddress_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_UserIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_UserID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private short m_UserMediaEncryptionTypeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_UserMediaEncryptionType_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_VoiceMailFileField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_VoiceMailFile_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_VoiceMailSenderAddressField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_VoiceMailSenderAddress_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_VoiceMailServerField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_VoiceMailServer_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_VoiceMessageQuotaHandlingField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_VoiceMessageQuotaHandling_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_VoiceTranscriptionEnabledField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_VoiceTranscriptionEnabled_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_bAutoLoginField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_bAutoLogin_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_bConferenceUserField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_bConferenceUser_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private short m_bDefaultFwdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_bDefaultFwd_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private short m_bEnablePhoneCallListField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_bEnablePhoneCallList_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_bFederatedLoginAllowedField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_bFederatedLoginAllowed_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private short m_bForwardSecondaryCallField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_bForwardSecondaryCall_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private short m_bFwdOnBusyField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_bFwdOnBusy_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private short m_bFwdOnNoAnswerField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_bFwdOnNoAnswer_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_bH323LoginAllowedField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_bH323LoginAllowed_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_bLockedField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_bLocked_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private short m_bRedialImmediatelyField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_bRedialImmediately_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private short m_bSecondaryCallEnabledField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_bSecondaryCallEnabled_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private short m_bSuppressOwnNumberField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_bSuppressOwnNumber_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_bWindowsLoginAllowedField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_bWindowsLoginAllowed_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_iLocalSiteIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_iLocalSiteID_Is_NullField;
            
            public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
                get {
                    return this.extensionDataField;
                }
                set {
                    this.extensionDataField = value;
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
            public int m_AppMode {
                get {
                    return this.m_AppModeField;
                }
                set {
                    if ((this.m_AppModeField.Equals(value) != true)) {
                        this.m_AppModeField = value;
                        this.RaisePropertyChanged("m_AppMode");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_AppMode_Is_Null {
                get {
                    return this.m_AppMode_Is_NullField;
                }
                set {
                    if ((this.m_AppMode_Is_NullField.Equals(value) != true)) {
                        this.m_AppMode_Is_NullField = value;
                        this.RaisePropertyChanged("m_AppMode_Is_Null");
                    }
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
            public string m_AwayText {
                get {
                    return this.m_AwayTextField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_AwayTextField, value) != true)) {
                        this.m_AwayTextField = value;
                        this.RaisePropertyChanged("m_AwayText");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_AwayText_Is_Null {
                get {
                    return this.m_AwayText_Is_NullField;
                }
                set {
                    if ((this.m_AwayText_Is_NullField.Equals(value) != true)) {
                        this.m_AwayText_Is_NullField = value;
                        this.RaisePropertyChanged("m_AwayText_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.DateTime m_BeginDayLightSavingTime {
                get {
                    return this.m_BeginDayLightSavingTimeField;
                }
                set {
                    if ((this.m_BeginDayLightSavingTimeField.Equals(value) != true)) {
                        this.m_BeginDayLightSavingTimeField = value;
                        this.RaisePropertyChanged("m_BeginDayLightSavingTime");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_BeginDayLightSavingTime_Is_Null {
                get {
                    return this.m_BeginDayLightSavingTime_Is_NullField;
                }
                set {
                    if ((this.m_BeginDayLightSavingTime_Is_NullField.Equals(value) != true)) {
                        this.m_BeginDayLightSavingTime_Is_NullField = value;
                        this.RaisePropertyChanged("m_BeginDayLightSavingTime_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_CallAccessProfileID {
                get {
                    return this.m_CallAccessProfileIDField;
                }
                set {
                    if ((this.m_CallAccessProfileIDField.Equals(value) != true)) {
                        this.m_CallAccessProfileIDField = value;
                        this.RaisePropertyChanged("m_CallAccessProfileID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CallAccessProfileID_Is_Null {
                get {
                    return this.m_CallAccessProfileID_Is_NullField;
                }
                set {
                    if ((this.m_CallAccessProfileID_Is_NullField.Equals(value) != true)) {
                        this.m_CallAccessProfileID_Is_NullField = value;
                        this.RaisePropertyChanged("m_CallAccessProfileID_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_CallAccessProfileName {
                get {
                    return this.m_CallAccessProfileNameField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_CallAccessProfileNameField, value) != true)) {
                        this.m_CallAccessProfileNameField = value;
                        this.RaisePropertyChanged("m_CallAccessProfileName");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CallAccessProfileName_Is_Null {
                get {
                    return this.m_CallAccessProfileName_Is_NullField;
                }
                set {
                    if ((this.m_CallAccessProfileName_Is_NullField.Equals(value) != true)) {
                        this.m_CallAccessProfileName_Is_NullField = value;
                        this.RaisePropertyChanged("m_CallAccessProfileName_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CertificateAvailable {
                get {
                    return this.m_CertificateAvailableField;
                }
                set {
                    if ((this.m_CertificateAvailableField.Equals(value) != true)) {
                        this.m_CertificateAvailableField = value;
                        this.RaisePropertyChanged("m_CertificateAvailable");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CertificateAvailable_Is_Null {
                get {
                    return this.m_CertificateAvailable_Is_NullField;
                }
                set {
                    if ((this.m_CertificateAvailable_Is_NullField.Equals(value) != true)) {
                        this.m_CertificateAvailable_Is_NullField = value;
                        this.RaisePropertyChanged("m_CertificateAvailable_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_CertificateThumbprint {
                get {
                    return this.m_CertificateThumbprintField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_CertificateThumbprintField, value) != true)) {
                        this.m_CertificateThumbprintField = value;
                        this.RaisePropertyChanged("m_CertificateThumbprint");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CertificateThumbprint_Is_Null {
                get {
                    return this.m_CertificateThumbprint_Is_NullField;
                }
                set {
                    if ((this.m_CertificateThumbprint_Is_NullField.Equals(value) != true)) {
                        this.m_CertificateThumbprint_Is_NullField = value;
                        this.RaisePropertyChanged("m_CertificateThumbprint_Is_Null");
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
            public int m_DayLightSavingTimeDelta {
                get {
                    return this.m_DayLightSavingTimeDeltaField;
                }
                set {
                    if ((this.m_DayLightSavingTimeDeltaField.Equals(value) != true)) {
                        this.m_DayLightSavingTimeDeltaField = value;
                        this.RaisePropertyChanged("m_DayLightSavingTimeDelta");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_DayLightSavingTimeDelta_Is_Null {
                get {
                    return this.m_DayLightSavingTimeDelta_Is_NullField;
                }
                set {
                    if ((this.m_DayLightSavingTimeDelta_Is_NullField.Equals(value) != true)) {
                        this.m_DayLightSavingTimeDelta_Is_NullField = value;
                        this.RaisePropertyChanged("m_DayLightSavingTimeDelta_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_DefaultFwdNumber {
                get {
                    return this.m_DefaultFwdNumberField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_DefaultFwdNumberField, value) != true)) {
                        this.m_DefaultFwdNumberField = value;
                        this.RaisePropertyChanged("m_DefaultFwdNumber");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_DefaultFwdNumber_Is_Null {
                get {
                    return this.m_DefaultFwdNumber_Is_NullField;
                }
                set {
                    if ((this.m_DefaultFwdNumber_Is_NullField.Equals(value) != true)) {
                        this.m_DefaultFwdNumber_Is_NullField = value;
                        this.RaisePropertyChanged("m_DefaultFwdNumber_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_DefaultHoldMusicFile {
                get {
                    return this.m_DefaultHoldMusicFileField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_DefaultHoldMusicFileField, value) != true)) {
                        this.m_DefaultHoldMusicFileField = value;
                        this.RaisePropertyChanged("m_DefaultHoldMusicFile");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_DefaultHoldMusicFile_Is_Null {
                get {
                    return this.m_DefaultHoldMusicFile_Is_NullField;
                }
                set {
                    if ((this.m_DefaultHoldMusicFile_Is_NullField.Equals(value) != true)) {
                        this.m_DefaultHoldMusicFile_Is_NullField = value;
                        this.RaisePropertyChanged("m_DefaultHoldMusicFile_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public short m_DefaultHoldmusicVolume {
                get {
                    return this.m_DefaultHoldmusicVolumeField;
                }
                set {
                    if ((this.m_DefaultHoldmusicVolumeField.Equals(value) != true)) {
                        this.m_DefaultHoldmusicVolumeField = value;
                        this.RaisePropertyChanged("m_DefaultHoldmusicVolume");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_DefaultHoldmusicVolume_Is_Null {
                get {
                    return this.m_DefaultHoldmusicVolume_Is_NullField;
                }
                set {
                    if ((this.m_DefaultHoldmusicVolume_Is_NullField.Equals(value) != true)) {
                        this.m_DefaultHoldmusicVolume_Is_NullField = value;
                        this.RaisePropertyChanged("m_DefaultHoldmusicVolume_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public byte m_DefaultLoginDeviceType {
                get {
                    return this.m_DefaultLoginDeviceTypeField;
                }
                set {
                    if ((this.m_DefaultLoginDeviceTypeField.Equals(value) != true)) {
                        this.m_DefaultLoginDeviceTypeField = value;
                        this.RaisePropertyChanged("m_DefaultLoginDeviceType");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_DefaultLoginDeviceType_Is_Null {
                get {
                    return this.m_DefaultLoginDeviceType_Is_NullField;
                }
                set {
                    if ((this.m_DefaultLoginDeviceType_Is_NullField.Equals(value) != true)) {
                        this.m_DefaultLoginDeviceType_Is_NullField = value;
                        this.RaisePropertyChanged("m_DefaultLoginDeviceType_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_DefaultPublicAccessPrefix {
                get {
                    return this.m_DefaultPublicAccessPrefixField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_DefaultPublicAccessPrefixField, value) != true)) {
                        this.m_DefaultPublicAccessPrefixField = value;
                        this.RaisePropertyChanged("m_DefaultPublicAccessPrefix");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_DefaultPublicAccessPrefix_Is_Null {
                get {
                    return this.m_DefaultPublicAccessPrefix_Is_NullField;
                }
                set {
                    if ((this.m_DefaultPublicAccessPrefix_Is_NullField.Equals(value) != true)) {
                        this.m_DefaultPublicAccessPrefix_Is_NullField = value;
                        this.RaisePropertyChanged("m_DefaultPublicAccessPrefix_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public byte m_DefaultSIPAuthMode {
                get {
                    return this.m_DefaultSIPAuthModeField;
                }
                set {
                    if ((this.m_DefaultSIPAuthModeField.Equals(value) != true)) {
                        this.m_DefaultSIPAuthModeField = value;
                        this.RaisePropertyChanged("m_DefaultSIPAuthMode");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_DefaultSIPAuthMode_Is_Null {
                get {
                    return this.m_DefaultSIPAuthMode_Is_NullField;
                }
                set {
                    if ((this.m_DefaultSIPAuthMode_Is_NullField.Equals(value) != true)) {
                        this.m_DefaultSIPAuthMode_Is_NullField = value;
                        this.RaisePropertyChanged("m_DefaultSIPAuthMode_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public byte m_DefaultVoiceMailRecCodec {
                get {
                    return this.m_DefaultVoiceMailRecCodecField;
                }
                set {
                    if ((this.m_DefaultVoiceMailRecCodecField.Equals(value) != true)) {
                        this.m_DefaultVoiceMailRecCodecField = value;
                        this.RaisePropertyChanged("m_DefaultVoiceMailRecCodec");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_DefaultVoiceMailRecCodec_Is_Null {
                get {
                    return this.m_DefaultVoiceMailRecCodec_Is_NullField;
                }
                set {
                    if ((this.m_DefaultVoiceMailRecCodec_Is_NullField.Equals(value) != true)) {
                        this.m_DefaultVoiceMailRecCodec_Is_NullField = value;
                        this.RaisePropertyChanged("m_DefaultVoiceMailRecCodec_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_DoNotDisturb {
                get {
                    return this.m_DoNotDisturbField;
                }
                set {
                    if ((this.m_DoNotDisturbField.Equals(value) != true)) {
                        this.m_DoNotDisturbField = value;
                        this.RaisePropertyChanged("m_DoNotDisturb");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_DoNotDisturb_Is_Null {
                get {
                    return this.m_DoNotDisturb_Is_NullField;
                }
                set {
                    if ((this.m_DoNotDisturb_Is_NullField.Equals(value) != true)) {
                        this.m_DoNotDisturb_Is_NullField = value;
                        this.RaisePropertyChanged("m_DoNotDisturb_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_EMailAddress {
                get {
                    return this.m_EMailAddressField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_EMailAddressField, value) != true)) {
                        this.m_EMailAddressField = value;
                        this.RaisePropertyChanged("m_EMailAddress");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_EMailAddress_Is_Null {
                get {
                    return this.m_EMailAddress_Is_NullField;
                }
                set {
                    if ((this.m_EMailAddress_Is_NullField.Equals(value) != true)) {
                        this.m_EMailAddress_Is_NullField = value;
                        this.RaisePropertyChanged("m_EMailAddress_Is_Null");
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
            public System.DateTime m_EndDayLightSavingTime {
                get {
                    return this.m_EndDayLightSavingTimeField;
                }
                set {
                    if ((this.m_EndDayLightSavingTimeField.Equals(value) != true)) {
                        this.m_EndDayLightSavingTimeField = value;
                        this.RaisePropertyChanged("m_EndDayLightSavingTime");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_EndDayLightSavingTime_Is_Null {
                get {
                    return this.m_EndDayLightSavingTime_Is_NullField;
                }
                set {
                    if ((this.m_EndDayLightSavingTime_Is_NullField.Equals(value) != true)) {
                        this.m_EndDayLightSavingTime_Is_NullField = value;
                        this.RaisePropertyChanged("m_EndDayLightSavingTime_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_EntraIdUniquePrincipalName {
                get {
                    return this.m_EntraIdUniquePrincipalNameField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_EntraIdUniquePrincipalNameField, value) != true)) {
                        this.m_EntraIdUniquePrincipalNameField = value;
                        this.RaisePropertyChanged("m_EntraIdUniquePrincipalName");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_EntraIdUniquePrincipalName_Is_Null {
                get {
                    return this.m_EntraIdUniquePrincipalName_Is_NullField;
                }
                set {
                    if ((this.m_EntraIdUniquePrincipalName_Is_NullField.Equals(value) != true)) {
                        this.m_EntraIdUniquePrincipalName_Is_NullField = value;
                        this.RaisePropertyChanged("m_EntraIdUniquePrincipalName_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ExtendedCallJournal {
                get {
                    return this.m_ExtendedCallJournalField;
                }
                set {
                    if ((this.m_ExtendedCallJournalField.Equals(value) != true)) {
                        this.m_ExtendedCallJournalField = value;
                        this.RaisePropertyChanged("m_ExtendedCallJournal");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ExtendedCallJournal_Is_Null {
                get {
                    return this.m_ExtendedCallJournal_Is_NullField;
                }
                set {
                    if ((this.m_ExtendedCallJournal_Is_NullField.Equals(value) != true)) {
                        this.m_ExtendedCallJournal_Is_NullField = value;
                        this.RaisePropertyChanged("m_ExtendedCallJournal_Is_Null");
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
            public string m_InternationalCallPrefix {
                get {
                    return this.m_InternationalCallPrefixField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_InternationalCallPrefixField, value) != true)) {
                        this.m_InternationalCallPrefixField = value;
                        this.RaisePropertyChanged("m_InternationalCallPrefix");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_InternationalCallPrefix_Is_Null {
                get {
                    return this.m_InternationalCallPrefix_Is_NullField;
                }
                set {
                    if ((this.m_InternationalCallPrefix_Is_NullField.Equals(value) != true)) {
                        this.m_InternationalCallPrefix_Is_NullField = value;
                        this.RaisePropertyChanged("m_InternationalCallPrefix_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_IntrusionNumbers {
                get {
                    return this.m_IntrusionNumbersField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_IntrusionNumbersField, value) != true)) {
                        this.m_IntrusionNumbersField = value;
                        this.RaisePropertyChanged("m_IntrusionNumbers");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_IntrusionNumbers_Is_Null {
                get {
                    return this.m_IntrusionNumbers_Is_NullField;
                }
                set {
                    if ((this.m_IntrusionNumbers_Is_NullField.Equals(value) != true)) {
                        this.m_IntrusionNumbers_Is_NullField = value;
                        this.RaisePropertyChanged("m_IntrusionNumbers_Is_Null");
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
            public bool m_IsAway {
                get {
                    return this.m_IsAwayField;
                }
                set {
                    if ((this.m_IsAwayField.Equals(value) != true)) {
                        this.m_IsAwayField = value;
                        this.RaisePropertyChanged("m_IsAway");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_IsAway_Is_Null {
                get {
                    return this.m_IsAway_Is_NullField;
                }
                set {
                    if ((this.m_IsAway_Is_NullField.Equals(value) != true)) {
                        this.m_IsAway_Is_NullField = value;
                        this.RaisePropertyChanged("m_IsAway_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_IsPasswordPolicyDefault {
                get {
                    return this.m_IsPasswordPolicyDefaultField;
                }
                set {
                    if ((this.m_IsPasswordPolicyDefaultField.Equals(value) != true)) {
                        this.m_IsPasswordPolicyDefaultField = value;
                        this.RaisePropertyChanged("m_IsPasswordPolicyDefault");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_IsPasswordPolicyDefault_Is_Null {
                get {
                    return this.m_IsPasswordPolicyDefault_Is_NullField;
                }
                set {
                    if ((this.m_IsPasswordPolicyDefault_Is_NullField.Equals(value) != true)) {
                        this.m_IsPasswordPolicyDefault_Is_NullField = value;
                        this.RaisePropertyChanged("m_IsPasswordPolicyDefault_Is_Null");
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
            public string m_LocationName {
                get {
                    return this.m_LocationNameField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_LocationNameField, value) != true)) {
                        this.m_LocationNameField = value;
                        this.RaisePropertyChanged("m_LocationName");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_LocationName_Is_Null {
                get {
                    return this.m_LocationName_Is_NullField;
                }
                set {
                    if ((this.m_LocationName_Is_NullField.Equals(value) != true)) {
                        this.m_LocationName_Is_NullField = value;
                        this.RaisePropertyChanged("m_LocationName_Is_Null");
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
            public string m_LongDistCallPrefix {
                get {
                    return this.m_LongDistCallPrefixField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_LongDistCallPrefixField, value) != true)) {
                        this.m_LongDistCallPrefixField = value;
                        this.RaisePropertyChanged("m_LongDistCallPrefix");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_LongDistCallPrefix_Is_Null {
                get {
                    return this.m_LongDistCallPrefix_Is_NullField;
                }
                set {
                    if ((this.m_LongDistCallPrefix_Is_NullField.Equals(value) != true)) {
                        this.m_LongDistCallPrefix_Is_NullField = value;
                        this.RaisePropertyChanged("m_LongDistCallPrefix_Is_Null");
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
            public int m_MessagingSystem {
                get {
                    return this.m_MessagingSystemField;
                }
                set {
                    if ((this.m_MessagingSystemField.Equals(value) != true)) {
                        this.m_MessagingSystemField = value;
                        this.RaisePropertyChanged("m_MessagingSystem");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_MessagingSystem_Is_Null {
                get {
                    return this.m_MessagingSystem_Is_NullField;
                }
                set {
                    if ((this.m_MessagingSystem_Is_NullField.Equals(value) != true)) {
                        this.m_MessagingSystem_Is_NullField = value;
                        this.RaisePropertyChanged("m_MessagingSystem_Is_Null");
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
            public string m_NumberRangeEndsForExtensions {
                get {
                    return this.m_NumberRangeEndsForExtensionsField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_NumberRangeEndsForExtensionsField, value) != true)) {
                        this.m_NumberRangeEndsForExtensionsField = value;
                        this.RaisePropertyChanged("m_NumberRangeEndsForExtensions");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_NumberRangeEndsForExtensions_Is_Null {
                get {
                    return this.m_NumberRangeEndsForExtensions_Is_NullField;
                }
                set {
                    if ((this.m_NumberRangeEndsForExtensions_Is_NullField.Equals(value) != true)) {
                        this.m_NumberRangeEndsForExtensions_Is_NullField = value;
                        this.RaisePropertyChanged("m_NumberRangeEndsForExtensions_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_NumberRangeStartsForExtensions {
                get {
                    return this.m_NumberRangeStartsForExtensionsField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_NumberRangeStartsForExtensionsField, value) != true)) {
                        this.m_NumberRangeStartsForExtensionsField = value;
                        this.RaisePropertyChanged("m_NumberRangeStartsForExtensions");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_NumberRangeStartsForExtensions_Is_Null {
                get {
                    return this.m_NumberRangeStartsForExtensions_Is_NullField;
                }
                set {
                    if ((this.m_NumberRangeStartsForExtensions_Is_NullField.Equals(value) != true)) {
                        this.m_NumberRangeStartsForExtensions_Is_NullField = value;
                        this.RaisePropertyChanged("m_NumberRangeStartsForExtensions_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_PasswordExpired {
                get {
                    return this.m_PasswordExpiredField;
                }
                set {
                    if ((this.m_PasswordExpiredField.Equals(value) != true)) {
                        this.m_PasswordExpiredField = value;
                        this.RaisePropertyChanged("m_PasswordExpired");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_PasswordExpired_Is_Null {
                get {
                    return this.m_PasswordExpired_Is_NullField;
                }
                set {
                    if ((this.m_PasswordExpired_Is_NullField.Equals(value) != true)) {
                        this.m_PasswordExpired_Is_NullField = value;
                        this.RaisePropertyChanged("m_PasswordExpired_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public byte m_PasswordPolicyEnabled {
                get {
                    return this.m_PasswordPolicyEnabledField;
                }
                set {
                    if ((this.m_PasswordPolicyEnabledField.Equals(value) != true)) {
                        this.m_PasswordPolicyEnabledField = value;
                        this.RaisePropertyChanged("m_PasswordPolicyEnabled");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_PasswordPolicyEnabled_Is_Null {
                get {
                    return this.m_PasswordPolicyEnabled_Is_NullField;
                }
                set {
                    if ((this.m_PasswordPolicyEnabled_Is_NullField.Equals(value) != true)) {
                        this.m_PasswordPolicyEnabled_Is_NullField = value;
                        this.RaisePropertyChanged("m_PasswordPolicyEnabled_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_PublicAccessPrefixes {
                get {
                    return this.m_PublicAccessPrefixesField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_PublicAccessPrefixesField, value) != true)) {
                        this.m_PublicAccessPrefixesField = value;
                        this.RaisePropertyChanged("m_PublicAccessPrefixes");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_PublicAccessPrefixes_Is_Null {
                get {
                    return this.m_PublicAccessPrefixes_Is_NullField;
                }
                set {
                    if ((this.m_PublicAccessPrefixes_Is_NullField.Equals(value) != true)) {
                        this.m_PublicAccessPrefixes_Is_NullField = value;
                        this.RaisePropertyChanged("m_PublicAccessPrefixes_Is_Null");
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
            public bool m_RIFolder_Is_Null {
                get {
                    return this.m_RIFolder_Is_NullField;
                }
                set {
                    if ((this.m_RIFolder_Is_NullField.Equals(value) != true)) {
                        this.m_RIFolder_Is_NullField = value;
                        this.RaisePropertyChanged("m_RIFolder_Is_Null");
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
            public bool m_RIPassword_Is_Null {
                get {
                    return this.m_RIPassword_Is_NullField;
                }
                set {
                    if ((this.m_RIPassword_Is_NullField.Equals(value) != true)) {
                        this.m_RIPassword_Is_NullField = value;
                        this.RaisePropertyChanged("m_RIPassword_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_RIServername_Is_Null {
                get {
                    return this.m_RIServername_Is_NullField;
                }
                set {
                    if ((this.m_RIServername_Is_NullField.Equals(value) != true)) {
                        this.m_RIServername_Is_NullField = value;
                        this.RaisePropertyChanged("m_RIServername_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_RIUseFromAddress_Is_Null {
                get {
                    return this.m_RIUseFromAddress_Is_NullField;
                }
                set {
                    if ((this.m_RIUseFromAddress_Is_NullField.Equals(value) != true)) {
                        this.m_RIUseFromAddress_Is_NullField = value;
                        this.RaisePropertyChanged("m_RIUseFromAddress_Is_Null");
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
            public bool m_RIUseSSL_Is_Null {
                get {
                    return this.m_RIUseSSL_Is_NullField;
                }
                set {
                    if ((this.m_RIUseSSL_Is_NullField.Equals(value) != true)) {
                        this.m_RIUseSSL_Is_NullField = value;
                        this.RaisePropertyChanged("m_RIUseSSL_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_RIUsername_Is_Null {
                get {
                    return this.m_RIUsername_Is_NullField;
                }
                set {
                    if ((this.m_RIUsername_Is_NullField.Equals(value) != true)) {
                        this.m_RIUsername_Is_NullField = value;
                        this.RaisePropertyChanged("m_RIUsername_Is_Null");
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
            public bool m_RecordingWizard {
                get {
                    return this.m_RecordingWizardField;
                }
                set {
                    if ((this.m_RecordingWizardField.Equals(value) != true)) {
                        this.m_RecordingWizardField = value;
                        this.RaisePropertyChanged("m_RecordingWizard");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_RecordingWizard_Is_Null {
                get {
                    return this.m_RecordingWizard_Is_NullField;
                }
                set {
                    if ((this.m_RecordingWizard_Is_NullField.Equals(value) != true)) {
                        this.m_RecordingWizard_Is_NullField = value;
                        this.RaisePropertyChanged("m_RecordingWizard_Is_Null");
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
            public int m_ServerDefaultVoiceTranscriptionEnabled {
                get {
                    return this.m_ServerDefaultVoiceTranscriptionEnabledField;
                }
                set {
                    if ((this.m_ServerDefaultVoiceTranscriptionEnabledField.Equals(value) != true)) {
                        this.m_ServerDefaultVoiceTranscriptionEnabledField = value;
                        this.RaisePropertyChanged("m_ServerDefaultVoiceTranscriptionEnabled");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ServerDefaultVoiceTranscriptionEnabled_Is_Null {
                get {
                    return this.m_ServerDefaultVoiceTranscriptionEnabled_Is_NullField;
                }
                set {
                    if ((this.m_ServerDefaultVoiceTranscriptionEnabled_Is_NullField.Equals(value) != true)) {
                        this.m_ServerDefaultVoiceTranscriptionEnabled_Is_NullField = value;
                        this.RaisePropertyChanged("m_ServerDefaultVoiceTranscriptionEnabled_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public short m_ServerMediaEncryptionType {
                get {
                    return this.m_ServerMediaEncryptionTypeField;
                }
                set {
                    if ((this.m_ServerMediaEncryptionTypeField.Equals(value) != true)) {
                        this.m_ServerMediaEncryptionTypeField = value;
                        this.RaisePropertyChanged("m_ServerMediaEncryptionType");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ServerMediaEncryptionType_Is_Null {
                get {
                    return this.m_ServerMediaEncryptionType_Is_NullField;
                }
                set {
                    if ((this.m_ServerMediaEncryptionType_Is_NullField.Equals(value) != true)) {
                        this.m_ServerMediaEncryptionType_Is_NullField = value;
                        this.RaisePropertyChanged("m_ServerMediaEncryptionType_Is_Null");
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            public string m_TenantDomain {
                get {
                    return this.m_TenantDomainField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_TenantDomainField, value) != true)) {
                        this.m_TenantDomainField = value;
                        this.RaisePropertyChanged("m_TenantDomain");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_TenantDomain_Is_Null {
                get {
                    return this.m_TenantDomain_Is_NullField;
                }
                set {
                    if ((this.m_TenantDomain_Is_NullField.Equals(value) != true)) {
                        this.m_TenantDomain_Is_NullField = value;
                        this.RaisePropertyChanged("m_TenantDomain_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_TimeZoneDelta {
                get {
                    return this.m_TimeZoneDeltaField;
                }
                set {
                    if ((this.m_TimeZoneDeltaField.Equals(value) != true)) {
                        this.m_TimeZoneDeltaField = value;
                        this.RaisePropertyChanged("m_TimeZoneDelta");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_TimeZoneDelta_Is_Null {
                get {
                    return this.m_TimeZoneDelta_Is_NullField;
                }
                set {
                    if ((this.m_TimeZoneDelta_Is_NullField.Equals(value) != true)) {
                        this.m_TimeZoneDelta_Is_NullField = value;
                        this.RaisePropertyChanged("m_TimeZoneDelta_Is_Null");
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public short m_UserMediaEncryptionType {
                get {
                    return this.m_UserMediaEncryptionTypeField;
                }
                set {
                    if ((this.m_UserMediaEncryptionTypeField.Equals(value) != true)) {
                        this.m_UserMediaEncryptionTypeField = value;
                        this.RaisePropertyChanged("m_UserMediaEncryptionType");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_UserMediaEncryptionType_Is_Null {
                get {
                    return this.m_UserMediaEncryptionType_Is_NullField;
                }
                set {
                    if ((this.m_UserMediaEncryptionType_Is_NullField.Equals(value) != true)) {
                        this.m_UserMediaEncryptionType_Is_NullField = value;
                        this.RaisePropertyChanged("m_UserMediaEncryptionType_Is_Null");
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_VoiceMailServer {
                get {
                    return this.m_VoiceMailServerField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_VoiceMailServerField, value) != true)) {
                        this.m_VoiceMailServerField = value;
                        this.RaisePropertyChanged("m_VoiceMailServer");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_VoiceMailServer_Is_Null {
                get {
                    return this.m_VoiceMailServer_Is_NullField;
                }
                set {
                    if ((this.m_VoiceMailServer_Is_NullField.Equals(value) != true)) {
                        this.m_VoiceMailServer_Is_NullField = value;
                        this.RaisePropertyChanged("m_VoiceMailServer_Is_Null");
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
            public bool m_bAutoLogin {
                get {
                    return this.m_bAutoLoginField;
                }
                set {
                    if ((this.m_bAutoLoginField.Equals(value) != true)) {
                        this.m_bAutoLoginField = value;
                        this.RaisePropertyChanged("m_bAutoLogin");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_bAutoLogin_Is_Null {
                get {
                    return this.m_bAutoLogin_Is_NullField;
                }
                set {
                    if ((this.m_bAutoLogin_Is_NullField.Equals(value) != true)) {
                        this.m_bAutoLogin_Is_NullField = value;
                        this.RaisePropertyChanged("m_bAutoLogin_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_bConferenceUser {
                get {
                    return this.m_bConferenceUserField;
                }
                set {
                    if ((this.m_bConferenceUserField.Equals(value) != true)) {
                        this.m_bConferenceUserField = value;
                        this.RaisePropertyChanged("m_bConferenceUser");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_bConferenceUser_Is_Null {
                get {
                    return this.m_bConferenceUser_Is_NullField;
                }
                set {
                    if ((this.m_bConferenceUser_Is_NullField.Equals(value) != true)) {
                        this.m_bConferenceUser_Is_NullField = value;
                        this.RaisePropertyChanged("m_bConferenceUser_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public short m_bDefaultFwd {
                get {
                    return this.m_bDefaultFwdField;
                }
                set {
                    if ((this.m_bDefaultFwdField.Equals(value) != true)) {
                        this.m_bDefaultFwdField = value;
                        this.RaisePropertyChanged("m_bDefaultFwd");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_bDefaultFwd_Is_Null {
                get {
                    return this.m_bDefaultFwd_Is_NullField;
                }
                set {
                    if ((this.m_bDefaultFwd_Is_NullField.Equals(value) != true)) {
                        this.m_bDefaultFwd_Is_NullField = value;
                        this.RaisePropertyChanged("m_bDefaultFwd_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public short m_bEnablePhoneCallList {
                get {
                    return this.m_bEnablePhoneCallListField;
                }
                set {
                    if ((this.m_bEnablePhoneCallListField.Equals(value) != true)) {
                        this.m_bEnablePhoneCallListField = value;
                        this.RaisePropertyChanged("m_bEnablePhoneCallList");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_bEnablePhoneCallList_Is_Null {
                get {
                    return this.m_bEnablePhoneCallList_Is_NullField;
                }
                set {
                    if ((this.m_bEnablePhoneCallList_Is_NullField.Equals(value) != true)) {
                        this.m_bEnablePhoneCallList_Is_NullField = value;
                        this.RaisePropertyChanged("m_bEnablePhoneCallList_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_bFederatedLoginAllowed {
                get {
                    return this.m_bFederatedLoginAllowedField;
                }
                set {
                    if ((this.m_bFederatedLoginAllowedField.Equals(value) != true)) {
                        this.m_bFederatedLoginAllowedField = value;
                        this.RaisePropertyChanged("m_bFederatedLoginAllowed");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_bFederatedLoginAllowed_Is_Null {
                get {
                    return this.m_bFederatedLoginAllowed_Is_NullField;
                }
                set {
                    if ((this.m_bFederatedLoginAllowed_Is_NullField.Equals(value) != true)) {
                        this.m_bFederatedLoginAllowed_Is_NullField = value;
                        this.RaisePropertyChanged("m_bFederatedLoginAllowed_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public short m_bForwardSecondaryCall {
                get {
                    return this.m_bForwardSecondaryCallField;
                }
                set {
                    if ((this.m_bForwardSecondaryCallField.Equals(value) != true)) {
                        this.m_bForwardSecondaryCallField = value;
                        this.RaisePropertyChanged("m_bForwardSecondaryCall");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_bForwardSecondaryCall_Is_Null {
                get {
                    return this.m_bForwardSecondaryCall_Is_NullField;
                }
                set {
                    if ((this.m_bForwardSecondaryCall_Is_NullField.Equals(value) != true)) {
                        this.m_bForwardSecondaryCall_Is_NullField = value;
                        this.RaisePropertyChanged("m_bForwardSecondaryCall_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public short m_bFwdOnBusy {
                get {
                    return this.m_bFwdOnBusyField;
                }
                set {
                    if ((this.m_bFwdOnBusyField.Equals(value) != true)) {
                        this.m_bFwdOnBusyField = value;
                        this.RaisePropertyChanged("m_bFwdOnBusy");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_bFwdOnBusy_Is_Null {
                get {
                    return this.m_bFwdOnBusy_Is_NullField;
                }
                set {
                    if ((this.m_bFwdOnBusy_Is_NullField.Equals(value) != true)) {
                        this.m_bFwdOnBusy_Is_NullField = value;
                        this.RaisePropertyChanged("m_bFwdOnBusy_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public short m_bFwdOnNoAnswer {
                get {
                    return this.m_bFwdOnNoAnswerField;
                }
                set {
                    if ((this.m_bFwdOnNoAnswerField.Equals(value) != true)) {
                        this.m_bFwdOnNoAnswerField = value;
                        this.RaisePropertyChanged("m_bFwdOnNoAnswer");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_bFwdOnNoAnswer_Is_Null {
                get {
                    return this.m_bFwdOnNoAnswer_Is_NullField;
                }
                set {
                    if ((this.m_bFwdOnNoAnswer_Is_NullField.Equals(value) != true)) {
                        this.m_bFwdOnNoAnswer_Is_NullField = value;
                        this.RaisePropertyChanged("m_bFwdOnNoAnswer_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_bH323LoginAllowed {
                get {
                    return this.m_bH323LoginAllowedField;
                }
                set {
                    if ((this.m_bH323LoginAllowedField.Equals(value) != true)) {
                        this.m_bH323LoginAllowedField = value;
                        this.RaisePropertyChanged("m_bH323LoginAllowed");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_bH323LoginAllowed_Is_Null {
                get {
                    return this.m_bH323LoginAllowed_Is_NullField;
                }
                set {
                    if ((this.m_bH323LoginAllowed_Is_NullField.Equals(value) != true)) {
                        this.m_bH323LoginAllowed_Is_NullField = value;
                        this.RaisePropertyChanged("m_bH323LoginAllowed_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_bLocked {
                get {
                    return this.m_bLockedField;
                }
                set {
                    if ((this.m_bLockedField.Equals(value) != true)) {
                        this.m_bLockedField = value;
                        this.RaisePropertyChanged("m_bLocked");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_bLocked_Is_Null {
                get {
                    return this.m_bLocked_Is_NullField;
                }
                set {
                    if ((this.m_bLocked_Is_NullField.Equals(value) != true)) {
                        this.m_bLocked_Is_NullField = value;
                        this.RaisePropertyChanged("m_bLocked_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public short m_bRedialImmediately {
                get {
                    return this.m_bRedialImmediatelyField;
                }
                set {
                    if ((this.m_bRedialImmediatelyField.Equals(value) != true)) {
                        this.m_bRedialImmediatelyField = value;
                        this.RaisePropertyChanged("m_bRedialImmediately");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_bRedialImmediately_Is_Null {
                get {
                    return this.m_bRedialImmediately_Is_NullField;
                }
                set {
                    if ((this.m_bRedialImmediately_Is_NullField.Equals(value) != true)) {
                        this.m_bRedialImmediately_Is_NullField = value;
                        this.RaisePropertyChanged("m_bRedialImmediately_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public short m_bSecondaryCallEnabled {
                get {
                    return this.m_bSecondaryCallEnabledField;
                }
                set {
                    if ((this.m_bSecondaryCallEnabledField.Equals(value) != true)) {
                        this.m_bSecondaryCallEnabledField = value;
                        this.RaisePropertyChanged("m_bSecondaryCallEnabled");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_bSecondaryCallEnabled_Is_Null {
                get {
                    return this.m_bSecondaryCallEnabled_Is_NullField;
                }
                set {
                    if ((this.m_bSecondaryCallEnabled_Is_NullField.Equals(value) != true)) {
                        this.m_bSecondaryCallEnabled_Is_NullField = value;
                        this.RaisePropertyChanged("m_bSecondaryCallEnabled_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public short m_bSuppressOwnNumber {
                get {
                    return this.m_bSuppressOwnNumberField;
                }
                set {
                    if ((this.m_bSuppressOwnNumberField.Equals(value) != true)) {
                        this.m_bSuppressOwnNumberField = value;
                        this.RaisePropertyChanged("m_bSuppressOwnNumber");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_bSuppressOwnNumber_Is_Null {
                get {
                    return this.m_bSuppressOwnNumber_Is_NullField;
                }
                set {
                    if ((this.m_bSuppressOwnNumber_Is_NullField.Equals(value) != true)) {
                        this.m_bSuppressOwnNumber_Is_NullField = value;
                        this.RaisePropertyChanged("m_bSuppressOwnNumber_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_bWindowsLoginAllowed {
                get {
                    return this.m_bWindowsLoginAllowedField;
                }
                set {
                    if ((this.m_bWindowsLoginAllowedField.Equals(value) != true)) {
                        this.m_bWindowsLoginAllowedField = value;
                        this.RaisePropertyChanged("m_bWindowsLoginAllowed");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_bWindowsLoginAllowed_Is_Null {
                get {
                    return this.m_bWindowsLoginAllowed_Is_NullField;
                }
                set {
                    if ((this.m_bWindowsLoginAllowed_Is_NullField.Equals(value) != true)) {
                        this.m_bWindowsLoginAllowed_Is_NullField = value;
                        this.RaisePropertyChanged("m_bWindowsLoginAllowed_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_iLocalSiteID {
                get {
                    return this.m_iLocalSiteIDField;
                }
                set {
                    if ((this.m_iLocalSiteIDField.Equals(value) != true)) {
                        this.m_iLocalSiteIDField = value;
                        this.RaisePropertyChanged("m_iLocalSiteID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_iLocalSiteID_Is_Null {
                get {
                    return this.m_iLocalSiteID_Is_NullField;
                }
                set {
                    if ((this.m_iLocalSiteID_Is_NullField.Equals(value) != true)) {
                        this.m_iLocalSiteID_Is_NullField = value;
                        this.RaisePropertyChanged("m_iLocalSiteID_Is_Null");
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
