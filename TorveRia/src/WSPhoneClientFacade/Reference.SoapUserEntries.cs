namespace TorveRia.WSPhoneClientFacade {
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.oblero.de")]
    public class TUserEntry {
        
        private System.Guid m_DataRowIdField;
        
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
        
        private string m_ObleRoPinField;
        
        private bool m_ObleRoPin_Is_NullField;
        
        private bool m_bAutoLoginField;
        
        private bool m_bAutoLogin_Is_NullField;
        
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
        
        private int m_MaxVoiceMailRecLenField;
        
        private bool m_MaxVoiceMailRecLen_Is_NullField;
        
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
        
        private byte m_RecordingCodecField;
        
        private bool m_RecordingCodec_Is_NullField;
        
        private byte[] m_SIPPasswordField;
        
        private bool m_SIPPassword_Is_NullField;
        
        private int m_UserIDField;
        
        private bool m_UserID_Is_NullField;
        
        private byte m_LoginDeviceTypeField;
        
        private bool m_LoginDeviceType_Is_NullField;
        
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
        
        private byte[] m_IpPbxPasswordField;
        
        private bool m_IpPbxPassword_Is_NullField;
        
        private bool m_CodecG722Field;
        
        private bool m_CodecG722_Is_NullField;
        
        private short m_UserMediaEncryptionTypeField;
        
        private bool m_UserMediaEncryptionType_Is_NullField;
        
        public System.Guid m_DataRowId {
            get {
                return this.m_DataRowIdField;
            }
            set {
                this.m_DataRowIdField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] m_IpPbxPassword {
            get {
                return this.m_IpPbxPasswordField;
            }
            set {
                this.m_IpPbxPasswordField = value;
            }
        }
        
        public bool m_IpPbxPassword_Is_Null {
            get {
                return this.m_IpPbxPassword_Is_NullField;
            }
            set {
                this.m_IpPbxPassword_Is_NullField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.oblero.de")]
    public class TUserObleRoPINMACListEntry {
        
        private System.Guid m_DataRowIdField;
        
        private int m_UserIDField;
        
        private bool m_UserID_Is_NullField;
        
        private string m_ObleRoPinField;
        
        private bool m_ObleRoPin_Is_NullField;
        
        private string m_AutoLoginPhoneField;
        
        private bool m_AutoLoginPhone_Is_NullField;
        
        private bool m_AutoLoginField;
        
        private bool m_AutoLogin_Is_NullField;
        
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
        
        public bool m_AutoLogin {
            get {
                return this.m_AutoLoginField;
            }
            set {
                this.m_AutoLoginField = value;
            }
        }
        
        public bool m_AutoLogin_Is_Null {
            get {
                return this.m_AutoLogin_Is_NullField;
            }
            set {
                this.m_AutoLogin_Is_NullField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.oblero.de")]
    public class TNarrowUserListEntry {
        
        private System.Guid m_DataRowIdField;
        
        private int m_UserIDField;
        
        private bool m_UserID_Is_NullField;
        
        private string m_NameField;
        
        private bool m_Name_Is_NullField;
        
        private string m_CommentField;
        
        private bool m_Comment_Is_NullField;
        
        private string m_EMailAddrField;
        
        private bool m_EMailAddr_Is_NullField;
        
        private string m_ShortNameField;
        
        private bool m_ShortName_Is_NullField;
        
        private bool m_LockedField;
        
        private bool m_Locked_Is_NullField;
        
        private byte m_FaxTypeField;
        
        private bool m_FaxType_Is_NullField;
        
        private System.DateTime m_LoginTimeField;
        
        private bool m_LoginTime_Is_NullField;
        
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
        
        public string m_Comment {
            get {
                return this.m_CommentField;
            }
            set {
                this.m_CommentField = value;
            }
        }
        
        public bool m_Comment_Is_Null {
            get {
                return this.m_Comment_Is_NullField;
            }
            set {
                this.m_Comment_Is_NullField = value;
            }
        }
        
        public string m_EMailAddr {
            get {
                return this.m_EMailAddrField;
            }
            set {
                this.m_EMailAddrField = value;
            }
        }
        
        public bool m_EMailAddr_Is_Null {
            get {
                return this.m_EMailAddr_Is_NullField;
            }
            set {
                this.m_EMailAddr_Is_NullField = value;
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
        
        public bool m_Locked {
            get {
                return this.m_LockedField;
            }
            set {
                this.m_LockedField = value;
            }
        }
        
        public bool m_Locked_Is_Null {
            get {
                return this.m_Locked_Is_NullField;
            }
            set {
                this.m_Locked_Is_NullField = value;
            }
        }
        
        public byte m_FaxType {
            get {
                return this.m_FaxTypeField;
            }
            set {
                this.m_FaxTypeField = value;
            }
        }
        
        public bool m_FaxType_Is_Null {
            get {
                return this.m_FaxType_Is_NullField;
            }
            set {
                this.m_FaxType_Is_NullField = value;
            }
        }
        
        public System.DateTime m_LoginTime {
            get {
                return this.m_LoginTimeField;
            }
            set {
                this.m_LoginTimeField = value;
            }
        }
        
        public bool m_LoginTime_Is_Null {
            get {
                return this.m_LoginTime_Is_NullField;
            }
            set {
                this.m_LoginTime_Is_NullField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.oblero.de")]
    public class TUserPhoneCallbackRequestEntry {
        
        private System.Guid m_DataRowIdField;
        
        private int m_IpPbxPhoneCallIDField;
        
        private bool m_IpPbxPhoneCallID_Is_NullField;
        
        private int m_UserIDField;
        
        private bool m_UserID_Is_NullField;
        
        private short m_StateField;
        
        private bool m_State_Is_NullField;
        
        private string m_CalledNumberField;
        
        private bool m_CalledNumber_Is_NullField;
        
        private string m_CalledNameField;
        
        private bool m_CalledName_Is_NullField;
        
        private int m_CalledUserIDField;
        
        private bool m_CalledUserID_Is_NullField;
        
        private System.DateTime m_DateTimeField;
        
        private bool m_DateTime_Is_NullField;
        
        public System.Guid m_DataRowId {
            get {
                return this.m_DataRowIdField;
            }
            set {
                this.m_DataRowIdField = value;
            }
        }
        
        public int m_IpPbxPhoneCallID {
            get {
                return this.m_IpPbxPhoneCallIDField;
            }
            set {
                this.m_IpPbxPhoneCallIDField = value;
            }
        }
        
        public bool m_IpPbxPhoneCallID_Is_Null {
            get {
                return this.m_IpPbxPhoneCallID_Is_NullField;
            }
            set {
                this.m_IpPbxPhoneCallID_Is_NullField = value;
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
        
        public short m_State {
            get {
                return this.m_StateField;
            }
            set {
                this.m_StateField = value;
            }
        }
        
        public bool m_State_Is_Null {
            get {
                return this.m_State_Is_NullField;
            }
            set {
                this.m_State_Is_NullField = value;
            }
        }
        
        public string m_CalledNumber {
            get {
                return this.m_CalledNumberField;
            }
            set {
                this.m_CalledNumberField = value;
            }
        }
        
        public bool m_CalledNumber_Is_Null {
            get {
                return this.m_CalledNumber_Is_NullField;
            }
            set {
                this.m_CalledNumber_Is_NullField = value;
            }
        }
        
        public string m_CalledName {
            get {
                return this.m_CalledNameField;
            }
            set {
                this.m_CalledNameField = value;
            }
        }
        
        public bool m_CalledName_Is_Null {
            get {
                return this.m_CalledName_Is_NullField;
            }
            set {
                this.m_CalledName_Is_NullField = value;
            }
        }
        
        public int m_CalledUserID {
            get {
                return this.m_CalledUserIDField;
            }
            set {
                this.m_CalledUserIDField = value;
            }
        }
        
        public bool m_CalledUserID_Is_Null {
            get {
                return this.m_CalledUserID_Is_NullField;
            }
            set {
                this.m_CalledUserID_Is_NullField = value;
            }
        }
        
        public System.DateTime m_DateTime {
            get {
                return this.m_DateTimeField;
            }
            set {
                this.m_DateTimeField = value;
            }
        }
        
        public bool m_DateTime_Is_Null {
            get {
                return this.m_DateTime_Is_NullField;
            }
            set {
                this.m_DateTime_Is_NullField = value;
            }
        }
    }
}
