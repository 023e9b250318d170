namespace TorveRia.WSPhoneClientFacade {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TUserEnum", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.P" +
        "honeClient")]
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
        
        [System.Runtime.Serialization.DataContractAttribute(Name="TUserEnum.TUserEntry", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.P" +
            "honeClient")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public class TUserEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CodecG711Field;
            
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
            private bool m_CodecT38Field;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CodecT38_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_DefaultFwdNumberField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_DefaultFwdNumber_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_EMailAddressField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_EMailAddress_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_EnableParallelCallsField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_EnableParallelCalls_Is_NullField;
            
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
            private byte[] m_IpPbxPasswordField;
            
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
            private byte m_LoginDeviceTypeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_LoginDeviceType_Is_NullField;
            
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
            private bool m_MobileExtensionEnabledField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_MobileExtensionEnabled_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_NewVoicemailField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_NewVoicemail_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_NumFailedPINAuthField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_NumFailedPINAuth_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_NumberMobilePhoneField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_NumberMobilePhone_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RIEnabledField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RIEnabled_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_RIFolderField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RIFolder_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private byte[] m_RIPINField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RIPIN_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private byte[] m_RIPasswordField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RIPassword_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_RIServernameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RIServername_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RIUseFromAddressField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RIUseFromAddress_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RIUsePINField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RIUsePIN_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RIUseSSLField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RIUseSSL_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_RIUsernameField;
            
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
            private short m_bDefaultFwdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_bDefaultFwd_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private short m_bEnablePhoneCallListField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_bEnablePhoneCallList_Is_NullField;
            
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
            
            public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
                get {
                    return this.extensionDataField;
                }
                set {
                    this.extensionDataField = value;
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
            public byte[] m_IpPbxPassword {
                get {
                    return this.m_IpPbxPasswordField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_IpPbxPasswordField, value) != true)) {
                        this.m_IpPbxPasswordField = value;
                        this.RaisePropertyChanged("m_IpPbxPassword");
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
            public string m_RIFolder {
                get {
                    return this.m_RIFolderField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_RIFolderField, value) != true)) {
                        this.m_RIFolderField = value;
                        this.RaisePropertyChanged("m_RIFolder");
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
            public byte[] m_RIPassword {
                get {
                    return this.m_RIPasswordField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_RIPasswordField, value) != true)) {
                        this.m_RIPasswordField = value;
                        this.RaisePropertyChanged("m_RIPassword");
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
            public string m_RIServername {
                get {
                    return this.m_RIServernameField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_RIServernameField, value) != true)) {
                        this.m_RIServernameField = value;
                        this.RaisePropertyChanged("m_RIServername");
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
            public bool m_RIUseFromAddress {
                get {
                    return this.m_RIUseFromAddressField;
                }
                set {
                    if ((this.m_RIUseFromAddressField.Equals(value) != true)) {
                        this.m_RIUseFromAddressField = value;
                        this.RaisePropertyChanged("m_RIUseFromAddress");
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
            public bool m_RIUseSSL {
                get {
                    return this.m_RIUseSSLField;
                }
                set {
                    if ((this.m_RIUseSSLField.Equals(value) != true)) {
                        this.m_RIUseSSLField = value;
                        this.RaisePropertyChanged("m_RIUseSSL");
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
            public string m_RIUsername {
                get {
                    return this.m_RIUsernameField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_RIUsernameField, value) != true)) {
                        this.m_RIUsernameField = value;
                        this.RaisePropertyChanged("m_RIUsername");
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
