namespace TorveRia.WSFaxServerConfig {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using Microsoft.Web.Services3;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.pbxconfig.example")]
    public class TFaxServerConfigEntry : object {
        
        private System.Guid m_DataRowIdField;
        
        private TFaxChannelEnum m_TFaxChannelEnumField;
        
        private TFaxPrinterEnum m_TFaxPrinterEnumField;
        
        private int m_ServerIDField;
        
        private bool m_ServerID_Is_NullField;
        
        private string m_H323AliasField;
        
        private bool m_H323Alias_Is_NullField;
        
        private int m_QueueScanIntervalField;
        
        private bool m_QueueScanInterval_Is_NullField;
        
        private int m_BpsField;
        
        private bool m_Bps_Is_NullField;
        
        private string m_FaxHeaderField;
        
        private bool m_FaxHeader_Is_NullField;
        
        private int m_DBLevelField;
        
        private bool m_DBLevel_Is_NullField;
        
        private bool m_JournalIncomingEnabledField;
        
        private bool m_JournalIncomingEnabled_Is_NullField;
        
        private bool m_JournalOutgoingEnabledField;
        
        private bool m_JournalOutgoingEnabled_Is_NullField;
        
        private int m_JournalScheduleTypeField;
        
        private bool m_JournalScheduleType_Is_NullField;
        
        private string m_JournalScheduleDataField;
        
        private bool m_JournalScheduleData_Is_NullField;
        
        private string m_JournalPrinterNameField;
        
        private bool m_JournalPrinterName_Is_NullField;
        
        private string m_JournalPrinterGatewayField;
        
        private bool m_JournalPrinterGateway_Is_NullField;
        
        private bool m_TxConfAllowAttachEntireFaxField;
        
        private bool m_TxConfAllowAttachEntireFax_Is_NullField;
        
        private bool m_TxConfAllowKeepInErrorFaxesFolderField;
        
        private bool m_TxConfAllowKeepInErrorFaxesFolder_Is_NullField;
        
        private bool m_TxConfAllowKeepInSentFaxesFolderField;
        
        private bool m_TxConfAllowKeepInSentFaxesFolder_Is_NullField;
        
        private bool m_TxConfAllToEmailEnabledField;
        
        private bool m_TxConfAllToEmailEnabled_Is_NullField;
        
        private int m_TxConfAllToEmailModeField;
        
        private bool m_TxConfAllToEmailMode_Is_NullField;
        
        private string m_TxConfAllToEmailAddressField;
        
        private bool m_TxConfAllToEmailAddress_Is_NullField;
        
        private int m_TxConfAllToEmailAttachmentFormatField;
        
        private bool m_TxConfAllToEmailAttachmentFormat_Is_NullField;
        
        private bool m_TxConfAllToPrinterEnabledField;
        
        private bool m_TxConfAllToPrinterEnabled_Is_NullField;
        
        private int m_TxConfAllToPrinterModeField;
        
        private bool m_TxConfAllToPrinterMode_Is_NullField;
        
        private string m_TxConfAllToPrinterNameField;
        
        private bool m_TxConfAllToPrinterName_Is_NullField;
        
        private string m_TxConfAllToPrinterGatewayField;
        
        private bool m_TxConfAllToPrinterGateway_Is_NullField;
        
        private string m_CoverFontFaceField;
        
        private bool m_CoverFontFace_Is_NullField;
        
        private int m_CoverFontSizeField;
        
        private bool m_CoverFontSize_Is_NullField;
        
        private bool m_CoverFontItalicField;
        
        private bool m_CoverFontItalic_Is_NullField;
        
        private bool m_CoverFontUnderlineField;
        
        private bool m_CoverFontUnderline_Is_NullField;
        
        private int m_CoverFontWeightField;
        
        private bool m_CoverFontWeight_Is_NullField;
        
        private int m_CoverMarginTopField;
        
        private bool m_CoverMarginTop_Is_NullField;
        
        private int m_CoverMarginBottomField;
        
        private bool m_CoverMarginBottom_Is_NullField;
        
        private int m_CoverMarginLeftField;
        
        private bool m_CoverMarginLeft_Is_NullField;
        
        private int m_CoverMarginRightField;
        
        private bool m_CoverMarginRight_Is_NullField;
        
        private string m_CoverPageFileField;
        
        private bool m_CoverPageFile_Is_NullField;
        
        private string m_CoverGraphicHeaderField;
        
        private bool m_CoverGraphicHeader_Is_NullField;
        
        private string m_CoverGraphicFooterField;
        
        private bool m_CoverGraphicFooter_Is_NullField;
        
        private int m_ActivityLogTypeField;
        
        private bool m_ActivityLogType_Is_NullField;
        
        private string m_ActivityLogPathField;
        
        private bool m_ActivityLogPath_Is_NullField;
        
        private string m_ActivityLogFileNameField;
        
        private bool m_ActivityLogFileName_Is_NullField;
        
        private int m_ActivityLogSizeField;
        
        private bool m_ActivityLogSize_Is_NullField;
        
        private string m_ActivityLogDBStringField;
        
        private bool m_ActivityLogDBString_Is_NullField;
        
        private System.DateTime m_LastJournalPrintTimeField;
        
        private bool m_LastJournalPrintTime_Is_NullField;
        
        private string m_DefaultTextFontFaceField;
        
        private bool m_DefaultTextFontFace_Is_NullField;
        
        private int m_DefaultTextFontSizeField;
        
        private bool m_DefaultTextFontSize_Is_NullField;
        
        private bool m_DefaultTextFontItalicField;
        
        private bool m_DefaultTextFontItalic_Is_NullField;
        
        private bool m_DefaultTextFontUnderlineField;
        
        private bool m_DefaultTextFontUnderline_Is_NullField;
        
        private int m_DefaultTextFontWeightField;
        
        private bool m_DefaultTextFontWeight_Is_NullField;
        
        private int m_DefaultTextMarginTopField;
        
        private bool m_DefaultTextMarginTop_Is_NullField;
        
        private int m_DefaultTextMarginBottomField;
        
        private bool m_DefaultTextMarginBottom_Is_NullField;
        
        private int m_DefaultTextMarginLeftField;
        
        private bool m_DefaultTextMarginLeft_Is_NullField;
        
        private int m_DefaultTextMarginRightField;
        
        private bool m_DefaultTextMarginRight_Is_NullField;
        
        private string m_FaxHeaderFontFaceField;
        
        private bool m_FaxHeaderFontFace_Is_NullField;
        
        private int m_FaxHeaderFontSizeField;
        
        private bool m_FaxHeaderFontSize_Is_NullField;
        
        private bool m_FaxHeaderFontItalicField;
        
        private bool m_FaxHeaderFontItalic_Is_NullField;
        
        private bool m_FaxHeaderFontUnderlineField;
        
        private bool m_FaxHeaderFontUnderline_Is_NullField;
        
        private int m_FaxHeaderFontWeightField;
        
        private bool m_FaxHeaderFontWeight_Is_NullField;
        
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
        public TFaxChannelEnum m_TFaxChannelEnum {
            get {
                return this.m_TFaxChannelEnumField;
            }
            set {
                this.m_TFaxChannelEnumField = value;
            }
        }
        
        /// <remarks/>
        public TFaxPrinterEnum m_TFaxPrinterEnum {
            get {
                return this.m_TFaxPrinterEnumField;
            }
            set {
                this.m_TFaxPrinterEnumField = value;
            }
        }
        
        /// <remarks/>
        public int m_ServerID {
            get {
                return this.m_ServerIDField;
            }
            set {
                this.m_ServerIDField = value;
            }
        }
        
        /// <remarks/>
        public bool m_ServerID_Is_Null {
            get {
                return this.m_ServerID_Is_NullField;
            }
            set {
                this.m_ServerID_Is_NullField = value;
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
        public int m_QueueScanInterval {
            get {
                return this.m_QueueScanIntervalField;
            }
            set {
                this.m_QueueScanIntervalField = value;
            }
        }
        
        /// <remarks/>
        public bool m_QueueScanInterval_Is_Null {
            get {
                return this.m_QueueScanInterval_Is_NullField;
            }
            set {
                this.m_QueueScanInterval_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_Bps {
            get {
                return this.m_BpsField;
            }
            set {
                this.m_BpsField = value;
            }
        }
        
        /// <remarks/>
        public bool m_Bps_Is_Null {
            get {
                return this.m_Bps_Is_NullField;
            }
            set {
                this.m_Bps_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_FaxHeader {
            get {
                return this.m_FaxHeaderField;
            }
            set {
                this.m_FaxHeaderField = value;
            }
        }
        
        /// <remarks/>
        public bool m_FaxHeader_Is_Null {
            get {
                return this.m_FaxHeader_Is_NullField;
            }
            set {
                this.m_FaxHeader_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_DBLevel {
            get {
                return this.m_DBLevelField;
            }
            set {
                this.m_DBLevelField = value;
            }
        }
        
        /// <remarks/>
        public bool m_DBLevel_Is_Null {
            get {
                return this.m_DBLevel_Is_NullField;
            }
            set {
                this.m_DBLevel_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public bool m_JournalIncomingEnabled {
            get {
                return this.m_JournalIncomingEnabledField;
            }
            set {
                this.m_JournalIncomingEnabledField = value;
            }
        }
        
        /// <remarks/>
        public bool m_JournalIncomingEnabled_Is_Null {
            get {
                return this.m_JournalIncomingEnabled_Is_NullField;
            }
            set {
                this.m_JournalIncomingEnabled_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public bool m_JournalOutgoingEnabled {
            get {
                return this.m_JournalOutgoingEnabledField;
            }
            set {
                this.m_JournalOutgoingEnabledField = value;
            }
        }
        
        /// <remarks/>
        public bool m_JournalOutgoingEnabled_Is_Null {
            get {
                return this.m_JournalOutgoingEnabled_Is_NullField;
            }
            set {
                this.m_JournalOutgoingEnabled_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_JournalScheduleType {
            get {
                return this.m_JournalScheduleTypeField;
            }
            set {
                this.m_JournalScheduleTypeField = value;
            }
        }
        
        /// <remarks/>
        public bool m_JournalScheduleType_Is_Null {
            get {
                return this.m_JournalScheduleType_Is_NullField;
            }
            set {
                this.m_JournalScheduleType_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_JournalScheduleData {
            get {
                return this.m_JournalScheduleDataField;
            }
            set {
                this.m_JournalScheduleDataField = value;
            }
        }
        
        /// <remarks/>
        public bool m_JournalScheduleData_Is_Null {
            get {
                return this.m_JournalScheduleData_Is_NullField;
            }
            set {
                this.m_JournalScheduleData_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_JournalPrinterName {
            get {
                return this.m_JournalPrinterNameField;
            }
            set {
                this.m_JournalPrinterNameField = value;
            }
        }
        
        /// <remarks/>
        public bool m_JournalPrinterName_Is_Null {
            get {
                return this.m_JournalPrinterName_Is_NullField;
            }
            set {
                this.m_JournalPrinterName_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_JournalPrinterGateway {
            get {
                return this.m_JournalPrinterGatewayField;
            }
            set {
                this.m_JournalPrinterGatewayField = value;
            }
        }
        
        /// <remarks/>
        public bool m_JournalPrinterGateway_Is_Null {
            get {
                return this.m_JournalPrinterGateway_Is_NullField;
            }
            set {
                this.m_JournalPrinterGateway_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public bool m_TxConfAllowAttachEntireFax {
            get {
                return this.m_TxConfAllowAttachEntireFaxField;
            }
            set {
                this.m_TxConfAllowAttachEntireFaxField = value;
            }
        }
        
        /// <remarks/>
        public bool m_TxConfAllowAttachEntireFax_Is_Null {
            get {
                return this.m_TxConfAllowAttachEntireFax_Is_NullField;
            }
            set {
                this.m_TxConfAllowAttachEntireFax_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public bool m_TxConfAllowKeepInErrorFaxesFolder {
            get {
                return this.m_TxConfAllowKeepInErrorFaxesFolderField;
            }
            set {
                this.m_TxConfAllowKeepInErrorFaxesFolderField = value;
            }
        }
        
        /// <remarks/>
        public bool m_TxConfAllowKeepInErrorFaxesFolder_Is_Null {
            get {
                return this.m_TxConfAllowKeepInErrorFaxesFolder_Is_NullField;
            }
            set {
                this.m_TxConfAllowKeepInErrorFaxesFolder_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public bool m_TxConfAllowKeepInSentFaxesFolder {
            get {
                return this.m_TxConfAllowKeepInSentFaxesFolderField;
            }
            set {
                this.m_TxConfAllowKeepInSentFaxesFolderField = value;
            }
        }
        
        /// <remarks/>
        public bool m_TxConfAllowKeepInSentFaxesFolder_Is_Null {
            get {
                return this.m_TxConfAllowKeepInSentFaxesFolder_Is_NullField;
            }
            set {
                this.m_TxConfAllowKeepInSentFaxesFolder_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public bool m_TxConfAllToEmailEnabled {
            get {
                return this.m_TxConfAllToEmailEnabledField;
            }
            set {
                this.m_TxConfAllToEmailEnabledField = value;
            }
        }
        
        /// <remarks/>
        public bool m_TxConfAllToEmailEnabled_Is_Null {
            get {
                return this.m_TxConfAllToEmailEnabled_Is_NullField;
            }
            set {
                this.m_TxConfAllToEmailEnabled_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_TxConfAllToEmailMode {
            get {
                return this.m_TxConfAllToEmailModeField;
            }
            set {
                this.m_TxConfAllToEmailModeField = value;
            }
        }
        
        /// <remarks/>
        public bool m_TxConfAllToEmailMode_Is_Null {
            get {
                return this.m_TxConfAllToEmailMode_Is_NullField;
            }
            set {
                this.m_TxConfAllToEmailMode_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_TxConfAllToEmailAddress {
            get {
                return this.m_TxConfAllToEmailAddressField;
            }
            set {
                this.m_TxConfAllToEmailAddressField = value;
            }
        }
        
        /// <remarks/>
        public bool m_TxConfAllToEmailAddress_Is_Null {
            get {
                return this.m_TxConfAllToEmailAddress_Is_NullField;
            }
            set {
                this.m_TxConfAllToEmailAddress_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_TxConfAllToEmailAttachmentFormat {
            get {
                return this.m_TxConfAllToEmailAttachmentFormatField;
            }
            set {
                this.m_TxConfAllToEmailAttachmentFormatField = value;
            }
        }
        
        /// <remarks/>
        public bool m_TxConfAllToEmailAttachmentFormat_Is_Null {
            get {
                return this.m_TxConfAllToEmailAttachmentFormat_Is_NullField;
            }
            set {
                this.m_TxConfAllToEmailAttachmentFormat_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public bool m_TxConfAllToPrinterEnabled {
            get {
                return this.m_TxConfAllToPrinterEnabledField;
            }
            set {
                this.m_TxConfAllToPrinterEnabledField = value;
            }
        }
        
        /// <remarks/>
        public bool m_TxConfAllToPrinterEnabled_Is_Null {
            get {
                return this.m_TxConfAllToPrinterEnabled_Is_NullField;
            }
            set {
                this.m_TxConfAllToPrinterEnabled_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_TxConfAllToPrinterMode {
            get {
                return this.m_TxConfAllToPrinterModeField;
            }
            set {
                this.m_TxConfAllToPrinterModeField = value;
            }
        }
        
        /// <remarks/>
        public bool m_TxConfAllToPrinterMode_Is_Null {
            get {
                return this.m_TxConfAllToPrinterMode_Is_NullField;
            }
            set {
                this.m_TxConfAllToPrinterMode_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_TxConfAllToPrinterName {
            get {
                return this.m_TxConfAllToPrinterNameField;
            }
            set {
                this.m_TxConfAllToPrinterNameField = value;
            }
        }
        
        /// <remarks/>
        public bool m_TxConfAllToPrinterName_Is_Null {
            get {
                return this.m_TxConfAllToPrinterName_Is_NullField;
            }
            set {
                this.m_TxConfAllToPrinterName_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_TxConfAllToPrinterGateway {
            get {
                return this.m_TxConfAllToPrinterGatewayField;
            }
            set {
                this.m_TxConfAllToPrinterGatewayField = value;
            }
        }
        
        /// <remarks/>
        public bool m_TxConfAllToPrinterGateway_Is_Null {
            get {
                return this.m_TxConfAllToPrinterGateway_Is_NullField;
            }
            set {
                this.m_TxConfAllToPrinterGateway_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_CoverFontFace {
            get {
                return this.m_CoverFontFaceField;
            }
            set {
                this.m_CoverFontFaceField = value;
            }
        }
        
        /// <remarks/>
        public bool m_CoverFontFace_Is_Null {
            get {
                return this.m_CoverFontFace_Is_NullField;
            }
            set {
                this.m_CoverFontFace_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_CoverFontSize {
            get {
                return this.m_CoverFontSizeField;
            }
            set {
                this.m_CoverFontSizeField = value;
            }
        }
        
        /// <remarks/>
        public bool m_CoverFontSize_Is_Null {
            get {
                return this.m_CoverFontSize_Is_NullField;
            }
            set {
                this.m_CoverFontSize_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public bool m_CoverFontItalic {
            get {
                return this.m_CoverFontItalicField;
            }
            set {
                this.m_CoverFontItalicField = value;
            }
        }
        
        /// <remarks/>
        public bool m_CoverFontItalic_Is_Null {
            get {
                return this.m_CoverFontItalic_Is_NullField;
            }
            set {
                this.m_CoverFontItalic_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public bool m_CoverFontUnderline {
            get {
                return this.m_CoverFontUnderlineField;
            }
            set {
                this.m_CoverFontUnderlineField = value;
            }
        }
        
        /// <remarks/>
        public bool m_CoverFontUnderline_Is_Null {
            get {
                return this.m_CoverFontUnderline_Is_NullField;
            }
            set {
                this.m_CoverFontUnderline_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_CoverFontWeight {
            get {
                return this.m_CoverFontWeightField;
            }
            set {
                this.m_CoverFontWeightField = value;
            }
        }
        
        /// <remarks/>
        public bool m_CoverFontWeight_Is_Null {
            get {
                return this.m_CoverFontWeight_Is_NullField;
            }
            set {
                this.m_CoverFontWeight_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_CoverMarginTop {
            get {
                return this.m_CoverMarginTopField;
            }
            set {
                this.m_CoverMarginTopField = value;
            }
        }
        
        /// <remarks/>
        public bool m_CoverMarginTop_Is_Null {
            get {
                return this.m_CoverMarginTop_Is_NullField;
            }
            set {
                this.m_CoverMarginTop_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_CoverMarginBottom {
            get {
                return this.m_CoverMarginBottomField;
            }
            set {
                this.m_CoverMarginBottomField = value;
            }
        }
        
        /// <remarks/>
        public bool m_CoverMarginBottom_Is_Null {
            get {
                return this.m_CoverMarginBottom_Is_NullField;
            }
            set {
                this.m_CoverMarginBottom_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_CoverMarginLeft {
            get {
                return this.m_CoverMarginLeftField;
            }
            set {
                this.m_CoverMarginLeftField = value;
            }
        }
        
        /// <remarks/>
        public bool m_CoverMarginLeft_Is_Null {
            get {
                return this.m_CoverMarginLeft_Is_NullField;
            }
            set {
                this.m_CoverMarginLeft_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_CoverMarginRight {
            get {
                return this.m_CoverMarginRightField;
            }
            set {
                this.m_CoverMarginRightField = value;
            }
        }
        
        /// <remarks/>
        public bool m_CoverMarginRight_Is_Null {
            get {
                return this.m_CoverMarginRight_Is_NullField;
            }
            set {
                this.m_CoverMarginRight_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_CoverPageFile {
            get {
                return this.m_CoverPageFileField;
            }
            set {
                this.m_CoverPageFileField = value;
            }
        }
        
        /// <remarks/>
        public bool m_CoverPageFile_Is_Null {
            get {
                return this.m_CoverPageFile_Is_NullField;
            }
            set {
                this.m_CoverPageFile_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_CoverGraphicHeader {
            get {
                return this.m_CoverGraphicHeaderField;
            }
            set {
                this.m_CoverGraphicHeaderField = value;
            }
        }
        
        /// <remarks/>
        public bool m_CoverGraphicHeader_Is_Null {
            get {
                return this.m_CoverGraphicHeader_Is_NullField;
            }
            set {
                this.m_CoverGraphicHeader_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_CoverGraphicFooter {
            get {
                return this.m_CoverGraphicFooterField;
            }
            set {
                this.m_CoverGraphicFooterField = value;
            }
        }
        
        /// <remarks/>
        public bool m_CoverGraphicFooter_Is_Null {
            get {
                return this.m_CoverGraphicFooter_Is_NullField;
            }
            set {
                this.m_CoverGraphicFooter_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_ActivityLogType {
            get {
                return this.m_ActivityLogTypeField;
            }
            set {
                this.m_ActivityLogTypeField = value;
            }
        }
        
        /// <remarks/>
        public bool m_ActivityLogType_Is_Null {
            get {
                return this.m_ActivityLogType_Is_NullField;
            }
            set {
                this.m_ActivityLogType_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_ActivityLogPath {
            get {
                return this.m_ActivityLogPathField;
            }
            set {
                this.m_ActivityLogPathField = value;
            }
        }
        
        /// <remarks/>
        public bool m_ActivityLogPath_Is_Null {
            get {
                return this.m_ActivityLogPath_Is_NullField;
            }
            set {
                this.m_ActivityLogPath_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_ActivityLogFileName {
            get {
                return this.m_ActivityLogFileNameField;
            }
            set {
                this.m_ActivityLogFileNameField = value;
            }
        }
        
        /// <remarks/>
        public bool m_ActivityLogFileName_Is_Null {
            get {
                return this.m_ActivityLogFileName_Is_NullField;
            }
            set {
                this.m_ActivityLogFileName_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_ActivityLogSize {
            get {
                return this.m_ActivityLogSizeField;
            }
            set {
                this.m_ActivityLogSizeField = value;
            }
        }
        
        /// <remarks/>
        public bool m_ActivityLogSize_Is_Null {
            get {
                return this.m_ActivityLogSize_Is_NullField;
            }
            set {
                this.m_ActivityLogSize_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_ActivityLogDBString {
            get {
                return this.m_ActivityLogDBStringField;
            }
            set {
                this.m_ActivityLogDBStringField = value;
            }
        }
        
        /// <remarks/>
        public bool m_ActivityLogDBString_Is_Null {
            get {
                return this.m_ActivityLogDBString_Is_NullField;
            }
            set {
                this.m_ActivityLogDBString_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime m_LastJournalPrintTime {
            get {
                return this.m_LastJournalPrintTimeField;
            }
            set {
                this.m_LastJournalPrintTimeField = value;
            }
        }
        
        /// <remarks/>
        public bool m_LastJournalPrintTime_Is_Null {
            get {
                return this.m_LastJournalPrintTime_Is_NullField;
            }
            set {
                this.m_LastJournalPrintTime_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_DefaultTextFontFace {
            get {
                return this.m_DefaultTextFontFaceField;
            }
            set {
                this.m_DefaultTextFontFaceField = value;
            }
        }
        
        /// <remarks/>
        public bool m_DefaultTextFontFace_Is_Null {
            get {
                return this.m_DefaultTextFontFace_Is_NullField;
            }
            set {
                this.m_DefaultTextFontFace_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_DefaultTextFontSize {
            get {
                return this.m_DefaultTextFontSizeField;
            }
            set {
                this.m_DefaultTextFontSizeField = value;
            }
        }
        
        /// <remarks/>
        public bool m_DefaultTextFontSize_Is_Null {
            get {
                return this.m_DefaultTextFontSize_Is_NullField;
            }
            set {
                this.m_DefaultTextFontSize_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public bool m_DefaultTextFontItalic {
            get {
                return this.m_DefaultTextFontItalicField;
            }
            set {
                this.m_DefaultTextFontItalicField = value;
            }
        }
        
        /// <remarks/>
        public bool m_DefaultTextFontItalic_Is_Null {
            get {
                return this.m_DefaultTextFontItalic_Is_NullField;
            }
            set {
                this.m_DefaultTextFontItalic_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public bool m_DefaultTextFontUnderline {
            get {
                return this.m_DefaultTextFontUnderlineField;
            }
            set {
                this.m_DefaultTextFontUnderlineField = value;
            }
        }
        
        /// <remarks/>
        public bool m_DefaultTextFontUnderline_Is_Null {
            get {
                return this.m_DefaultTextFontUnderline_Is_NullField;
            }
            set {
                this.m_DefaultTextFontUnderline_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_DefaultTextFontWeight {
            get {
                return this.m_DefaultTextFontWeightField;
            }
            set {
                this.m_DefaultTextFontWeightField = value;
            }
        }
        
        /// <remarks/>
        public bool m_DefaultTextFontWeight_Is_Null {
            get {
                return this.m_DefaultTextFontWeight_Is_NullField;
            }
            set {
                this.m_DefaultTextFontWeight_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_DefaultTextMarginTop {
            get {
                return this.m_DefaultTextMarginTopField;
            }
            set {
                this.m_DefaultTextMarginTopField = value;
            }
        }
        
        /// <remarks/>
        public bool m_DefaultTextMarginTop_Is_Null {
            get {
                return this.m_DefaultTextMarginTop_Is_NullField;
            }
            set {
                this.m_DefaultTextMarginTop_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_DefaultTextMarginBottom {
            get {
                return this.m_DefaultTextMarginBottomField;
            }
            set {
                this.m_DefaultTextMarginBottomField = value;
            }
        }
        
        /// <remarks/>
        public bool m_DefaultTextMarginBottom_Is_Null {
            get {
                return this.m_DefaultTextMarginBottom_Is_NullField;
            }
            set {
                this.m_DefaultTextMarginBottom_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_DefaultTextMarginLeft {
            get {
                return this.m_DefaultTextMarginLeftField;
            }
            set {
                this.m_DefaultTextMarginLeftField = value;
            }
        }
        
        /// <remarks/>
        public bool m_DefaultTextMarginLeft_Is_Null {
            get {
                return this.m_DefaultTextMarginLeft_Is_NullField;
            }
            set {
                this.m_DefaultTextMarginLeft_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_DefaultTextMarginRight {
            get {
                return this.m_DefaultTextMarginRightField;
            }
            set {
                this.m_DefaultTextMarginRightField = value;
            }
        }
        
        /// <remarks/>
        public bool m_DefaultTextMarginRight_Is_Null {
            get {
                return this.m_DefaultTextMarginRight_Is_NullField;
            }
            set {
                this.m_DefaultTextMarginRight_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_FaxHeaderFontFace {
            get {
                return this.m_FaxHeaderFontFaceField;
            }
            set {
                this.m_FaxHeaderFontFaceField = value;
            }
        }
        
        /// <remarks/>
        public bool m_FaxHeaderFontFace_Is_Null {
            get {
                return this.m_FaxHeaderFontFace_Is_NullField;
            }
            set {
                this.m_FaxHeaderFontFace_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_FaxHeaderFontSize {
            get {
                return this.m_FaxHeaderFontSizeField;
            }
            set {
                this.m_FaxHeaderFontSizeField = value;
            }
        }
        
        /// <remarks/>
        public bool m_FaxHeaderFontSize_Is_Null {
            get {
                return this.m_FaxHeaderFontSize_Is_NullField;
            }
            set {
                this.m_FaxHeaderFontSize_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public bool m_FaxHeaderFontItalic {
            get {
                return this.m_FaxHeaderFontItalicField;
            }
            set {
                this.m_FaxHeaderFontItalicField = value;
            }
        }
        
        /// <remarks/>
        public bool m_FaxHeaderFontItalic_Is_Null {
            get {
                return this.m_FaxHeaderFontItalic_Is_NullField;
            }
            set {
                this.m_FaxHeaderFontItalic_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public bool m_FaxHeaderFontUnderline {
            get {
                return this.m_FaxHeaderFontUnderlineField;
            }
            set {
                this.m_FaxHeaderFontUnderlineField = value;
            }
        }
        
        /// <remarks/>
        public bool m_FaxHeaderFontUnderline_Is_Null {
            get {
                return this.m_FaxHeaderFontUnderline_Is_NullField;
            }
            set {
                this.m_FaxHeaderFontUnderline_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_FaxHeaderFontWeight {
            get {
                return this.m_FaxHeaderFontWeightField;
            }
            set {
                this.m_FaxHeaderFontWeightField = value;
            }
        }
        
        /// <remarks/>
        public bool m_FaxHeaderFontWeight_Is_Null {
            get {
                return this.m_FaxHeaderFontWeight_Is_NullField;
            }
            set {
                this.m_FaxHeaderFontWeight_Is_NullField = value;
            }
        }
    }
}
