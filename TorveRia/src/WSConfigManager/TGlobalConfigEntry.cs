namespace TorveRia.WSConfigManager {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class TGlobalConfigEntry {
        
        private System.Guid m_DataRowIdField;
        
        private string m_NumberRangeStartField;
        
        private bool m_NumberRangeStart_Is_NullField;
        
        private string m_NumberRangeEndField;
        
        private bool m_NumberRangeEnd_Is_NullField;
        
        private string m_DefaultVoiceMailFileField;
        
        private bool m_DefaultVoiceMailFile_Is_NullField;
        
        private int m_DefaultRedialListLenField;
        
        private bool m_DefaultRedialListLen_Is_NullField;
        
        private int m_DefaultPhoneCallListLenField;
        
        private bool m_DefaultPhoneCallListLen_Is_NullField;
        
        private string m_LCROwnProviderRateIdField;
        
        private bool m_LCROwnProviderRateId_Is_NullField;
        
        private bool m_LCREnabledField;
        
        private bool m_LCREnabled_Is_NullField;
        
        private string m_MailServerField;
        
        private bool m_MailServer_Is_NullField;
        
        private string m_SMTPUserField;
        
        private bool m_SMTPUser_Is_NullField;
        
        private byte[] m_SMTPPasswordField;
        
        private bool m_SMTPPassword_Is_NullField;
        
        private bool m_UseSMTPAuthenticationField;
        
        private bool m_UseSMTPAuthentication_Is_NullField;
        
        private string m_VoiceMailSenderAddressField;
        
        private bool m_VoiceMailSenderAddress_Is_NullField;
        
        private string m_HoldMusicFileField;
        
        private bool m_HoldMusicFile_Is_NullField;
        
        private byte m_LogCDRModeField;
        
        private bool m_LogCDRMode_Is_NullField;
        
        private string m_CDRFileFolderField;
        
        private bool m_CDRFileFolder_Is_NullField;
        
        private int m_MaxCDRFileSizeField;
        
        private bool m_MaxCDRFileSize_Is_NullField;
        
        private string m_DefaultSkinFileNameField;
        
        private bool m_DefaultSkinFileName_Is_NullField;
        
        private string m_FTPServerNameField;
        
        private bool m_FTPServerName_Is_NullField;
        
        private string m_FTPUserNameField;
        
        private bool m_FTPUserName_Is_NullField;
        
        private byte[] m_FTPPasswordField;
        
        private bool m_FTPPassword_Is_NullField;
        
        private string m_FTPFirmwarePathField;
        
        private bool m_FTPFirmwarePath_Is_NullField;
        
        private bool m_FirmwareUpdateEnabledField;
        
        private bool m_FirmwareUpdateEnabled_Is_NullField;
        
        private float m_ChargingUnitValueField;
        
        private bool m_ChargingUnitValue_Is_NullField;
        
        private string m_ChargingUnitCurrencyField;
        
        private bool m_ChargingUnitCurrency_Is_NullField;
        
        private bool m_VoicemailRetrievalDefaultSSLField;
        
        private bool m_VoicemailRetrievalDefaultSSL_Is_NullField;
        
        private int m_LastCallIdField;
        
        private bool m_LastCallId_Is_NullField;
        
        private int m_LastCDRFileIdField;
        
        private bool m_LastCDRFileId_Is_NullField;
        
        private short m_HoldmusicVolumeField;
        
        private bool m_HoldmusicVolume_Is_NullField;
        
        private byte m_SIPAuthModeField;
        
        private bool m_SIPAuthMode_Is_NullField;
        
        private byte m_LoginDeviceTypeField;
        
        private bool m_LoginDeviceType_Is_NullField;
        
        private string m_NonDeliverableNumberField;
        
        private bool m_NonDeliverableNumber_Is_NullField;
        
        private string m_CDRDBConnField;
        
        private bool m_CDRDBConn_Is_NullField;
        
        private byte m_HiddenCDRNumberDigitsField;
        
        private bool m_HiddenCDRNumberDigits_Is_NullField;
        
        private int m_EntryIDField;
        
        private bool m_EntryID_Is_NullField;
        
        private bool m_SmtpWithTlsField;
        
        private bool m_SmtpWithTls_Is_NullField;
        
        private int m_SmtpPortField;
        
        private bool m_SmtpPort_Is_NullField;
        
        private byte m_RecDirectionsField;
        
        private bool m_RecDirections_Is_NullField;
        
        private string m_RecAutoNumbersField;
        
        private bool m_RecAutoNumbers_Is_NullField;
        
        private bool m_RecAllField;
        
        private bool m_RecAll_Is_NullField;
        
        private string m_RecDTMFOffField;
        
        private bool m_RecDTMFOff_Is_NullField;
        
        private string m_RecDTMFOnField;
        
        private bool m_RecDTMFOn_Is_NullField;
        
        private byte m_RecCodecField;
        
        private bool m_RecCodec_Is_NullField;
        
        private string m_RecFolderField;
        
        private bool m_RecFolder_Is_NullField;
        
        private bool m_RecEnabledField;
        
        private bool m_RecEnabled_Is_NullField;
        
        private string m_DefaultSIPRealmField;
        
        private bool m_DefaultSIPRealm_Is_NullField;
        
        private byte m_VoiceMailRecCodecField;
        
        private bool m_VoiceMailRecCodec_Is_NullField;
        
        private string m_DefaultConversationRecordingPathField;
        
        private bool m_DefaultConversationRecordingPath_Is_NullField;
        
        private string m_StunServerField;
        
        private bool m_StunServer_Is_NullField;
        
        private short m_StunServerPortField;
        
        private bool m_StunServerPort_Is_NullField;
        
        private short m_MediaEncryptionTypeField;
        
        private bool m_MediaEncryptionType_Is_NullField;
        
        private bool m_TransparentCodecModeDisabledField;
        
        private bool m_TransparentCodecModeDisabled_Is_NullField;
        
        public System.Guid m_DataRowId {
            get {
                return this.m_DataRowIdField;
            }
            set {
                this.m_DataRowIdField = value;
            }
        }
        
        public string m_NumberRangeStart {
            get {
                return this.m_NumberRangeStartField;
            }
            set {
                this.m_NumberRangeStartField = value;
            }
        }
        
        public bool m_NumberRangeStart_Is_Null {
            get {
                return this.m_NumberRangeStart_Is_NullField;
            }
            set {
                this.m_NumberRangeStart_Is_NullField = value;
            }
        }
        
        public string m_NumberRangeEnd {
            get {
                return this.m_NumberRangeEndField;
            }
            set {
                this.m_NumberRangeEndField = value;
            }
        }
        
        public bool m_NumberRangeEnd_Is_Null {
            get {
                return this.m_NumberRangeEnd_Is_NullField;
            }
            set {
                this.m_NumberRangeEnd_Is_NullField = value;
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
        
        public int m_DefaultRedialListLen {
            get {
                return this.m_DefaultRedialListLenField;
            }
            set {
                this.m_DefaultRedialListLenField = value;
            }
        }
        
        public bool m_DefaultRedialListLen_Is_Null {
            get {
                return this.m_DefaultRedialListLen_Is_NullField;
            }
            set {
                this.m_DefaultRedialListLen_Is_NullField = value;
            }
        }
        
        public int m_DefaultPhoneCallListLen {
            get {
                return this.m_DefaultPhoneCallListLenField;
            }
            set {
                this.m_DefaultPhoneCallListLenField = value;
            }
        }
        
        public bool m_DefaultPhoneCallListLen_Is_Null {
            get {
                return this.m_DefaultPhoneCallListLen_Is_NullField;
            }
            set {
                this.m_DefaultPhoneCallListLen_Is_NullField = value;
            }
        }
        
        public string m_LCROwnProviderRateId {
            get {
                return this.m_LCROwnProviderRateIdField;
            }
            set {
                this.m_LCROwnProviderRateIdField = value;
            }
        }
        
        public bool m_LCROwnProviderRateId_Is_Null {
            get {
                return this.m_LCROwnProviderRateId_Is_NullField;
            }
            set {
                this.m_LCROwnProviderRateId_Is_NullField = value;
            }
        }
        
        public bool m_LCREnabled {
            get {
                return this.m_LCREnabledField;
            }
            set {
                this.m_LCREnabledField = value;
            }
        }
        
        public bool m_LCREnabled_Is_Null {
            get {
                return this.m_LCREnabled_Is_NullField;
            }
            set {
                this.m_LCREnabled_Is_NullField = value;
            }
        }
        
        public string m_MailServer {
            get {
                return this.m_MailServerField;
            }
            set {
                this.m_MailServerField = value;
            }
        }
        
        public bool m_MailServer_Is_Null {
            get {
                return this.m_MailServer_Is_NullField;
            }
            set {
                this.m_MailServer_Is_NullField = value;
            }
        }
        
        public string m_SMTPUser {
            get {
                return this.m_SMTPUserField;
            }
            set {
                this.m_SMTPUserField = value;
            }
        }
        
        public bool m_SMTPUser_Is_Null {
            get {
                return this.m_SMTPUser_Is_NullField;
            }
            set {
                this.m_SMTPUser_Is_NullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] m_SMTPPassword {
            get {
                return this.m_SMTPPasswordField;
            }
            set {
                this.m_SMTPPasswordField = value;
            }
        }
        
        public bool m_SMTPPassword_Is_Null {
            get {
                return this.m_SMTPPassword_Is_NullField;
            }
            set {
                this.m_SMTPPassword_Is_NullField = value;
            }
        }
        
        public bool m_UseSMTPAuthentication {
            get {
                return this.m_UseSMTPAuthenticationField;
            }
            set {
                this.m_UseSMTPAuthenticationField = value;
            }
        }
        
        public bool m_UseSMTPAuthentication_Is_Null {
            get {
                return this.m_UseSMTPAuthentication_Is_NullField;
            }
            set {
                this.m_UseSMTPAuthentication_Is_NullField = value;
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
        
        public string m_HoldMusicFile {
            get {
                return this.m_HoldMusicFileField;
            }
            set {
                this.m_HoldMusicFileField = value;
            }
        }
        
        public bool m_HoldMusicFile_Is_Null {
            get {
                return this.m_HoldMusicFile_Is_NullField;
            }
            set {
                this.m_HoldMusicFile_Is_NullField = value;
            }
        }
        
        public byte m_LogCDRMode {
            get {
                return this.m_LogCDRModeField;
            }
            set {
                this.m_LogCDRModeField = value;
            }
        }
        
        public bool m_LogCDRMode_Is_Null {
            get {
                return this.m_LogCDRMode_Is_NullField;
            }
            set {
                this.m_LogCDRMode_Is_NullField = value;
            }
        }
        
        public string m_CDRFileFolder {
            get {
                return this.m_CDRFileFolderField;
            }
            set {
                this.m_CDRFileFolderField = value;
            }
        }
        
        public bool m_CDRFileFolder_Is_Null {
            get {
                return this.m_CDRFileFolder_Is_NullField;
            }
            set {
                this.m_CDRFileFolder_Is_NullField = value;
            }
        }
        
        public int m_MaxCDRFileSize {
            get {
                return this.m_MaxCDRFileSizeField;
            }
            set {
                this.m_MaxCDRFileSizeField = value;
            }
        }
        
        public bool m_MaxCDRFileSize_Is_Null {
            get {
                return this.m_MaxCDRFileSize_Is_NullField;
            }
            set {
                this.m_MaxCDRFileSize_Is_NullField = value;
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
        
        public string m_FTPServerName {
            get {
                return this.m_FTPServerNameField;
            }
            set {
                this.m_FTPServerNameField = value;
            }
        }
        
        public bool m_FTPServerName_Is_Null {
            get {
                return this.m_FTPServerName_Is_NullField;
            }
            set {
                this.m_FTPServerName_Is_NullField = value;
            }
        }
        
        public string m_FTPUserName {
            get {
                return this.m_FTPUserNameField;
            }
            set {
                this.m_FTPUserNameField = value;
            }
        }
        
        public bool m_FTPUserName_Is_Null {
            get {
                return this.m_FTPUserName_Is_NullField;
            }
            set {
                this.m_FTPUserName_Is_NullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] m_FTPPassword {
            get {
                return this.m_FTPPasswordField;
            }
            set {
                this.m_FTPPasswordField = value;
            }
        }
        
        public bool m_FTPPassword_Is_Null {
            get {
                return this.m_FTPPassword_Is_NullField;
            }
            set {
                this.m_FTPPassword_Is_NullField = value;
            }
        }
        
        public string m_FTPFirmwarePath {
            get {
                return this.m_FTPFirmwarePathField;
            }
            set {
                this.m_FTPFirmwarePathField = value;
            }
        }
        
        public bool m_FTPFirmwarePath_Is_Null {
            get {
                return this.m_FTPFirmwarePath_Is_NullField;
            }
            set {
                this.m_FTPFirmwarePath_Is_NullField = value;
            }
        }
        
        public bool m_FirmwareUpdateEnabled {
            get {
                return this.m_FirmwareUpdateEnabledField;
            }
            set {
                this.m_FirmwareUpdateEnabledField = value;
            }
        }
        
        public bool m_FirmwareUpdateEnabled_Is_Null {
            get {
                return this.m_FirmwareUpdateEnabled_Is_NullField;
            }
            set {
                this.m_FirmwareUpdateEnabled_Is_NullField = value;
            }
        }
        
        public float m_ChargingUnitValue {
            get {
                return this.m_ChargingUnitValueField;
            }
            set {
                this.m_ChargingUnitValueField = value;
            }
        }
        
        public bool m_ChargingUnitValue_Is_Null {
            get {
                return this.m_ChargingUnitValue_Is_NullField;
            }
            set {
                this.m_ChargingUnitValue_Is_NullField = value;
            }
        }
        
        public string m_ChargingUnitCurrency {
            get {
                return this.m_ChargingUnitCurrencyField;
            }
            set {
                this.m_ChargingUnitCurrencyField = value;
            }
        }
        
        public bool m_ChargingUnitCurrency_Is_Null {
            get {
                return this.m_ChargingUnitCurrency_Is_NullField;
            }
            set {
                this.m_ChargingUnitCurrency_Is_NullField = value;
            }
        }
        
        public bool m_VoicemailRetrievalDefaultSSL {
            get {
                return this.m_VoicemailRetrievalDefaultSSLField;
            }
            set {
                this.m_VoicemailRetrievalDefaultSSLField = value;
            }
        }
        
        public bool m_VoicemailRetrievalDefaultSSL_Is_Null {
            get {
                return this.m_VoicemailRetrievalDefaultSSL_Is_NullField;
            }
            set {
                this.m_VoicemailRetrievalDefaultSSL_Is_NullField = value;
            }
        }
        
        public int m_LastCallId {
            get {
                return this.m_LastCallIdField;
            }
            set {
                this.m_LastCallIdField = value;
            }
        }
        
        public bool m_LastCallId_Is_Null {
            get {
                return this.m_LastCallId_Is_NullField;
            }
            set {
                this.m_LastCallId_Is_NullField = value;
            }
        }
        
        public int m_LastCDRFileId {
            get {
                return this.m_LastCDRFileIdField;
            }
            set {
                this.m_LastCDRFileIdField = value;
            }
        }
        
        public bool m_LastCDRFileId_Is_Null {
            get {
                return this.m_LastCDRFileId_Is_NullField;
            }
            set {
                this.m_LastCDRFileId_Is_NullField = value;
            }
        }
        
        public short m_HoldmusicVolume {
            get {
                return this.m_HoldmusicVolumeField;
            }
            set {
                this.m_HoldmusicVolumeField = value;
            }
        }
        
        public bool m_HoldmusicVolume_Is_Null {
            get {
                return this.m_HoldmusicVolume_Is_NullField;
            }
            set {
                this.m_HoldmusicVolume_Is_NullField = value;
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
        
        public string m_NonDeliverableNumber {
            get {
                return this.m_NonDeliverableNumberField;
            }
            set {
                this.m_NonDeliverableNumberField = value;
            }
        }
        
        public bool m_NonDeliverableNumber_Is_Null {
            get {
                return this.m_NonDeliverableNumber_Is_NullField;
            }
            set {
                this.m_NonDeliverableNumber_Is_NullField = value;
            }
        }
        
        public string m_CDRDBConn {
            get {
                return this.m_CDRDBConnField;
            }
            set {
                this.m_CDRDBConnField = value;
            }
        }
        
        public bool m_CDRDBConn_Is_Null {
            get {
                return this.m_CDRDBConn_Is_NullField;
            }
            set {
                this.m_CDRDBConn_Is_NullField = value;
            }
        }
        
        public byte m_HiddenCDRNumberDigits {
            get {
                return this.m_HiddenCDRNumberDigitsField;
            }
            set {
                this.m_HiddenCDRNumberDigitsField = value;
            }
        }
        
        public bool m_HiddenCDRNumberDigits_Is_Null {
            get {
                return this.m_HiddenCDRNumberDigits_Is_NullField;
            }
            set {
                this.m_HiddenCDRNumberDigits_Is_NullField = value;
            }
        }
        
        public int m_EntryID {
            get {
                return this.m_EntryIDField;
            }
            set {
                this.m_EntryIDField = value;
            }
        }
        
        public bool m_EntryID_Is_Null {
            get {
                return this.m_EntryID_Is_NullField;
            }
            set {
                this.m_EntryID_Is_NullField = value;
            }
        }
        
        public bool m_SmtpWithTls {
            get {
                return this.m_SmtpWithTlsField;
            }
            set {
                this.m_SmtpWithTlsField = value;
            }
        }
        
        public bool m_SmtpWithTls_Is_Null {
            get {
                return this.m_SmtpWithTls_Is_NullField;
            }
            set {
                this.m_SmtpWithTls_Is_NullField = value;
            }
        }
        
        public int m_SmtpPort {
            get {
                return this.m_SmtpPortField;
            }
            set {
                this.m_SmtpPortField = value;
            }
        }
        
        public bool m_SmtpPort_Is_Null {
            get {
                return this.m_SmtpPort_Is_NullField;
            }
            set {
                this.m_SmtpPort_Is_NullField = value;
            }
        }
        
        public byte m_RecDirections {
            get {
                return this.m_RecDirectionsField;
            }
            set {
                this.m_RecDirectionsField = value;
            }
        }
        
        public bool m_RecDirections_Is_Null {
            get {
                return this.m_RecDirections_Is_NullField;
            }
            set {
                this.m_RecDirections_Is_NullField = value;
            }
        }
        
        public string m_RecAutoNumbers {
            get {
                return this.m_RecAutoNumbersField;
            }
            set {
                this.m_RecAutoNumbersField = value;
            }
        }
        
        public bool m_RecAutoNumbers_Is_Null {
            get {
                return this.m_RecAutoNumbers_Is_NullField;
            }
            set {
                this.m_RecAutoNumbers_Is_NullField = value;
            }
        }
        
        public bool m_RecAll {
            get {
                return this.m_RecAllField;
            }
            set {
                this.m_RecAllField = value;
            }
        }
        
        public bool m_RecAll_Is_Null {
            get {
                return this.m_RecAll_Is_NullField;
            }
            set {
                this.m_RecAll_Is_NullField = value;
            }
        }
        
        public string m_RecDTMFOff {
            get {
                return this.m_RecDTMFOffField;
            }
            set {
                this.m_RecDTMFOffField = value;
            }
        }
        
        public bool m_RecDTMFOff_Is_Null {
            get {
                return this.m_RecDTMFOff_Is_NullField;
            }
            set {
                this.m_RecDTMFOff_Is_NullField = value;
            }
        }
        
        public string m_RecDTMFOn {
            get {
                return this.m_RecDTMFOnField;
            }
            set {
                this.m_RecDTMFOnField = value;
            }
        }
        
        public bool m_RecDTMFOn_Is_Null {
            get {
                return this.m_RecDTMFOn_Is_NullField;
            }
            set {
                this.m_RecDTMFOn_Is_NullField = value;
            }
        }
        
        public byte m_RecCodec {
            get {
                return this.m_RecCodecField;
            }
            set {
                this.m_RecCodecField = value;
            }
        }
        
        public bool m_RecCodec_Is_Null {
            get {
                return this.m_RecCodec_Is_NullField;
            }
            set {
                this.m_RecCodec_Is_NullField = value;
            }
        }
        
        public string m_RecFolder {
            get {
                return this.m_RecFolderField;
            }
            set {
                this.m_RecFolderField = value;
            }
        }
        
        public bool m_RecFolder_Is_Null {
            get {
                return this.m_RecFolder_Is_NullField;
            }
            set {
                this.m_RecFolder_Is_NullField = value;
            }
        }
        
        public bool m_RecEnabled {
            get {
                return this.m_RecEnabledField;
            }
            set {
                this.m_RecEnabledField = value;
            }
        }
        
        public bool m_RecEnabled_Is_Null {
            get {
                return this.m_RecEnabled_Is_NullField;
            }
            set {
                this.m_RecEnabled_Is_NullField = value;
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
        
        public byte m_VoiceMailRecCodec {
            get {
                return this.m_VoiceMailRecCodecField;
            }
            set {
                this.m_VoiceMailRecCodecField = value;
            }
        }
        
        public bool m_VoiceMailRecCodec_Is_Null {
            get {
                return this.m_VoiceMailRecCodec_Is_NullField;
            }
            set {
                this.m_VoiceMailRecCodec_Is_NullField = value;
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
        
        public short m_MediaEncryptionType {
            get {
                return this.m_MediaEncryptionTypeField;
            }
            set {
                this.m_MediaEncryptionTypeField = value;
            }
        }
        
        public bool m_MediaEncryptionType_Is_Null {
            get {
                return this.m_MediaEncryptionType_Is_NullField;
            }
            set {
                this.m_MediaEncryptionType_Is_NullField = value;
            }
        }
        
        public bool m_TransparentCodecModeDisabled {
            get {
                return this.m_TransparentCodecModeDisabledField;
            }
            set {
                this.m_TransparentCodecModeDisabledField = value;
            }
        }
        
        public bool m_TransparentCodecModeDisabled_Is_Null {
            get {
                return this.m_TransparentCodecModeDisabled_Is_NullField;
            }
            set {
                this.m_TransparentCodecModeDisabled_Is_NullField = value;
            }
        }
    }
}
