namespace TorveRia.WSConfigManager {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TServerPropertiesGeneralEnum", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.GlobalConfig")]
    public class TServerPropertiesGeneralEnum : TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TServerPropertiesGeneralEnum.TServerPropertiesGeneralEntry[] ServerPropertiesGeneralDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TServerPropertiesGeneralEnum.TServerPropertiesGeneralEntry[] ServerPropertiesGeneralEntriesField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public TServerPropertiesGeneralEnum.TServerPropertiesGeneralEntry[] ServerPropertiesGeneralDeletedEntries {
            get {
                return this.ServerPropertiesGeneralDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.ServerPropertiesGeneralDeletedEntriesField, value) != true)) {
                    this.ServerPropertiesGeneralDeletedEntriesField = value;
                    this.RaisePropertyChanged("ServerPropertiesGeneralDeletedEntries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TServerPropertiesGeneralEnum.TServerPropertiesGeneralEntry[] ServerPropertiesGeneralEntries {
            get {
                return this.ServerPropertiesGeneralEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.ServerPropertiesGeneralEntriesField, value) != true)) {
                    this.ServerPropertiesGeneralEntriesField = value;
                    this.RaisePropertyChanged("ServerPropertiesGeneralEntries");
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name="TServerPropertiesGeneralEnum.TServerPropertiesGeneralEntry", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.GlobalConfig")]
        public class TServerPropertiesGeneralEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_CDRDBConnField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CDRDBConn_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_CDRFileFolderField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CDRFileFolder_Is_NullField;
            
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
            private int m_DefaultPhoneCallListLenField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_DefaultPhoneCallListLen_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_DefaultRedialListLenField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_DefaultRedialListLen_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_DefaultSkinFileNameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_DefaultSkinFileName_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_DefaultVoiceMailFileField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_DefaultVoiceMailFile_Is_NullField;
            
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
            private bool m_LCREnabledField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_LCREnabled_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_LCROwnProviderRateIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_LCROwnProviderRateId_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_LastCDRFileIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_LastCDRFileId_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_LastCallIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_LastCallId_Is_NullField;
            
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
            private int m_MaxCDRFileSizeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_MaxCDRFileSize_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_NonDeliverableNumberField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_NonDeliverableNumber_Is_NullField;
            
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
            
            /// <summary>
            /// Gets or sets data contract extension.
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
            public string m_CDRDBConn {
                get {
                    return this.m_CDRDBConnField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_CDRDBConnField, value) != true)) {
                        this.m_CDRDBConnField = value;
                        this.RaisePropertyChanged("m_CDRDBConn");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CDRDBConn_Is_Null {
                get {
                    return this.m_CDRDBConn_Is_NullField;
                }
                set {
                    if ((this.m_CDRDBConn_Is_NullField.Equals(value) != true)) {
                        this.m_CDRDBConn_Is_NullField = value;
                        this.RaisePropertyChanged("m_CDRDBConn_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_CDRFileFolder {
                get {
                    return this.m_CDRFileFolderField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_CDRFileFolderField, value) != true)) {
                        this.m_CDRFileFolderField = value;
                        this.RaisePropertyChanged("m_CDRFileFolder");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CDRFileFolder_Is_Null {
                get {
                    return this.m_CDRFileFolder_Is_NullField;
                }
                set {
                    if ((this.m_CDRFileFolder_Is_NullField.Equals(value) != true)) {
                        this.m_CDRFileFolder_Is_NullField = value;
                        this.RaisePropertyChanged("m_CDRFileFolder_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_LCREnabled {
                get {
                    return this.m_LCREnabledField;
                }
                set {
                    if ((this.m_LCREnabledField.Equals(value) != true)) {
                        this.m_LCREnabledField = value;
                        this.RaisePropertyChanged("m_LCREnabled");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_LCREnabled_Is_Null {
                get {
                    return this.m_LCREnabled_Is_NullField;
                }
                set {
                    if ((this.m_LCREnabled_Is_NullField.Equals(value) != true)) {
                        this.m_LCREnabled_Is_NullField = value;
                        this.RaisePropertyChanged("m_LCREnabled_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_LCROwnProviderRateId {
                get {
                    return this.m_LCROwnProviderRateIdField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_LCROwnProviderRateIdField, value) != true)) {
                        this.m_LCROwnProviderRateIdField = value;
                        this.RaisePropertyChanged("m_LCROwnProviderRateId");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_LCROwnProviderRateId_Is_Null {
                get {
                    return this.m_LCROwnProviderRateId_Is_NullField;
                }
                set {
                    if ((this.m_LCROwnProviderRateId_Is_NullField.Equals(value) != true)) {
                        this.m_LCROwnProviderRateId_Is_NullField = value;
                        this.RaisePropertyChanged("m_LCROwnProviderRateId_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_LastCallId {
                get {
                    return this.m_LastCallIdField;
                }
                set {
                    if ((this.m_LastCallIdField.Equals(value) != true)) {
                        this.m_LastCallIdField = value;
                        this.RaisePropertyChanged("m_LastCallId");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_LastCallId_Is_Null {
                get {
                    return this.m_LastCallId_Is_NullField;
                }
                set {
                    if ((this.m_LastCallId_Is_NullField.Equals(value) != true)) {
                        this.m_LastCallId_Is_NullField = value;
                        this.RaisePropertyChanged("m_LastCallId_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_MaxCDRFileSize {
                get {
                    return this.m_MaxCDRFileSizeField;
                }
                set {
                    if ((this.m_MaxCDRFileSizeField.Equals(value) != true)) {
                        this.m_MaxCDRFileSizeField = value;
                        this.RaisePropertyChanged("m_MaxCDRFileSize");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_MaxCDRFileSize_Is_Null {
                get {
                    return this.m_MaxCDRFileSize_Is_NullField;
                }
                set {
                    if ((this.m_MaxCDRFileSize_Is_NullField.Equals(value) != true)) {
                        this.m_MaxCDRFileSize_Is_NullField = value;
                        this.RaisePropertyChanged("m_MaxCDRFileSize_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_NonDeliverableNumber {
                get {
                    return this.m_NonDeliverableNumberField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_NonDeliverableNumberField, value) != true)) {
                        this.m_NonDeliverableNumberField = value;
                        this.RaisePropertyChanged("m_NonDeliverableNumber");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_NonDeliverableNumber_Is_Null {
                get {
                    return this.m_NonDeliverableNumber_Is_NullField;
                }
                set {
                    if ((this.m_NonDeliverableNumber_Is_NullField.Equals(value) != true)) {
                        this.m_NonDeliverableNumber_Is_NullField = value;
                        this.RaisePropertyChanged("m_NonDeliverableNumber_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
