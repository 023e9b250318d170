namespace TorveRia.WSFaxServerConfig {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TFaxServerConfigEnum", Namespace="http://schemas.datacontract.org/2004/07/RenviLix.Transport.FaxServerCon" +
        "fig")]
    [System.SerializableAttribute()]
    public class TFaxServerConfigEnum : TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TFaxServerConfigEnum.TFaxServerConfigEntry[] FaxServerConfigDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TFaxServerConfigEnum.TFaxServerConfigEntry[] FaxServerConfigEntriesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TFaxServerConfigEnum.TFaxServerConfigEntry[] FaxServerConfigDeletedEntries {
            get {
                return this.FaxServerConfigDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.FaxServerConfigDeletedEntriesField, value) != true)) {
                    this.FaxServerConfigDeletedEntriesField = value;
                    this.RaisePropertyChanged("FaxServerConfigDeletedEntries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TFaxServerConfigEnum.TFaxServerConfigEntry[] FaxServerConfigEntries {
            get {
                return this.FaxServerConfigEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.FaxServerConfigEntriesField, value) != true)) {
                    this.FaxServerConfigEntriesField = value;
                    this.RaisePropertyChanged("FaxServerConfigEntries");
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.Runtime.Serialization.DataContractAttribute(Name="TFaxServerConfigEnum.TFaxServerConfigEntry", Namespace="http://schemas.datacontract.org/2004/07/RenviLix.Transport.FaxServerCon" +
            "fig")]
        [System.SerializableAttribute()]
        public class TFaxServerConfigEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_ActivityLogDBStringField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ActivityLogDBString_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_ActivityLogFileNameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ActivityLogFileName_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_ActivityLogPathField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ActivityLogPath_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_ActivityLogSizeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ActivityLogSize_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_ActivityLogTypeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ActivityLogType_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_BpsField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Bps_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_CoverFontFaceField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CoverFontFace_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CoverFontItalicField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CoverFontItalic_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_CoverFontSizeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CoverFontSize_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CoverFontUnderlineField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CoverFontUnderline_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_CoverFontWeightField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CoverFontWeight_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_CoverGraphicFooterField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CoverGraphicFooter_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_CoverGraphicHeaderField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CoverGraphicHeader_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_CoverMarginBottomField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CoverMarginBottom_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_CoverMarginLeftField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CoverMarginLeft_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_CoverMarginRightField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CoverMarginRight_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_CoverMarginTopField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CoverMarginTop_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_CoverPageFileField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CoverPageFile_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_DBLevelField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_DBLevel_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_DefaultTextFontFaceField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_DefaultTextFontFace_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_DefaultTextFontItalicField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_DefaultTextFontItalic_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_DefaultTextFontSizeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_DefaultTextFontSize_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_DefaultTextFontUnderlineField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_DefaultTextFontUnderline_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_DefaultTextFontWeightField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_DefaultTextFontWeight_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_DefaultTextMarginBottomField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_DefaultTextMarginBottom_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_DefaultTextMarginLeftField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_DefaultTextMarginLeft_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_DefaultTextMarginRightField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_DefaultTextMarginRight_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_DefaultTextMarginTopField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_DefaultTextMarginTop_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_FaxHeaderField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_FaxHeaderFontFaceField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_FaxHeaderFontFace_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_FaxHeaderFontItalicField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_FaxHeaderFontItalic_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_FaxHeaderFontSizeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_FaxHeaderFontSize_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_FaxHeaderFontUnderlineField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_FaxHeaderFontUnderline_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_FaxHeaderFontWeightField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_FaxHeaderFontWeight_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_FaxHeader_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_H323AliasField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_H323Alias_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_JournalIncomingEnabledField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_JournalIncomingEnabled_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_JournalOutgoingEnabledField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_JournalOutgoingEnabled_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_JournalPrinterGatewayField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_JournalPrinterGateway_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_JournalPrinterNameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_JournalPrinterName_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_JournalScheduleDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_JournalScheduleData_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_JournalScheduleTypeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_JournalScheduleType_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.DateTime m_LastJournalPrintTimeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_LastJournalPrintTime_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_QueueScanIntervalField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_QueueScanInterval_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_ServerIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ServerID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private TFaxChannelEnum m_TFaxChannelEnumField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private TFaxPrinterEnum m_TFaxPrinterEnumField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_TxConfAllToEmailAddressField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_TxConfAllToEmailAddress_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_TxConfAllToEmailAttachmentFormatField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_TxConfAllToEmailAttachmentFormat_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_TxConfAllToEmailEnabledField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_TxConfAllToEmailEnabled_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_TxConfAllToEmailModeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_TxConfAllToEmailMode_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_TxConfAllToPrinterEnabledField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_TxConfAllToPrinterEnabled_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_TxConfAllToPrinterGatewayField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_TxConfAllToPrinterGateway_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_TxConfAllToPrinterModeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_TxConfAllToPrinterMode_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_TxConfAllToPrinterNameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_TxConfAllToPrinterName_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_TxConfAllowAttachEntireFaxField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_TxConfAllowAttachEntireFax_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_TxConfAllowKeepInErrorFaxesFolderField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_TxConfAllowKeepInErrorFaxesFolder_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_TxConfAllowKeepInSentFaxesFolderField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_TxConfAllowKeepInSentFaxesFolder_Is_NullField;
            
            public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
                get {
                    return this.extensionDataField;
                }
                set {
                    this.extensionDataField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_ActivityLogDBString {
                get {
                    return this.m_ActivityLogDBStringField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_ActivityLogDBStringField, value) != true)) {
                        this.m_ActivityLogDBStringField = value;
                        this.RaisePropertyChanged("m_ActivityLogDBString");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ActivityLogDBString_Is_Null {
                get {
                    return this.m_ActivityLogDBString_Is_NullField;
                }
                set {
                    if ((this.m_ActivityLogDBString_Is_NullField.Equals(value) != true)) {
                        this.m_ActivityLogDBString_Is_NullField = value;
                        this.RaisePropertyChanged("m_ActivityLogDBString_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_ActivityLogFileName {
                get {
                    return this.m_ActivityLogFileNameField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_ActivityLogFileNameField, value) != true)) {
                        this.m_ActivityLogFileNameField = value;
                        this.RaisePropertyChanged("m_ActivityLogFileName");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ActivityLogFileName_Is_Null {
                get {
                    return this.m_ActivityLogFileName_Is_NullField;
                }
                set {
                    if ((this.m_ActivityLogFileName_Is_NullField.Equals(value) != true)) {
                        this.m_ActivityLogFileName_Is_NullField = value;
                        this.RaisePropertyChanged("m_ActivityLogFileName_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_ActivityLogPath {
                get {
                    return this.m_ActivityLogPathField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_ActivityLogPathField, value) != true)) {
                        this.m_ActivityLogPathField = value;
                        this.RaisePropertyChanged("m_ActivityLogPath");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ActivityLogPath_Is_Null {
                get {
                    return this.m_ActivityLogPath_Is_NullField;
                }
                set {
                    if ((this.m_ActivityLogPath_Is_NullField.Equals(value) != true)) {
                        this.m_ActivityLogPath_Is_NullField = value;
                        this.RaisePropertyChanged("m_ActivityLogPath_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_ActivityLogSize {
                get {
                    return this.m_ActivityLogSizeField;
                }
                set {
                    if ((this.m_ActivityLogSizeField.Equals(value) != true)) {
                        this.m_ActivityLogSizeField = value;
                        this.RaisePropertyChanged("m_ActivityLogSize");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ActivityLogSize_Is_Null {
                get {
                    return this.m_ActivityLogSize_Is_NullField;
                }
                set {
                    if ((this.m_ActivityLogSize_Is_NullField.Equals(value) != true)) {
                        this.m_ActivityLogSize_Is_NullField = value;
                        this.RaisePropertyChanged("m_ActivityLogSize_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_ActivityLogType {
                get {
                    return this.m_ActivityLogTypeField;
                }
                set {
                    if ((this.m_ActivityLogTypeField.Equals(value) != true)) {
                        this.m_ActivityLogTypeField = value;
                        this.RaisePropertyChanged("m_ActivityLogType");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ActivityLogType_Is_Null {
                get {
                    return this.m_ActivityLogType_Is_NullField;
                }
                set {
                    if ((this.m_ActivityLogType_Is_NullField.Equals(value) != true)) {
                        this.m_ActivityLogType_Is_NullField = value;
                        this.RaisePropertyChanged("m_ActivityLogType_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_Bps {
                get {
                    return this.m_BpsField;
                }
                set {
                    if ((this.m_BpsField.Equals(value) != true)) {
                        this.m_BpsField = value;
                        this.RaisePropertyChanged("m_Bps");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Bps_Is_Null {
                get {
                    return this.m_Bps_Is_NullField;
                }
                set {
                    if ((this.m_Bps_Is_NullField.Equals(value) != true)) {
                        this.m_Bps_Is_NullField = value;
                        this.RaisePropertyChanged("m_Bps_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_CoverFontFace {
                get {
                    return this.m_CoverFontFaceField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_CoverFontFaceField, value) != true)) {
                        this.m_CoverFontFaceField = value;
                        this.RaisePropertyChanged("m_CoverFontFace");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CoverFontFace_Is_Null {
                get {
                    return this.m_CoverFontFace_Is_NullField;
                }
                set {
                    if ((this.m_CoverFontFace_Is_NullField.Equals(value) != true)) {
                        this.m_CoverFontFace_Is_NullField = value;
                        this.RaisePropertyChanged("m_CoverFontFace_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CoverFontItalic {
                get {
                    return this.m_CoverFontItalicField;
                }
                set {
                    if ((this.m_CoverFontItalicField.Equals(value) != true)) {
                        this.m_CoverFontItalicField = value;
                        this.RaisePropertyChanged("m_CoverFontItalic");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CoverFontItalic_Is_Null {
                get {
                    return this.m_CoverFontItalic_Is_NullField;
                }
                set {
                    if ((this.m_CoverFontItalic_Is_NullField.Equals(value) != true)) {
                        this.m_CoverFontItalic_Is_NullField = value;
                        this.RaisePropertyChanged("m_CoverFontItalic_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_CoverFontSize {
                get {
                    return this.m_CoverFontSizeField;
                }
                set {
                    if ((this.m_CoverFontSizeField.Equals(value) != true)) {
                        this.m_CoverFontSizeField = value;
                        this.RaisePropertyChanged("m_CoverFontSize");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CoverFontSize_Is_Null {
                get {
                    return this.m_CoverFontSize_Is_NullField;
                }
                set {
                    if ((this.m_CoverFontSize_Is_NullField.Equals(value) != true)) {
                        this.m_CoverFontSize_Is_NullField = value;
                        this.RaisePropertyChanged("m_CoverFontSize_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CoverFontUnderline {
                get {
                    return this.m_CoverFontUnderlineField;
                }
                set {
                    if ((this.m_CoverFontUnderlineField.Equals(value) != true)) {
                        this.m_CoverFontUnderlineField = value;
                        this.RaisePropertyChanged("m_CoverFontUnderline");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CoverFontUnderline_Is_Null {
                get {
                    return this.m_CoverFontUnderline_Is_NullField;
                }
                set {
                    if ((this.m_CoverFontUnderline_Is_NullField.Equals(value) != true)) {
                        this.m_CoverFontUnderline_Is_NullField = value;
                        this.RaisePropertyChanged("m_CoverFontUnderline_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_CoverFontWeight {
                get {
                    return this.m_CoverFontWeightField;
                }
                set {
                    if ((this.m_CoverFontWeightField.Equals(value) != true)) {
                        this.m_CoverFontWeightField = value;
                        this.RaisePropertyChanged("m_CoverFontWeight");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CoverFontWeight_Is_Null {
                get {
                    return this.m_CoverFontWeight_Is_NullField;
                }
                set {
                    if ((this.m_CoverFontWeight_Is_NullField.Equals(value) != true)) {
                        this.m_CoverFontWeight_Is_NullField = value;
                        this.RaisePropertyChanged("m_CoverFontWeight_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_CoverGraphicFooter {
                get {
                    return this.m_CoverGraphicFooterField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_CoverGraphicFooterField, value) != true)) {
                        this.m_CoverGraphicFooterField = value;
                        this.RaisePropertyChanged("m_CoverGraphicFooter");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CoverGraphicFooter_Is_Null {
                get {
                    return this.m_CoverGraphicFooter_Is_NullField;
                }
                set {
                    if ((this.m_CoverGraphicFooter_Is_NullField.Equals(value) != true)) {
                        this.m_CoverGraphicFooter_Is_NullField = value;
                        this.RaisePropertyChanged("m_CoverGraphicFooter_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_CoverGraphicHeader {
                get {
                    return this.m_CoverGraphicHeaderField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_CoverGraphicHeaderField, value) != true)) {
                        this.m_CoverGraphicHeaderField = value;
                        this.RaisePropertyChanged("m_CoverGraphicHeader");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CoverGraphicHeader_Is_Null {
                get {
                    return this.m_CoverGraphicHeader_Is_NullField;
                }
                set {
                    if ((this.m_CoverGraphicHeader_Is_NullField.Equals(value) != true)) {
                        this.m_CoverGraphicHeader_Is_NullField = value;
                        this.RaisePropertyChanged("m_CoverGraphicHeader_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_CoverMarginBottom {
                get {
                    return this.m_CoverMarginBottomField;
                }
                set {
                    if ((this.m_CoverMarginBottomField.Equals(value) != true)) {
                        this.m_CoverMarginBottomField = value;
                        this.RaisePropertyChanged("m_CoverMarginBottom");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CoverMarginBottom_Is_Null {
                get {
                    return this.m_CoverMarginBottom_Is_NullField;
                }
                set {
                    if ((this.m_CoverMarginBottom_Is_NullField.Equals(value) != true)) {
                        this.m_CoverMarginBottom_Is_NullField = value;
                        this.RaisePropertyChanged("m_CoverMarginBottom_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_CoverMarginLeft {
                get {
                    return this.m_CoverMarginLeftField;
                }
                set {
                    if ((this.m_CoverMarginLeftField.Equals(value) != true)) {
                        this.m_CoverMarginLeftField = value;
                        this.RaisePropertyChanged("m_CoverMarginLeft");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CoverMarginLeft_Is_Null {
                get {
                    return this.m_CoverMarginLeft_Is_NullField;
                }
                set {
                    if ((this.m_CoverMarginLeft_Is_NullField.Equals(value) != true)) {
                        this.m_CoverMarginLeft_Is_NullField = value;
                        this.RaisePropertyChanged("m_CoverMarginLeft_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_CoverMarginRight {
                get {
                    return this.m_CoverMarginRightField;
                }
                set {
                    if ((this.m_CoverMarginRightField.Equals(value) != true)) {
                        this.m_CoverMarginRightField = value;
                        this.RaisePropertyChanged("m_CoverMarginRight");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CoverMarginRight_Is_Null {
                get {
                    return this.m_CoverMarginRight_Is_NullField;
                }
                set {
                    if ((this.m_CoverMarginRight_Is_NullField.Equals(value) != true)) {
                        this.m_CoverMarginRight_Is_NullField = value;
                        this.RaisePropertyChanged("m_CoverMarginRight_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_CoverMarginTop {
                get {
                    return this.m_CoverMarginTopField;
                }
                set {
                    if ((this.m_CoverMarginTopField.Equals(value) != true)) {
                        this.m_CoverMarginTopField = value;
                        this.RaisePropertyChanged("m_CoverMarginTop");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CoverMarginTop_Is_Null {
                get {
                    return this.m_CoverMarginTop_Is_NullField;
                }
                set {
                    if ((this.m_CoverMarginTop_Is_NullField.Equals(value) != true)) {
                        this.m_CoverMarginTop_Is_NullField = value;
                        this.RaisePropertyChanged("m_CoverMarginTop_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_CoverPageFile {
                get {
                    return this.m_CoverPageFileField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_CoverPageFileField, value) != true)) {
                        this.m_CoverPageFileField = value;
                        this.RaisePropertyChanged("m_CoverPageFile");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CoverPageFile_Is_Null {
                get {
                    return this.m_CoverPageFile_Is_NullField;
                }
                set {
                    if ((this.m_CoverPageFile_Is_NullField.Equals(value) != true)) {
                        this.m_CoverPageFile_Is_NullField = value;
                        this.RaisePropertyChanged("m_CoverPageFile_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_DBLevel {
                get {
                    return this.m_DBLevelField;
                }
                set {
                    if ((this.m_DBLevelField.Equals(value) != true)) {
                        this.m_DBLevelField = value;
                        this.RaisePropertyChanged("m_DBLevel");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_DBLevel_Is_Null {
                get {
                    return this.m_DBLevel_Is_NullField;
                }
                set {
                    if ((this.m_DBLevel_Is_NullField.Equals(value) != true)) {
                        this.m_DBLevel_Is_NullField = value;
                        this.RaisePropertyChanged("m_DBLevel_Is_Null");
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
            public string m_DefaultTextFontFace {
                get {
                    return this.m_DefaultTextFontFaceField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_DefaultTextFontFaceField, value) != true)) {
                        this.m_DefaultTextFontFaceField = value;
                        this.RaisePropertyChanged("m_DefaultTextFontFace");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_DefaultTextFontFace_Is_Null {
                get {
                    return this.m_DefaultTextFontFace_Is_NullField;
                }
                set {
                    if ((this.m_DefaultTextFontFace_Is_NullField.Equals(value) != true)) {
                        this.m_DefaultTextFontFace_Is_NullField = value;
                        this.RaisePropertyChanged("m_DefaultTextFontFace_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_DefaultTextFontItalic {
                get {
                    return this.m_DefaultTextFontItalicField;
                }
                set {
                    if ((this.m_DefaultTextFontItalicField.Equals(value) != true)) {
                        this.m_DefaultTextFontItalicField = value;
                        this.RaisePropertyChanged("m_DefaultTextFontItalic");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_DefaultTextFontItalic_Is_Null {
                get {
                    return this.m_DefaultTextFontItalic_Is_NullField;
                }
                set {
                    if ((this.m_DefaultTextFontItalic_Is_NullField.Equals(value) != true)) {
                        this.m_DefaultTextFontItalic_Is_NullField = value;
                        this.RaisePropertyChanged("m_DefaultTextFontItalic_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_DefaultTextFontSize {
                get {
                    return this.m_DefaultTextFontSizeField;
                }
                set {
                    if ((this.m_DefaultTextFontSizeField.Equals(value) != true)) {
                        this.m_DefaultTextFontSizeField = value;
                        this.RaisePropertyChanged("m_DefaultTextFontSize");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_DefaultTextFontSize_Is_Null {
                get {
                    return this.m_DefaultTextFontSize_Is_NullField;
                }
                set {
                    if ((this.m_DefaultTextFontSize_Is_NullField.Equals(value) != true)) {
                        this.m_DefaultTextFontSize_Is_NullField = value;
                        this.RaisePropertyChanged("m_DefaultTextFontSize_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_DefaultTextFontUnderline {
                get {
                    return this.m_DefaultTextFontUnderlineField;
                }
                set {
                    if ((this.m_DefaultTextFontUnderlineField.Equals(value) != true)) {
                        this.m_DefaultTextFontUnderlineField = value;
                        this.RaisePropertyChanged("m_DefaultTextFontUnderline");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_DefaultTextFontUnderline_Is_Null {
                get {
                    return this.m_DefaultTextFontUnderline_Is_NullField;
                }
                set {
                    if ((this.m_DefaultTextFontUnderline_Is_NullField.Equals(value) != true)) {
                        this.m_DefaultTextFontUnderline_Is_NullField = value;
                        this.RaisePropertyChanged("m_DefaultTextFontUnderline_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_DefaultTextFontWeight {
                get {
                    return this.m_DefaultTextFontWeightField;
                }
                set {
                    if ((this.m_DefaultTextFontWeightField.Equals(value) != true)) {
                        this.m_DefaultTextFontWeightField = value;
                        this.RaisePropertyChanged("m_DefaultTextFontWeight");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_DefaultTextFontWeight_Is_Null {
                get {
                    return this.m_DefaultTextFontWeight_Is_NullField;
                }
                set {
                    if ((this.m_DefaultTextFontWeight_Is_NullField.Equals(value) != true)) {
                        this.m_DefaultTextFontWeight_Is_NullField = value;
                        this.RaisePropertyChanged("m_DefaultTextFontWeight_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_DefaultTextMarginBottom {
                get {
                    return this.m_DefaultTextMarginBottomField;
                }
                set {
                    if ((this.m_DefaultTextMarginBottomField.Equals(value) != true)) {
                        this.m_DefaultTextMarginBottomField = value;
                        this.RaisePropertyChanged("m_DefaultTextMarginBottom");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_DefaultTextMarginBottom_Is_Null {
                get {
                    return this.m_DefaultTextMarginBottom_Is_NullField;
                }
                set {
                    if ((this.m_DefaultTextMarginBottom_Is_NullField.Equals(value) != true)) {
                        this.m_DefaultTextMarginBottom_Is_NullField = value;
                        this.RaisePropertyChanged("m_DefaultTextMarginBottom_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_DefaultTextMarginLeft {
                get {
                    return this.m_DefaultTextMarginLeftField;
                }
                set {
                    if ((this.m_DefaultTextMarginLeftField.Equals(value) != true)) {
                        this.m_DefaultTextMarginLeftField = value;
                        this.RaisePropertyChanged("m_DefaultTextMarginLeft");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_DefaultTextMarginLeft_Is_Null {
                get {
                    return this.m_DefaultTextMarginLeft_Is_NullField;
                }
                set {
                    if ((this.m_DefaultTextMarginLeft_Is_NullField.Equals(value) != true)) {
                        this.m_DefaultTextMarginLeft_Is_NullField = value;
                        this.RaisePropertyChanged("m_DefaultTextMarginLeft_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_DefaultTextMarginRight {
                get {
                    return this.m_DefaultTextMarginRightField;
                }
                set {
                    if ((this.m_DefaultTextMarginRightField.Equals(value) != true)) {
                        this.m_DefaultTextMarginRightField = value;
                        this.RaisePropertyChanged("m_DefaultTextMarginRight");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_DefaultTextMarginRight_Is_Null {
                get {
                    return this.m_DefaultTextMarginRight_Is_NullField;
                }
                set {
                    if ((this.m_DefaultTextMarginRight_Is_NullField.Equals(value) != true)) {
                        this.m_DefaultTextMarginRight_Is_NullField = value;
                        this.RaisePropertyChanged("m_DefaultTextMarginRight_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_DefaultTextMarginTop {
                get {
                    return this.m_DefaultTextMarginTopField;
                }
                set {
                    if ((this.m_DefaultTextMarginTopField.Equals(value) != true)) {
                        this.m_DefaultTextMarginTopField = value;
                        this.RaisePropertyChanged("m_DefaultTextMarginTop");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_DefaultTextMarginTop_Is_Null {
                get {
                    return this.m_DefaultTextMarginTop_Is_NullField;
                }
                set {
                    if ((this.m_DefaultTextMarginTop_Is_NullField.Equals(value) != true)) {
                        this.m_DefaultTextMarginTop_Is_NullField = value;
                        this.RaisePropertyChanged("m_DefaultTextMarginTop_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_FaxHeader {
                get {
                    return this.m_FaxHeaderField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_FaxHeaderField, value) != true)) {
                        this.m_FaxHeaderField = value;
                        this.RaisePropertyChanged("m_FaxHeader");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_FaxHeaderFontFace {
                get {
                    return this.m_FaxHeaderFontFaceField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_FaxHeaderFontFaceField, value) != true)) {
                        this.m_FaxHeaderFontFaceField = value;
                        this.RaisePropertyChanged("m_FaxHeaderFontFace");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_FaxHeaderFontFace_Is_Null {
                get {
                    return this.m_FaxHeaderFontFace_Is_NullField;
                }
                set {
                    if ((this.m_FaxHeaderFontFace_Is_NullField.Equals(value) != true)) {
                        this.m_FaxHeaderFontFace_Is_NullField = value;
                        this.RaisePropertyChanged("m_FaxHeaderFontFace_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_FaxHeaderFontItalic {
                get {
                    return this.m_FaxHeaderFontItalicField;
                }
                set {
                    if ((this.m_FaxHeaderFontItalicField.Equals(value) != true)) {
                        this.m_FaxHeaderFontItalicField = value;
                        this.RaisePropertyChanged("m_FaxHeaderFontItalic");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_FaxHeaderFontItalic_Is_Null {
                get {
                    return this.m_FaxHeaderFontItalic_Is_NullField;
                }
                set {
                    if ((this.m_FaxHeaderFontItalic_Is_NullField.Equals(value) != true)) {
                        this.m_FaxHeaderFontItalic_Is_NullField = value;
                        this.RaisePropertyChanged("m_FaxHeaderFontItalic_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_FaxHeaderFontSize {
                get {
                    return this.m_FaxHeaderFontSizeField;
                }
                set {
                    if ((this.m_FaxHeaderFontSizeField.Equals(value) != true)) {
                        this.m_FaxHeaderFontSizeField = value;
                        this.RaisePropertyChanged("m_FaxHeaderFontSize");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_FaxHeaderFontSize_Is_Null {
                get {
                    return this.m_FaxHeaderFontSize_Is_NullField;
                }
                set {
                    if ((this.m_FaxHeaderFontSize_Is_NullField.Equals(value) != true)) {
                        this.m_FaxHeaderFontSize_Is_NullField = value;
                        this.RaisePropertyChanged("m_FaxHeaderFontSize_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_FaxHeaderFontUnderline {
                get {
                    return this.m_FaxHeaderFontUnderlineField;
                }
                set {
                    if ((this.m_FaxHeaderFontUnderlineField.Equals(value) != true)) {
                        this.m_FaxHeaderFontUnderlineField = value;
                        this.RaisePropertyChanged("m_FaxHeaderFontUnderline");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_FaxHeaderFontUnderline_Is_Null {
                get {
                    return this.m_FaxHeaderFontUnderline_Is_NullField;
                }
                set {
                    if ((this.m_FaxHeaderFontUnderline_Is_NullField.Equals(value) != true)) {
                        this.m_FaxHeaderFontUnderline_Is_NullField = value;
                        this.RaisePropertyChanged("m_FaxHeaderFontUnderline_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_FaxHeaderFontWeight {
                get {
                    return this.m_FaxHeaderFontWeightField;
                }
                set {
                    if ((this.m_FaxHeaderFontWeightField.Equals(value) != true)) {
                        this.m_FaxHeaderFontWeightField = value;
                        this.RaisePropertyChanged("m_FaxHeaderFontWeight");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_FaxHeaderFontWeight_Is_Null {
                get {
                    return this.m_FaxHeaderFontWeight_Is_NullField;
                }
                set {
                    if ((this.m_FaxHeaderFontWeight_Is_NullField.Equals(value) != true)) {
                        this.m_FaxHeaderFontWeight_Is_NullField = value;
                        this.RaisePropertyChanged("m_FaxHeaderFontWeight_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_FaxHeader_Is_Null {
                get {
                    return this.m_FaxHeader_Is_NullField;
                }
                set {
                    if ((this.m_FaxHeader_Is_NullField.Equals(value) != true)) {
                        this.m_FaxHeader_Is_NullField = value;
                        this.RaisePropertyChanged("m_FaxHeader_Is_Null");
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
            public bool m_JournalIncomingEnabled {
                get {
                    return this.m_JournalIncomingEnabledField;
                }
                set {
                    if ((this.m_JournalIncomingEnabledField.Equals(value) != true)) {
                        this.m_JournalIncomingEnabledField = value;
                        this.RaisePropertyChanged("m_JournalIncomingEnabled");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_JournalIncomingEnabled_Is_Null {
                get {
                    return this.m_JournalIncomingEnabled_Is_NullField;
                }
                set {
                    if ((this.m_JournalIncomingEnabled_Is_NullField.Equals(value) != true)) {
                        this.m_JournalIncomingEnabled_Is_NullField = value;
                        this.RaisePropertyChanged("m_JournalIncomingEnabled_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_JournalOutgoingEnabled {
                get {
                    return this.m_JournalOutgoingEnabledField;
                }
                set {
                    if ((this.m_JournalOutgoingEnabledField.Equals(value) != true)) {
                        this.m_JournalOutgoingEnabledField = value;
                        this.RaisePropertyChanged("m_JournalOutgoingEnabled");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_JournalOutgoingEnabled_Is_Null {
                get {
                    return this.m_JournalOutgoingEnabled_Is_NullField;
                }
                set {
                    if ((this.m_JournalOutgoingEnabled_Is_NullField.Equals(value) != true)) {
                        this.m_JournalOutgoingEnabled_Is_NullField = value;
                        this.RaisePropertyChanged("m_JournalOutgoingEnabled_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_JournalPrinterGateway {
                get {
                    return this.m_JournalPrinterGatewayField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_JournalPrinterGatewayField, value) != true)) {
                        this.m_JournalPrinterGatewayField = value;
                        this.RaisePropertyChanged("m_JournalPrinterGateway");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_JournalPrinterGateway_Is_Null {
                get {
                    return this.m_JournalPrinterGateway_Is_NullField;
                }
                set {
                    if ((this.m_JournalPrinterGateway_Is_NullField.Equals(value) != true)) {
                        this.m_JournalPrinterGateway_Is_NullField = value;
                        this.RaisePropertyChanged("m_JournalPrinterGateway_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_JournalPrinterName {
                get {
                    return this.m_JournalPrinterNameField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_JournalPrinterNameField, value) != true)) {
                        this.m_JournalPrinterNameField = value;
                        this.RaisePropertyChanged("m_JournalPrinterName");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_JournalPrinterName_Is_Null {
                get {
                    return this.m_JournalPrinterName_Is_NullField;
                }
                set {
                    if ((this.m_JournalPrinterName_Is_NullField.Equals(value) != true)) {
                        this.m_JournalPrinterName_Is_NullField = value;
                        this.RaisePropertyChanged("m_JournalPrinterName_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_JournalScheduleData {
                get {
                    return this.m_JournalScheduleDataField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_JournalScheduleDataField, value) != true)) {
                        this.m_JournalScheduleDataField = value;
                        this.RaisePropertyChanged("m_JournalScheduleData");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_JournalScheduleData_Is_Null {
                get {
                    return this.m_JournalScheduleData_Is_NullField;
                }
                set {
                    if ((this.m_JournalScheduleData_Is_NullField.Equals(value) != true)) {
                        this.m_JournalScheduleData_Is_NullField = value;
                        this.RaisePropertyChanged("m_JournalScheduleData_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_JournalScheduleType {
                get {
                    return this.m_JournalScheduleTypeField;
                }
                set {
                    if ((this.m_JournalScheduleTypeField.Equals(value) != true)) {
                        this.m_JournalScheduleTypeField = value;
                        this.RaisePropertyChanged("m_JournalScheduleType");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_JournalScheduleType_Is_Null {
                get {
                    return this.m_JournalScheduleType_Is_NullField;
                }
                set {
                    if ((this.m_JournalScheduleType_Is_NullField.Equals(value) != true)) {
                        this.m_JournalScheduleType_Is_NullField = value;
                        this.RaisePropertyChanged("m_JournalScheduleType_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.DateTime m_LastJournalPrintTime {
                get {
                    return this.m_LastJournalPrintTimeField;
                }
                set {
                    if ((this.m_LastJournalPrintTimeField.Equals(value) != true)) {
                        this.m_LastJournalPrintTimeField = value;
                        this.RaisePropertyChanged("m_LastJournalPrintTime");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_LastJournalPrintTime_Is_Null {
                get {
                    return this.m_LastJournalPrintTime_Is_NullField;
                }
                set {
                    if ((this.m_LastJournalPrintTime_Is_NullField.Equals(value) != true)) {
                        this.m_LastJournalPrintTime_Is_NullField = value;
                        this.RaisePropertyChanged("m_LastJournalPrintTime_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_QueueScanInterval {
                get {
                    return this.m_QueueScanIntervalField;
                }
                set {
                    if ((this.m_QueueScanIntervalField.Equals(value) != true)) {
                        this.m_QueueScanIntervalField = value;
                        this.RaisePropertyChanged("m_QueueScanInterval");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_QueueScanInterval_Is_Null {
                get {
                    return this.m_QueueScanInterval_Is_NullField;
                }
                set {
                    if ((this.m_QueueScanInterval_Is_NullField.Equals(value) != true)) {
                        this.m_QueueScanInterval_Is_NullField = value;
                        this.RaisePropertyChanged("m_QueueScanInterval_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_ServerID {
                get {
                    return this.m_ServerIDField;
                }
                set {
                    if ((this.m_ServerIDField.Equals(value) != true)) {
                        this.m_ServerIDField = value;
                        this.RaisePropertyChanged("m_ServerID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ServerID_Is_Null {
                get {
                    return this.m_ServerID_Is_NullField;
                }
                set {
                    if ((this.m_ServerID_Is_NullField.Equals(value) != true)) {
                        this.m_ServerID_Is_NullField = value;
                        this.RaisePropertyChanged("m_ServerID_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public TFaxChannelEnum m_TFaxChannelEnum {
                get {
                    return this.m_TFaxChannelEnumField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_TFaxChannelEnumField, value) != true)) {
                        this.m_TFaxChannelEnumField = value;
                        this.RaisePropertyChanged("m_TFaxChannelEnum");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public TFaxPrinterEnum m_TFaxPrinterEnum {
                get {
                    return this.m_TFaxPrinterEnumField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_TFaxPrinterEnumField, value) != true)) {
                        this.m_TFaxPrinterEnumField = value;
                        this.RaisePropertyChanged("m_TFaxPrinterEnum");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_TxConfAllToEmailAddress {
                get {
                    return this.m_TxConfAllToEmailAddressField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_TxConfAllToEmailAddressField, value) != true)) {
                        this.m_TxConfAllToEmailAddressField = value;
                        this.RaisePropertyChanged("m_TxConfAllToEmailAddress");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_TxConfAllToEmailAddress_Is_Null {
                get {
                    return this.m_TxConfAllToEmailAddress_Is_NullField;
                }
                set {
                    if ((this.m_TxConfAllToEmailAddress_Is_NullField.Equals(value) != true)) {
                        this.m_TxConfAllToEmailAddress_Is_NullField = value;
                        this.RaisePropertyChanged("m_TxConfAllToEmailAddress_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_TxConfAllToEmailAttachmentFormat {
                get {
                    return this.m_TxConfAllToEmailAttachmentFormatField;
                }
                set {
                    if ((this.m_TxConfAllToEmailAttachmentFormatField.Equals(value) != true)) {
                        this.m_TxConfAllToEmailAttachmentFormatField = value;
                        this.RaisePropertyChanged("m_TxConfAllToEmailAttachmentFormat");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_TxConfAllToEmailAttachmentFormat_Is_Null {
                get {
                    return this.m_TxConfAllToEmailAttachmentFormat_Is_NullField;
                }
                set {
                    if ((this.m_TxConfAllToEmailAttachmentFormat_Is_NullField.Equals(value) != true)) {
                        this.m_TxConfAllToEmailAttachmentFormat_Is_NullField = value;
                        this.RaisePropertyChanged("m_TxConfAllToEmailAttachmentFormat_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_TxConfAllToEmailEnabled {
                get {
                    return this.m_TxConfAllToEmailEnabledField;
                }
                set {
                    if ((this.m_TxConfAllToEmailEnabledField.Equals(value) != true)) {
                        this.m_TxConfAllToEmailEnabledField = value;
                        this.RaisePropertyChanged("m_TxConfAllToEmailEnabled");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_TxConfAllToEmailEnabled_Is_Null {
                get {
                    return this.m_TxConfAllToEmailEnabled_Is_NullField;
                }
                set {
                    if ((this.m_TxConfAllToEmailEnabled_Is_NullField.Equals(value) != true)) {
                        this.m_TxConfAllToEmailEnabled_Is_NullField = value;
                        this.RaisePropertyChanged("m_TxConfAllToEmailEnabled_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_TxConfAllToEmailMode {
                get {
                    return this.m_TxConfAllToEmailModeField;
                }
                set {
                    if ((this.m_TxConfAllToEmailModeField.Equals(value) != true)) {
                        this.m_TxConfAllToEmailModeField = value;
                        this.RaisePropertyChanged("m_TxConfAllToEmailMode");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_TxConfAllToEmailMode_Is_Null {
                get {
                    return this.m_TxConfAllToEmailMode_Is_NullField;
                }
                set {
                    if ((this.m_TxConfAllToEmailMode_Is_NullField.Equals(value) != true)) {
                        this.m_TxConfAllToEmailMode_Is_NullField = value;
                        this.RaisePropertyChanged("m_TxConfAllToEmailMode_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_TxConfAllToPrinterEnabled {
                get {
                    return this.m_TxConfAllToPrinterEnabledField;
                }
                set {
                    if ((this.m_TxConfAllToPrinterEnabledField.Equals(value) != true)) {
                        this.m_TxConfAllToPrinterEnabledField = value;
                        this.RaisePropertyChanged("m_TxConfAllToPrinterEnabled");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_TxConfAllToPrinterEnabled_Is_Null {
                get {
                    return this.m_TxConfAllToPrinterEnabled_Is_NullField;
                }
                set {
                    if ((this.m_TxConfAllToPrinterEnabled_Is_NullField.Equals(value) != true)) {
                        this.m_TxConfAllToPrinterEnabled_Is_NullField = value;
                        this.RaisePropertyChanged("m_TxConfAllToPrinterEnabled_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_TxConfAllToPrinterGateway {
                get {
                    return this.m_TxConfAllToPrinterGatewayField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_TxConfAllToPrinterGatewayField, value) != true)) {
                        this.m_TxConfAllToPrinterGatewayField = value;
                        this.RaisePropertyChanged("m_TxConfAllToPrinterGateway");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_TxConfAllToPrinterGateway_Is_Null {
                get {
                    return this.m_TxConfAllToPrinterGateway_Is_NullField;
                }
                set {
                    if ((this.m_TxConfAllToPrinterGateway_Is_NullField.Equals(value) != true)) {
                        this.m_TxConfAllToPrinterGateway_Is_NullField = value;
                        this.RaisePropertyChanged("m_TxConfAllToPrinterGateway_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_TxConfAllToPrinterMode {
                get {
                    return this.m_TxConfAllToPrinterModeField;
                }
                set {
                    if ((this.m_TxConfAllToPrinterModeField.Equals(value) != true)) {
                        this.m_TxConfAllToPrinterModeField = value;
                        this.RaisePropertyChanged("m_TxConfAllToPrinterMode");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_TxConfAllToPrinterMode_Is_Null {
                get {
                    return this.m_TxConfAllToPrinterMode_Is_NullField;
                }
                set {
                    if ((this.m_TxConfAllToPrinterMode_Is_NullField.Equals(value) != true)) {
                        this.m_TxConfAllToPrinterMode_Is_NullField = value;
                        this.RaisePropertyChanged("m_TxConfAllToPrinterMode_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_TxConfAllToPrinterName {
                get {
                    return this.m_TxConfAllToPrinterNameField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_TxConfAllToPrinterNameField, value) != true)) {
                        this.m_TxConfAllToPrinterNameField = value;
                        this.RaisePropertyChanged("m_TxConfAllToPrinterName");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_TxConfAllToPrinterName_Is_Null {
                get {
                    return this.m_TxConfAllToPrinterName_Is_NullField;
                }
                set {
                    if ((this.m_TxConfAllToPrinterName_Is_NullField.Equals(value) != true)) {
                        this.m_TxConfAllToPrinterName_Is_NullField = value;
                        this.RaisePropertyChanged("m_TxConfAllToPrinterName_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_TxConfAllowAttachEntireFax {
                get {
                    return this.m_TxConfAllowAttachEntireFaxField;
                }
                set {
                    if ((this.m_TxConfAllowAttachEntireFaxField.Equals(value) != true)) {
                        this.m_TxConfAllowAttachEntireFaxField = value;
                        this.RaisePropertyChanged("m_TxConfAllowAttachEntireFax");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_TxConfAllowAttachEntireFax_Is_Null {
                get {
                    return this.m_TxConfAllowAttachEntireFax_Is_NullField;
                }
                set {
                    if ((this.m_TxConfAllowAttachEntireFax_Is_NullField.Equals(value) != true)) {
                        this.m_TxConfAllowAttachEntireFax_Is_NullField = value;
                        this.RaisePropertyChanged("m_TxConfAllowAttachEntireFax_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_TxConfAllowKeepInErrorFaxesFolder {
                get {
                    return this.m_TxConfAllowKeepInErrorFaxesFolderField;
                }
                set {
                    if ((this.m_TxConfAllowKeepInErrorFaxesFolderField.Equals(value) != true)) {
                        this.m_TxConfAllowKeepInErrorFaxesFolderField = value;
                        this.RaisePropertyChanged("m_TxConfAllowKeepInErrorFaxesFolder");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_TxConfAllowKeepInErrorFaxesFolder_Is_Null {
                get {
                    return this.m_TxConfAllowKeepInErrorFaxesFolder_Is_NullField;
                }
                set {
                    if ((this.m_TxConfAllowKeepInErrorFaxesFolder_Is_NullField.Equals(value) != true)) {
                        this.m_TxConfAllowKeepInErrorFaxesFolder_Is_NullField = value;
                        this.RaisePropertyChanged("m_TxConfAllowKeepInErrorFaxesFolder_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_TxConfAllowKeepInSentFaxesFolder {
                get {
                    return this.m_TxConfAllowKeepInSentFaxesFolderField;
                }
                set {
                    if ((this.m_TxConfAllowKeepInSentFaxesFolderField.Equals(value) != true)) {
                        this.m_TxConfAllowKeepInSentFaxesFolderField = value;
                        this.RaisePropertyChanged("m_TxConfAllowKeepInSentFaxesFolder");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_TxConfAllowKeepInSentFaxesFolder_Is_Null {
                get {
                    return this.m_TxConfAllowKeepInSentFaxesFolder_Is_NullField;
                }
                set {
                    if ((this.m_TxConfAllowKeepInSentFaxesFolder_Is_NullField.Equals(value) != true)) {
                        this.m_TxConfAllowKeepInSentFaxesFolder_Is_NullField = value;
                        this.RaisePropertyChanged("m_TxConfAllowKeepInSentFaxesFolder_Is_Null");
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
