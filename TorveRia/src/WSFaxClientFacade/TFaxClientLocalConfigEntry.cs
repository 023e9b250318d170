using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace TorveRia.WSFaxClientFacade
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.faxconfig-service.example")]
    public class TFaxClientLocalConfigEntry {
        
        private System.Guid m_DataRowIdField;
        
        private int m_SettingIDField;

        private bool m_SettingID_Is_NullField;
        
        private int m_UserIDField;

        private bool m_UserID_Is_NullField;
        
        private int m_RefreshTimeField;

        private bool m_RefreshTime_Is_NullField;
        
        private string m_StationIDField;

        private bool m_StationID_Is_NullField;
        
        private int m_InternalNumberField;

        private bool m_InternalNumber_Is_NullField;
        
        private string m_CompanyField;

        private bool m_Company_Is_NullField;
        
        private string m_AddressField;

        private bool m_Address_Is_NullField;
        
        private string m_DepartmentField;

        private bool m_Department_Is_NullField;
        
        private string m_NameField;

        private bool m_Name_Is_NullField;
        
        private string m_EmailField;

        private bool m_Email_Is_NullField;
        
        private string m_PhoneField;

        private bool m_Phone_Is_NullField;
        
        private string m_FaxField;

        private bool m_Fax_Is_NullField;
        
        private int m_PriorityField;

        private bool m_Priority_Is_NullField;
        
        private bool m_CoverField;

        private bool m_Cover_Is_NullField;
        
        private string m_LetterHeadFirstField;

        private bool m_LetterHeadFirst_Is_NullField;
        
        private string m_LetterHeadFollowingField;

        private bool m_LetterHeadFollowing_Is_NullField;
        
        private int m_RedialModeField;

        private bool m_RedialMode_Is_NullField;
        
        private int m_RedialAttemptsField;

        private bool m_RedialAttempts_Is_NullField;
        
        private int m_RedialIntervalField;

        private bool m_RedialInterval_Is_NullField;
        
        private bool m_KeepSentField;

        private bool m_KeepSent_Is_NullField;
        
        private bool m_KeepFailedField;

        private bool m_KeepFailed_Is_NullField;
        
        private int m_SucceedConfirmationToEmailModeField;

        private bool m_SucceedConfirmationToEmailMode_Is_NullField;
        
        private int m_SucceedConfirmationToEmailAttachmentFormatField;

        private bool m_SucceedConfirmationToEmailAttachmentFormat_Is_NullField;
        
        private int m_SucceedConfirmationToPrinterModeField;

        private bool m_SucceedConfirmationToPrinterMode_Is_NullField;
        
        private string m_SucceedConfirmationPrinterNameField;

        private bool m_SucceedConfirmationPrinterName_Is_NullField;
        
        private int m_FailedNotificationToEmailModeField;

        private bool m_FailedNotificationToEmailMode_Is_NullField;
        
        private int m_FailedNotificationToEmailAttachmentFormatField;

        private bool m_FailedNotificationToEmailAttachmentFormat_Is_NullField;
        
        private int m_FailedNotificationToPrinterModeField;

        private bool m_FailedNotificationToPrinterMode_Is_NullField;
        
        private string m_FailedNotificationPrinterNameField;

        private bool m_FailedNotificationPrinterName_Is_NullField;
        
        private bool m_ConfirmationCancelField;

        private bool m_ConfirmationCancel_Is_NullField;
        
        private bool m_ConfirmationDeleteField;

        private bool m_ConfirmationDelete_Is_NullField;
        
        private bool m_ConfirmationReactivateField;

        private bool m_ConfirmationReactivate_Is_NullField;
        
        private bool m_ActionFailedMsgField;

        private bool m_ActionFailedMsg_Is_NullField;
        
        private bool m_ActionFailedSoundField;

        private bool m_ActionFailedSound_Is_NullField;
        
        private bool m_ArchiveEnabledField;

        private bool m_ArchiveEnabled_Is_NullField;
        
        private int m_ArchiveIntervalField;

        private bool m_ArchiveInterval_Is_NullField;
        
        private bool m_FailedNotificationToPrinterEnabledField;

        private bool m_FailedNotificationToPrinterEnabled_Is_NullField;
        
        private bool m_SucceedConfirmationToPrinterEnabledField;

        private bool m_SucceedConfirmationToPrinterEnabled_Is_NullField;
        
        private bool m_FailedNotificationToEmailEnabledField;

        private bool m_FailedNotificationToEmailEnabled_Is_NullField;
        
        private bool m_SucceedConfirmationToEmailEnabledField;

        private bool m_SucceedConfirmationToEmailEnabled_Is_NullField;
        
        private string m_SucceedConfirmationPrinterGatewayField;

        private bool m_SucceedConfirmationPrinterGateway_Is_NullField;
        
        private string m_FailedNotificationPrinterGatewayField;

        private bool m_FailedNotificationPrinterGateway_Is_NullField;
        
        private string m_TextFontFaceField;

        private bool m_TextFontFace_Is_NullField;
        
        private int m_TextFontSizeField;

        private bool m_TextFontSize_Is_NullField;
        
        private bool m_TextFontItalicField;

        private bool m_TextFontItalic_Is_NullField;
        
        private bool m_TextFontUnderlineField;

        private bool m_TextFontUnderline_Is_NullField;
        
        private int m_TextFontWeightField;

        private bool m_TextFontWeight_Is_NullField;
        
        private int m_TextMarginTopField;

        private bool m_TextMarginTop_Is_NullField;
        
        private int m_TextMarginBottomField;

        private bool m_TextMarginBottom_Is_NullField;
        
        private int m_TextMarginLeftField;

        private bool m_TextMarginLeft_Is_NullField;
        
        private int m_TextMarginRightField;

        private bool m_TextMarginRight_Is_NullField;

        public System.Guid m_DataRowId {
            get {
                return this.m_DataRowIdField;
            }
            set {
                this.m_DataRowIdField = value;
            }
        }
        
        public int m_SettingID {
            get {
                return this.m_SettingIDField;
            }
            set {
                this.m_SettingIDField = value;
            }
        }
        
        public bool m_SettingID_Is_Null {
            get {
                return this.m_SettingID_Is_NullField;
            }
            set {
                this.m_SettingID_Is_NullField = value;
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
        
        public int m_RefreshTime {
            get {
                return this.m_RefreshTimeField;
            }
            set {
                this.m_RefreshTimeField = value;
            }
        }
        
        public bool m_RefreshTime_Is_Null {
            get {
                return this.m_RefreshTime_Is_NullField;
            }
            set {
                this.m_RefreshTime_Is_NullField = value;
            }
        }
        
        public string m_StationID {
            get {
                return this.m_StationIDField;
            }
            set {
                this.m_StationIDField = value;
            }
        }
        
        public bool m_StationID_Is_Null {
            get {
                return this.m_StationID_Is_NullField;
            }
            set {
                this.m_StationID_Is_NullField = value;
            }
        }
        
        public int m_InternalNumber {
            get {
                return this.m_InternalNumberField;
            }
            set {
                this.m_InternalNumberField = value;
            }
        }
        
        public bool m_InternalNumber_Is_Null {
            get {
                return this.m_InternalNumber_Is_NullField;
            }
            set {
                this.m_InternalNumber_Is_NullField = value;
            }
        }
        
        public string m_Company {
            get {
                return this.m_CompanyField;
            }
            set {
                this.m_CompanyField = value;
            }
        }
        
        public bool m_Company_Is_Null {
            get {
                return this.m_Company_Is_NullField;
            }
            set {
                this.m_Company_Is_NullField = value;
            }
        }
        
        public string m_Address {
            get {
                return this.m_AddressField;
            }
            set {
                this.m_AddressField = value;
            }
        }
        
        public bool m_Address_Is_Null {
            get {
                return this.m_Address_Is_NullField;
            }
            set {
                this.m_Address_Is_NullField = value;
            }
        }
        
        public string m_Department {
            get {
                return this.m_DepartmentField;
            }
            set {
                this.m_DepartmentField = value;
            }
        }
        
        public bool m_Department_Is_Null {
            get {
                return this.m_Department_Is_NullField;
            }
            set {
                this.m_Department_Is_NullField = value;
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
        
        public string m_Email {
            get {
                return this.m_EmailField;
            }
            set {
                this.m_EmailField = value;
            }
        }
        
        public bool m_Email_Is_Null {
            get {
                return this.m_Email_Is_NullField;
            }
            set {
                this.m_Email_Is_NullField = value;
            }
        }
        
        public string m_Phone {
            get {
                return this.m_PhoneField;
            }
            set {
                this.m_PhoneField = value;
            }
        }
        
        public bool m_Phone_Is_Null {
            get {
                return this.m_Phone_Is_NullField;
            }
            set {
                this.m_Phone_Is_NullField = value;
            }
        }
        
        public string m_Fax {
            get {
                return this.m_FaxField;
            }
            set {
                this.m_FaxField = value;
            }
        }
        
        public bool m_Fax_Is_Null {
            get {
                return this.m_Fax_Is_NullField;
            }
            set {
                this.m_Fax_Is_NullField = value;
            }
        }
        
        public int m_Priority {
            get {
                return this.m_PriorityField;
            }
            set {
                this.m_PriorityField = value;
            }
        }
        
        public bool m_Priority_Is_Null {
            get {
                return this.m_Priority_Is_NullField;
            }
            set {
                this.m_Priority_Is_NullField = value;
            }
        }
        
        public bool m_Cover {
            get {
                return this.m_CoverField;
            }
            set {
                this.m_CoverField = value;
            }
        }
        
        public bool m_Cover_Is_Null {
            get {
                return this.m_Cover_Is_NullField;
            }
            set {
                this.m_Cover_Is_NullField = value;
            }
        }
        
        public string m_LetterHeadFirst {
            get {
                return this.m_LetterHeadFirstField;
            }
            set {
                this.m_LetterHeadFirstField = value;
            }
        }
        
        public bool m_LetterHeadFirst_Is_Null {
            get {
                return this.m_LetterHeadFirst_Is_NullField;
            }
            set {
                this.m_LetterHeadFirst_Is_NullField = value;
            }
        }
        
        public string m_LetterHeadFollowing {
            get {
                return this.m_LetterHeadFollowingField;
            }
            set {
                this.m_LetterHeadFollowingField = value;
            }
        }
        
        public bool m_LetterHeadFollowing_Is_Null {
            get {
                return this.m_LetterHeadFollowing_Is_NullField;
            }
            set {
                this.m_LetterHeadFollowing_Is_NullField = value;
            }
        }
        
        public int m_RedialMode {
            get {
                return this.m_RedialModeField;
            }
            set {
                this.m_RedialModeField = value;
            }
        }
        
        public bool m_RedialMode_Is_Null {
            get {
                return this.m_RedialMode_Is_NullField;
            }
            set {
                this.m_RedialMode_Is_NullField = value;
            }
        }
        
        public int m_RedialAttempts {
            get {
                return this.m_RedialAttemptsField;
            }
            set {
                this.m_RedialAttemptsField = value;
            }
        }
        
        public bool m_RedialAttempts_Is_Null {
            get {
                return this.m_RedialAttempts_Is_NullField;
            }
            set {
                this.m_RedialAttempts_Is_NullField = value;
            }
        }
        
        public int m_RedialInterval {
            get {
                return this.m_RedialIntervalField;
            }
            set {
                this.m_RedialIntervalField = value;
            }
        }
        
        public bool m_RedialInterval_Is_Null {
            get {
                return this.m_RedialInterval_Is_NullField;
            }
            set {
                this.m_RedialInterval_Is_NullField = value;
            }
        }
        
        public bool m_KeepSent {
            get {
                return this.m_KeepSentField;
            }
            set {
                this.m_KeepSentField = value;
            }
        }
        
        public bool m_KeepSent_Is_Null {
            get {
                return this.m_KeepSent_Is_NullField;
            }
            set {
                this.m_KeepSent_Is_NullField = value;
            }
        }
        
        public bool m_KeepFailed {
            get {
                return this.m_KeepFailedField;
            }
            set {
                this.m_KeepFailedField = value;
            }
        }
        
        public bool m_KeepFailed_Is_Null {
            get {
                return this.m_KeepFailed_Is_NullField;
            }
            set {
                this.m_KeepFailed_Is_NullField = value;
            }
        }
        
        public int m_SucceedConfirmationToEmailMode {
            get {
                return this.m_SucceedConfirmationToEmailModeField;
            }
            set {
                this.m_SucceedConfirmationToEmailModeField = value;
            }
        }
        
        public bool m_SucceedConfirmationToEmailMode_Is_Null {
            get {
                return this.m_SucceedConfirmationToEmailMode_Is_NullField;
            }
            set {
                this.m_SucceedConfirmationToEmailMode_Is_NullField = value;
            }
        }
        
        public int m_SucceedConfirmationToEmailAttachmentFormat {
            get {
                return this.m_SucceedConfirmationToEmailAttachmentFormatField;
            }
            set {
                this.m_SucceedConfirmationToEmailAttachmentFormatField = value;
            }
        }
        
        public bool m_SucceedConfirmationToEmailAttachmentFormat_Is_Null {
            get {
                return this.m_SucceedConfirmationToEmailAttachmentFormat_Is_NullField;
            }
            set {
                this.m_SucceedConfirmationToEmailAttachmentFormat_Is_NullField = value;
            }
        }
        
        public int m_SucceedConfirmationToPrinterMode {
            get {
                return this.m_SucceedConfirmationToPrinterModeField;
            }
            set {
                this.m_SucceedConfirmationToPrinterModeField = value;
            }
        }
        
        public bool m_SucceedConfirmationToPrinterMode_Is_Null {
            get {
                return this.m_SucceedConfirmationToPrinterMode_Is_NullField;
            }
            set {
                this.m_SucceedConfirmationToPrinterMode_Is_NullField = value;
            }
        }
        
        public string m_SucceedConfirmationPrinterName {
            get {
                return this.m_SucceedConfirmationPrinterNameField;
            }
            set {
                this.m_SucceedConfirmationPrinterNameField = value;
            }
        }
        
        public bool m_SucceedConfirmationPrinterName_Is_Null {
            get {
                return this.m_SucceedConfirmationPrinterName_Is_NullField;
            }
            set {
                this.m_SucceedConfirmationPrinterName_Is_NullField = value;
            }
        }
        
        public int m_FailedNotificationToEmailMode {
            get {
                return this.m_FailedNotificationToEmailModeField;
            }
            set {
                this.m_FailedNotificationToEmailModeField = value;
            }
        }
        
        public bool m_FailedNotificationToEmailMode_Is_Null {
            get {
                return this.m_FailedNotificationToEmailMode_Is_NullField;
            }
            set {
                this.m_FailedNotificationToEmailMode_Is_NullField = value;
            }
        }
        
        public int m_FailedNotificationToEmailAttachmentFormat {
            get {
                return this.m_FailedNotificationToEmailAttachmentFormatField;
            }
            set {
                this.m_FailedNotificationToEmailAttachmentFormatField = value;
            }
        }
        
        public bool m_FailedNotificationToEmailAttachmentFormat_Is_Null {
            get {
                return this.m_FailedNotificationToEmailAttachmentFormat_Is_NullField;
            }
            set {
                this.m_FailedNotificationToEmailAttachmentFormat_Is_NullField = value;
            }
        }
        
        public int m_FailedNotificationToPrinterMode {
            get {
                return this.m_FailedNotificationToPrinterModeField;
            }
            set {
                this.m_FailedNotificationToPrinterModeField = value;
            }
        }
        
        public bool m_FailedNotificationToPrinterMode_Is_Null {
            get {
                return this.m_FailedNotificationToPrinterMode_Is_NullField;
            }
            set {
                this.m_FailedNotificationToPrinterMode_Is_NullField = value;
            }
        }
        
        public string m_FailedNotificationPrinterName {
            get {
                return this.m_FailedNotificationPrinterNameField;
            }
            set {
                this.m_FailedNotificationPrinterNameField = value;
            }
        }
        
        public bool m_FailedNotificationPrinterName_Is_Null {
            get {
                return this.m_FailedNotificationPrinterName_Is_NullField;
            }
            set {
                this.m_FailedNotificationPrinterName_Is_NullField = value;
            }
        }
        
        public bool m_ConfirmationCancel {
            get {
                return this.m_ConfirmationCancelField;
            }
            set {
                this.m_ConfirmationCancelField = value;
            }
        }
        
        public bool m_ConfirmationCancel_Is_Null {
            get {
                return this.m_ConfirmationCancel_Is_NullField;
            }
            set {
                this.m_ConfirmationCancel_Is_NullField = value;
            }
        }
        
        public bool m_ConfirmationDelete {
            get {
                return this.m_ConfirmationDeleteField;
            }
            set {
                this.m_ConfirmationDeleteField = value;
            }
        }
        
        public bool m_ConfirmationDelete_Is_Null {
            get {
                return this.m_ConfirmationDelete_Is_NullField;
            }
            set {
                this.m_ConfirmationDelete_Is_NullField = value;
            }
        }
        
        public bool m_ConfirmationReactivate {
            get {
                return this.m_ConfirmationReactivateField;
            }
            set {
                this.m_ConfirmationReactivateField = value;
            }
        }
        
        public bool m_ConfirmationReactivate_Is_Null {
            get {
                return this.m_ConfirmationReactivate_Is_NullField;
            }
            set {
                this.m_ConfirmationReactivate_Is_NullField = value;
            }
        }
        
        public bool m_ActionFailedMsg {
            get {
                return this.m_ActionFailedMsgField;
            }
            set {
                this.m_ActionFailedMsgField = value;
            }
        }
        
        public bool m_ActionFailedMsg_Is_Null {
            get {
                return this.m_ActionFailedMsg_Is_NullField;
            }
            set {
                this.m_ActionFailedMsg_Is_NullField = value;
            }
        }
        
        public bool m_ActionFailedSound {
            get {
                return this.m_ActionFailedSoundField;
            }
            set {
                this.m_ActionFailedSoundField = value;
            }
        }
        
        public bool m_ActionFailedSound_Is_Null {
            get {
                return this.m_ActionFailedSound_Is_NullField;
            }
            set {
                this.m_ActionFailedSound_Is_NullField = value;
            }
        }
        
        public bool m_ArchiveEnabled {
            get {
                return this.m_ArchiveEnabledField;
            }
            set {
                this.m_ArchiveEnabledField = value;
            }
        }
        
        public bool m_ArchiveEnabled_Is_Null {
            get {
                return this.m_ArchiveEnabled_Is_NullField;
            }
            set {
                this.m_ArchiveEnabled_Is_NullField = value;
            }
        }
        
        public int m_ArchiveInterval {
            get {
                return this.m_ArchiveIntervalField;
            }
            set {
                this.m_ArchiveIntervalField = value;
            }
        }
        
        public bool m_ArchiveInterval_Is_Null {
            get {
                return this.m_ArchiveInterval_Is_NullField;
            }
            set {
                this.m_ArchiveInterval_Is_NullField = value;
            }
        }
        
        public bool m_FailedNotificationToPrinterEnabled {
            get {
                return this.m_FailedNotificationToPrinterEnabledField;
            }
            set {
                this.m_FailedNotificationToPrinterEnabledField = value;
            }
        }
        
        public bool m_FailedNotificationToPrinterEnabled_Is_Null {
            get {
                return this.m_FailedNotificationToPrinterEnabled_Is_NullField;
            }
            set {
                this.m_FailedNotificationToPrinterEnabled_Is_NullField = value;
            }
        }
        
        public bool m_SucceedConfirmationToPrinterEnabled {
            get {
                return this.m_SucceedConfirmationToPrinterEnabledField;
            }
            set {
                this.m_SucceedConfirmationToPrinterEnabledField = value;
            }
        }
        
        public bool m_SucceedConfirmationToPrinterEnabled_Is_Null {
            get {
                return this.m_SucceedConfirmationToPrinterEnabled_Is_NullField;
            }
            set {
                this.m_SucceedConfirmationToPrinterEnabled_Is_NullField = value;
            }
        }
        
        public bool m_FailedNotificationToEmailEnabled {
            get {
                return this.m_FailedNotificationToEmailEnabledField;
            }
            set {
                this.m_FailedNotificationToEmailEnabledField = value;
            }
        }
        
        public bool m_FailedNotificationToEmailEnabled_Is_Null {
            get {
                return this.m_FailedNotificationToEmailEnabled_Is_NullField;
            }
            set {
                this.m_FailedNotificationToEmailEnabled_Is_NullField = value;
            }
        }
        
        public bool m_SucceedConfirmationToEmailEnabled {
            get {
                return this.m_SucceedConfirmationToEmailEnabledField;
            }
            set {
                this.m_SucceedConfirmationToEmailEnabledField = value;
            }
        }
        
        public bool m_SucceedConfirmationToEmailEnabled_Is_Null {
            get {
                return this.m_SucceedConfirmationToEmailEnabled_Is_NullField;
            }
            set {
                this.m_SucceedConfirmationToEmailEnabled_Is_NullField = value;
            }
        }
        
        public string m_SucceedConfirmationPrinterGateway {
            get {
                return this.m_SucceedConfirmationPrinterGatewayField;
            }
            set {
                this.m_SucceedConfirmationPrinterGatewayField = value;
            }
        }
        
        public bool m_SucceedConfirmationPrinterGateway_Is_Null {
            get {
                return this.m_SucceedConfirmationPrinterGateway_Is_NullField;
            }
            set {
                this.m_SucceedConfirmationPrinterGateway_Is_NullField = value;
            }
        }
        
        public string m_FailedNotificationPrinterGateway {
            get {
                return this.m_FailedNotificationPrinterGatewayField;
            }
            set {
                this.m_FailedNotificationPrinterGatewayField = value;
            }
        }
        
        public bool m_FailedNotificationPrinterGateway_Is_Null {
            get {
                return this.m_FailedNotificationPrinterGateway_Is_NullField;
            }
            set {
                this.m_FailedNotificationPrinterGateway_Is_NullField = value;
            }
        }
        
        public string m_TextFontFace {
            get {
                return this.m_TextFontFaceField;
            }
            set {
                this.m_TextFontFaceField = value;
            }
        }
        
        public bool m_TextFontFace_Is_Null {
            get {
                return this.m_TextFontFace_Is_NullField;
            }
            set {
                this.m_TextFontFace_Is_NullField = value;
            }
        }
        
        public int m_TextFontSize {
            get {
                return this.m_TextFontSizeField;
            }
            set {
                this.m_TextFontSizeField = value;
            }
        }
        
        public bool m_TextFontSize_Is_Null {
            get {
                return this.m_TextFontSize_Is_NullField;
            }
            set {
                this.m_TextFontSize_Is_NullField = value;
            }
        }
        
        public bool m_TextFontItalic {
            get {
                return this.m_TextFontItalicField;
            }
            set {
                this.m_TextFontItalicField = value;
            }
        }
        
        public bool m_TextFontItalic_Is_Null {
            get {
                return this.m_TextFontItalic_Is_NullField;
            }
            set {
                this.m_TextFontItalic_Is_NullField = value;
            }
        }
        
        public bool m_TextFontUnderline {
            get {
                return this.m_TextFontUnderlineField;
            }
            set {
                this.m_TextFontUnderlineField = value;
            }
        }
        
        public bool m_TextFontUnderline_Is_Null {
            get {
                return this.m_TextFontUnderline_Is_NullField;
            }
            set {
                this.m_TextFontUnderline_Is_NullField = value;
            }
        }
        
        public int m_TextFontWeight {
            get {
                return this.m_TextFontWeightField;
            }
            set {
                this.m_TextFontWeightField = value;
            }
        }
        
        public bool m_TextFontWeight_Is_Null {
            get {
                return this.m_TextFontWeight_Is_NullField;
            }
            set {
                this.m_TextFontWeight_Is_NullField = value;
            }
        }
        
        public int m_TextMarginTop {
            get {
                return this.m_TextMarginTopField;
            }
            set {
                this.m_TextMarginTopField = value;
            }
        }
        
        public bool m_TextMarginTop_Is_Null {
            get {
                return this.m_TextMarginTop_Is_NullField;
            }
            set {
                this.m_TextMarginTop_Is_NullField = value;
            }
        }
        
        public int m_TextMarginBottom {
            get {
                return this.m_TextMarginBottomField;
            }
            set {
                this.m_TextMarginBottomField = value;
            }
        }
        
        public bool m_TextMarginBottom_Is_Null {
            get {
                return this.m_TextMarginBottom_Is_NullField;
            }
            set {
                this.m_TextMarginBottom_Is_NullField = value;
            }
        }
        
        public int m_TextMarginLeft {
            get {
                return this.m_TextMarginLeftField;
            }
            set {
                this.m_TextMarginLeftField = value;
            }
        }
        
        public bool m_TextMarginLeft_Is_Null {
            get {
                return this.m_TextMarginLeft_Is_NullField;
            }
            set {
                this.m_TextMarginLeft_Is_NullField = value;
            }
        }
        
        public int m_TextMarginRight {
            get {
                return this.m_TextMarginRightField;
            }
            set {
                this.m_TextMarginRightField = value;
            }
        }
        
        public bool m_TextMarginRight_Is_Null {
            get {
                return this.m_TextMarginRight_Is_NullField;
            }
            set {
                this.m_TextMarginRight_Is_NullField = value;
            }
        }
    }}
