namespace TorveRia.WSUser {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Xml.Schema;
    using System.ComponentModel;
    using Microsoft.Web.Services3;
    using Microsoft.Web.Services3.Messaging;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.pbx-vendor.example")]
    public class TUserEntry {
        
        private System.Guid m_DataRowIdField;
        
        private TUserNTAccountEnum m_TUserNTAccountEnumField;
        
        private TInternalNumberEnum m_TInternalNumberEnumField;
        
        private TMembershipEnum m_TMembershipEnumField;
        
        private TCurrentUserDeviceEnum m_TCurrentUserDeviceEnumField;
        
        private TFaxForwardingEnum m_TFaxForwardingEnumField;
        
        private TParallelCallEnum m_TParallelCallEnumField;
        
        private TUserIntrusionNumberEnum m_TUserIntrusionNumberEnumField;
        
        private TSubstitutedNumberEnum m_TSubstitutedNumberEnumField;
        
        private int m_UserIDField;
        
        private bool m_UserID_Is_NullField;
        
        private string m_NameField;
        
        private bool m_Name_Is_NullField;
        
        private short m_ACDEnabledField;
        
        private bool m_ACDEnabled_Is_NullField;
        
        private short m_DefaultFwdField;
        
        private bool m_DefaultFwd_Is_NullField;
        
        private short m_SuppressOwnNumberField;
        
        private bool m_SuppressOwnNumber_Is_NullField;
        
        private short m_DelRedialListOnExitField;
        
        private bool m_DelRedialListOnExit_Is_NullField;
        
        private short m_DelPhoneCallListOnExitField;
        
        private bool m_DelPhoneCallListOnExit_Is_NullField;
        
        private short m_DelPhoneCBListOnExitField;
        
        private bool m_DelPhoneCBListOnExit_Is_NullField;
        
        private short m_SecondCallEnabledField;
        
        private bool m_SecondCallEnabled_Is_NullField;
        
        private short m_FwdSecCallField;
        
        private bool m_FwdSecCall_Is_NullField;
        
        private short m_EnablePhoneCallListField;
        
        private bool m_EnablePhoneCallList_Is_NullField;
        
        private short m_RedialImmediatelyField;
        
        private bool m_RedialImmediately_Is_NullField;
        
        private short m_DisableLCRForNextCallField;
        
        private bool m_DisableLCRForNextCall_Is_NullField;
        
        private string m_DefaultFwdNumField;
        
        private bool m_DefaultFwdNum_Is_NullField;
        
        private int m_MaxRedialListLenField;
        
        private bool m_MaxRedialListLen_Is_NullField;
        
        private int m_MaxPhoneCallListLenField;
        
        private bool m_MaxPhoneCallListLen_Is_NullField;
        
        private string m_ScriptPathField;
        
        private bool m_ScriptPath_Is_NullField;
        
        private string m_CommentField;
        
        private bool m_Comment_Is_NullField;
        
        private string m_EMailAddrField;
        
        private bool m_EMailAddr_Is_NullField;
        
        private string m_ShortNameField;
        
        private bool m_ShortName_Is_NullField;
        
        private string m_ObleRoPinField;
        
        private bool m_ObleRoPin_Is_NullField;
        
        private bool m_LockedField;
        
        private bool m_Locked_Is_NullField;
        
        private bool m_AutoLoginField;
        
        private bool m_AutoLogin_Is_NullField;
        
        private string m_AutoLoginPhoneField;
        
        private bool m_AutoLoginPhone_Is_NullField;
        
        private byte m_AutoLoginEndpointField;
        
        private bool m_AutoLoginEndpoint_Is_NullField;
        
        private short m_FwdOnBusyField;
        
        private bool m_FwdOnBusy_Is_NullField;
        
        private short m_FwdOnNoAnswerField;
        
        private bool m_FwdOnNoAnswer_Is_NullField;
        
        private string m_FwdOnBusyNumberField;
        
        private bool m_FwdOnBusyNumber_Is_NullField;
        
        private string m_FwdOnNoAnswerNumberField;
        
        private bool m_FwdOnNoAnswerNumber_Is_NullField;
        
        private int m_FwdOnNoAnswerTimeoutField;
        
        private bool m_FwdOnNoAnswerTimeout_Is_NullField;
        
        private string m_VoiceMailFileField;
        
        private bool m_VoiceMailFile_Is_NullField;
        
        private int m_MaxVoiceMailRecLenField;
        
        private bool m_MaxVoiceMailRecLen_Is_NullField;
        
        private string m_H323AliasField;
        
        private bool m_H323Alias_Is_NullField;
        
        private bool m_H323LoginAllowedField;
        
        private bool m_H323LoginAllowed_Is_NullField;
        
        private int m_CurrentUserSituationField;
        
        private bool m_CurrentUserSituation_Is_NullField;
        
        private byte m_FaxTypeField;
        
        private bool m_FaxType_Is_NullField;
        
        private string m_ExchangeMailboxField;
        
        private bool m_ExchangeMailbox_Is_NullField;
        
        private string m_ExchangeMailboxIDField;
        
        private bool m_ExchangeMailboxID_Is_NullField;
        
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
        
        private System.DateTime m_LoginTimeField;
        
        private bool m_LoginTime_Is_NullField;
        
        private bool m_ConferenceUserField;
        
        private bool m_ConferenceUser_Is_NullField;
        
        private byte m_RecordingCodecField;
        
        private bool m_RecordingCodec_Is_NullField;
        
        private bool m_SIPLoginAllowedField;
        
        private bool m_SIPLoginAllowed_Is_NullField;
        
        private string m_SIPUserIDField;
        
        private bool m_SIPUserID_Is_NullField;
        
        private string m_SIPUserNameField;
        
        private bool m_SIPUserName_Is_NullField;
        
        private byte m_SIPAuthModeField;
        
        private bool m_SIPAuthMode_Is_NullField;
        
        private byte m_LoginDeviceTypeField;
        
        private bool m_LoginDeviceType_Is_NullField;
        
        private int m_ProfileIDField;
        
        private bool m_ProfileID_Is_NullField;
        
        private int m_LocationIDField;
        
        private bool m_LocationID_Is_NullField;
        
        private byte[] m_SIPPasswordField;
        
        private bool m_SIPPassword_Is_NullField;
        
        private int m_NewVoicemailField;
        
        private bool m_NewVoicemail_Is_NullField;
        
        private int m_FeatureProfileIDField;
        
        private bool m_FeatureProfileID_Is_NullField;
        
        private bool m_WindowsLoginAllowedField;
        
        private bool m_WindowsLoginAllowed_Is_NullField;
        
        private int m_AdminProfileIDField;
        
        private bool m_AdminProfileID_Is_NullField;
        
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
        
        private byte[] m_IpPbxPasswordField;
        
        private bool m_IpPbxPassword_Is_NullField;
        
        private bool m_CodecG722Field;
        
        private bool m_CodecG722_Is_NullField;
        
        private short m_MediaEncryptionTypeField;
        
        private bool m_MediaEncryptionType_Is_NullField;
        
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
        
        /// <remarks/>
        public System.Guid m_DataRowId {
            get {
                return this.m_DataRowIdField;
            }
            set {
                this.m_DataRowIdField = value;
            }
        }
        
        /// <remarks/>
        public TUserNTAccountEnum m_TUserNTAccountEnum {
            get {
                return this.m_TUserNTAccountEnumField;
            }
            set {
                this.m_TUserNTAccountEnumField = value;
            }
        }
        
        /// <remarks/>
        public TInternalNumberEnum m_TInternalNumberEnum {
            get {
                return this.m_TInternalNumberEnumField;
            }
            set {
                this.m_TInternalNumberEnumField = value;
            }
        }
        
        /// <remarks/>
        public TMembershipEnum m_TMembershipEnum {
            get {
                return this.m_TMembershipEnumField;
            }
            set {
                this.m_TMembershipEnumField = value;
            }
        }
        
        /// <remarks/>
        public TCurrentUserDeviceEnum m_TCurrentUserDeviceEnum {
            get {
                return this.m_TCurrentUserDeviceEnumField;
            }
            set {
                this.m_TCurrentUserDeviceEnumField = value;
            }
        }
        
        /// <remarks/>
        public TFaxForwardingEnum m_TFaxForwardingEnum {
            get {
                return this.m_TFaxForwardingEnumField;
            }
            set {
                this.m_TFaxForwardingEnumField = value;
            }
        }
        
        /// <remarks/>
        public TParallelCallEnum m_TParallelCallEnum {
            get {
                return this.m_TParallelCallEnumField;
            }
            set {
                this.m_TParallelCallEnumField = value;
            }
        }
        
        /// <remarks/>
        public TUserIntrusionNumberEnum m_TUserIntrusionNumberEnum {
            get {
                return this.m_TUserIntrusionNumberEnumField;
            }
            set {
                this.m_TUserIntrusionNumberEnumField = value;
            }
        }
        
        /// <remarks/>
        public TSubstitutedNumberEnum m_TSubstitutedNumberEnum {
            get {
                return this.m_TSubstitutedNumberEnumField;
            }
            set {
                this.m_TSubstitutedNumberEnumField = value;
            }
        }
        
        /// <remarks/>
        public int m_UserID {
            get {
                return this.m_UserIDField;
            }
            set {
                this.m_UserIDField = value;
            }
        }
        
        /// <remarks/>
        public bool m_UserID_Is_Null {
            get {
                return this.m_UserID_Is_NullField;
            }
            set {
                this.m_UserID_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_Name {
            get {
                return this.m_NameField;
            }
            set {
                this.m_NameField = value;
            }
        }
        
        /// <remarks/>
        public bool m_Name_Is_Null {
            get {
                return this.m_Name_Is_NullField;
            }
            set {
                this.m_Name_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public short m_ACDEnabled {
            get {
                return this.m_ACDEnabledField;
            }
            set {
                this.m_ACDEnabledField = value;
            }
        }
        
        /// <remarks/>
        public bool m_ACDEnabled_Is_Null {
            get {
                return this.m_ACDEnabled_Is_NullField;
            }
            set {
                this.m_ACDEnabled_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public short m_DefaultFwd {
            get {
                return this.m_DefaultFwdField;
            }
            set {
                this.m_DefaultFwdField = value;
            }
        }
        
        /// <remarks/>
        public bool m_DefaultFwd_Is_Null {
            get {
                return this.m_DefaultFwd_Is_NullField;
            }
            set {
                this.m_DefaultFwd_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public short m_SuppressOwnNumber {
            get {
                return this.m_SuppressOwnNumberField;
            }
            set {
                this.m_SuppressOwnNumberField = value;
            }
        }
        
        /// <remarks/>
        public bool m_SuppressOwnNumber_Is_Null {
            get {
                return this.m_SuppressOwnNumber_Is_NullField;
            }
            set {
                this.m_SuppressOwnNumber_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public short m_DelRedialListOnExit {
            get {
                return this.m_DelRedialListOnExitField;
            }
            set {
                this.m_DelRedialListOnExitField = value;
            }
        }
        
        /// <remarks/>
        public bool m_DelRedialListOnExit_Is_Null {
            get {
                return this.m_DelRedialListOnExit_Is_NullField;
            }
            set {
                this.m_DelRedialListOnExit_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public short m_DelPhoneCallListOnExit {
            get {
                return this.m_DelPhoneCallListOnExitField;
            }
            set {
                this.m_DelPhoneCallListOnExitField = value;
            }
        }
        
        /// <remarks/>
        public bool m_DelPhoneCallListOnExit_Is_Null {
            get {
                return this.m_DelPhoneCallListOnExit_Is_NullField;
            }
            set {
                this.m_DelPhoneCallListOnExit_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public short m_DelPhoneCBListOnExit {
            get {
                return this.m_DelPhoneCBListOnExitField;
            }
            set {
                this.m_DelPhoneCBListOnExitField = value;
            }
        }
        
        /// <remarks/>
        public bool m_DelPhoneCBListOnExit_Is_Null {
            get {
                return this.m_DelPhoneCBListOnExit_Is_NullField;
            }
            set {
                this.m_DelPhoneCBListOnExit_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public short m_SecondCallEnabled {
            get {
                return this.m_SecondCallEnabledField;
            }
            set {
                this.m_SecondCallEnabledField = value;
            }
        }
        
        /// <remarks/>
        public bool m_SecondCallEnabled_Is_Null {
            get {
                return this.m_SecondCallEnabled_Is_NullField;
            }
            set {
                this.m_SecondCallEnabled_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public short m_FwdSecCall {
            get {
                return this.m_FwdSecCallField;
            }
            set {
                this.m_FwdSecCallField = value;
            }
        }
        
        /// <remarks/>
        public bool m_FwdSecCall_Is_Null {
            get {
                return this.m_FwdSecCall_Is_NullField;
            }
            set {
                this.m_FwdSecCall_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public short m_EnablePhoneCallList {
            get {
                return this.m_EnablePhoneCallListField;
            }
            set {
                this.m_EnablePhoneCallListField = value;
            }
        }
        
        /// <remarks/>
        public bool m_EnablePhoneCallList_Is_Null {
            get {
                return this.m_EnablePhoneCallList_Is_NullField;
            }
            set {
                this.m_EnablePhoneCallList_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public short m_RedialImmediately {
            get {
                return this.m_RedialImmediatelyField;
            }
            set {
                this.m_RedialImmediatelyField = value;
            }
        }
        
        /// <remarks/>
        public bool m_RedialImmediately_Is_Null {
            get {
                return this.m_RedialImmediately_Is_NullField;
            }
            set {
                this.m_RedialImmediately_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public short m_DisableLCRForNextCall {
            get {
                return this.m_DisableLCRForNextCallField;
            }
            set {
                this.m_DisableLCRForNextCallField = value;
            }
        }
        
        /// <remarks/>
        public bool m_DisableLCRForNextCall_Is_Null {
            get {
                return this.m_DisableLCRForNextCall_Is_NullField;
            }
            set {
                this.m_DisableLCRForNextCall_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_DefaultFwdNum {
            get {
                return this.m_DefaultFwdNumField;
            }
            set {
                this.m_DefaultFwdNumField = value;
            }
        }
        
        /// <remarks/>
        public bool m_DefaultFwdNum_Is_Null {
            get {
                return this.m_DefaultFwdNum_Is_NullField;
            }
            set {
                this.m_DefaultFwdNum_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_MaxRedialListLen {
            get {
                return this.m_MaxRedialListLenField;
            }
            set {
                this.m_MaxRedialListLenField = value;
            }
        }
        
        /// <remarks/>
        public bool m_MaxRedialListLen_Is_Null {
            get {
                return this.m_MaxRedialListLen_Is_NullField;
            }
            set {
                this.m_MaxRedialListLen_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_MaxPhoneCallListLen {
            get {
                return this.m_MaxPhoneCallListLenField;
            }
            set {
                this.m_MaxPhoneCallListLenField = value;
            }
        }
        
        /// <remarks/>
        public bool m_MaxPhoneCallListLen_Is_Null {
            get {
                return this.m_MaxPhoneCallListLen_Is_NullField;
            }
            set {
                this.m_MaxPhoneCallListLen_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_ScriptPath {
            get {
                return this.m_ScriptPathField;
            }
            set {
                this.m_ScriptPathField = value;
            }
        }
        
        /// <remarks/>
        public bool m_ScriptPath_Is_Null {
            get {
                return this.m_ScriptPath_Is_NullField;
            }
            set {
                this.m_ScriptPath_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_Comment {
            get {
                return this.m_CommentField;
            }
            set {
                this.m_CommentField = value;
            }
        }
        
        /// <remarks/>
        public bool m_Comment_Is_Null {
            get {
                return this.m_Comment_Is_NullField;
            }
            set {
                this.m_Comment_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_EMailAddr {
            get {
                return this.m_EMailAddrField;
            }
            set {
                this.m_EMailAddrField = value;
            }
        }
        
        /// <remarks/>
        public bool m_EMailAddr_Is_Null {
            get {
                return this.m_EMailAddr_Is_NullField;
            }
            set {
                this.m_EMailAddr_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_ShortName {
            get {
                return this.m_ShortNameField;
            }
            set {
                this.m_ShortNameField = value;
            }
        }
        
        /// <remarks/>
        public bool m_ShortName_Is_Null {
            get {
                return this.m_ShortName_Is_NullField;
            }
            set {
                this.m_ShortName_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_ObleRoPin {
            get {
                return this.m_ObleRoPinField;
            }
            set {
                this.m_ObleRoPinField = value;
            }
        }
        
        /// <remarks/>
        public bool m_ObleRoPin_Is_Null {
            get {
                return this.m_ObleRoPin_Is_NullField;
            }
            set {
                this.m_ObleRoPin_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public bool m_Locked {
            get {
                return this.m_LockedField;
            }
            set {
                this.m_LockedField = value;
            }
        }
        
        /// <remarks/>
        public bool m_Locked_Is_Null {
            get {
                return this.m_Locked_Is_NullField;
            }
            set {
                this.m_Locked_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public bool m_AutoLogin {
            get {
                return this.m_AutoLoginField;
            }
            set {
                this.m_AutoLoginField = value;
            }
        }
        
        /// <remarks/>
        public bool m_AutoLogin_Is_Null {
            get {
                return this.m_AutoLogin_Is_NullField;
            }
            set {
                this.m_AutoLogin_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_AutoLoginPhone {
            get {
                return this.m_AutoLoginPhoneField;
            }
            set {
                this.m_AutoLoginPhoneField = value;
            }
        }
        
        /// <remarks/>
        public bool m_AutoLoginPhone_Is_Null {
            get {
                return this.m_AutoLoginPhone_Is_NullField;
            }
            set {
                this.m_AutoLoginPhone_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public byte m_AutoLoginEndpoint {
            get {
                return this.m_AutoLoginEndpointField;
            }
            set {
                this.m_AutoLoginEndpointField = value;
            }
        }
        
        /// <remarks/>
        public bool m_AutoLoginEndpoint_Is_Null {
            get {
                return this.m_AutoLoginEndpoint_Is_NullField;
            }
            set {
                this.m_AutoLoginEndpoint_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public short m_FwdOnBusy {
            get {
                return this.m_FwdOnBusyField;
            }
            set {
                this.m_FwdOnBusyField = value;
            }
        }
        
        /// <remarks/>
        public bool m_FwdOnBusy_Is_Null {
            get {
                return this.m_FwdOnBusy_Is_NullField;
            }
            set {
                this.m_FwdOnBusy_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public short m_FwdOnNoAnswer {
            get {
                return this.m_FwdOnNoAnswerField;
            }
            set {
                this.m_FwdOnNoAnswerField = value;
            }
        }
        
        /// <remarks/>
        public bool m_FwdOnNoAnswer_Is_Null {
            get {
                return this.m_FwdOnNoAnswer_Is_NullField;
            }
            set {
                this.m_FwdOnNoAnswer_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_FwdOnBusyNumber {
            get {
                return this.m_FwdOnBusyNumberField;
            }
            set {
                this.m_FwdOnBusyNumberField = value;
            }
        }
        
        /// <remarks/>
        public bool m_FwdOnBusyNumber_Is_Null {
            get {
                return this.m_FwdOnBusyNumber_Is_NullField;
            }
            set {
                this.m_FwdOnBusyNumber_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_FwdOnNoAnswerNumber {
            get {
                return this.m_FwdOnNoAnswerNumberField;
            }
            set {
                this.m_FwdOnNoAnswerNumberField = value;
            }
        }
        
        /// <remarks/>
        public bool m_FwdOnNoAnswerNumber_Is_Null {
            get {
                return this.m_FwdOnNoAnswerNumber_Is_NullField;
            }
            set {
                this.m_FwdOnNoAnswerNumber_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_FwdOnNoAnswerTimeout {
            get {
                return this.m_FwdOnNoAnswerTimeoutField;
            }
            set {
                this.m_FwdOnNoAnswerTimeoutField = value;
            }
        }
        
        /// <remarks/>
        public bool m_FwdOnNoAnswerTimeout_Is_Null {
            get {
                return this.m_FwdOnNoAnswerTimeout_Is_NullField;
            }
            set {
                this.m_FwdOnNoAnswerTimeout_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_VoiceMailFile {
            get {
                return this.m_VoiceMailFileField;
            }
            set {
                this.m_VoiceMailFileField = value;
            }
        }
        
        /// <remarks/>
        public bool m_VoiceMailFile_Is_Null {
            get {
                return this.m_VoiceMailFile_Is_NullField;
            }
            set {
                this.m_VoiceMailFile_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_MaxVoiceMailRecLen {
            get {
                return this.m_MaxVoiceMailRecLenField;
            }
            set {
                this.m_MaxVoiceMailRecLenField = value;
            }
        }
        
        /// <remarks/>
        public bool m_MaxVoiceMailRecLen_Is_Null {
            get {
                return this.m_MaxVoiceMailRecLen_Is_NullField;
            }
            set {
                this.m_MaxVoiceMailRecLen_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_H323Alias {
            get {
                return this.m_H323AliasField;
            }
            set {
                this.m_H323AliasField = value;
            }
        }
        
        /// <remarks/>
        public bool m_H323Alias_Is_Null {
            get {
                return this.m_H323Alias_Is_NullField;
            }
            set {
                this.m_H323Alias_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public bool m_H323LoginAllowed {
            get {
                return this.m_H323LoginAllowedField;
            }
            set {
                this.m_H323LoginAllowedField = value;
            }
        }
        
        /// <remarks/>
        public bool m_H323LoginAllowed_Is_Null {
            get {
                return this.m_H323LoginAllowed_Is_NullField;
            }
            set {
                this.m_H323LoginAllowed_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_CurrentUserSituation {
            get {
                return this.m_CurrentUserSituationField;
            }
            set {
                this.m_CurrentUserSituationField = value;
            }
        }
        
        /// <remarks/>
        public bool m_CurrentUserSituation_Is_Null {
            get {
                return this.m_CurrentUserSituation_Is_NullField;
            }
            set {
                this.m_CurrentUserSituation_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public byte m_FaxType {
            get {
                return this.m_FaxTypeField;
            }
            set {
                this.m_FaxTypeField = value;
            }
        }
        
        /// <remarks/>
        public bool m_FaxType_Is_Null {
            get {
                return this.m_FaxType_Is_NullField;
            }
            set {
                this.m_FaxType_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_ExchangeMailbox {
            get {
                return this.m_ExchangeMailboxField;
            }
            set {
                this.m_ExchangeMailboxField = value;
            }
        }
        
        /// <remarks/>
        public bool m_ExchangeMailbox_Is_Null {
            get {
                return this.m_ExchangeMailbox_Is_NullField;
            }
            set {
                this.m_ExchangeMailbox_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_ExchangeMailboxID {
            get {
                return this.m_ExchangeMailboxIDField;
            }
            set {
                this.m_ExchangeMailboxIDField = value;
            }
        }
        
        /// <remarks/>
        public bool m_ExchangeMailboxID_Is_Null {
            get {
                return this.m_ExchangeMailboxID_Is_NullField;
            }
            set {
                this.m_ExchangeMailboxID_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime m_LastFailedPINAuth {
            get {
                return this.m_LastFailedPINAuthField;
            }
            set {
                this.m_LastFailedPINAuthField = value;
            }
        }
        
        /// <remarks/>
        public bool m_LastFailedPINAuth_Is_Null {
            get {
                return this.m_LastFailedPINAuth_Is_NullField;
            }
            set {
                this.m_LastFailedPINAuth_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_NumFailedPINAuth {
            get {
                return this.m_NumFailedPINAuthField;
            }
            set {
                this.m_NumFailedPINAuthField = value;
            }
        }
        
        /// <remarks/>
        public bool m_NumFailedPINAuth_Is_Null {
            get {
                return this.m_NumFailedPINAuth_Is_NullField;
            }
            set {
                this.m_NumFailedPINAuth_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public bool m_CodecG711 {
            get {
                return this.m_CodecG711Field;
            }
            set {
                this.m_CodecG711Field = value;
            }
        }
        
        /// <remarks/>
        public bool m_CodecG711_Is_Null {
            get {
                return this.m_CodecG711_Is_NullField;
            }
            set {
                this.m_CodecG711_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public bool m_CodecG729 {
            get {
                return this.m_CodecG729Field;
            }
            set {
                this.m_CodecG729Field = value;
            }
        }
        
        /// <remarks/>
        public bool m_CodecG729_Is_Null {
            get {
                return this.m_CodecG729_Is_NullField;
            }
            set {
                this.m_CodecG729_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public bool m_CodecT38 {
            get {
                return this.m_CodecT38Field;
            }
            set {
                this.m_CodecT38Field = value;
            }
        }
        
        /// <remarks/>
        public bool m_CodecT38_Is_Null {
            get {
                return this.m_CodecT38_Is_NullField;
            }
            set {
                this.m_CodecT38_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime m_LoginTime {
            get {
                return this.m_LoginTimeField;
            }
            set {
                this.m_LoginTimeField = value;
            }
        }
        
        /// <remarks/>
        public bool m_LoginTime_Is_Null {
            get {
                return this.m_LoginTime_Is_NullField;
            }
            set {
                this.m_LoginTime_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public bool m_ConferenceUser {
            get {
                return this.m_ConferenceUserField;
            }
            set {
                this.m_ConferenceUserField = value;
            }
        }
        
        /// <remarks/>
        public bool m_ConferenceUser_Is_Null {
            get {
                return this.m_ConferenceUser_Is_NullField;
            }
            set {
                this.m_ConferenceUser_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public byte m_RecordingCodec {
            get {
                return this.m_RecordingCodecField;
            }
            set {
                this.m_RecordingCodecField = value;
            }
        }
        
        /// <remarks/>
        public bool m_RecordingCodec_Is_Null {
            get {
                return this.m_RecordingCodec_Is_NullField;
            }
            set {
                this.m_RecordingCodec_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public bool m_SIPLoginAllowed {
            get {
                return this.m_SIPLoginAllowedField;
            }
            set {
                this.m_SIPLoginAllowedField = value;
            }
        }
        
        /// <remarks/>
        public bool m_SIPLoginAllowed_Is_Null {
            get {
                return this.m_SIPLoginAllowed_Is_NullField;
            }
            set {
                this.m_SIPLoginAllowed_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_SIPUserID {
            get {
                return this.m_SIPUserIDField;
            }
            set {
                this.m_SIPUserIDField = value;
            }
        }
        
        /// <remarks/>
        public bool m_SIPUserID_Is_Null {
            get {
                return this.m_SIPUserID_Is_NullField;
            }
            set {
                this.m_SIPUserID_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_SIPUserName {
            get {
                return this.m_SIPUserNameField;
            }
            set {
                this.m_SIPUserNameField = value;
            }
        }
        
        /// <remarks/>
        public bool m_SIPUserName_Is_Null {
            get {
                return this.m_SIPUserName_Is_NullField;
            }
            set {
                this.m_SIPUserName_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public byte m_SIPAuthMode {
            get {
                return this.m_SIPAuthModeField;
            }
            set {
                this.m_SIPAuthModeField = value;
            }
        }
        
        /// <remarks/>
        public bool m_SIPAuthMode_Is_Null {
            get {
                return this.m_SIPAuthMode_Is_NullField;
            }
            set {
                this.m_SIPAuthMode_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public byte m_LoginDeviceType {
            get {
                return this.m_LoginDeviceTypeField;
            }
            set {
                this.m_LoginDeviceTypeField = value;
            }
        }
        
        /// <remarks/>
        public bool m_LoginDeviceType_Is_Null {
            get {
                return this.m_LoginDeviceType_Is_NullField;
            }
            set {
                this.m_LoginDeviceType_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_ProfileID {
            get {
                return this.m_ProfileIDField;
            }
            set {
                this.m_ProfileIDField = value;
            }
        }
        
        /// <remarks/>
        public bool m_ProfileID_Is_Null {
            get {
                return this.m_ProfileID_Is_NullField;
            }
            set {
                this.m_ProfileID_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_LocationID {
            get {
                return this.m_LocationIDField;
            }
            set {
                this.m_LocationIDField = value;
            }
        }
        
        /// <remarks/>
        public bool m_LocationID_Is_Null {
            get {
                return this.m_LocationID_Is_NullField;
            }
            set {
                this.m_LocationID_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] m_SIPPassword {
            get {
                return this.m_SIPPasswordField;
            }
            set {
                this.m_SIPPasswordField = value;
            }
        }
        
        /// <remarks/>
        public bool m_SIPPassword_Is_Null {
            get {
                return this.m_SIPPassword_Is_NullField;
            }
            set {
                this.m_SIPPassword_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_NewVoicemail {
            get {
                return this.m_NewVoicemailField;
            }
            set {
                this.m_NewVoicemailField = value;
            }
        }
        
        /// <remarks/>
        public bool m_NewVoicemail_Is_Null {
            get {
                return this.m_NewVoicemail_Is_NullField;
            }
            set {
                this.m_NewVoicemail_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_FeatureProfileID {
            get {
                return this.m_FeatureProfileIDField;
            }
            set {
                this.m_FeatureProfileIDField = value;
            }
        }
        
        /// <remarks/>
        public bool m_FeatureProfileID_Is_Null {
            get {
                return this.m_FeatureProfileID_Is_NullField;
            }
            set {
                this.m_FeatureProfileID_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public bool m_WindowsLoginAllowed {
            get {
                return this.m_WindowsLoginAllowedField;
            }
            set {
                this.m_WindowsLoginAllowedField = value;
            }
        }
        
        /// <remarks/>
        public bool m_WindowsLoginAllowed_Is_Null {
            get {
                return this.m_WindowsLoginAllowed_Is_NullField;
            }
            set {
                this.m_WindowsLoginAllowed_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_AdminProfileID {
            get {
                return this.m_AdminProfileIDField;
            }
            set {
                this.m_AdminProfileIDField = value;
            }
        }
        
        /// <remarks/>
        public bool m_AdminProfileID_Is_Null {
            get {
                return this.m_AdminProfileID_Is_NullField;
            }
            set {
                this.m_AdminProfileID_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public bool m_RIEnabled {
            get {
                return this.m_RIEnabledField;
            }
            set {
                this.m_RIEnabledField = value;
            }
        }
        
        /// <remarks/>
        public bool m_RIEnabled_Is_Null {
            get {
                return this.m_RIEnabled_Is_NullField;
            }
            set {
                this.m_RIEnabled_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_RIServername {
            get {
                return this.m_RIServernameField;
            }
            set {
                this.m_RIServernameField = value;
            }
        }
        
        /// <remarks/>
        public bool m_RIServername_Is_Null {
            get {
                return this.m_RIServername_Is_NullField;
            }
            set {
                this.m_RIServername_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_RIUsername {
            get {
                return this.m_RIUsernameField;
            }
            set {
                this.m_RIUsernameField = value;
            }
        }
        
        /// <remarks/>
        public bool m_RIUsername_Is_Null {
            get {
                return this.m_RIUsername_Is_NullField;
            }
            set {
                this.m_RIUsername_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] m_RIPassword {
            get {
                return this.m_RIPasswordField;
            }
            set {
                this.m_RIPasswordField = value;
            }
        }
        
        /// <remarks/>
        public bool m_RIPassword_Is_Null {
            get {
                return this.m_RIPassword_Is_NullField;
            }
            set {
                this.m_RIPassword_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_RIFolder {
            get {
                return this.m_RIFolderField;
            }
            set {
                this.m_RIFolderField = value;
            }
        }
        
        /// <remarks/>
        public bool m_RIFolder_Is_Null {
            get {
                return this.m_RIFolder_Is_NullField;
            }
            set {
                this.m_RIFolder_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public bool m_RIUseSSL {
            get {
                return this.m_RIUseSSLField;
            }
            set {
                this.m_RIUseSSLField = value;
            }
        }
        
        /// <remarks/>
        public bool m_RIUseSSL_Is_Null {
            get {
                return this.m_RIUseSSL_Is_NullField;
            }
            set {
                this.m_RIUseSSL_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public bool m_RIUsePIN {
            get {
                return this.m_RIUsePINField;
            }
            set {
                this.m_RIUsePINField = value;
            }
        }
        
        /// <remarks/>
        public bool m_RIUsePIN_Is_Null {
            get {
                return this.m_RIUsePIN_Is_NullField;
            }
            set {
                this.m_RIUsePIN_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] m_RIPIN {
            get {
                return this.m_RIPINField;
            }
            set {
                this.m_RIPINField = value;
            }
        }
        
        /// <remarks/>
        public bool m_RIPIN_Is_Null {
            get {
                return this.m_RIPIN_Is_NullField;
            }
            set {
                this.m_RIPIN_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public bool m_RIUseFromAddress {
            get {
                return this.m_RIUseFromAddressField;
            }
            set {
                this.m_RIUseFromAddressField = value;
            }
        }
        
        /// <remarks/>
        public bool m_RIUseFromAddress_Is_Null {
            get {
                return this.m_RIUseFromAddress_Is_NullField;
            }
            set {
                this.m_RIUseFromAddress_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public bool m_EnableParallelCalls {
            get {
                return this.m_EnableParallelCallsField;
            }
            set {
                this.m_EnableParallelCallsField = value;
            }
        }
        
        /// <remarks/>
        public bool m_EnableParallelCalls_Is_Null {
            get {
                return this.m_EnableParallelCalls_Is_NullField;
            }
            set {
                this.m_EnableParallelCalls_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public bool m_MobileExtensionEnabled {
            get {
                return this.m_MobileExtensionEnabledField;
            }
            set {
                this.m_MobileExtensionEnabledField = value;
            }
        }
        
        /// <remarks/>
        public bool m_MobileExtensionEnabled_Is_Null {
            get {
                return this.m_MobileExtensionEnabled_Is_NullField;
            }
            set {
                this.m_MobileExtensionEnabled_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_NumberMobilePhone {
            get {
                return this.m_NumberMobilePhoneField;
            }
            set {
                this.m_NumberMobilePhoneField = value;
            }
        }
        
        /// <remarks/>
        public bool m_NumberMobilePhone_Is_Null {
            get {
                return this.m_NumberMobilePhone_Is_NullField;
            }
            set {
                this.m_NumberMobilePhone_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public bool m_IpPbxLoginAllowed {
            get {
                return this.m_IpPbxLoginAllowedField;
            }
            set {
                this.m_IpPbxLoginAllowedField = value;
            }
        }
        
        /// <remarks/>
        public bool m_IpPbxLoginAllowed_Is_Null {
            get {
                return this.m_IpPbxLoginAllowed_Is_NullField;
            }
            set {
                this.m_IpPbxLoginAllowed_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] m_IpPbxPassword {
            get {
                return this.m_IpPbxPasswordField;
            }
            set {
                this.m_IpPbxPasswordField = value;
            }
        }
        
        /// <remarks/>
        public bool m_IpPbxPassword_Is_Null {
            get {
                return this.m_IpPbxPassword_Is_NullField;
            }
            set {
                this.m_IpPbxPassword_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public bool m_CodecG722 {
            get {
                return this.m_CodecG722Field;
            }
            set {
                this.m_CodecG722Field = value;
            }
        }
        
        /// <remarks/>
        public bool m_CodecG722_Is_Null {
            get {
                return this.m_CodecG722_Is_NullField;
            }
            set {
                this.m_CodecG722_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public short m_MediaEncryptionType {
            get {
                return this.m_MediaEncryptionTypeField;
            }
            set {
                this.m_MediaEncryptionTypeField = value;
            }
        }
        
        /// <remarks/>
        public bool m_MediaEncryptionType_Is_Null {
            get {
                return this.m_MediaEncryptionType_Is_NullField;
            }
            set {
                this.m_MediaEncryptionType_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public bool m_CodecTransparent {
            get {
                return this.m_CodecTransparentField;
            }
            set {
                this.m_CodecTransparentField = value;
            }
        }
        
        /// <remarks/>
        public bool m_CodecTransparent_Is_Null {
            get {
                return this.m_CodecTransparent_Is_NullField;
            }
            set {
                this.m_CodecTransparent_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public bool m_NoSupportOfInitialInvitesWithG711AndT38 {
            get {
                return this.m_NoSupportOfInitialInvitesWithG711AndT38Field;
            }
            set {
                this.m_NoSupportOfInitialInvitesWithG711AndT38Field = value;
            }
        }
        
        /// <remarks/>
        public bool m_NoSupportOfInitialInvitesWithG711AndT38_Is_Null {
            get {
                return this.m_NoSupportOfInitialInvitesWithG711AndT38_Is_NullField;
            }
            set {
                this.m_NoSupportOfInitialInvitesWithG711AndT38_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public bool m_SupportsFaxmethod3 {
            get {
                return this.m_SupportsFaxmethod3Field;
            }
            set {
                this.m_SupportsFaxmethod3Field = value;
            }
        }
        
        /// <remarks/>
        public bool m_SupportsFaxmethod3_Is_Null {
            get {
                return this.m_SupportsFaxmethod3_Is_NullField;
            }
            set {
                this.m_SupportsFaxmethod3_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public bool m_CodecG711_A_law {
            get {
                return this.m_CodecG711_A_lawField;
            }
            set {
                this.m_CodecG711_A_lawField = value;
            }
        }
        
        /// <remarks/>
        public bool m_CodecG711_A_law_Is_Null {
            get {
                return this.m_CodecG711_A_law_Is_NullField;
            }
            set {
                this.m_CodecG711_A_law_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public short m_CodecPreferenceMode {
            get {
                return this.m_CodecPreferenceModeField;
            }
            set {
                this.m_CodecPreferenceModeField = value;
            }
        }
        
        /// <remarks/>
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
