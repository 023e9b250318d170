namespace TorveRia.WSFaxClientFacade {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TFaxClientLocalConfigEnum", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.FaxClien" +
        "t")]
    public class TFaxClientLocalConfigEnum : TorveRia.WSFaxClientFacade.TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TFaxClientLocalConfigEnum.TFaxClientLocalConfigEntry[] FaxClientLocalConfigDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TFaxClientLocalConfigEnum.TFaxClientLocalConfigEntry[] FaxClientLocalConfigEntriesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TFaxClientLocalConfigEnum.TFaxClientLocalConfigEntry[] FaxClientLocalConfigDeletedEntries {
            get {
                return this.FaxClientLocalConfigDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.FaxClientLocalConfigDeletedEntriesField, value) != true)) {
                    this.FaxClientLocalConfigDeletedEntriesField = value;
                    this.RaisePropertyChanged("FaxClientLocalConfigDeletedEntries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TFaxClientLocalConfigEnum.TFaxClientLocalConfigEntry[] FaxClientLocalConfigEntries {
            get {
                return this.FaxClientLocalConfigEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.FaxClientLocalConfigEntriesField, value) != true)) {
                    this.FaxClientLocalConfigEntriesField = value;
                    this.RaisePropertyChanged("FaxClientLocalConfigEntries");
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name="TFaxClientLocalConfigEnum.TFaxClientLocalConfigEntry", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.FaxClien" +
            "t")]
        public class TFaxClientLocalConfigEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

            public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
                get {
                    return this.extensionDataField;
                }
                set {
                    this.extensionDataField = value;
                }
            }

            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ActionFailedMsgField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ActionFailedMsg_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ActionFailedSoundField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ActionFailedSound_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_AddressField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Address_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ArchiveEnabledField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ArchiveEnabled_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_ArchiveIntervalField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ArchiveInterval_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_CompanyField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Company_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ConfirmationCancelField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ConfirmationCancel_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ConfirmationDeleteField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ConfirmationDelete_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ConfirmationReactivateField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ConfirmationReactivate_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CoverField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Cover_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_DepartmentField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Department_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_EmailField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Email_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_FailedNotificationPrinterGatewayField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_FailedNotificationPrinterGateway_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_FailedNotificationPrinterNameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_FailedNotificationPrinterName_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_FailedNotificationToEmailAttachmentFormatField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_FailedNotificationToEmailAttachmentFormat_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_FailedNotificationToEmailEnabledField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_FailedNotificationToEmailEnabled_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_FailedNotificationToEmailModeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_FailedNotificationToEmailMode_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_FailedNotificationToPrinterEnabledField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_FailedNotificationToPrinterEnabled_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_FailedNotificationToPrinterModeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_FailedNotificationToPrinterMode_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_FaxField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Fax_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_InternalNumberField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_InternalNumber_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_KeepFailedField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_KeepFailed_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_KeepSentField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_KeepSent_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_LetterHeadFirstField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_LetterHeadFirst_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_LetterHeadFollowingField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_LetterHeadFollowing_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_NameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Name_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_PhoneField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Phone_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_PriorityField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Priority_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_RedialAttemptsField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RedialAttempts_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_RedialIntervalField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RedialInterval_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_RedialModeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RedialMode_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_RefreshTimeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RefreshTime_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_SettingIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SettingID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_StationIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_StationID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_SucceedConfirmationPrinterGatewayField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SucceedConfirmationPrinterGateway_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_SucceedConfirmationPrinterNameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SucceedConfirmationPrinterName_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_SucceedConfirmationToEmailAttachmentFormatField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SucceedConfirmationToEmailAttachmentFormat_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SucceedConfirmationToEmailEnabledField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SucceedConfirmationToEmailEnabled_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_SucceedConfirmationToEmailModeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SucceedConfirmationToEmailMode_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SucceedConfirmationToPrinterEnabledField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SucceedConfirmationToPrinterEnabled_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_SucceedConfirmationToPrinterModeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SucceedConfirmationToPrinterMode_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_TextFontFaceField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_TextFontFace_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_TextFontItalicField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_TextFontItalic_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_TextFontSizeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_TextFontSize_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_TextFontUnderlineField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_TextFontUnderline_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_TextFontWeightField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_TextFontWeight_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_TextMarginBottomField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_TextMarginBottom_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_TextMarginLeftField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_TextMarginLeft_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_TextMarginRightField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_TextMarginRight_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_TextMarginTopField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_TextMarginTop_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_UserIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_UserID_Is_NullField;
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ActionFailedMsg {
                get {
                    return this.m_ActionFailedMsgField;
                }
                set {
                    if ((this.m_ActionFailedMsgField.Equals(value) != true)) {
                        this.m_ActionFailedMsgField = value;
                        this.RaisePropertyChanged("m_ActionFailedMsg");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ActionFailedMsg_Is_Null {
                get {
                    return this.m_ActionFailedMsg_Is_NullField;
                }
                set {
                    if ((this.m_ActionFailedMsg_Is_NullField.Equals(value) != true)) {
                        this.m_ActionFailedMsg_Is_NullField = value;
                        this.RaisePropertyChanged("m_ActionFailedMsg_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ActionFailedSound {
                get {
                    return this.m_ActionFailedSoundField;
                }
                set {
                    if ((this.m_ActionFailedSoundField.Equals(value) != true)) {
                        this.m_ActionFailedSoundField = value;
                        this.RaisePropertyChanged("m_ActionFailedSound");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ActionFailedSound_Is_Null {
                get {
                    return this.m_ActionFailedSound_Is_NullField;
                }
                set {
                    if ((this.m_ActionFailedSound_Is_NullField.Equals(value) != true)) {
                        this.m_ActionFailedSound_Is_NullField = value;
                        this.RaisePropertyChanged("m_ActionFailedSound_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_Address {
                get {
                    return this.m_AddressField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_AddressField, value) != true)) {
                        this.m_AddressField = value;
                        this.RaisePropertyChanged("m_Address");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Address_Is_Null {
                get {
                    return this.m_Address_Is_NullField;
                }
                set {
                    if ((this.m_Address_Is_NullField.Equals(value) != true)) {
                        this.m_Address_Is_NullField = value;
                        this.RaisePropertyChanged("m_Address_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ArchiveEnabled {
                get {
                    return this.m_ArchiveEnabledField;
                }
                set {
                    if ((this.m_ArchiveEnabledField.Equals(value) != true)) {
                        this.m_ArchiveEnabledField = value;
                        this.RaisePropertyChanged("m_ArchiveEnabled");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ArchiveEnabled_Is_Null {
                get {
                    return this.m_ArchiveEnabled_Is_NullField;
                }
                set {
                    if ((this.m_ArchiveEnabled_Is_NullField.Equals(value) != true)) {
                        this.m_ArchiveEnabled_Is_NullField = value;
                        this.RaisePropertyChanged("m_ArchiveEnabled_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_ArchiveInterval {
                get {
                    return this.m_ArchiveIntervalField;
                }
                set {
                    if ((this.m_ArchiveIntervalField.Equals(value) != true)) {
                        this.m_ArchiveIntervalField = value;
                        this.RaisePropertyChanged("m_ArchiveInterval");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ArchiveInterval_Is_Null {
                get {
                    return this.m_ArchiveInterval_Is_NullField;
                }
                set {
                    if ((this.m_ArchiveInterval_Is_NullField.Equals(value) != true)) {
                        this.m_ArchiveInterval_Is_NullField = value;
                        this.RaisePropertyChanged("m_ArchiveInterval_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_Company {
                get {
                    return this.m_CompanyField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_CompanyField, value) != true)) {
                        this.m_CompanyField = value;
                        this.RaisePropertyChanged("m_Company");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Company_Is_Null {
                get {
                    return this.m_Company_Is_NullField;
                }
                set {
                    if ((this.m_Company_Is_NullField.Equals(value) != true)) {
                        this.m_Company_Is_NullField = value;
                        this.RaisePropertyChanged("m_Company_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ConfirmationCancel {
                get {
                    return this.m_ConfirmationCancelField;
                }
                set {
                    if ((this.m_ConfirmationCancelField.Equals(value) != true)) {
                        this.m_ConfirmationCancelField = value;
                        this.RaisePropertyChanged("m_ConfirmationCancel");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ConfirmationCancel_Is_Null {
                get {
                    return this.m_ConfirmationCancel_Is_NullField;
                }
                set {
                    if ((this.m_ConfirmationCancel_Is_NullField.Equals(value) != true)) {
                        this.m_ConfirmationCancel_Is_NullField = value;
                        this.RaisePropertyChanged("m_ConfirmationCancel_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ConfirmationDelete {
                get {
                    return this.m_ConfirmationDeleteField;
                }
                set {
                    if ((this.m_ConfirmationDeleteField.Equals(value) != true)) {
                        this.m_ConfirmationDeleteField = value;
                        this.RaisePropertyChanged("m_ConfirmationDelete");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ConfirmationDelete_Is_Null {
                get {
                    return this.m_ConfirmationDelete_Is_NullField;
                }
                set {
                    if ((this.m_ConfirmationDelete_Is_NullField.Equals(value) != true)) {
                        this.m_ConfirmationDelete_Is_NullField = value;
                        this.RaisePropertyChanged("m_ConfirmationDelete_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ConfirmationReactivate {
                get {
                    return this.m_ConfirmationReactivateField;
                }
                set {
                    if ((this.m_ConfirmationReactivateField.Equals(value) != true)) {
                        this.m_ConfirmationReactivateField = value;
                        this.RaisePropertyChanged("m_ConfirmationReactivate");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ConfirmationReactivate_Is_Null {
                get {
                    return this.m_ConfirmationReactivate_Is_NullField;
                }
                set {
                    if ((this.m_ConfirmationReactivate_Is_NullField.Equals(value) != true)) {
                        this.m_ConfirmationReactivate_Is_NullField = value;
                        this.RaisePropertyChanged("m_ConfirmationReactivate_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Cover {
                get {
                    return this.m_CoverField;
                }
                set {
                    if ((this.m_CoverField.Equals(value) != true)) {
                        this.m_CoverField = value;
                        this.RaisePropertyChanged("m_Cover");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Cover_Is_Null {
                get {
                    return this.m_Cover_Is_NullField;
                }
                set {
                    if ((this.m_Cover_Is_NullField.Equals(value) != true)) {
                        this.m_Cover_Is_NullField = value;
                        this.RaisePropertyChanged("m_Cover_Is_Null");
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
            public string m_Department {
                get {
                    return this.m_DepartmentField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_DepartmentField, value) != true)) {
                        this.m_DepartmentField = value;
                        this.RaisePropertyChanged("m_Department");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Department_Is_Null {
                get {
                    return this.m_Department_Is_NullField;
                }
                set {
                    if ((this.m_Department_Is_NullField.Equals(value) != true)) {
                        this.m_Department_Is_NullField = value;
                        this.RaisePropertyChanged("m_Department_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_Email {
                get {
                    return this.m_EmailField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_EmailField, value) != true)) {
                        this.m_EmailField = value;
                        this.RaisePropertyChanged("m_Email");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Email_Is_Null {
                get {
                    return this.m_Email_Is_NullField;
                }
                set {
                    if ((this.m_Email_Is_NullField.Equals(value) != true)) {
                        this.m_Email_Is_NullField = value;
                        this.RaisePropertyChanged("m_Email_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_FailedNotificationPrinterGateway {
                get {
                    return this.m_FailedNotificationPrinterGatewayField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_FailedNotificationPrinterGatewayField, value) != true)) {
                        this.m_FailedNotificationPrinterGatewayField = value;
                        this.RaisePropertyChanged("m_FailedNotificationPrinterGateway");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_FailedNotificationPrinterGateway_Is_Null {
                get {
                    return this.m_FailedNotificationPrinterGateway_Is_NullField;
                }
                set {
                    if ((this.m_FailedNotificationPrinterGateway_Is_NullField.Equals(value) != true)) {
                        this.m_FailedNotificationPrinterGateway_Is_NullField = value;
                        this.RaisePropertyChanged("m_FailedNotificationPrinterGateway_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_FailedNotificationPrinterName {
                get {
                    return this.m_FailedNotificationPrinterNameField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_FailedNotificationPrinterNameField, value) != true)) {
                        this.m_FailedNotificationPrinterNameField = value;
                        this.RaisePropertyChanged("m_FailedNotificationPrinterName");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_FailedNotificationPrinterName_Is_Null {
                get {
                    return this.m_FailedNotificationPrinterName_Is_NullField;
                }
                set {
                    if ((this.m_FailedNotificationPrinterName_Is_NullField.Equals(value) != true)) {
                        this.m_FailedNotificationPrinterName_Is_NullField = value;
                        this.RaisePropertyChanged("m_FailedNotificationPrinterName_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_FailedNotificationToEmailAttachmentFormat {
                get {
                    return this.m_FailedNotificationToEmailAttachmentFormatField;
                }
                set {
                    if ((this.m_FailedNotificationToEmailAttachmentFormatField.Equals(value) != true)) {
                        this.m_FailedNotificationToEmailAttachmentFormatField = value;
                        this.RaisePropertyChanged("m_FailedNotificationToEmailAttachmentFormat");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_FailedNotificationToEmailAttachmentFormat_Is_Null {
                get {
                    return this.m_FailedNotificationToEmailAttachmentFormat_Is_NullField;
                }
                set {
                    if ((this.m_FailedNotificationToEmailAttachmentFormat_Is_NullField.Equals(value) != true)) {
                        this.m_FailedNotificationToEmailAttachmentFormat_Is_NullField = value;
                        this.RaisePropertyChanged("m_FailedNotificationToEmailAttachmentFormat_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_FailedNotificationToEmailEnabled {
                get {
                    return this.m_FailedNotificationToEmailEnabledField;
                }
                set {
                    if ((this.m_FailedNotificationToEmailEnabledField.Equals(value) != true)) {
                        this.m_FailedNotificationToEmailEnabledField = value;
                        this.RaisePropertyChanged("m_FailedNotificationToEmailEnabled");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_FailedNotificationToEmailEnabled_Is_Null {
                get {
                    return this.m_FailedNotificationToEmailEnabled_Is_NullField;
                }
                set {
                    if ((this.m_FailedNotificationToEmailEnabled_Is_NullField.Equals(value) != true)) {
                        this.m_FailedNotificationToEmailEnabled_Is_NullField = value;
                        this.RaisePropertyChanged("m_FailedNotificationToEmailEnabled_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_FailedNotificationToEmailMode {
                get {
                    return this.m_FailedNotificationToEmailModeField;
                }
                set {
                    if ((this.m_FailedNotificationToEmailModeField.Equals(value) != true)) {
                        this.m_FailedNotificationToEmailModeField = value;
                        this.RaisePropertyChanged("m_FailedNotificationToEmailMode");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_FailedNotificationToEmailMode_Is_Null {
                get {
                    return this.m_FailedNotificationToEmailMode_Is_NullField;
                }
                set {
                    if ((this.m_FailedNotificationToEmailMode_Is_NullField.Equals(value) != true)) {
                        this.m_FailedNotificationToEmailMode_Is_NullField = value;
                        this.RaisePropertyChanged("m_FailedNotificationToEmailMode_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_FailedNotificationToPrinterEnabled {
                get {
                    return this.m_FailedNotificationToPrinterEnabledField;
                }
                set {
                    if ((this.m_FailedNotificationToPrinterEnabledField.Equals(value) != true)) {
                        this.m_FailedNotificationToPrinterEnabledField = value;
                        this.RaisePropertyChanged("m_FailedNotificationToPrinterEnabled");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_FailedNotificationToPrinterEnabled_Is_Null {
                get {
                    return this.m_FailedNotificationToPrinterEnabled_Is_NullField;
                }
                set {
                    if ((this.m_FailedNotificationToPrinterEnabled_Is_NullField.Equals(value) != true)) {
                        this.m_FailedNotificationToPrinterEnabled_Is_NullField = value;
                        this.RaisePropertyChanged("m_FailedNotificationToPrinterEnabled_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_FailedNotificationToPrinterMode {
                get {
                    return this.m_FailedNotificationToPrinterModeField;
                }
                set {
                    if ((this.m_FailedNotificationToPrinterModeField.Equals(value) != true)) {
                        this.m_FailedNotificationToPrinterModeField = value;
                        this.RaisePropertyChanged("m_FailedNotificationToPrinterMode");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_FailedNotificationToPrinterMode_Is_Null {
                get {
                    return this.m_FailedNotificationToPrinterMode_Is_NullField;
                }
                set {
                    if ((this.m_FailedNotificationToPrinterMode_Is_NullField.Equals(value) != true)) {
                        this.m_FailedNotificationToPrinterMode_Is_NullField = value;
                        this.RaisePropertyChanged("m_FailedNotificationToPrinterMode_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_Fax {
                get {
                    return this.m_FaxField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_FaxField, value) != true)) {
                        this.m_FaxField = value;
                        this.RaisePropertyChanged("m_Fax");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Fax_Is_Null {
                get {
                    return this.m_Fax_Is_NullField;
                }
                set {
                    if ((this.m_Fax_Is_NullField.Equals(value) != true)) {
                        this.m_Fax_Is_NullField = value;
                        this.RaisePropertyChanged("m_Fax_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_InternalNumber {
                get {
                    return this.m_InternalNumberField;
                }
                set {
                    if ((this.m_InternalNumberField.Equals(value) != true)) {
                        this.m_InternalNumberField = value;
                        this.RaisePropertyChanged("m_InternalNumber");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_InternalNumber_Is_Null {
                get {
                    return this.m_InternalNumber_Is_NullField;
                }
                set {
                    if ((this.m_InternalNumber_Is_NullField.Equals(value) != true)) {
                        this.m_InternalNumber_Is_NullField = value;
                        this.RaisePropertyChanged("m_InternalNumber_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_KeepFailed {
                get {
                    return this.m_KeepFailedField;
                }
                set {
                    if ((this.m_KeepFailedField.Equals(value) != true)) {
                        this.m_KeepFailedField = value;
                        this.RaisePropertyChanged("m_KeepFailed");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_KeepFailed_Is_Null {
                get {
                    return this.m_KeepFailed_Is_NullField;
                }
                set {
                    if ((this.m_KeepFailed_Is_NullField.Equals(value) != true)) {
                        this.m_KeepFailed_Is_NullField = value;
                        this.RaisePropertyChanged("m_KeepFailed_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_KeepSent {
                get {
                    return this.m_KeepSentField;
                }
                set {
                    if ((this.m_KeepSentField.Equals(value) != true)) {
                        this.m_KeepSentField = value;
                        this.RaisePropertyChanged("m_KeepSent");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_KeepSent_Is_Null {
                get {
                    return this.m_KeepSent_Is_NullField;
                }
                set {
                    if ((this.m_KeepSent_Is_NullField.Equals(value) != true)) {
                        this.m_KeepSent_Is_NullField = value;
                        this.RaisePropertyChanged("m_KeepSent_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_LetterHeadFirst {
                get {
                    return this.m_LetterHeadFirstField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_LetterHeadFirstField, value) != true)) {
                        this.m_LetterHeadFirstField = value;
                        this.RaisePropertyChanged("m_LetterHeadFirst");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_LetterHeadFirst_Is_Null {
                get {
                    return this.m_LetterHeadFirst_Is_NullField;
                }
                set {
                    if ((this.m_LetterHeadFirst_Is_NullField.Equals(value) != true)) {
                        this.m_LetterHeadFirst_Is_NullField = value;
                        this.RaisePropertyChanged("m_LetterHeadFirst_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_LetterHeadFollowing {
                get {
                    return this.m_LetterHeadFollowingField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_LetterHeadFollowingField, value) != true)) {
                        this.m_LetterHeadFollowingField = value;
                        this.RaisePropertyChanged("m_LetterHeadFollowing");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_LetterHeadFollowing_Is_Null {
                get {
                    return this.m_LetterHeadFollowing_Is_NullField;
                }
                set {
                    if ((this.m_LetterHeadFollowing_Is_NullField.Equals(value) != true)) {
                        this.m_LetterHeadFollowing_Is_NullField = value;
                        this.RaisePropertyChanged("m_LetterHeadFollowing_Is_Null");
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
            public string m_Phone {
                get {
                    return this.m_PhoneField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_PhoneField, value) != true)) {
                        this.m_PhoneField = value;
                        this.RaisePropertyChanged("m_Phone");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Phone_Is_Null {
                get {
                    return this.m_Phone_Is_NullField;
                }
                set {
                    if ((this.m_Phone_Is_NullField.Equals(value) != true)) {
                        this.m_Phone_Is_NullField = value;
                        this.RaisePropertyChanged("m_Phone_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_Priority {
                get {
                    return this.m_PriorityField;
                }
                set {
                    if ((this.m_PriorityField.Equals(value) != true)) {
                        this.m_PriorityField = value;
                        this.RaisePropertyChanged("m_Priority");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Priority_Is_Null {
                get {
                    return this.m_Priority_Is_NullField;
                }
                set {
                    if ((this.m_Priority_Is_NullField.Equals(value) != true)) {
                        this.m_Priority_Is_NullField = value;
                        this.RaisePropertyChanged("m_Priority_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_RedialAttempts {
                get {
                    return this.m_RedialAttemptsField;
                }
                set {
                    if ((this.m_RedialAttemptsField.Equals(value) != true)) {
                        this.m_RedialAttemptsField = value;
                        this.RaisePropertyChanged("m_RedialAttempts");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_RedialAttempts_Is_Null {
                get {
                    return this.m_RedialAttempts_Is_NullField;
                }
                set {
                    if ((this.m_RedialAttempts_Is_NullField.Equals(value) != true)) {
                        this.m_RedialAttempts_Is_NullField = value;
                        this.RaisePropertyChanged("m_RedialAttempts_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_RedialInterval {
                get {
                    return this.m_RedialIntervalField;
                }
                set {
                    if ((this.m_RedialIntervalField.Equals(value) != true)) {
                        this.m_RedialIntervalField = value;
                        this.RaisePropertyChanged("m_RedialInterval");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_RedialInterval_Is_Null {
                get {
                    return this.m_RedialInterval_Is_NullField;
                }
                set {
                    if ((this.m_RedialInterval_Is_NullField.Equals(value) != true)) {
                        this.m_RedialInterval_Is_NullField = value;
                        this.RaisePropertyChanged("m_RedialInterval_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_RedialMode {
                get {
                    return this.m_RedialModeField;
                }
                set {
                    if ((this.m_RedialModeField.Equals(value) != true)) {
                        this.m_RedialModeField = value;
                        this.RaisePropertyChanged("m_RedialMode");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_RedialMode_Is_Null {
                get {
                    return this.m_RedialMode_Is_NullField;
                }
                set {
                    if ((this.m_RedialMode_Is_NullField.Equals(value) != true)) {
                        this.m_RedialMode_Is_NullField = value;
                        this.RaisePropertyChanged("m_RedialMode_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_RefreshTime {
                get {
                    return this.m_RefreshTimeField;
                }
                set {
                    if ((this.m_RefreshTimeField.Equals(value) != true)) {
                        this.m_RefreshTimeField = value;
                        this.RaisePropertyChanged("m_RefreshTime");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_RefreshTime_Is_Null {
                get {
                    return this.m_RefreshTime_Is_NullField;
                }
                set {
                    if ((this.m_RefreshTime_Is_NullField.Equals(value) != true)) {
                        this.m_RefreshTime_Is_NullField = value;
                        this.RaisePropertyChanged("m_RefreshTime_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_SettingID {
                get {
                    return this.m_SettingIDField;
                }
                set {
                    if ((this.m_SettingIDField.Equals(value) != true)) {
                        this.m_SettingIDField = value;
                        this.RaisePropertyChanged("m_SettingID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SettingID_Is_Null {
                get {
                    return this.m_SettingID_Is_NullField;
                }
                set {
                    if ((this.m_SettingID_Is_NullField.Equals(value) != true)) {
                        this.m_SettingID_Is_NullField = value;
                        this.RaisePropertyChanged("m_SettingID_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_StationID {
                get {
                    return this.m_StationIDField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_StationIDField, value) != true)) {
                        this.m_StationIDField = value;
                        this.RaisePropertyChanged("m_StationID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_StationID_Is_Null {
                get {
                    return this.m_StationID_Is_NullField;
                }
                set {
                    if ((this.m_StationID_Is_NullField.Equals(value) != true)) {
                        this.m_StationID_Is_NullField = value;
                        this.RaisePropertyChanged("m_StationID_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_SucceedConfirmationPrinterGateway {
                get {
                    return this.m_SucceedConfirmationPrinterGatewayField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_SucceedConfirmationPrinterGatewayField, value) != true)) {
                        this.m_SucceedConfirmationPrinterGatewayField = value;
                        this.RaisePropertyChanged("m_SucceedConfirmationPrinterGateway");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SucceedConfirmationPrinterGateway_Is_Null {
                get {
                    return this.m_SucceedConfirmationPrinterGateway_Is_NullField;
                }
                set {
                    if ((this.m_SucceedConfirmationPrinterGateway_Is_NullField.Equals(value) != true)) {
                        this.m_SucceedConfirmationPrinterGateway_Is_NullField = value;
                        this.RaisePropertyChanged("m_SucceedConfirmationPrinterGateway_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_SucceedConfirmationPrinterName {
                get {
                    return this.m_SucceedConfirmationPrinterNameField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_SucceedConfirmationPrinterNameField, value) != true)) {
                        this.m_SucceedConfirmationPrinterNameField = value;
                        this.RaisePropertyChanged("m_SucceedConfirmationPrinterName");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SucceedConfirmationPrinterName_Is_Null {
                get {
                    return this.m_SucceedConfirmationPrinterName_Is_NullField;
                }
                set {
                    if ((this.m_SucceedConfirmationPrinterName_Is_NullField.Equals(value) != true)) {
                        this.m_SucceedConfirmationPrinterName_Is_NullField = value;
                        this.RaisePropertyChanged("m_SucceedConfirmationPrinterName_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_SucceedConfirmationToEmailAttachmentFormat {
                get {
                    return this.m_SucceedConfirmationToEmailAttachmentFormatField;
                }
                set {
                    if ((this.m_SucceedConfirmationToEmailAttachmentFormatField.Equals(value) != true)) {
                        this.m_SucceedConfirmationToEmailAttachmentFormatField = value;
                        this.RaisePropertyChanged("m_SucceedConfirmationToEmailAttachmentFormat");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SucceedConfirmationToEmailAttachmentFormat_Is_Null {
                get {
                    return this.m_SucceedConfirmationToEmailAttachmentFormat_Is_NullField;
                }
                set {
                    if ((this.m_SucceedConfirmationToEmailAttachmentFormat_Is_NullField.Equals(value) != true)) {
                        this.m_SucceedConfirmationToEmailAttachmentFormat_Is_NullField = value;
                        this.RaisePropertyChanged("m_SucceedConfirmationToEmailAttachmentFormat_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SucceedConfirmationToEmailEnabled {
                get {
                    return this.m_SucceedConfirmationToEmailEnabledField;
                }
                set {
                    if ((this.m_SucceedConfirmationToEmailEnabledField.Equals(value) != true)) {
                        this.m_SucceedConfirmationToEmailEnabledField = value;
                        this.RaisePropertyChanged("m_SucceedConfirmationToEmailEnabled");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SucceedConfirmationToEmailEnabled_Is_Null {
                get {
                    return this.m_SucceedConfirmationToEmailEnabled_Is_NullField;
                }
                set {
                    if ((this.m_SucceedConfirmationToEmailEnabled_Is_NullField.Equals(value) != true)) {
                        this.m_SucceedConfirmationToEmailEnabled_Is_NullField = value;
                        this.RaisePropertyChanged("m_SucceedConfirmationToEmailEnabled_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_SucceedConfirmationToEmailMode {
                get {
                    return this.m_SucceedConfirmationToEmailModeField;
                }
                set {
                    if ((this.m_SucceedConfirmationToEmailModeField.Equals(value) != true)) {
                        this.m_SucceedConfirmationToEmailModeField = value;
                        this.RaisePropertyChanged("m_SucceedConfirmationToEmailMode");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SucceedConfirmationToEmailMode_Is_Null {
                get {
                    return this.m_SucceedConfirmationToEmailMode_Is_NullField;
                }
                set {
                    if ((this.m_SucceedConfirmationToEmailMode_Is_NullField.Equals(value) != true)) {
                        this.m_SucceedConfirmationToEmailMode_Is_NullField = value;
                        this.RaisePropertyChanged("m_SucceedConfirmationToEmailMode_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SucceedConfirmationToPrinterEnabled {
                get {
                    return this.m_SucceedConfirmationToPrinterEnabledField;
                }
                set {
                    if ((this.m_SucceedConfirmationToPrinterEnabledField.Equals(value) != true)) {
                        this.m_SucceedConfirmationToPrinterEnabledField = value;
                        this.RaisePropertyChanged("m_SucceedConfirmationToPrinterEnabled");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SucceedConfirmationToPrinterEnabled_Is_Null {
                get {
                    return this.m_SucceedConfirmationToPrinterEnabled_Is_NullField;
                }
                set {
                    if ((this.m_SucceedConfirmationToPrinterEnabled_Is_NullField.Equals(value) != true)) {
                        this.m_SucceedConfirmationToPrinterEnabled_Is_NullField = value;
                        this.RaisePropertyChanged("m_SucceedConfirmationToPrinterEnabled_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_SucceedConfirmationToPrinterMode {
                get {
                    return this.m_SucceedConfirmationToPrinterModeField;
                }
                set {
                    if ((this.m_SucceedConfirmationToPrinterModeField.Equals(value) != true)) {
                        this.m_SucceedConfirmationToPrinterModeField = value;
                        this.RaisePropertyChanged("m_SucceedConfirmationToPrinterMode");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SucceedConfirmationToPrinterMode_Is_Null {
                get {
                    return this.m_SucceedConfirmationToPrinterMode_Is_NullField;
                }
                set {
                    if ((this.m_SucceedConfirmationToPrinterMode_Is_NullField.Equals(value) != true)) {
                        this.m_SucceedConfirmationToPrinterMode_Is_NullField = value;
                        this.RaisePropertyChanged("m_SucceedConfirmationToPrinterMode_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_TextFontFace {
                get {
                    return this.m_TextFontFaceField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_TextFontFaceField, value) != true)) {
                        this.m_TextFontFaceField = value;
                        this.RaisePropertyChanged("m_TextFontFace");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_TextFontFace_Is_Null {
                get {
                    return this.m_TextFontFace_Is_NullField;
                }
                set {
                    if ((this.m_TextFontFace_Is_NullField.Equals(value) != true)) {
                        this.m_TextFontFace_Is_NullField = value;
                        this.RaisePropertyChanged("m_TextFontFace_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_TextFontItalic {
                get {
                    return this.m_TextFontItalicField;
                }
                set {
                    if ((this.m_TextFontItalicField.Equals(value) != true)) {
                        this.m_TextFontItalicField = value;
                        this.RaisePropertyChanged("m_TextFontItalic");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_TextFontItalic_Is_Null {
                get {
                    return this.m_TextFontItalic_Is_NullField;
                }
                set {
                    if ((this.m_TextFontItalic_Is_NullField.Equals(value) != true)) {
                        this.m_TextFontItalic_Is_NullField = value;
                        this.RaisePropertyChanged("m_TextFontItalic_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_TextFontSize {
                get {
                    return this.m_TextFontSizeField;
                }
                set {
                    if ((this.m_TextFontSizeField.Equals(value) != true)) {
                        this.m_TextFontSizeField = value;
                        this.RaisePropertyChanged("m_TextFontSize");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_TextFontSize_Is_Null {
                get {
                    return this.m_TextFontSize_Is_NullField;
                }
                set {
                    if ((this.m_TextFontSize_Is_NullField.Equals(value) != true)) {
                        this.m_TextFontSize_Is_NullField = value;
                        this.RaisePropertyChanged("m_TextFontSize_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_TextFontUnderline {
                get {
                    return this.m_TextFontUnderlineField;
                }
                set {
                    if ((this.m_TextFontUnderlineField.Equals(value) != true)) {
                        this.m_TextFontUnderlineField = value;
                        this.RaisePropertyChanged("m_TextFontUnderline");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_TextFontUnderline_Is_Null {
                get {
                    return this.m_TextFontUnderline_Is_NullField;
                }
                set {
                    if ((this.m_TextFontUnderline_Is_NullField.Equals(value) != true)) {
                        this.m_TextFontUnderline_Is_NullField = value;
                        this.RaisePropertyChanged("m_TextFontUnderline_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_TextFontWeight {
                get {
                    return this.m_TextFontWeightField;
                }
                set {
                    if ((this.m_TextFontWeightField.Equals(value) != true)) {
                        this.m_TextFontWeightField = value;
                        this.RaisePropertyChanged("m_TextFontWeight");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_TextFontWeight_Is_Null {
                get {
                    return this.m_TextFontWeight_Is_NullField;
                }
                set {
                    if ((this.m_TextFontWeight_Is_NullField.Equals(value) != true)) {
                        this.m_TextFontWeight_Is_NullField = value;
                        this.RaisePropertyChanged("m_TextFontWeight_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_TextMarginBottom {
                get {
                    return this.m_TextMarginBottomField;
                }
                set {
                    if ((this.m_TextMarginBottomField.Equals(value) != true)) {
                        this.m_TextMarginBottomField = value;
                        this.RaisePropertyChanged("m_TextMarginBottom");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_TextMarginBottom_Is_Null {
                get {
                    return this.m_TextMarginBottom_Is_NullField;
                }
                set {
                    if ((this.m_TextMarginBottom_Is_NullField.Equals(value) != true)) {
                        this.m_TextMarginBottom_Is_NullField = value;
                        this.RaisePropertyChanged("m_TextMarginBottom_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_TextMarginLeft {
                get {
                    return this.m_TextMarginLeftField;
                }
                set {
                    if ((this.m_TextMarginLeftField.Equals(value) != true)) {
                        this.m_TextMarginLeftField = value;
                        this.RaisePropertyChanged("m_TextMarginLeft");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_TextMarginLeft_Is_Null {
                get {
                    return this.m_TextMarginLeft_Is_NullField;
                }
                set {
                    if ((this.m_TextMarginLeft_Is_NullField.Equals(value) != true)) {
                        this.m_TextMarginLeft_Is_NullField = value;
                        this.RaisePropertyChanged("m_TextMarginLeft_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_TextMarginRight {
                get {
                    return this.m_TextMarginRightField;
                }
                set {
                    if ((this.m_TextMarginRightField.Equals(value) != true)) {
                        this.m_TextMarginRightField = value;
                        this.RaisePropertyChanged("m_TextMarginRight");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_TextMarginRight_Is_Null {
                get {
                    return this.m_TextMarginRight_Is_NullField;
                }
                set {
                    if ((this.m_TextMarginRight_Is_NullField.Equals(value) != true)) {
                        this.m_TextMarginRight_Is_NullField = value;
                        this.RaisePropertyChanged("m_TextMarginRight_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_TextMarginTop {
                get {
                    return this.m_TextMarginTopField;
                }
                set {
                    if ((this.m_TextMarginTopField.Equals(value) != true)) {
                        this.m_TextMarginTopField = value;
                        this.RaisePropertyChanged("m_TextMarginTop");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_TextMarginTop_Is_Null {
                get {
                    return this.m_TextMarginTop_Is_NullField;
                }
                set {
                    if ((this.m_TextMarginTop_Is_NullField.Equals(value) != true)) {
                        this.m_TextMarginTop_Is_NullField = value;
                        this.RaisePropertyChanged("m_TextMarginTop_Is_Null");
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
