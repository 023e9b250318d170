namespace TorveRia.WSPhoneClientFacade {
    using System.Xml.Serialization;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.pbxvendor.example")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TPhoneClientViewEntry {
        private System.Guid m_DataRowIdField;
        
        private int m_UserIDField;
        
        private bool m_UserID_Is_NullField;
        
        private string m_NameField;
        
        private bool m_Name_Is_NullField;
        
        private short m_bDefaultFwdField;
        
        private bool m_bDefaultFwd_Is_NullField;
        
        private short m_bSuppressOwnNumberField;
        
        private bool m_bSuppressOwnNumber_Is_NullField;
        
        private short m_bSecondaryCallEnabledField;
        
        private bool m_bSecondaryCallEnabled_Is_NullField;
        
        private short m_bForwardSecondaryCallField;
        
        private bool m_bForwardSecondaryCall_Is_NullField;
        
        private short m_bEnablePhoneCallListField;
        
        private bool m_bEnablePhoneCallList_Is_NullField;
        
        private short m_bRedialImmediatelyField;
        
        private bool m_bRedialImmediately_Is_NullField;
        
        private string m_DefaultFwdNumberField;
        
        private bool m_DefaultFwdNumber_Is_NullField;
        
        private int m_MaxRedialListLenField;
        
        private bool m_MaxRedialListLen_Is_NullField;
        
        private int m_MaxPhoneCallListLenField;
        
        private bool m_MaxPhoneCallListLen_Is_NullField;
        
        private string m_EMailAddressField;
        
        private bool m_EMailAddress_Is_NullField;
        
        private string m_ShortNameField;
        
        private bool m_ShortName_Is_NullField;
        
        private string m_ObleRoPinField;
        
        private bool m_ObleRoPin_Is_NullField;
        
        private bool m_bLockedField;
        
        private bool m_bLocked_Is_NullField;
        
        private bool m_bAutoLoginField;
        
        private bool m_bAutoLogin_Is_NullField;
        
        private string m_AutoLoginPhoneField;
        
        private bool m_AutoLoginPhone_Is_NullField;
        
        private byte m_AutoLoginEndpointField;
        
        private bool m_AutoLoginEndpoint_Is_NullField;
        
        private short m_bFwdOnBusyField;
        
        private bool m_bFwdOnBusy_Is_NullField;
        
        private short m_bFwdOnNoAnswerField;
        
        private bool m_bFwdOnNoAnswer_Is_NullField;
        
        private string m_FwdOnBusyNumberField;
        
        private bool m_FwdOnBusyNumber_Is_NullField;
        
        private string m_FwdOnNoAnswerNumberField;
        
        private bool m_FwdOnNoAnswerNumber_Is_NullField;
        
        private int m_FwdOnNoAnswerTimeoutField;
        
        private bool m_FwdOnNoAnswerTimeout_Is_NullField;
        
        private string m_VoiceMailFileField;
        
        private bool m_VoiceMailFile_Is_NullField;
        
        private string m_H323AliasField;
        
        private bool m_H323Alias_Is_NullField;
        
        private int m_MaxVoiceMailRecLenField;
        
        private bool m_MaxVoiceMailRecLen_Is_NullField;
        
        private bool m_bH323LoginAllowedField;
        
        private bool m_bH323LoginAllowed_Is_NullField;
        
        private int m_NewVoicemailField;
        
        private bool m_NewVoicemail_Is_NullField;
        
        private System.DateTime m_LastFailedPINAuthField;
        
        private bool m_LastFailedPINAuth_Is_NullField;
        
        private int m_NumFailedPINAuthField;
        
        private bool m_NumFailedPINAuth_Is_NullField;
        
        private bool m_CodecG711Field;
        
        private bool m_CodecG711_Is_NullField;
        
        private bool m_CodecG729Field;
        
        private bool m_CodecG729_Is_NullField;
        
        private bool m_CodecT38Field;
        
        private bool m_CodecT38_Is_NullField;
        
        private bool m_bConferenceUserField;
        
        private bool m_bConferenceUser_Is_NullField;
        
        private byte m_RecordingCodecField;
        
        private bool m_RecordingCodec_Is_NullField;
        
        private string m_SIPUserIDField;
        
        private bool m_SIPUserID_Is_NullField;
        
        private string m_SIPUserNameField;
        
        private bool m_SIPUserName_Is_NullField;
        
        private byte[] m_SIPPasswordField;
        
        private bool m_SIPPassword_Is_NullField;
        
        private byte m_SIPAuthModeField;
        
        private bool m_SIPAuthMode_Is_NullField;
        
        private byte m_LoginDeviceTypeField;
        
        private bool m_LoginDeviceType_Is_NullField;
        
        private string m_LongDistCallPrefixField;
        
        private bool m_LongDistCallPrefix_Is_NullField;
        
        private string m_InternationalCallPrefixField;
        
        private bool m_InternationalCallPrefix_Is_NullField;
        
        private string m_CountryCodeField;
        
        private bool m_CountryCode_Is_NullField;
        
        private string m_AreaCodeField;
        
        private bool m_AreaCode_Is_NullField;
        
        private int m_TimeZoneDeltaField;
        
        private bool m_TimeZoneDelta_Is_NullField;
        
        private int m_DayLightSavingTimeDeltaField;
        
        private bool m_DayLightSavingTimeDelta_Is_NullField;
        
        private string m_DefaultPublicAccessPrefixField;
        
        private bool m_DefaultPublicAccessPrefix_Is_NullField;
        
        private string m_PublicAccessPrefixesField;
        
        private bool m_PublicAccessPrefixes_Is_NullField;
        
        private string m_DefaultVoiceMailFileField;
        
        private bool m_DefaultVoiceMailFile_Is_NullField;
        
        private byte m_DefaultVoiceMailRecCodecField;
        
        private bool m_DefaultVoiceMailRecCodec_Is_NullField;
        
        private string m_VoiceMailSenderAddressField;
        
        private bool m_VoiceMailSenderAddress_Is_NullField;
        
        private string m_VoiceMailServerField;
        
        private bool m_VoiceMailServer_Is_NullField;
        
        private string m_DefaultHoldMusicFileField;
        
        private bool m_DefaultHoldMusicFile_Is_NullField;
        
        private string m_DefaultSkinFileNameField;
        
        private bool m_DefaultSkinFileName_Is_NullField;
        
        private short m_DefaultHoldmusicVolumeField;
        
        private bool m_DefaultHoldmusicVolume_Is_NullField;
        
        private byte m_DefaultLoginDeviceTypeField;
        
        private bool m_DefaultLoginDeviceType_Is_NullField;
        
        private byte m_DefaultSIPAuthModeField;
        
        private bool m_DefaultSIPAuthMode_Is_NullField;
        
        private string m_DefaultSIPRealmField;
        
        private bool m_DefaultSIPRealm_Is_NullField;
        
        private string m_DefaultConversationRecordingPathField;
        
        private bool m_DefaultConversationRecordingPath_Is_NullField;
        
        private string m_StunServerField;
        
        private bool m_StunServer_Is_NullField;
        
        private short m_StunServerPortField;
        
        private bool m_StunServerPort_Is_NullField;
        
        private string m_IntrusionNumbersField;
        
        private bool m_IntrusionNumbers_Is_NullField;
        
        private System.DateTime m_BeginDayLightSavingTimeField;
        
        private bool m_BeginDayLightSavingTime_Is_NullField;
        
        private System.DateTime m_EndDayLightSavingTimeField;
        
        private bool m_EndDayLightSavingTime_Is_NullField;
        
        private bool m_bWindowsLoginAllowedField;
        
        private bool m_bWindowsLoginAllowed_Is_NullField;
        
        private bool m_RIEnabledField;
        
        private bool m_RIEnabled_Is_NullField;
        
        private string m_RIServernameField;
        
        private bool m_RIServername_Is_NullField;
        
        private string m_RIUsernameField;
        
        private bool m_RIUsername_Is_NullField;
        
        private byte[] m_RIPasswordField;
        
        private bool m_RIPassword_Is_NullField;
        
        private string m_RIFolderField;
        
        private bool m_RIFolder_Is_NullField;
        
        private bool m_RIUseSSLField;
        
        private bool m_RIUseSSL_Is_NullField;
        
        private bool m_RIUsePINField;
        
        private bool m_RIUsePIN_Is_NullField;
        
        private byte[] m_RIPINField;
        
        private bool m_RIPIN_Is_NullField;
        
        private bool m_RIUseFromAddressField;
        
        private bool m_RIUseFromAddress_Is_NullField;
        
        private bool m_EnableParallelCallsField;
        
        private bool m_EnableParallelCalls_Is_NullField;
        
        private bool m_MobileExtensionEnabledField;
        
        private bool m_MobileExtensionEnabled_Is_NullField;
        
        private string m_NumberMobilePhoneField;
        
        private bool m_NumberMobilePhone_Is_NullField;
        
        private bool m_IpPbxLoginAllowedField;
        
        private bool m_IpPbxLoginAllowed_Is_NullField;
        
        private bool m_CodecG722Field;
        
        private bool m_CodecG722_Is_NullField;
        
        private short m_UserMediaEncryptionTypeField;
        
        private bool m_UserMediaEncryptionType_Is_NullField;
        
        private short m_ServerMediaEncryptionTypeField;
        
        private bool m_ServerMediaEncryptionType_Is_NullField;
        
        private bool m_CodecTransparentField;
        
        private bool m_CodecTransparent_Is_NullField;
        
        private bool m_NoSupportOfInitialInvitesWithG711AndT38Field;
        
        private bool m_NoSupportOfInitialInvitesWithG711AndT38_Is_NullField;
        
        private bool m_SupportsFaxmethod3Field;
        
        private bool m_SupportsFaxmethod3_Is_NullField;
        
        private bool m_CodecG711_A_lawField;
        
        private bool m_CodecG711_A_law_Is_NullField;
        
        private short m_CodecPreferenceModeField;
        
        private bool m_CodecPreferenceMode_Is_NullField;
        
        public System.Guid m_DataRowId {
            get {
                return this.m_DataRowIdField;
            }
            set {
                this.m_DataRowIdField = value;
            }
        }
        
        public int m_UserID {
            get {
                return this.m_UserIDField;
            }
            set {
                this.m_UserIDField = value;
            }
        }
        
        public bool m_UserID_Is_Null {
            get {
                return this.m_UserID_Is_NullField;
            }
            set {
                this.m_UserID_Is_NullField = value;
            }
        }
        
        public string m_Name {
            get {
                return this.m_NameField;
            }
            set {
                this.m_NameField = value;
            }
        }
        
        public bool m_Name_Is_Null {
            get {
                return this.m_Name_Is_NullField;
            }
            set {
                this.m_Name_Is_NullField = value;
            }
        }
        
        public short m_bDefaultFwd {
            get {
                return this.m_bDefaultFwdField;
            }
            set {
                this.m_bDefaultFwdField = value;
            }
        }
        
        public bool m_bDefaultFwd_Is_Null {
            get {
                return this.m_bDefaultFwd_Is_NullField;
            }
            set {
                this.m_bDefaultFwd_Is_NullField = value;
            }
        }
        
        public short m_bSuppressOwnNumber {
            get {
                return this.m_bSuppressOwnNumberField;
            }
            set {
                this.m_bSuppressOwnNumberField = value;
            }
        }
        
        public bool m_bSuppressOwnNumber_Is_Null {
            get {
                return this.m_bSuppressOwnNumber_Is_NullField;
            }
            set {
                this.m_bSuppressOwnNumber_Is_NullField = value;
            }
        }
        
        public short m_bSecondaryCallEnabled {
            get {
                return this.m_bSecondaryCallEnabledField;
            }
            set {
                this.m_bSecondaryCallEnabledField = value;
            }
        }
        
        public bool m_bSecondaryCallEnabled_Is_Null {
            get {
                return this.m_bSecondaryCallEnabled_Is_NullField;
            }
            set {
                this.m_bSecondaryCallEnabled_Is_NullField = value;
            }
        }
        
        public short m_bForwardSecondaryCall {
            get {
                return this.m_bForwardSecondaryCallField;
            }
            set {
                this.m_bForwardSecondaryCallField = value;
            }
        }
        
        public bool m_bForwardSecondaryCall_Is_Null {
            get {
                return this.m_bForwardSecondaryCall_Is_NullField;
            }
            set {
                this.m_bForwardSecondaryCall_Is_NullField = value;
            }
        }
        
        public short m_bEnablePhoneCallList {
            get {
                return this.m_bEnablePhoneCallListField;
            }
            set {
                this.m_bEnablePhoneCallListField = value;
            }
        }
        
        public bool m_bEnablePhoneCallList_Is_Null {
            get {
                return this.m_bEnablePhoneCallList_Is_NullField;
            }
            set {
                this.m_bEnablePhoneCallList_Is_NullField = value;
            }
        }
        
        public short m_bRedialImmediately {
            get {
                return this.m_bRedialImmediatelyField;
            }
            set {
                this.m_bRedialImmediatelyField = value;
            }
        }
        
        public bool m_bRedialImmediately_Is_Null {
            get {
                return this.m_bRedialImmediately_Is_NullField;
            }
            set {
                this.m_bRedialImmediately_Is_NullField = value;
            }
        }
        
        public string m_DefaultFwdNumber {
            get {
                return this.m_DefaultFwdNumberField;
            }
            set {
                this.m_DefaultFwdNumberField = value;
            }
        }
        
        public bool m_DefaultFwdNumber_Is_Null {
            get {
                return this.m_DefaultFwdNumber_Is_NullField;
            }
            set {
                this.m_DefaultFwdNumber_Is_NullField = value;
            }
        }
        
        public int m_MaxRedialListLen {
            get {
                return this.m_MaxRedialListLenField;
            }
            set {
                this.m_MaxRedialListLenField = value;
            }
        }
        
        public bool m_MaxRedialListLen_Is_Null {
            get {
                return this.m_MaxRedialListLen_Is_NullField;
            }
            set {
                this.m_MaxRedialListLen_Is_NullField = value;
            }
        }
        
        public int m_MaxPhoneCallListLen {
            get {
                return this.m_MaxPhoneCallListLenField;
            }
            set {
                this.m_MaxPhoneCallListLenField = value;
            }
        }
        
        public bool m_MaxPhoneCallListLen_Is_Null {
            get {
                return this.m_MaxPhoneCallListLen_Is_NullField;
            }
            set {
                this.m_MaxPhoneCallListLen_Is_NullField = value;
            }
        }
        
        public string m_EMailAddress {
            get {
                return this.m_EMailAddressField;
            }
            set {
                this.m_EMailAddressField = value;
            }
        }
        
        public bool m_EMailAddress_Is_Null {
            get {
                return this.m_EMailAddress_Is_NullField;
            }
            set {
                this.m_EMailAddress_Is_NullField = value;
            }
        }
        
        public string m_ShortName {
            get {
                return this.m_ShortNameField;
            }
            set {
                this.m_ShortNameField = value;
            }
        }
        
        public bool m_ShortName_Is_Null {
            get {
                return this.m_ShortName_Is_NullField;
            }
            set {
                this.m_ShortName_Is_NullField = value;
            }
        }
        
        public string m_ObleRoPin {
            get {
                return this.m_ObleRoPinField;
            }
            set {
                this.m_ObleRoPinField = value;
            }
        }
        
        public bool m_ObleRoPin_Is_Null {
            get {
                return this.m_ObleRoPin_Is_NullField;
            }
            set {
                this.m_ObleRoPin_Is_NullField = value;
            }
        }
        
        public bool m_bLocked {
            get {
                return this.m_bLockedField;
            }
            set {
                this.m_bLockedField = value;
            }
        }
        
        public bool m_bLocked_Is_Null {
            get {
                return this.m_bLocked_Is_NullField;
            }
            set {
                this.m_bLocked_Is_NullField = value;
            }
        }
        
        public bool m_bAutoLogin {
            get {
                return this.m_bAutoLoginField;
            }
            set {
                this.m_bAutoLoginField = value;
            }
        }
        
        public bool m_bAutoLogin_Is_Null {
            get {
                return this.m_bAutoLogin_Is_NullField;
            }
            set {
                this.m_bAutoLogin_Is_NullField = value;
            }
        }
        
        public string m_AutoLoginPhone {
            get {
                return this.m_AutoLoginPhoneField;
            }
            set {
                this.m_AutoLoginPhoneField = value;
            }
        }
        
        public bool m_AutoLoginPhone_Is_Null {
            get {
                return this.m_AutoLoginPhone_Is_NullField;
            }
            set {
                this.m_AutoLoginPhone_Is_NullField = value;
            }
        }
        
        public byte m_AutoLoginEndpoint {
            get {
                return this.m_AutoLoginEndpointField;
            }
            set {
                this.m_AutoLoginEndpointField = value;
            }
        }
        
        public bool m_AutoLoginEndpoint_Is_Null {
            get {
                return this.m_AutoLoginEndpoint_Is_NullField;
            }
            set {
                this.m_AutoLoginEndpoint_Is_NullField = value;
            }
        }
        
        public short m_bFwdOnBusy {
            get {
                return this.m_bFwdOnBusyField;
            }
            set {
                this.m_bFwdOnBusyField = value;
            }
        }
        
        public bool m_bFwdOnBusy_Is_Null {
            get {
                return this.m_bFwdOnBusy_Is_NullField;
            }
            set {
                this.m_bFwdOnBusy_Is_NullField = value;
            }
        }
        
        public short m_bFwdOnNoAnswer {
            get {
                return this.m_bFwdOnNoAnswerField;
            }
            set {
                this.m_bFwdOnNoAnswerField = value;
            }
        }
        
        public bool m_bFwdOnNoAnswer_Is_Null {
            get {
                return this.m_bFwdOnNoAnswer_Is_NullField;
            }
            set {
                this.m_bFwdOnNoAnswer_Is_NullField = value;
            }
        }
        
        public string m_FwdOnBusyNumber {
            get {
                return this.m_FwdOnBusyNumberField;
            }
            set {
                this.m_FwdOnBusyNumberField = value;
            }
        }
        
        public bool m_FwdOnBusyNumber_Is_Null {
            get {
                return this.m_FwdOnBusyNumber_Is_NullField;
            }
            set {
                this.m_FwdOnBusyNumber_Is_NullField = value;
            }
        }
        
        public string m_FwdOnNoAnswerNumber {
            get {
                return this.m_FwdOnNoAnswerNumberField;
            }
            set {
                this.m_FwdOnNoAnswerNumberField = value;
            }
        }
        
        public bool m_FwdOnNoAnswerNumber_Is_Null {
            get {
                return this.m_FwdOnNoAnswerNumber_Is_NullField;
            }
            set {
                this.m_FwdOnNoAnswerNumber_Is_NullField = value;
            }
        }
        
        public int m_FwdOnNoAnswerTimeout {
            get {
                return this.m_FwdOnNoAnswerTimeoutField;
            }
            set {
                this.m_FwdOnNoAnswerTimeoutField = value;
            }
        }
        
        public bool m_FwdOnNoAnswerTimeout_Is_Null {
            get {
                return this.m_FwdOnNoAnswerTimeout_Is_NullField;
            }
            set {
                this.m_FwdOnNoAnswerTimeout_Is_NullField = value;
            }
        }
        
        public string m_VoiceMailFile {
            get {
                return this.m_VoiceMailFileField;
            }
            set {
                this.m_VoiceMailFileField = value;
            }
        }
        
        public bool m_VoiceMailFile_Is_Null {
            get {
                return this.m_VoiceMailFile_Is_NullField;
            }
            set {
                this.m_VoiceMailFile_Is_NullField = value;
            }
        }
        
        public string m_H323Alias {
            get {
                return this.m_H323AliasField;
            }
            set {
                this.m_H323AliasField = value;
            }
        }
        
        public bool m_H323Alias_Is_Null {
            get {
                return this.m_H323Alias_Is_NullField;
            }
            set {
                this.m_H323Alias_Is_NullField = value;
            }
        }
        
        public int m_MaxVoiceMailRecLen {
            get {
                return this.m_MaxVoiceMailRecLenField;
            }
            set {
                this.m_MaxVoiceMailRecLenField = value;
            }
        }
        
        public bool m_MaxVoiceMailRecLen_Is_Null {
            get {
                return this.m_MaxVoiceMailRecLen_Is_NullField;
            }
            set {
                this.m_MaxVoiceMailRecLen_Is_NullField = value;
            }
        }
        
        public bool m_bH323LoginAllowed {
            get {
                return this.m_bH323LoginAllowedField;
            }
            set {
                this.m_bH323LoginAllowedField = value;
            }
        }
        
        public bool m_bH323LoginAllowed_Is_Null {
            get {
                return this.m_bH323LoginAllowed_Is_NullField;
            }
            set {
                this.m_bH323LoginAllowed_Is_NullField = value;
            }
        }
        
        public int m_NewVoicemail {
            get {
                return this.m_NewVoicemailField;
            }
            set {
                this.m_NewVoicemailField = value;
            }
        }
        
        public bool m_NewVoicemail_Is_Null {
            get {
                return this.m_NewVoicemail_Is_NullField;
            }
            set {
                this.m_NewVoicemail_Is_NullField = value;
            }
        }
        
        public System.DateTime m_LastFailedPINAuth {
            get {
                return this.m_LastFailedPINAuthField;
            }
            set {
                this.m_LastFailedPINAuthField = value;
            }
        }
        
        public bool m_LastFailedPINAuth_Is_Null {
            get {
                return this.m_LastFailedPINAuth_Is_NullField;
            }
            set {
                this.m_LastFailedPINAuth_Is_NullField = value;
            }
        }
        
        public int m_NumFailedPINAuth {
            get {
                return this.m_NumFailedPINAuthField;
            }
            set {
                this.m_NumFailedPINAuthField = value;
            }
        }
        
        public bool m_NumFailedPINAuth_Is_Null {
            get {
                return this.m_NumFailedPINAuth_Is_NullField;
            }
            set {
                this.m_NumFailedPINAuth_Is_NullField = value;
            }
        }
        
        public bool m_CodecG711 {
            get {
                return this.m_CodecG711Field;
            }
            set {
                this.m_CodecG711Field = value;
            }
        }
        
        public bool m_CodecG711_Is_Null {
            get {
                return this.m_CodecG711_Is_NullField;
            }
            set {
                this.m_CodecG711_Is_NullField = value;
            }
        }
        
        public bool m_CodecG729 {
            get {
                return this.m_CodecG729Field;
            }
            set {
                this.m_CodecG729Field = value;
            }
        }
        
        public bool m_CodecG729_Is_Null {
            get {
                return this.m_CodecG729_Is_NullField;
            }
            set {
                this.m_CodecG729_Is_NullField = value;
            }
        }
        
        public bool m_CodecT38 {
            get {
                return this.m_CodecT38Field;
            }
            set {
                this.m_CodecT38Field = value;
            }
        }
        
        public bool m_CodecT38_Is_Null {
            get {
                return this.m_CodecT38_Is_NullField;
            }
            set {
                this.m_CodecT38_Is_NullField = value;
            }
        }
        
        public bool m_bConferenceUser {
            get {
                return this.m_bConferenceUserField;
            }
            set {
                this.m_bConferenceUserField = value;
            }
        }
        
        public bool m_bConferenceUser_Is_Null {
            get {
                return this.m_bConferenceUser_Is_NullField;
            }
            set {
                this.m_bConferenceUser_Is_NullField = value;
            }
        }
        
        public byte m_RecordingCodec {
            get {
                return this.m_RecordingCodecField;
            }
            set {
                this.m_RecordingCodecField = value;
            }
        }
        
        public bool m_RecordingCodec_Is_Null {
            get {
                return this.m_RecordingCodec_Is_NullField;
            }
            set {
                this.m_RecordingCodec_Is_NullField = value;
            }
        }
        
        public string m_SIPUserID {
            get {
                return this.m_SIPUserIDField;
            }
            set {
                this.m_SIPUserIDField = value;
            }
        }
        
        public bool m_SIPUserID_Is_Null {
            get {
                return this.m_SIPUserID_Is_NullField;
            }
            set {
                this.m_SIPUserID_Is_NullField = value;
            }
        }
        
        public string m_SIPUserName {
            get {
                return this.m_SIPUserNameField;
            }
            set {
                this.m_SIPUserNameField = value;
            }
        }
        
        public bool m_SIPUserName_Is_Null {
            get {
                return this.m_SIPUserName_Is_NullField;
            }
            set {
                this.m_SIPUserName_Is_NullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] m_SIPPassword {
            get {
                return this.m_SIPPasswordField;
            }
            set {
                this.m_SIPPasswordField = value;
            }
        }
        
        public bool m_SIPPassword_Is_Null {
            get {
                return this.m_SIPPassword_Is_NullField;
            }
            set {
                this.m_SIPPassword_Is_NullField = value;
            }
        }
        
        public byte m_SIPAuthMode {
            get {
                return this.m_SIPAuthModeField;
            }
            set {
                this.m_SIPAuthModeField = value;
            }
        }
        
        public bool m_SIPAuthMode_Is_Null {
            get {
                return this.m_SIPAuthMode_Is_NullField;
            }
            set {
                this.m_SIPAuthMode_Is_NullField = value;
            }
        }
        
        public byte m_LoginDeviceType {
            get {
                return this.m_LoginDeviceTypeField;
            }
            set {
                this.m_LoginDeviceTypeField = value;
            }
        }
        
        public bool m_LoginDeviceType_Is_Null {
            get {
                return this.m_LoginDeviceType_Is_NullField;
            }
            set {
                this.m_LoginDeviceType_Is_NullField = value;
            }
        }
        
        public string m_LongDistCallPrefix {
            get {
                return this.m_LongDistCallPrefixField;
            }
            set {
                this.m_LongDistCallPrefixField = value;
            }
        }
        
        public bool m_LongDistCallPrefix_Is_Null {
            get {
                return this.m_LongDistCallPrefix_Is_NullField;
            }
            set {
                this.m_LongDistCallPrefix_Is_NullField = value;
            }
        }
        
        public string m_InternationalCallPrefix {
            get {
                return this.m_InternationalCallPrefixField;
            }
            set {
                this.m_InternationalCallPrefixField = value;
            }
        }
        
        public bool m_InternationalCallPrefix_Is_Null {
            get {
                return this.m_InternationalCallPrefix_Is_NullField;
            }
            set {
                this.m_InternationalCallPrefix_Is_NullField = value;
            }
        }
        
        public string m_CountryCode {
            get {
                return this.m_CountryCodeField;
            }
            set {
                this.m_CountryCodeField = value;
            }
        }
        
        public bool m_CountryCode_Is_Null {
            get {
                return this.m_CountryCode_Is_NullField;
            }
            set {
                this.m_CountryCode_Is_NullField = value;
            }
        }
        
        public string m_AreaCode {
            get {
                return this.m_AreaCodeField;
            }
            set {
                this.m_AreaCodeField = value;
            }
        }
        
        public bool m_AreaCode_Is_Null {
            get {
                return this.m_AreaCode_Is_NullField;
            }
            set {
                this.m_AreaCode_Is_NullField = value;
            }
        }
        
        public int m_TimeZoneDelta {
            get {
                return this.m_TimeZoneDeltaField;
            }
            set {
                this.m_TimeZoneDeltaField = value;
            }
        }
        
        public bool m_TimeZoneDelta_Is_Null {
            get {
                return this.m_TimeZoneDelta_Is_NullField;
            }
            set {
                this.m_TimeZoneDelta_Is_NullField = value;
            }
        }
        
        public int m_DayLightSavingTimeDelta {
            get {
                return this.m_DayLightSavingTimeDeltaField;
            }
            set {
                this.m_DayLightSavingTimeDeltaField = value;
            }
        }
        
        public bool m_DayLightSavingTimeDelta_Is_Null {
            get {
                return this.m_DayLightSavingTimeDelta_Is_NullField;
            }
            set {
                this.m_DayLightSavingTimeDelta_Is_NullField = value;
            }
        }
        
        public string m_DefaultPublicAccessPrefix {
            get {
                return this.m_DefaultPublicAccessPrefixField;
            }
            set {
                this.m_DefaultPublicAccessPrefixField = value;
            }
        }
        
        public bool m_DefaultPublicAccessPrefix_Is_Null {
            get {
                return this.m_DefaultPublicAccessPrefix_Is_NullField;
            }
            set {
                this.m_DefaultPublicAccessPrefix_Is_NullField = value;
            }
        }
        
        public string m_PublicAccessPrefixes {
            get {
                return this.m_PublicAccessPrefixesField;
            }
            set {
                this.m_PublicAccessPrefixesField = value;
            }
        }
        
        public bool m_PublicAccessPrefixes_Is_Null {
            get {
                return this.m_PublicAccessPrefixes_Is_NullField;
            }
            set {
                this.m_PublicAccessPrefixes_Is_NullField = value;
            }
        }
        
        public string m_DefaultVoiceMailFile {
            get {
                return this.m_DefaultVoiceMailFileField;
            }
            set {
                this.m_DefaultVoiceMailFileField = value;
            }
        }
        
        public bool m_DefaultVoiceMailFile_Is_Null {
            get {
                return this.m_DefaultVoiceMailFile_Is_NullField;
            }
            set {
                this.m_DefaultVoiceMailFile_Is_NullField = value;
            }
        }
        
        public byte m_DefaultVoiceMailRecCodec {
            get {
                return this.m_DefaultVoiceMailRecCodecField;
            }
            set {
                this.m_DefaultVoiceMailRecCodecField = value;
            }
        }
        
        public bool m_DefaultVoiceMailRecCodec_Is_Null {
            get {
                return this.m_DefaultVoiceMailRecCodec_Is_NullField;
            }
            set {
                this.m_DefaultVoiceMailRecCodec_Is_NullField = value;
            }
        }
        
        public string m_VoiceMailSenderAddress {
            get {
                return this.m_VoiceMailSenderAddressField;
            }
            set {
                this.m_VoiceMailSenderAddressField = value;
            }
        }
        
        public bool m_VoiceMailSenderAddress_Is_Null {
            get {
                return this.m_VoiceMailSenderAddress_Is_NullField;
            }
            set {
                this.m_VoiceMailSenderAddress_Is_NullField = value;
            }
        }
        
        public string m_VoiceMailServer {
            get {
                return this.m_VoiceMailServerField;
            }
            set {
                this.m_VoiceMailServerField = value;
            }
        }
        
        public bool m_VoiceMailServer_Is_Null {
            get {
                return this.m_VoiceMailServer_Is_NullField;
            }
            set {
                this.m_VoiceMailServer_Is_NullField = value;
            }
        }
        
        public string m_DefaultHoldMusicFile {
            get {
                return this.m_DefaultHoldMusicFileField;
            }
            set {
                this.m_DefaultHoldMusicFileField = value;
            }
        }
        
        public bool m_DefaultHoldMusicFile_Is_Null {
            get {
                return this.m_DefaultHoldMusicFile_Is_NullField;
            }
            set {
                this.m_DefaultHoldMusicFile_Is_NullField = value;
            }
        }
        
        public string m_DefaultSkinFileName {
            get {
                return this.m_DefaultSkinFileNameField;
            }
            set {
                this.m_DefaultSkinFileNameField = value;
            }
        }
        
        public bool m_DefaultSkinFileName_Is_Null {
            get {
                return this.m_DefaultSkinFileName_Is_NullField;
            }
            set {
                this.m_DefaultSkinFileName_Is_NullField = value;
            }
        }
        
        public short m_DefaultHoldmusicVolume {
            get {
                return this.m_DefaultHoldmusicVolumeField;
            }
            set {
                this.m_DefaultHoldmusicVolumeField = value;
            }
        }
        
        public bool m_DefaultHoldmusicVolume_Is_Null {
            get {
                return this.m_DefaultHoldmusicVolume_Is_NullField;
            }
            set {
                this.m_DefaultHoldmusicVolume_Is_NullField = value;
            }
        }
        
        public byte m_DefaultLoginDeviceType {
            get {
                return this.m_DefaultLoginDeviceTypeField;
            }
            set {
                this.m_DefaultLoginDeviceTypeField = value;
            }
        }
        
        public bool m_DefaultLoginDeviceType_Is_Null {
            get {
                return this.m_DefaultLoginDeviceType_Is_NullField;
            }
            set {
                this.m_DefaultLoginDeviceType_Is_NullField = value;
            }
        }
        
        public byte m_DefaultSIPAuthMode {
            get {
                return this.m_DefaultSIPAuthModeField;
            }
            set {
                this.m_DefaultSIPAuthModeField = value;
            }
        }
        
        public bool m_DefaultSIPAuthMode_Is_Null {
            get {
                return this.m_DefaultSIPAuthMode_Is_NullField;
            }
            set {
                this.m_DefaultSIPAuthMode_Is_NullField = value;
            }
        }
        
        public string m_DefaultSIPRealm {
            get {
                return this.m_DefaultSIPRealmField;
            }
            set {
                this.m_DefaultSIPRealmField = value;
            }
        }
        
        public bool m_DefaultSIPRealm_Is_Null {
            get {
                return this.m_DefaultSIPRealm_Is_NullField;
            }
            set {
                this.m_DefaultSIPRealm_Is_NullField = value;
            }
        }
        
        public string m_DefaultConversationRecordingPath {
            get {
                return this.m_DefaultConversationRecordingPathField;
            }
            set {
                this.m_DefaultConversationRecordingPathField = value;
            }
        }
        
        public bool m_DefaultConversationRecordingPath_Is_Null {
            get {
                return this.m_DefaultConversationRecordingPath_Is_NullField;
            }
            set {
                this.m_DefaultConversationRecordingPath_Is_NullField = value;
            }
        }
        
        public string m_StunServer {
            get {
                return this.m_StunServerField;
            }
            set {
                this.m_StunServerField = value;
            }
        }
        
        public bool m_StunServer_Is_Null {
            get {
                return this.m_StunServer_Is_NullField;
            }
            set {
                this.m_StunServer_Is_NullField = value;
            }
        }
        
        public short m_StunServerPort {
            get {
                return this.m_StunServerPortField;
            }
            set {
                this.m_StunServerPortField = value;
            }
        }
        
        public bool m_StunServerPort_Is_Null {
            get {
                return this.m_StunServerPort_Is_NullField;
            }
            set {
                this.m_StunServerPort_Is_NullField = value;
            }
        }
        
        public string m_IntrusionNumbers {
            get {
                return this.m_IntrusionNumbersField;
            }
            set {
                this.m_IntrusionNumbersField = value;
            }
        }
        
        public bool m_IntrusionNumbers_Is_Null {
            get {
                return this.m_IntrusionNumbers_Is_NullField;
            }
            set {
                this.m_IntrusionNumbers_Is_NullField = value;
            }
        }
        
        public System.DateTime m_BeginDayLightSavingTime {
            get {
                return this.m_BeginDayLightSavingTimeField;
            }
            set {
                this.m_BeginDayLightSavingTimeField = value;
            }
        }
        
        public bool m_BeginDayLightSavingTime_Is_Null {
            get {
                return this.m_BeginDayLightSavingTime_Is_NullField;
            }
            set {
                this.m_BeginDayLightSavingTime_Is_NullField = value;
            }
        }
        
        public System.DateTime m_EndDayLightSavingTime {
            get {
                return this.m_EndDayLightSavingTimeField;
            }
            set {
                this.m_EndDayLightSavingTimeField = value;
            }
        }
        
        public bool m_EndDayLightSavingTime_Is_Null {
            get {
                return this.m_EndDayLightSavingTime_Is_NullField;
            }
            set {
                this.m_EndDayLightSavingTime_Is_NullField = value;
            }
        }
        
        public bool m_bWindowsLoginAllowed {
            get {
                return this.m_bWindowsLoginAllowedField;
            }
            set {
                this.m_bWindowsLoginAllowedField = value;
            }
        }
        
        public bool m_bWindowsLoginAllowed_Is_Null {
            get {
                return this.m_bWindowsLoginAllowed_Is_NullField;
            }
            set {
                this.m_bWindowsLoginAllowed_Is_NullField = value;
            }
        }
        
        public bool m_RIEnabled {
            get {
                return this.m_RIEnabledField;
            }
            set {
                this.m_RIEnabledField = value;
            }
        }
        
        public bool m_RIEnabled_Is_Null {
            get {
                return this.m_RIEnabled_Is_NullField;
            }
            set {
                this.m_RIEnabled_Is_NullField = value;
            }
        }
        
        public string m_RIServername {
            get {
                return this.m_RIServernameField;
            }
            set {
                this.m_RIServernameField = value;
            }
        }
        
        public bool m_RIServername_Is_Null {
            get {
                return this.m_RIServername_Is_NullField;
            }
            set {
                this.m_RIServername_Is_NullField = value;
            }
        }
        
        public string m_RIUsername {
            get {
                return this.m_RIUsernameField;
            }
            set {
                this.m_RIUsernameField = value;
            }
        }
        
        public bool m_RIUsername_Is_Null {
            get {
                return this.m_RIUsername_Is_NullField;
            }
            set {
                this.m_RIUsername_Is_NullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] m_RIPassword {
            get {
                return this.m_RIPasswordField;
            }
            set {
                this.m_RIPasswordField = value;
            }
        }
        
        public bool m_RIPassword_Is_Null {
            get {
                return this.m_RIPassword_Is_NullField;
            }
            set {
                this.m_RIPassword_Is_NullField = value;
            }
        }
        
        public string m_RIFolder {
            get {
                return this.m_RIFolderField;
            }
            set {
                this.m_RIFolderField = value;
            }
        }
        
        public bool m_RIFolder_Is_Null {
            get {
                return this.m_RIFolder_Is_NullField;
            }
            set {
                this.m_RIFolder_Is_NullField = value;
            }
        }
        
        public bool m_RIUseSSL {
            get {
                return this.m_RIUseSSLField;
            }
            set {
                this.m_RIUseSSLField = value;
            }
        }
        
        public bool m_RIUseSSL_Is_Null {
            get {
                return this.m_RIUseSSL_Is_NullField;
            }
            set {
                this.m_RIUseSSL_Is_NullField = value;
            }
        }
        
        public bool m_RIUsePIN {
            get {
                return this.m_RIUsePINField;
            }
            set {
                this.m_RIUsePINField = value;
            }
        }
        
        public bool m_RIUsePIN_Is_Null {
            get {
                return this.m_RIUsePIN_Is_NullField;
            }
            set {
                this.m_RIUsePIN_Is_NullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] m_RIPIN {
            get {
                return this.m_RIPINField;
            }
            set {
                this.m_RIPINField = value;
            }
        }
        
        public bool m_RIPIN_Is_Null {
            get {
                return this.m_RIPIN_Is_NullField;
            }
            set {
                this.m_RIPIN_Is_NullField = value;
            }
        }
        
        public bool m_RIUseFromAddress {
            get {
                return this.m_RIUseFromAddressField;
            }
            set {
                this.m_RIUseFromAddressField = value;
            }
        }
        
        public bool m_RIUseFromAddress_Is_Null {
            get {
                return this.m_RIUseFromAddress_Is_NullField;
            }
            set {
                this.m_RIUseFromAddress_Is_NullField = value;
            }
        }
        
        public bool m_EnableParallelCalls {
            get {
                return this.m_EnableParallelCallsField;
            }
            set {
                this.m_EnableParallelCallsField = value;
            }
        }
        
        public bool m_EnableParallelCalls_Is_Null {
            get {
                return this.m_EnableParallelCalls_Is_NullField;
            }
            set {
                this.m_EnableParallelCalls_Is_NullField = value;
            }
        }
        
        public bool m_MobileExtensionEnabled {
            get {
                return this.m_MobileExtensionEnabledField;
            }
            set {
                this.m_MobileExtensionEnabledField = value;
            }
        }
        
        public bool m_MobileExtensionEnabled_Is_Null {
            get {
                return this.m_MobileExtensionEnabled_Is_NullField;
            }
            set {
                this.m_MobileExtensionEnabled_Is_NullField = value;
            }
        }
        
        public string m_NumberMobilePhone {
            get {
                return this.m_NumberMobilePhoneField;
            }
            set {
                this.m_NumberMobilePhoneField = value;
            }
        }
        
        public bool m_NumberMobilePhone_Is_Null {
            get {
                return this.m_NumberMobilePhone_Is_NullField;
            }
            set {
                this.m_NumberMobilePhone_Is_NullField = value;
            }
        }
        
        public bool m_IpPbxLoginAllowed {
            get {
                return this.m_IpPbxLoginAllowedField;
            }
            set {
                this.m_IpPbxLoginAllowedField = value;
            }
        }
        
        public bool m_IpPbxLoginAllowed_Is_Null {
            get {
                return this.m_IpPbxLoginAllowed_Is_NullField;
            }
            set {
                this.m_IpPbxLoginAllowed_Is_NullField = value;
            }
        }
        
        public bool m_CodecG722 {
            get {
                return this.m_CodecG722Field;
            }
            set {
                this.m_CodecG722Field = value;
            }
        }
        
        public bool m_CodecG722_Is_Null {
            get {
                return this.m_CodecG722_Is_NullField;
            }
            set {
                this.m_CodecG722_Is_NullField = value;
            }
        }
        
        public short m_UserMediaEncryptionType {
            get {
                return this.m_UserMediaEncryptionTypeField;
            }
            set {
                this.m_UserMediaEncryptionTypeField = value;
            }
        }
        
        public bool m_UserMediaEncryptionType_Is_Null {
            get {
                return this.m_UserMediaEncryptionType_Is_NullField;
            }
            set {
                this.m_UserMediaEncryptionType_Is_NullField = value;
            }
        }
        
        public short m_ServerMediaEncryptionType {
            get {
                return this.m_ServerMediaEncryptionTypeField;
            }
            set {
                this.m_ServerMediaEncryptionTypeField = value;
            }
        }
        
        public bool m_ServerMediaEncryptionType_Is_Null {
            get {
                return this.m_ServerMediaEncryptionType_Is_NullField;
            }
            set {
                this.m_ServerMediaEncryptionType_Is_NullField = value;
            }
        }
        
        public bool m_CodecTransparent {
            get {
                return this.m_CodecTransparentField;
            }
            set {
                this.m_CodecTransparentField = value;
            }
        }
        
        public bool m_CodecTransparent_Is_Null {
            get {
                return this.m_CodecTransparent_Is_NullField;
            }
            set {
                this.m_CodecTransparent_Is_NullField = value;
            }
        }
        
        public bool m_NoSupportOfInitialInvitesWithG711AndT38 {
            get {
                return this.m_NoSupportOfInitialInvitesWithG711AndT38Field;
            }
            set {
                this.m_NoSupportOfInitialInvitesWithG711AndT38Field = value;
            }
        }
        
        public bool m_NoSupportOfInitialInvitesWithG711AndT38_Is_Null {
            get {
                return this.m_NoSupportOfInitialInvitesWithG711AndT38_Is_NullField;
            }
            set {
                this.m_NoSupportOfInitialInvitesWithG711AndT38_Is_NullField = value;
            }
        }
        
        public bool m_SupportsFaxmethod3 {
            get {
                return this.m_SupportsFaxmethod3Field;
            }
            set {
                this.m_SupportsFaxmethod3Field = value;
            }
        }
        
        public bool m_SupportsFaxmethod3_Is_Null {
            get {
                return this.m_SupportsFaxmethod3_Is_NullField;
            }
            set {
                this.m_SupportsFaxmethod3_Is_NullField = value;
            }
        }
        
        public bool m_CodecG711_A_law {
            get {
                return this.m_CodecG711_A_lawField;
            }
            set {
                this.m_CodecG711_A_lawField = value;
            }
        }
        
        public bool m_CodecG711_A_law_Is_Null {
            get {
                return this.m_CodecG711_A_law_Is_NullField;
            }
            set {
                this.m_CodecG711_A_law_Is_NullField = value;
            }
        }
        
        public short m_CodecPreferenceMode {
            get {
                return this.m_CodecPreferenceModeField;
            }
            set {
                this.m_CodecPreferenceModeField = value;
            }
        }
        
        public bool m_CodecPreferenceMode_Is_Null {
            get {
                return this.m_CodecPreferenceMode_Is_NullField;
            }
            set {
                this.m_CodecPreferenceMode_Is_NullField = value;
            }
        }
    }
}
