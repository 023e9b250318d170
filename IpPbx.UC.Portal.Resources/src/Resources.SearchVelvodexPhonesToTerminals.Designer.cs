namespace IpPbx.UC.Portal.Resources {
    public partial class Resources {
        
        public static string SearchVelvodexPhones_ScanPeriod {
            get {
                return ResourceManager.GetString("SearchVelvodexPhones_ScanPeriod", resourceCulture);
            }
        }
        
        public static string SearchVelvodexPhones_ScanPeriod_Validation {
            get {
                return ResourceManager.GetString("SearchVelvodexPhones_ScanPeriod_Validation", resourceCulture);
            }
        }
        
        public static string SearchVelvodexPhones_StartScanningButton {
            get {
                return ResourceManager.GetString("SearchVelvodexPhones_StartScanningButton", resourceCulture);
            }
        }
        
        public static string SearchVelvodexPhones_StopScanningButton {
            get {
                return ResourceManager.GetString("SearchVelvodexPhones_StopScanningButton", resourceCulture);
            }
        }
        
        public static string SecondFactorLogin_AppName_Authy {
            get {
                return ResourceManager.GetString("SecondFactorLogin_AppName_Authy", resourceCulture);
            }
        }
        
        public static string SecondFactorLogin_AppName_DuoMobile {
            get {
                return ResourceManager.GetString("SecondFactorLogin_AppName_DuoMobile", resourceCulture);
            }
        }
        
        public static string SecondFactorLogin_AppName_GoogleAuthenticator {
            get {
                return ResourceManager.GetString("SecondFactorLogin_AppName_GoogleAuthenticator", resourceCulture);
            }
        }
        
        public static string SecondFactorLogin_Configuration_Headline {
            get {
                return ResourceManager.GetString("SecondFactorLogin_Configuration_Headline", resourceCulture);
            }
        }
        
        public static string SecondFactorLogin_CreateAuthentication {
            get {
                return ResourceManager.GetString("SecondFactorLogin_CreateAuthentication", resourceCulture);
            }
        }
        
        public static string SecondFactorLogin_Finish_Message {
            get {
                return ResourceManager.GetString("SecondFactorLogin_Finish_Message", resourceCulture);
            }
        }
        
        public static string SecondFactorLogin_FirstTimeContact {
            get {
                return ResourceManager.GetString("SecondFactorLogin_FirstTimeContact", resourceCulture);
            }
        }
        
        public static string SecondFactorLogin_PrepareSmartphone {
            get {
                return ResourceManager.GetString("SecondFactorLogin_PrepareSmartphone", resourceCulture);
            }
        }
        
        public static string SecondFactorLogin_PrepareSmartphone_Line1 {
            get {
                return ResourceManager.GetString("SecondFactorLogin_PrepareSmartphone_Line1", resourceCulture);
            }
        }
        
        public static string SecondFactorLogin_PrepareSmartphone_Line2 {
            get {
                return ResourceManager.GetString("SecondFactorLogin_PrepareSmartphone_Line2", resourceCulture);
            }
        }
        
        public static string SecondFactorLogin_PrepareSmartphone_Line3 {
            get {
                return ResourceManager.GetString("SecondFactorLogin_PrepareSmartphone_Line3", resourceCulture);
            }
        }
        
        public static string SecondFactorLogin_PrepareSmartphone_Line4 {
            get {
                return ResourceManager.GetString("SecondFactorLogin_PrepareSmartphone_Line4", resourceCulture);
            }
        }
        
        public static string SecondFactorLogin_PressNext {
            get {
                return ResourceManager.GetString("SecondFactorLogin_PressNext", resourceCulture);
            }
        }
        
        public static string SecondFactorLogin_QrCode {
            get {
                return ResourceManager.GetString("SecondFactorLogin_QrCode", resourceCulture);
            }
        }
        
        public static string SecondFactorLogin_ReturnToLogin_Button {
            get {
                return ResourceManager.GetString("SecondFactorLogin_ReturnToLogin_Button", resourceCulture);
            }
        }
        
        public static string Secretariate_Busy_Warning {
            get {
                return ResourceManager.GetString("Secretariate_Busy_Warning", resourceCulture);
            }
        }
        
        public static string Secretariate_Create_Description {
            get {
                return ResourceManager.GetString("Secretariate_Create_Description", resourceCulture);
            }
        }
        
        public static string Secretariate_Create_Title {
            get {
                return ResourceManager.GetString("Secretariate_Create_Title", resourceCulture);
            }
        }
        
        public static string Secretariate_Edit_Title {
            get {
                return ResourceManager.GetString("Secretariate_Edit_Title", resourceCulture);
            }
        }
        
        public static string Secretariate_FirstSpeedDial_Manager_Header {
            get {
                return ResourceManager.GetString("Secretariate_FirstSpeedDial_Manager_Header", resourceCulture);
            }
        }
        
        public static string Secretariate_FirstSpeedDial_Secretariate_Header {
            get {
                return ResourceManager.GetString("Secretariate_FirstSpeedDial_Secretariate_Header", resourceCulture);
            }
        }
        
        public static string Secretariate_FirstSpeedDial_Warning {
            get {
                return ResourceManager.GetString("Secretariate_FirstSpeedDial_Warning", resourceCulture);
            }
        }
        
        public static string Secretariate_Manager {
            get {
                return ResourceManager.GetString("Secretariate_Manager", resourceCulture);
            }
        }
        
        public static string Secretariate_ManagerFirstSpeedDial {
            get {
                return ResourceManager.GetString("Secretariate_ManagerFirstSpeedDial", resourceCulture);
            }
        }
        
        public static string Secretariate_MutualSignaling_Warning {
            get {
                return ResourceManager.GetString("Secretariate_MutualSignaling_Warning", resourceCulture);
            }
        }
        
        public static string Secretariate_NoReply_Warning {
            get {
                return ResourceManager.GetString("Secretariate_NoReply_Warning", resourceCulture);
            }
        }
        
        public static string Secretariate_NoReplyNotSet_Warning {
            get {
                return ResourceManager.GetString("Secretariate_NoReplyNotSet_Warning", resourceCulture);
            }
        }
        
        public static string Secretariate_Properties_Header {
            get {
                return ResourceManager.GetString("Secretariate_Properties_Header", resourceCulture);
            }
        }
        
        public static string Secretariate_Relation {
            get {
                return ResourceManager.GetString("Secretariate_Relation", resourceCulture);
            }
        }
        
        public static string Secretariate_SameSkin_Warning {
            get {
                return ResourceManager.GetString("Secretariate_SameSkin_Warning", resourceCulture);
            }
        }
        
        public static string Secretariate_Secretariate {
            get {
                return ResourceManager.GetString("Secretariate_Secretariate", resourceCulture);
            }
        }
        
        public static string Secretariate_SecretariateFirstSpeedDial {
            get {
                return ResourceManager.GetString("Secretariate_SecretariateFirstSpeedDial", resourceCulture);
            }
        }
        
        public static string Secretariate_SharedSkin {
            get {
                return ResourceManager.GetString("Secretariate_SharedSkin", resourceCulture);
            }
        }
        
        public static string Secretariate_SkinSettingsOption {
            get {
                return ResourceManager.GetString("Secretariate_SkinSettingsOption", resourceCulture);
            }
        }
        
        public static string Secretariate_SuccessfullyCreated {
            get {
                return ResourceManager.GetString("Secretariate_SuccessfullyCreated", resourceCulture);
            }
        }
        
        public static string Secretariate_SuccessfullyEdited {
            get {
                return ResourceManager.GetString("Secretariate_SuccessfullyEdited", resourceCulture);
            }
        }
        
        public static string Secretariate_Unconditional_Warning {
            get {
                return ResourceManager.GetString("Secretariate_Unconditional_Warning", resourceCulture);
            }
        }
        
        public static string Secretariate_UnconditionalNotSet_Warning {
            get {
                return ResourceManager.GetString("Secretariate_UnconditionalNotSet_Warning", resourceCulture);
            }
        }
        
        public static string Secretariate_Wizard_Relation {
            get {
                return ResourceManager.GetString("Secretariate_Wizard_Relation", resourceCulture);
            }
        }
        
        public static string Secretariate_Wizard_Users {
            get {
                return ResourceManager.GetString("Secretariate_Wizard_Users", resourceCulture);
            }
        }
        
        public static string Secretariate_Wizard_Users_Select {
            get {
                return ResourceManager.GetString("Secretariate_Wizard_Users_Select", resourceCulture);
            }
        }
        
        public static string Secretariate_Wizard_Users_Title {
            get {
                return ResourceManager.GetString("Secretariate_Wizard_Users_Title", resourceCulture);
            }
        }
        
        public static string SecretariateSkinSettingsOption_TransferToManager {
            get {
                return ResourceManager.GetString("SecretariateSkinSettingsOption_TransferToManager", resourceCulture);
            }
        }
        
        public static string SecretariateSkinSettingsOption_TransferToSecretariate {
            get {
                return ResourceManager.GetString("SecretariateSkinSettingsOption_TransferToSecretariate", resourceCulture);
            }
        }
        
        public static string SecretariateSkinSettingsOption_Unchanged {
            get {
                return ResourceManager.GetString("SecretariateSkinSettingsOption_Unchanged", resourceCulture);
            }
        }
        
        public static string SecretariateSpeedDialOption_Insert {
            get {
                return ResourceManager.GetString("SecretariateSpeedDialOption_Insert", resourceCulture);
            }
        }
        
        public static string SecretariateSpeedDialOption_Overwrite {
            get {
                return ResourceManager.GetString("SecretariateSpeedDialOption_Overwrite", resourceCulture);
            }
        }
        
        public static string SecretariateSpeedDialOption_Unchanged {
            get {
                return ResourceManager.GetString("SecretariateSpeedDialOption_Unchanged", resourceCulture);
            }
        }
        
        public static string ServiceHealth_ActualSchemaVersion {
            get {
                return ResourceManager.GetString("ServiceHealth_ActualSchemaVersion", resourceCulture);
            }
        }
        
        public static string ServiceHealth_ConfigReload {
            get {
                return ResourceManager.GetString("ServiceHealth_ConfigReload", resourceCulture);
            }
        }
        
        public static string ServiceHealth_ExpectedSchemaVersion {
            get {
                return ResourceManager.GetString("ServiceHealth_ExpectedSchemaVersion", resourceCulture);
            }
        }
        
        public static string ServiceHealth_Firmware {
            get {
                return ResourceManager.GetString("ServiceHealth_Firmware", resourceCulture);
            }
        }
        
        public static string ServiceHealth_FirmwareVersions {
            get {
                return ResourceManager.GetString("ServiceHealth_FirmwareVersions", resourceCulture);
            }
        }
        
        public static string ServiceHealth_Header {
            get {
                return ResourceManager.GetString("ServiceHealth_Header", resourceCulture);
            }
        }
        
        public static string ServiceHealth_LastRegistration {
            get {
                return ResourceManager.GetString("ServiceHealth_LastRegistration", resourceCulture);
            }
        }
        
        public static string ServiceHealth_LastRegistration_NoConclusion {
            get {
                return ResourceManager.GetString("ServiceHealth_LastRegistration_NoConclusion", resourceCulture);
            }
        }
        
        public static string ServiceHealth_LastRegistration_NoRegistration {
            get {
                return ResourceManager.GetString("ServiceHealth_LastRegistration_NoRegistration", resourceCulture);
            }
        }
        
        public static string ServiceHealth_Licensed {
            get {
                return ResourceManager.GetString("ServiceHealth_Licensed", resourceCulture);
            }
        }
        
        public static string ServiceHealth_NumberTrunkDevices {
            get {
                return ResourceManager.GetString("ServiceHealth_NumberTrunkDevices", resourceCulture);
            }
        }
        
        public static string ServiceHealth_NumberUserDevices {
            get {
                return ResourceManager.GetString("ServiceHealth_NumberUserDevices", resourceCulture);
            }
        }
        
        public static string ServiceHealth_RefreshFailed {
            get {
                return ResourceManager.GetString("ServiceHealth_RefreshFailed", resourceCulture);
            }
        }
        
        public static string ServiceHealth_RefreshSuccess {
            get {
                return ResourceManager.GetString("ServiceHealth_RefreshSuccess", resourceCulture);
            }
        }
        
        public static string ServiceHealth_SecondsSinceLastCall {
            get {
                return ResourceManager.GetString("ServiceHealth_SecondsSinceLastCall", resourceCulture);
            }
        }
        
        public static string ServiceHealth_SecondsSinceLastCall_NoCalls {
            get {
                return ResourceManager.GetString("ServiceHealth_SecondsSinceLastCall_NoCalls", resourceCulture);
            }
        }
        
        public static string ServiceHealth_SecondsSinceLastServerPing {
            get {
                return ResourceManager.GetString("ServiceHealth_SecondsSinceLastServerPing", resourceCulture);
            }
        }
        
        public static string ServiceHealth_ServerType {
            get {
                return ResourceManager.GetString("ServiceHealth_ServerType", resourceCulture);
            }
        }
        
        public static string ServiceHealth_ServiceConfirmation_DateTime {
            get {
                return ResourceManager.GetString("ServiceHealth_ServiceConfirmation_DateTime", resourceCulture);
            }
        }
        
        public static string ServiceHealth_ServiceConfirmation_ServiceName {
            get {
                return ResourceManager.GetString("ServiceHealth_ServiceConfirmation_ServiceName", resourceCulture);
            }
        }
        
        public static string ServiceHealth_ServiceConfirmation_TlsStatus {
            get {
                return ResourceManager.GetString("ServiceHealth_ServiceConfirmation_TlsStatus", resourceCulture);
            }
        }
        
        public static string ServiceHealth_ServiceConfirmation_WithoutErrors {
            get {
                return ResourceManager.GetString("ServiceHealth_ServiceConfirmation_WithoutErrors", resourceCulture);
            }
        }
        
        public static string ServiceHealth_Services {
            get {
                return ResourceManager.GetString("ServiceHealth_Services", resourceCulture);
            }
        }
        
        public static string ServiceHealth_TlsEndpoints {
            get {
                return ResourceManager.GetString("ServiceHealth_TlsEndpoints", resourceCulture);
            }
        }
        
        public static string ServiceSettings_Validation_ValueIntLimit {
            get {
                return ResourceManager.GetString("ServiceSettings_Validation_ValueIntLimit", resourceCulture);
            }
        }
        
        public static string Shortcut_Command {
            get {
                return ResourceManager.GetString("Shortcut_Command", resourceCulture);
            }
        }
        
        public static string Shortcut_CurrentDirectory {
            get {
                return ResourceManager.GetString("Shortcut_CurrentDirectory", resourceCulture);
            }
        }
        
        public static string Shortcut_Index {
            get {
                return ResourceManager.GetString("Shortcut_Index", resourceCulture);
            }
        }
        
        public static string Shortcut_Label {
            get {
                return ResourceManager.GetString("Shortcut_Label", resourceCulture);
            }
        }
        
        public static string Shortcut_Name {
            get {
                return ResourceManager.GetString("Shortcut_Name", resourceCulture);
            }
        }
        
        public static string Shortcut_Name_Index {
            get {
                return ResourceManager.GetString("Shortcut_Name_Index", resourceCulture);
            }
        }
        
        public static string Shortcut_UserBitmap {
            get {
                return ResourceManager.GetString("Shortcut_UserBitmap", resourceCulture);
            }
        }
        
        public static string Shortcuts_BulkRemoval_Error {
            get {
                return ResourceManager.GetString("Shortcuts_BulkRemoval_Error", resourceCulture);
            }
        }
        
        public static string Shortcuts_BulkRemoval_Message {
            get {
                return ResourceManager.GetString("Shortcuts_BulkRemoval_Message", resourceCulture);
            }
        }
        
        public static string SipTab_AuthenticationModeAlways {
            get {
                return ResourceManager.GetString("SipTab_AuthenticationModeAlways", resourceCulture);
            }
        }
        
        public static string SipTab_AuthenticationModeDefault {
            get {
                return ResourceManager.GetString("SipTab_AuthenticationModeDefault", resourceCulture);
            }
        }
        
        public static string SipTab_AuthenticationModeNever {
            get {
                return ResourceManager.GetString("SipTab_AuthenticationModeNever", resourceCulture);
            }
        }
        
        public static string SipUri_User {
            get {
                return ResourceManager.GetString("SipUri_User", resourceCulture);
            }
        }
        
        public static string SipUri_Validation_NoBlanks {
            get {
                return ResourceManager.GetString("SipUri_Validation_NoBlanks", resourceCulture);
            }
        }
        
        public static string SmtpSettings_EnableSmtp {
            get {
                return ResourceManager.GetString("SmtpSettings_EnableSmtp", resourceCulture);
            }
        }
        
        public static string SmtpSettings_OriginatorAddress {
            get {
                return ResourceManager.GetString("SmtpSettings_OriginatorAddress", resourceCulture);
            }
        }
        
        public static string SmtpSettings_SendTestEmail {
            get {
                return ResourceManager.GetString("SmtpSettings_SendTestEmail", resourceCulture);
            }
        }
        
        public static string SmtpSettings_SmtpPassword {
            get {
                return ResourceManager.GetString("SmtpSettings_SmtpPassword", resourceCulture);
            }
        }
        
        public static string SmtpSettings_SmtpPort {
            get {
                return ResourceManager.GetString("SmtpSettings_SmtpPort", resourceCulture);
            }
        }
        
        public static string SmtpSettings_SmtpServer {
            get {
                return ResourceManager.GetString("SmtpSettings_SmtpServer", resourceCulture);
            }
        }
        
        public static string SmtpSettings_SmtpUser {
            get {
                return ResourceManager.GetString("SmtpSettings_SmtpUser", resourceCulture);
            }
        }
        
        public static string SmtpSettings_UseSmtpAuthentication {
            get {
                return ResourceManager.GetString("SmtpSettings_UseSmtpAuthentication", resourceCulture);
            }
        }
        
        public static string SmtpSettings_UseTls {
            get {
                return ResourceManager.GetString("SmtpSettings_UseTls", resourceCulture);
            }
        }
        
        public static string SmtpSettings_Validation_SmtpPort {
            get {
                return ResourceManager.GetString("SmtpSettings_Validation_SmtpPort", resourceCulture);
            }
        }
        
        public static string SmtpSettings_Validation_SmtpServer {
            get {
                return ResourceManager.GetString("SmtpSettings_Validation_SmtpServer", resourceCulture);
            }
        }
        
        public static string SpecialServiceSetting_ResetSetting_Confirmation_Body {
            get {
                return ResourceManager.GetString("SpecialServiceSetting_ResetSetting_Confirmation_Body", resourceCulture);
            }
        }
        
        public static string SpecialServiceSettings_HeaderText {
            get {
                return ResourceManager.GetString("SpecialServiceSettings_HeaderText", resourceCulture);
            }
        }
        
        public static string SpecialServiceSettings_ResetSettingConfirmation_Header {
            get {
                return ResourceManager.GetString("SpecialServiceSettings_ResetSettingConfirmation_Header", resourceCulture);
            }
        }
        
        public static string SpecialServiceSettings_SuccessfullEdit {
            get {
                return ResourceManager.GetString("SpecialServiceSettings_SuccessfullEdit", resourceCulture);
            }
        }
        
        public static string SpecialServiceSettings_UnsuccessfullEdit {
            get {
                return ResourceManager.GetString("SpecialServiceSettings_UnsuccessfullEdit", resourceCulture);
            }
        }
        
        public static string SpecialServiceSettings_Warning {
            get {
                return ResourceManager.GetString("SpecialServiceSettings_Warning", resourceCulture);
            }
        }
        
        public static string SpeedDial_Name {
            get {
                return ResourceManager.GetString("SpeedDial_Name", resourceCulture);
            }
        }
        
        public static string SpeedDial_Name_Index {
            get {
                return ResourceManager.GetString("SpeedDial_Name_Index", resourceCulture);
            }
        }
        
        public static string SpeedDials_ClearDisplayBeforeDialing {
            get {
                return ResourceManager.GetString("SpeedDials_ClearDisplayBeforeDialing", resourceCulture);
            }
        }
        
        public static string SpeedDials_DialImmediately {
            get {
                return ResourceManager.GetString("SpeedDials_DialImmediately", resourceCulture);
            }
        }
        
        public static string SpeedDials_Index {
            get {
                return ResourceManager.GetString("SpeedDials_Index", resourceCulture);
            }
        }
        
        public static string SpeedDials_Intercom {
            get {
                return ResourceManager.GetString("SpeedDials_Intercom", resourceCulture);
            }
        }
        
        public static string SpeedDials_Label {
            get {
                return ResourceManager.GetString("SpeedDials_Label", resourceCulture);
            }
        }
        
        public static string SpeedDials_Number {
            get {
                return ResourceManager.GetString("SpeedDials_Number", resourceCulture);
            }
        }
        
        public static string SpeedDials_Title {
            get {
                return ResourceManager.GetString("SpeedDials_Title", resourceCulture);
            }
        }
        
        public static string SpeedDials_UserBitmap {
            get {
                return ResourceManager.GetString("SpeedDials_UserBitmap", resourceCulture);
            }
        }
        
        public static string VelvodexItCredentialsInformation {
            get {
                return ResourceManager.GetString("VelvodexItCredentialsInformation", resourceCulture);
            }
        }
        
        public static string VelvodexItTab_AllowEmptyPassword {
            get {
                return ResourceManager.GetString("VelvodexItTab_AllowEmptyPassword", resourceCulture);
            }
        }
        
        public static string VelvodexItTab_VelvodexItWindowsUserAccount {
            get {
                return ResourceManager.GetString("VelvodexItTab_VelvodexItWindowsUserAccount", resourceCulture);
            }
        }
        
        public static string VelvodexItTab_UseVelvodexItUserPass {
            get {
                return ResourceManager.GetString("VelvodexItTab_UseVelvodexItUserPass", resourceCulture);
            }
        }
        
        public static string VelvodexItTab_UseVelvodexItWindowsAccount {
            get {
                return ResourceManager.GetString("VelvodexItTab_UseVelvodexItWindowsAccount", resourceCulture);
            }
        }
        
        public static string VelvodexPhone_Credentials_MacAddressAlreadyExists {
            get {
                return ResourceManager.GetString("VelvodexPhone_Credentials_MacAddressAlreadyExists", resourceCulture);
            }
        }
        
        public static string VelvodexPhone_Credentials_SuccessfullyUpdated {
            get {
                return ResourceManager.GetString("VelvodexPhone_Credentials_SuccessfullyUpdated", resourceCulture);
            }
        }
        
        public static string VelvodexPhone_Credentials_UnsuccessfullyUpdated {
            get {
                return ResourceManager.GetString("VelvodexPhone_Credentials_UnsuccessfullyUpdated", resourceCulture);
            }
        }
        
        public static string VelvodexPhones_IpAddressRange_ConfirmDeleteAction {
            get {
                return ResourceManager.GetString("VelvodexPhones_IpAddressRange_ConfirmDeleteAction", resourceCulture);
            }
        }
        
        public static string VelvodexPhoneTab_CreatePin {
            get {
                return ResourceManager.GetString("VelvodexPhoneTab_CreatePin", resourceCulture);
            }
        }
        
        public static string VelvodexPhoneTab_CreatePinError {
            get {
                return ResourceManager.GetString("VelvodexPhoneTab_CreatePinError", resourceCulture);
            }
        }
        
        public static string SystemSettings_Authentication_ResetCredentialsError {
            get {
                return ResourceManager.GetString("SystemSettings_Authentication_ResetCredentialsError", resourceCulture);
            }
        }
        
        public static string SystemSettings_Authentication_ResetDcfCrdBtn {
            get {
                return ResourceManager.GetString("SystemSettings_Authentication_ResetDcfCrdBtn", resourceCulture);
            }
        }
        
        public static string SystemSettings_Authentication_ResetDcfCredentials_Confirm {
            get {
                return ResourceManager.GetString("SystemSettings_Authentication_ResetDcfCredentials_Confirm", resourceCulture);
            }
        }
        
        public static string SystemSettings_Authentication_SuccesfullyResetCredentials {
            get {
                return ResourceManager.GetString("SystemSettings_Authentication_SuccesfullyResetCredentials", resourceCulture);
            }
        }
        
        public static string SystemSettings_AuthenticationEnabled {
            get {
                return ResourceManager.GetString("SystemSettings_AuthenticationEnabled", resourceCulture);
            }
        }
        
        public static string SystemSettings_ConnectedSites_DeleteError {
            get {
                return ResourceManager.GetString("SystemSettings_ConnectedSites_DeleteError", resourceCulture);
            }
        }
        
        public static string SystemSettings_ConnectedSites_LastSyncDate {
            get {
                return ResourceManager.GetString("SystemSettings_ConnectedSites_LastSyncDate", resourceCulture);
            }
        }
        
        public static string SystemSettings_ConnectedSites_SiteName {
            get {
                return ResourceManager.GetString("SystemSettings_ConnectedSites_SiteName", resourceCulture);
            }
        }
        
        public static string SystemSettings_ConnectedSites_StartedSyncError {
            get {
                return ResourceManager.GetString("SystemSettings_ConnectedSites_StartedSyncError", resourceCulture);
            }
        }
        
        public static string SystemSettings_ConnectedSites_StartFullSync {
            get {
                return ResourceManager.GetString("SystemSettings_ConnectedSites_StartFullSync", resourceCulture);
            }
        }
        
        public static string SystemSettings_ConnectedSites_SuccesfullyDeleted {
            get {
                return ResourceManager.GetString("SystemSettings_ConnectedSites_SuccesfullyDeleted", resourceCulture);
            }
        }
        
        public static string SystemSettings_ConnectedSites_SuccesfullyStartedSync {
            get {
                return ResourceManager.GetString("SystemSettings_ConnectedSites_SuccesfullyStartedSync", resourceCulture);
            }
        }
        
        public static string SystemSettings_EnableTwoFactorAuthentication {
            get {
                return ResourceManager.GetString("SystemSettings_EnableTwoFactorAuthentication", resourceCulture);
            }
        }
        
        public static string SystemSettings_EnforceFirstLogonPasswordChange {
            get {
                return ResourceManager.GetString("SystemSettings_EnforceFirstLogonPasswordChange", resourceCulture);
            }
        }
        
        public static string SystemSettings_EnforceStrongUserPasswords {
            get {
                return ResourceManager.GetString("SystemSettings_EnforceStrongUserPasswords", resourceCulture);
            }
        }
        
        public static string SystemSettings_GeneralSettings_CallsDisabled {
            get {
                return ResourceManager.GetString("SystemSettings_GeneralSettings_CallsDisabled", resourceCulture);
            }
        }
        
        public static string SystemSettings_GeneralSettings_Header {
            get {
                return ResourceManager.GetString("SystemSettings_GeneralSettings_Header", resourceCulture);
            }
        }
        
        public static string SystemSettings_GeneralSettings_LoginsDisabled {
            get {
                return ResourceManager.GetString("SystemSettings_GeneralSettings_LoginsDisabled", resourceCulture);
            }
        }
        
        public static string SystemSettings_GeneralSettings_PublicServerIpAddress {
            get {
                return ResourceManager.GetString("SystemSettings_GeneralSettings_PublicServerIpAddress", resourceCulture);
            }
        }
        
        public static string SystemSettings_InternalNumbers_DifferentLength {
            get {
                return ResourceManager.GetString("SystemSettings_InternalNumbers_DifferentLength", resourceCulture);
            }
        }
        
        public static string SystemSettings_InternalNumbers_EndNumber {
            get {
                return ResourceManager.GetString("SystemSettings_InternalNumbers_EndNumber", resourceCulture);
            }
        }
        
        public static string SystemSettings_InternalNumbers_Header {
            get {
                return ResourceManager.GetString("SystemSettings_InternalNumbers_Header", resourceCulture);
            }
        }
        
        public static string SystemSettings_InternalNumbers_InvalidEndNumber {
            get {
                return ResourceManager.GetString("SystemSettings_InternalNumbers_InvalidEndNumber", resourceCulture);
            }
        }
        
        public static string SystemSettings_InternalNumbers_StartNumber {
            get {
                return ResourceManager.GetString("SystemSettings_InternalNumbers_StartNumber", resourceCulture);
            }
        }
        
        public static string SystemSettings_LockUserAfterFailedLogin {
            get {
                return ResourceManager.GetString("SystemSettings_LockUserAfterFailedLogin", resourceCulture);
            }
        }
        
        public static string SystemSettings_LoginDevice_SpecifyDevice_Description {
            get {
                return ResourceManager.GetString("SystemSettings_LoginDevice_SpecifyDevice_Description", resourceCulture);
            }
        }
        
        public static string SystemSettings_MaxLoginAttempts {
            get {
                return ResourceManager.GetString("SystemSettings_MaxLoginAttempts", resourceCulture);
            }
        }
        
        public static string SystemSettings_MaxLoginAttempts_Validation {
            get {
                return ResourceManager.GetString("SystemSettings_MaxLoginAttempts_Validation", resourceCulture);
            }
        }
        
        public static string SystemSettings_SccUrl {
            get {
                return ResourceManager.GetString("SystemSettings_SccUrl", resourceCulture);
            }
        }
        
        public static string SystemSettings_SccUrl_DescriptionOnPrem {
            get {
                return ResourceManager.GetString("SystemSettings_SccUrl_DescriptionOnPrem", resourceCulture);
            }
        }
        
        public static string SystemSettings_SccUrl_DescriptionVelvodexOn {
            get {
                return ResourceManager.GetString("SystemSettings_SccUrl_DescriptionVelvodexOn", resourceCulture);
            }
        }
        
        public static string SystemSettings_SccUrl_Invalid {
            get {
                return ResourceManager.GetString("SystemSettings_SccUrl_Invalid", resourceCulture);
            }
        }
        
        public static string SystemSettings_TenantDomain {
            get {
                return ResourceManager.GetString("SystemSettings_TenantDomain", resourceCulture);
            }
        }
        
        public static string TechnicalContact_Mode_Manually {
            get {
                return ResourceManager.GetString("TechnicalContact_Mode_Manually", resourceCulture);
            }
        }
        
        public static string TechnicalContact_Mode_SelectUser {
            get {
                return ResourceManager.GetString("TechnicalContact_Mode_SelectUser", resourceCulture);
            }
        }
        
        public static string TechnicalContact_PartnerInformation_CompanyName {
            get {
                return ResourceManager.GetString("TechnicalContact_PartnerInformation_CompanyName", resourceCulture);
            }
        }
        
        public static string TechnicalContact_PartnerInformation_Email {
            get {
                return ResourceManager.GetString("TechnicalContact_PartnerInformation_Email", resourceCulture);
            }
        }
        
        public static string TechnicalContact_PartnerInformation_InternalNumber {
            get {
                return ResourceManager.GetString("TechnicalContact_PartnerInformation_InternalNumber", resourceCulture);
            }
        }
        
        public static string TechnicalContact_PartnerInformation_Name {
            get {
                return ResourceManager.GetString("TechnicalContact_PartnerInformation_Name", resourceCulture);
            }
        }
        
        public static string TechnicalContact_PartnerInformation_PublicNumber {
            get {
                return ResourceManager.GetString("TechnicalContact_PartnerInformation_PublicNumber", resourceCulture);
            }
        }
        
        public static string TechnicalContact_PartnerInformation_Title {
            get {
                return ResourceManager.GetString("TechnicalContact_PartnerInformation_Title", resourceCulture);
            }
        }
        
        public static string TechnicalContact_PartnerInformation_User {
            get {
                return ResourceManager.GetString("TechnicalContact_PartnerInformation_User", resourceCulture);
            }
        }
        
        public static string TechnicalContact_Save_Successful {
            get {
                return ResourceManager.GetString("TechnicalContact_Save_Successful", resourceCulture);
            }
        }
        
        public static string TechnicalContact_Save_Unsuccessful {
            get {
                return ResourceManager.GetString("TechnicalContact_Save_Unsuccessful", resourceCulture);
            }
        }
        
        public static string TechnicalContact_TechnicalContact_Title {
            get {
                return ResourceManager.GetString("TechnicalContact_TechnicalContact_Title", resourceCulture);
            }
        }
        
        public static string TechnicalContact_Validation_Number {
            get {
                return ResourceManager.GetString("TechnicalContact_Validation_Number", resourceCulture);
            }
        }
        
        public static string TenantSwitch_Error {
            get {
                return ResourceManager.GetString("TenantSwitch_Error", resourceCulture);
            }
        }
        
        public static string TenantSwitch_NotPossible {
            get {
                return ResourceManager.GetString("TenantSwitch_NotPossible", resourceCulture);
            }
        }
        
        public static string TenantSwitch_Success {
            get {
                return ResourceManager.GetString("TenantSwitch_Success", resourceCulture);
            }
        }
        
        public static string Terminals_LoginNotAllowed {
            get {
                return ResourceManager.GetString("Terminals_LoginNotAllowed", resourceCulture);
            }
        }
        
        public static string Terminals_UseVelvodexItVelvodexFax {
            get {
                return ResourceManager.GetString("Terminals_UseVelvodexItVelvodexFax", resourceCulture);
            }
        }
    }
}
