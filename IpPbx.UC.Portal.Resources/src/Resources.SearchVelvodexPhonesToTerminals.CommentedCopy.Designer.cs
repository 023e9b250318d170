namespace IpPbx.UC.Portal.Resources {
    using System;
    
    
    public partial class Resources {
        
        /// <summary>
        ///   Looks up a localized string similar to Activate shows a scanning interval impossible.
        ///Valid range values: {0} - {1}.
        /// </summary>
        public static string SearchVelvodexPhones_ScanPeriod_Validation {
            get {
                return ResourceManager.GetString("SearchVelvodexPhones_ScanPeriod_Validation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start scan.
        /// </summary>
        public static string SearchVelvodexPhones_StartScanningButton {
            get {
                return ResourceManager.GetString("SearchVelvodexPhones_StartScanningButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stop scanning.
        /// </summary>
        public static string SearchVelvodexPhones_StopScanningButton {
            get {
                return ResourceManager.GetString("SearchVelvodexPhones_StopScanningButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Authy.
        /// </summary>
        public static string SecondFactorLogin_AppName_Authy {
            get {
                return ResourceManager.GetString("SecondFactorLogin_AppName_Authy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Duo Mobile.
        /// </summary>
        public static string SecondFactorLogin_AppName_DuoMobile {
            get {
                return ResourceManager.GetString("SecondFactorLogin_AppName_DuoMobile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Google Authenticator.
        /// </summary>
        public static string SecondFactorLogin_AppName_GoogleAuthenticator {
            get {
                return ResourceManager.GetString("SecondFactorLogin_AppName_GoogleAuthenticator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Two Factor Authentication - First Authentication.
        /// </summary>
        public static string SecondFactorLogin_Configuration_Headline {
            get {
                return ResourceManager.GetString("SecondFactorLogin_Configuration_Headline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create Authentication.
        /// </summary>
        public static string SecondFactorLogin_CreateAuthentication {
            get {
                return ResourceManager.GetString("SecondFactorLogin_CreateAuthentication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to When you press the &quot;Next&quot; button you will be logged in to the Admin Portal with your username and password. Please refer to your security concept.
        /// </summary>
        public static string SecondFactorLogin_Finish_Message {
            get {
                return ResourceManager.GetString("SecondFactorLogin_Finish_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please login your user for the first time now, to continue the configuration by scanning a QR code.
        /// </summary>
        public static string SecondFactorLogin_FirstTimeContact {
            get {
                return ResourceManager.GetString("SecondFactorLogin_FirstTimeContact", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prepare Smartphone.
        /// </summary>
        public static string SecondFactorLogin_PrepareSmartphone {
            get {
                return ResourceManager.GetString("SecondFactorLogin_PrepareSmartphone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inform yourself on your preferred app that supports &apos;Time-based One-Time Passwords&apos; (TOTP).
        /// </summary>
        public static string SecondFactorLogin_PrepareSmartphone_Line1 {
            get {
                return ResourceManager.GetString("SecondFactorLogin_PrepareSmartphone_Line1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to For example, the Google Authenticator app is widely used and maintained by Google, Authy - another prominent authenticator app.
        /// </summary>
        public static string SecondFactorLogin_PrepareSmartphone_Line2 {
            get {
                return ResourceManager.GetString("SecondFactorLogin_PrepareSmartphone_Line2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please ensure the device&apos;s date and time is set to &apos;automatic&apos;. A Two-Factor Authentication login will fail if the TOTP client is not in sync.
        /// </summary>
        public static string SecondFactorLogin_PrepareSmartphone_Line3 {
            get {
                return ResourceManager.GetString("SecondFactorLogin_PrepareSmartphone_Line3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You can use contact your local IT admin for support.
        /// </summary>
        public static string SecondFactorLogin_PrepareSmartphone_Line4 {
            get {
                return ResourceManager.GetString("SecondFactorLogin_PrepareSmartphone_Line4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To complete setting up an authenticator app, press &quot;Next&quot;.
        /// </summary>
        public static string SecondFactorLogin_PressNext {
            get {
                return ResourceManager.GetString("SecondFactorLogin_PressNext", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to QR-Code.
        /// </summary>
        public static string SecondFactorLogin_QrCode {
            get {
                return ResourceManager.GetString("SecondFactorLogin_QrCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Return to Login.
        /// </summary>
        public static string SecondFactorLogin_ReturnToLogin_Button {
            get {
                return ResourceManager.GetString("SecondFactorLogin_ReturnToLogin_Button", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The action cannot be executed as the a secrectariat is busy. Please try again.
        /// </summary>
        public static string Secretariate_Busy_Warning {
            get {
                return ResourceManager.GetString("Secretariate_Busy_Warning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select the manager or at least one secretaries.
        /// </summary>
        public static string Secretariate_Create_Description {
            get {
                return ResourceManager.GetString("Secretariate_Create_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Secretariate Wizard.
        /// </summary>
        public static string Secretariate_Create_Title {
            get {
                return ResourceManager.GetString("Secretariate_Create_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Secretariate Edit.
        /// </summary>
        public static string Secretariate_Edit_Title {
            get {
                return ResourceManager.GetString("Secretariate_Edit_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manager.
        /// </summary>
        public static string Secretariate_FirstSpeedDial_Manager_Header {
            get {
                return ResourceManager.GetString("Secretariate_FirstSpeedDial_Manager_Header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Selected.
        /// </summary>
        public static string Secretariate_FirstSpeedDial_Secretariate_Header {
            get {
                return ResourceManager.GetString("Secretariate_FirstSpeedDial_Secretariate_Header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The selected secretaries have different first speed dials configured. Please select if these should be overwritten or unchanged.
        /// </summary>
        public static string Secretariate_FirstSpeedDial_Warning {
            get {
                return ResourceManager.GetString("Secretariate_FirstSpeedDial_Warning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manager.
        /// </summary>
        public static string Secretariate_Manager {
            get {
                return ResourceManager.GetString("Secretariate_Manager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to First Speed Dial (Manager).
        /// </summary>
        public static string Secretariate_ManagerFirstSpeedDial {
            get {
                return ResourceManager.GetString("Secretariate_ManagerFirstSpeedDial", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not all manager have the same configuration. The selected configuration will be overwritten.
        /// </summary>
        public static string Secretariate_MutualSignaling_Warning {
            get {
                return ResourceManager.GetString("Secretariate_MutualSignaling_Warning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The selected managers have different no reply settings. Please select which should be used for all.
        /// </summary>
        public static string Secretariate_NoReply_Warning {
            get {
                return ResourceManager.GetString("Secretariate_NoReply_Warning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up the localized warning shown when no reply setting is set.
        /// </summary>
        public static string Secretariate_NoReplyNotSet_Warning {
            get {
                return ResourceManager.GetString("Secretariate_NoReplyNotSet_Warning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Properties.
        /// </summary>
        public static string Secretariate_Properties_Header {
            get {
                return ResourceManager.GetString("Secretariate_Properties_Header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Relation.
        /// </summary>
        public static string Secretariate_Relation {
            get {
                return ResourceManager.GetString("Secretariate_Relation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not all secretaries have the same skin settings. The selected skins will be overwritten.
        /// </summary>
        public static string Secretariate_SameSkin_Warning {
            get {
                return ResourceManager.GetString("Secretariate_SameSkin_Warning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Secretaries.
        /// </summary>
        public static string Secretariate_Secretariate {
            get {
                return ResourceManager.GetString("Secretariate_Secretariate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to First Speed Dial (Secretaries).
        /// </summary>
        public static string Secretariate_SecretariateFirstSpeedDial {
            get {
                return ResourceManager.GetString("Secretariate_SecretariateFirstSpeedDial", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manager and secretaries share one skin.
        /// </summary>
        public static string Secretariate_SharedSkin {
            get {
                return ResourceManager.GetString("Secretariate_SharedSkin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Skin Settings.
        /// </summary>
        public static string Secretariate_SkinSettingsOption {
            get {
                return ResourceManager.GetString("Secretariate_SkinSettingsOption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Successfully created.
        /// </summary>
        public static string Secretariate_SuccessfullyCreated {
            get {
                return ResourceManager.GetString("Secretariate_SuccessfullyCreated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Successfully updated.
        /// </summary>
        public static string Secretariate_SuccessfullyEdited {
            get {
                return ResourceManager.GetString("Secretariate_SuccessfullyEdited", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not all managers have the same unconditional configuration. Please select which should be used for all.
        /// </summary>
        public static string Secretariate_Unconditional_Warning {
            get {
                return ResourceManager.GetString("Secretariate_Unconditional_Warning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up the localized warning shown when no unconditional setting is set.
        /// </summary>
        public static string Secretariate_UnconditionalNotSet_Warning {
            get {
                return ResourceManager.GetString("Secretariate_UnconditionalNotSet_Warning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unconditional.
        /// </summary>
        public static string Secretariate_Wizard_Relation {
            get {
                return ResourceManager.GetString("Secretariate_Wizard_Relation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Selection.
        /// </summary>
        public static string Secretariate_Wizard_Users {
            get {
                return ResourceManager.GetString("Secretariate_Wizard_Users", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please select manager and secretaries.
        /// </summary>
        public static string Secretariate_Wizard_Users_Select {
            get {
                return ResourceManager.GetString("Secretariate_Wizard_Users_Select", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Users &amp; Relation.
        /// </summary>
        public static string Secretariate_Wizard_Users_Title {
            get {
                return ResourceManager.GetString("Secretariate_Wizard_Users_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transfer to manager:.
        /// </summary>
        public static string SecretariateSkinSettingsOption_TransferToManager {
            get {
                return ResourceManager.GetString("SecretariateSkinSettingsOption_TransferToManager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transfer to all secretaries:.
        /// </summary>
        public static string SecretariateSkinSettingsOption_TransferToSecretariate {
            get {
                return ResourceManager.GetString("SecretariateSkinSettingsOption_TransferToSecretariate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unchanged.
        /// </summary>
        public static string SecretariateSkinSettingsOption_Unchanged {
            get {
                return ResourceManager.GetString("SecretariateSkinSettingsOption_Unchanged", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Insert.
        /// </summary>
        public static string SecretariateSpeedDialOption_Insert {
            get {
                return ResourceManager.GetString("SecretariateSpeedDialOption_Insert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Overwrite.
        /// </summary>
        public static string SecretariateSpeedDialOption_Overwrite {
            get {
                return ResourceManager.GetString("SecretariateSpeedDialOption_Overwrite", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unchanged.
        /// </summary>
        public static string SecretariateSpeedDialOption_Unchanged {
            get {
                return ResourceManager.GetString("SecretariateSpeedDialOption_Unchanged", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Actual Schema Version.
        /// </summary>
        public static string ServiceHealth_ActualSchemaVersion {
            get {
                return ResourceManager.GetString("ServiceHealth_ActualSchemaVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Config reload registrar.
        /// </summary>
        public static string ServiceHealth_ConfigReload {
            get {
                return ResourceManager.GetString("ServiceHealth_ConfigReload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Expected Schema Version.
        /// </summary>
        public static string ServiceHealth_ExpectedSchemaVersion {
            get {
                return ResourceManager.GetString("ServiceHealth_ExpectedSchemaVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Firmware.
        /// </summary>
        public static string ServiceHealth_Firmware {
            get {
                return ResourceManager.GetString("ServiceHealth_Firmware", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Firmware Versions.
        /// </summary>
        public static string ServiceHealth_FirmwareVersions {
            get {
                return ResourceManager.GetString("ServiceHealth_FirmwareVersions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Health Status.
        /// </summary>
        public static string ServiceHealth_Header {
            get {
                return ResourceManager.GetString("ServiceHealth_Header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Registration.
        /// </summary>
        public static string ServiceHealth_LastRegistration {
            get {
                return ResourceManager.GetString("ServiceHealth_LastRegistration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No Conclusion.
        /// </summary>
        public static string ServiceHealth_LastRegistration_NoConclusion {
            get {
                return ResourceManager.GetString("ServiceHealth_LastRegistration_NoConclusion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No Registration.
        /// </summary>
        public static string ServiceHealth_LastRegistration_NoRegistration {
            get {
                return ResourceManager.GetString("ServiceHealth_LastRegistration_NoRegistration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Licensed Extensions.
        /// </summary>
        public static string ServiceHealth_Licensed {
            get {
                return ResourceManager.GetString("ServiceHealth_Licensed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number Trunk Devices.
        /// </summary>
        public static string ServiceHealth_NumberTrunkDevices {
            get {
                return ResourceManager.GetString("ServiceHealth_NumberTrunkDevices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number User Devices.
        /// </summary>
        public static string ServiceHealth_NumberUserDevices {
            get {
                return ResourceManager.GetString("ServiceHealth_NumberUserDevices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Administrative configuration has changed and cannot be loaded. Please administratively reset the IpPbxUC service.
        /// </summary>
        public static string ServiceHealth_RefreshFailed {
            get {
                return ResourceManager.GetString("ServiceHealth_RefreshFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configuration refresh succeeded.
        /// </summary>
        public static string ServiceHealth_RefreshSuccess {
            get {
                return ResourceManager.GetString("ServiceHealth_RefreshSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to E-days since last evaluated call.
        /// </summary>
        public static string ServiceHealth_SecondsSinceLastCall {
            get {
                return ResourceManager.GetString("ServiceHealth_SecondsSinceLastCall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No Calls.
        /// </summary>
        public static string ServiceHealth_SecondsSinceLastCall_NoCalls {
            get {
                return ResourceManager.GetString("ServiceHealth_SecondsSinceLastCall_NoCalls", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to E-seconds since last polling.
        /// </summary>
        public static string ServiceHealth_SecondsSinceLastServerPing {
            get {
                return ResourceManager.GetString("ServiceHealth_SecondsSinceLastServerPing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Server Type.
        /// </summary>
        public static string ServiceHealth_ServerType {
            get {
                return ResourceManager.GetString("ServiceHealth_ServerType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Date and Time.
        /// </summary>
        public static string ServiceHealth_ServiceConfirmation_DateTime {
            get {
                return ResourceManager.GetString("ServiceHealth_ServiceConfirmation_DateTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        public static string ServiceHealth_ServiceConfirmation_ServiceName {
            get {
                return ResourceManager.GetString("ServiceHealth_ServiceConfirmation_ServiceName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TLS Endpoints.
        /// </summary>
        public static string ServiceHealth_ServiceConfirmation_TlsStatus {
            get {
                return ResourceManager.GetString("ServiceHealth_ServiceConfirmation_TlsStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Without Errors.
        /// </summary>
        public static string ServiceHealth_ServiceConfirmation_WithoutErrors {
            get {
                return ResourceManager.GetString("ServiceHealth_ServiceConfirmation_WithoutErrors", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Startup Time.
        /// </summary>
        public static string ServiceHealth_Services {
            get {
                return ResourceManager.GetString("ServiceHealth_Services", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TLS Endpoints.
        /// </summary>
        public static string ServiceHealth_TlsEndpoints {
            get {
                return ResourceManager.GetString("ServiceHealth_TlsEndpoints", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Value is not within the range [{0} - {1}].
        /// </summary>
        public static string ServiceSettings_Validation_ValueIntLimit {
            get {
                return ResourceManager.GetString("ServiceSettings_Validation_ValueIntLimit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Command:.
        /// </summary>
        public static string Shortcut_Command {
            get {
                return ResourceManager.GetString("Shortcut_Command", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current directory:.
        /// </summary>
        public static string Shortcut_CurrentDirectory {
            get {
                return ResourceManager.GetString("Shortcut_CurrentDirectory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Index:.
        /// </summary>
        public static string Shortcut_Index {
            get {
                return ResourceManager.GetString("Shortcut_Index", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Label:.
        /// </summary>
        public static string Shortcut_Label {
            get {
                return ResourceManager.GetString("Shortcut_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name:.
        /// </summary>
        public static string Shortcut_Name {
            get {
                return ResourceManager.GetString("Shortcut_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Index.
        /// </summary>
        public static string Shortcut_Name_Index {
            get {
                return ResourceManager.GetString("Shortcut_Name_Index", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User bitmap:.
        /// </summary>
        public static string Shortcut_UserBitmap {
            get {
                return ResourceManager.GetString("Shortcut_UserBitmap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The bulk removal of {0} shortcut(s) failed.
        /// </summary>
        public static string Shortcuts_BulkRemoval_Error {
            get {
                return ResourceManager.GetString("Shortcuts_BulkRemoval_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Successfully removed {0} shortcut(s).
        /// </summary>
        public static string Shortcuts_BulkRemoval_Message {
            get {
                return ResourceManager.GetString("Shortcuts_BulkRemoval_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to On each SIP authentication request.
        /// </summary>
        public static string SipTab_AuthenticationModeAlways {
            get {
                return ResourceManager.GetString("SipTab_AuthenticationModeAlways", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to According to Server policy.
        /// </summary>
        public static string SipTab_AuthenticationModeDefault {
            get {
                return ResourceManager.GetString("SipTab_AuthenticationModeDefault", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not at all.
        /// </summary>
        public static string SipTab_AuthenticationModeNever {
            get {
                return ResourceManager.GetString("SipTab_AuthenticationModeNever", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User.
        /// </summary>
        public static string SipUri_User {
            get {
                return ResourceManager.GetString("SipUri_User", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The entered value is not allowed to contain blanks..
        /// </summary>
        public static string SipUri_Validation_NoBlanks {
            get {
                return ResourceManager.GetString("SipUri_Validation_NoBlanks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enable SMTP.
        /// </summary>
        public static string SmtpSettings_EnableSmtp {
            get {
                return ResourceManager.GetString("SmtpSettings_EnableSmtp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Originator Address.
        /// </summary>
        public static string SmtpSettings_OriginatorAddress {
            get {
                return ResourceManager.GetString("SmtpSettings_OriginatorAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Send Test Email.
        /// </summary>
        public static string SmtpSettings_SendTestEmail {
            get {
                return ResourceManager.GetString("SmtpSettings_SendTestEmail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set Password.
        /// </summary>
        public static string SmtpSettings_SmtpPassword {
            get {
                return ResourceManager.GetString("SmtpSettings_SmtpPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SMTP Service Port.
        /// </summary>
        public static string SmtpSettings_SmtpPort {
            get {
                return ResourceManager.GetString("SmtpSettings_SmtpPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Smtp Service.
        /// </summary>
        public static string SmtpSettings_SmtpServer {
            get {
                return ResourceManager.GetString("SmtpSettings_SmtpServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SMTP User.
        /// </summary>
        public static string SmtpSettings_SmtpUser {
            get {
                return ResourceManager.GetString("SmtpSettings_SmtpUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use SMTP Authentication.
        /// </summary>
        public static string SmtpSettings_UseSmtpAuthentication {
            get {
                return ResourceManager.GetString("SmtpSettings_UseSmtpAuthentication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use TLS.
        /// </summary>
        public static string SmtpSettings_UseTls {
            get {
                return ResourceManager.GetString("SmtpSettings_UseTls", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Value must be an integer between 0 and 65535.
        /// </summary>
        public static string SmtpSettings_Validation_SmtpPort {
            get {
                return ResourceManager.GetString("SmtpSettings_Validation_SmtpPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please enter a value between 1 and 255, if you would like to send emails.
        /// </summary>
        public static string SmtpSettings_Validation_SmtpServer {
            get {
                return ResourceManager.GetString("SmtpSettings_Validation_SmtpServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You have selected for the setting &apos;{0}&apos; the reset to its default value &apos;{1}&apos;.
        /// </summary>
        public static string SpecialServiceSetting_ResetSetting_Confirmation_Body {
            get {
                return ResourceManager.GetString("SpecialServiceSetting_ResetSetting_Confirmation_Body", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Special Service Settings.
        /// </summary>
        public static string SpecialServiceSettings_HeaderText {
            get {
                return ResourceManager.GetString("SpecialServiceSettings_HeaderText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reset setting.
        /// </summary>
        public static string SpecialServiceSettings_ResetSettingConfirmation_Header {
            get {
                return ResourceManager.GetString("SpecialServiceSettings_ResetSettingConfirmation_Header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Saved succesfully..
        /// </summary>
        public static string SpecialServiceSettings_SuccessfullEdit {
            get {
                return ResourceManager.GetString("SpecialServiceSettings_SuccessfullEdit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to save..
        /// </summary>
        public static string SpecialServiceSettings_UnsuccessfullEdit {
            get {
                return ResourceManager.GetString("SpecialServiceSettings_UnsuccessfullEdit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Only change the settings when you are aware what you doing, if not return to the previous page..
        /// </summary>
        public static string SpecialServiceSettings_Warning {
            get {
                return ResourceManager.GetString("SpecialServiceSettings_Warning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name:.
        /// </summary>
        public static string SpeedDial_Name {
            get {
                return ResourceManager.GetString("SpeedDial_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Index.
        /// </summary>
        public static string SpeedDial_Name_Index {
            get {
                return ResourceManager.GetString("SpeedDial_Name_Index", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Clear Display Before Dialing.
        /// </summary>
        public static string SpeedDials_ClearDisplayBeforeDialing {
            get {
                return ResourceManager.GetString("SpeedDials_ClearDisplayBeforeDialing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dial Immediately.
        /// </summary>
        public static string SpeedDials_DialImmediately {
            get {
                return ResourceManager.GetString("SpeedDials_DialImmediately", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Index:.
        /// </summary>
        public static string SpeedDials_Index {
            get {
                return ResourceManager.GetString("SpeedDials_Index", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Intercom.
        /// </summary>
        public static string SpeedDials_Intercom {
            get {
                return ResourceManager.GetString("SpeedDials_Intercom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Label:.
        /// </summary>
        public static string SpeedDials_Label {
            get {
                return ResourceManager.GetString("SpeedDials_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number:.
        /// </summary>
        public static string SpeedDials_Number {
            get {
                return ResourceManager.GetString("SpeedDials_Number", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Speed Dials.
        /// </summary>
        public static string SpeedDials_Title {
            get {
                return ResourceManager.GetString("SpeedDials_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User bitmap:.
        /// </summary>
        public static string SpeedDials_UserBitmap {
            get {
                return ResourceManager.GetString("SpeedDials_UserBitmap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Velvodex Fax Logins credentials
        ///******************************
        ///
        ///User name: {0}
        ///Password:  {1}
        ///
        /// Velvodex It! Login credentials
        ///******************************
        ///
        ///User name: {2}
        ///Password:  {3}.
        /// </summary>
        public static string VelvodexItCredentialsInformation {
            get {
                return ResourceManager.GetString("VelvodexItCredentialsInformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Allow Empty Password.
        /// </summary>
        public static string VelvodexItTab_AllowEmptyPassword {
            get {
                return ResourceManager.GetString("VelvodexItTab_AllowEmptyPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Velvodex It! Windows user account:.
        /// </summary>
        public static string VelvodexItTab_VelvodexItWindowsUserAccount {
            get {
                return ResourceManager.GetString("VelvodexItTab_VelvodexItWindowsUserAccount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use Velvodex It! password.
        /// </summary>
        public static string VelvodexItTab_UseVelvodexItUserPass {
            get {
                return ResourceManager.GetString("VelvodexItTab_UseVelvodexItUserPass", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use Velvodex It! user account.
        /// </summary>
        public static string VelvodexItTab_UseVelvodexItWindowsAccount {
            get {
                return ResourceManager.GetString("VelvodexItTab_UseVelvodexItWindowsAccount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This mac address is already used by another device..
        /// </summary>
        public static string VelvodexPhone_Credentials_MacAddressAlreadyExists {
            get {
                return ResourceManager.GetString("VelvodexPhone_Credentials_MacAddressAlreadyExists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Data saved successfully..
        /// </summary>
        public static string VelvodexPhone_Credentials_SuccessfullyUpdated {
            get {
                return ResourceManager.GetString("VelvodexPhone_Credentials_SuccessfullyUpdated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Data was not saved..
        /// </summary>
        public static string VelvodexPhone_Credentials_UnsuccessfullyUpdated {
            get {
                return ResourceManager.GetString("VelvodexPhone_Credentials_UnsuccessfullyUpdated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to delete this IP address range?.
        /// </summary>
        public static string VelvodexPhones_IpAddressRange_ConfirmDeleteAction {
            get {
                return ResourceManager.GetString("VelvodexPhones_IpAddressRange_ConfirmDeleteAction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create PIN.
        /// </summary>
        public static string VelvodexPhoneTab_CreatePin {
            get {
                return ResourceManager.GetString("VelvodexPhoneTab_CreatePin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to create a Velvodex Phone Login.
        /// </summary>
        public static string VelvodexPhoneTab_CreatePinError {
            get {
                return ResourceManager.GetString("VelvodexPhoneTab_CreatePinError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not reset credentials.
        /// </summary>
        public static string SystemSettings_Authentication_ResetCredentialsError {
            get {
                return ResourceManager.GetString("SystemSettings_Authentication_ResetCredentialsError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reset credentials.
        /// </summary>
        public static string SystemSettings_Authentication_ResetDcfCrdBtn {
            get {
                return ResourceManager.GetString("SystemSettings_Authentication_ResetDcfCrdBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure that you want to reset the credentials?.
        /// </summary>
        public static string SystemSettings_Authentication_ResetDcfCredentials_Confirm {
            get {
                return ResourceManager.GetString("SystemSettings_Authentication_ResetDcfCredentials_Confirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Successfully reset crendentials.
        /// </summary>
        public static string SystemSettings_Authentication_SuccesfullyResetCredentials {
            get {
                return ResourceManager.GetString("SystemSettings_Authentication_SuccesfullyResetCredentials", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Authentication enabled.
        /// </summary>
        public static string SystemSettings_AuthenticationEnabled {
            get {
                return ResourceManager.GetString("SystemSettings_AuthenticationEnabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not delete connected Site.
        /// </summary>
        public static string SystemSettings_ConnectedSites_DeleteError {
            get {
                return ResourceManager.GetString("SystemSettings_ConnectedSites_DeleteError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last address book sync.
        /// </summary>
        public static string SystemSettings_ConnectedSites_LastSyncDate {
            get {
                return ResourceManager.GetString("SystemSettings_ConnectedSites_LastSyncDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Site name.
        /// </summary>
        public static string SystemSettings_ConnectedSites_SiteName {
            get {
                return ResourceManager.GetString("SystemSettings_ConnectedSites_SiteName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not start full sync of address book..
        /// </summary>
        public static string SystemSettings_ConnectedSites_StartedSyncError {
            get {
                return ResourceManager.GetString("SystemSettings_ConnectedSites_StartedSyncError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Force full sync.
        /// </summary>
        public static string SystemSettings_ConnectedSites_StartFullSync {
            get {
                return ResourceManager.GetString("SystemSettings_ConnectedSites_StartFullSync", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connected Site successfully deleted..
        /// </summary>
        public static string SystemSettings_ConnectedSites_SuccesfullyDeleted {
            get {
                return ResourceManager.GetString("SystemSettings_ConnectedSites_SuccesfullyDeleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Addres book sync started. It may take several minutes until the full address book is synchronized to all linked sites..
        /// </summary>
        public static string SystemSettings_ConnectedSites_SuccesfullyStartedSync {
            get {
                return ResourceManager.GetString("SystemSettings_ConnectedSites_SuccesfullyStartedSync", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Activate Two Factor Authentication.
        /// </summary>
        public static string SystemSettings_EnableTwoFactorAuthentication {
            get {
                return ResourceManager.GetString("SystemSettings_EnableTwoFactorAuthentication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enforce first logon password change.
        /// </summary>
        public static string SystemSettings_EnforceFirstLogonPasswordChange {
            get {
                return ResourceManager.GetString("SystemSettings_EnforceFirstLogonPasswordChange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enforce strong user passwords.
        /// </summary>
        public static string SystemSettings_EnforceStrongUserPasswords {
            get {
                return ResourceManager.GetString("SystemSettings_EnforceStrongUserPasswords", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disable calls.
        /// </summary>
        public static string SystemSettings_GeneralSettings_CallsDisabled {
            get {
                return ResourceManager.GetString("SystemSettings_GeneralSettings_CallsDisabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to General Settings.
        /// </summary>
        public static string SystemSettings_GeneralSettings_Header {
            get {
                return ResourceManager.GetString("SystemSettings_GeneralSettings_Header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disable logins.
        /// </summary>
        public static string SystemSettings_GeneralSettings_LoginsDisabled {
            get {
                return ResourceManager.GetString("SystemSettings_GeneralSettings_LoginsDisabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Public Server IP Address.
        /// </summary>
        public static string SystemSettings_GeneralSettings_PublicServerIpAddress {
            get {
                return ResourceManager.GetString("SystemSettings_GeneralSettings_PublicServerIpAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to End Number and Start Number are different in length..
        /// </summary>
        public static string SystemSettings_InternalNumbers_DifferentLength {
            get {
                return ResourceManager.GetString("SystemSettings_InternalNumbers_DifferentLength", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to End Number:.
        /// </summary>
        public static string SystemSettings_InternalNumbers_EndNumber {
            get {
                return ResourceManager.GetString("SystemSettings_InternalNumbers_EndNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Internal numbers.
        /// </summary>
        public static string SystemSettings_InternalNumbers_Header {
            get {
                return ResourceManager.GetString("SystemSettings_InternalNumbers_Header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to End number is smaller than start number..
        /// </summary>
        public static string SystemSettings_InternalNumbers_InvalidEndNumber {
            get {
                return ResourceManager.GetString("SystemSettings_InternalNumbers_InvalidEndNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start Number:.
        /// </summary>
        public static string SystemSettings_InternalNumbers_StartNumber {
            get {
                return ResourceManager.GetString("SystemSettings_InternalNumbers_StartNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lock user after failed login attempts.
        /// </summary>
        public static string SystemSettings_LockUserAfterFailedLogin {
            get {
                return ResourceManager.GetString("SystemSettings_LockUserAfterFailedLogin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Only Mac Addresses of supported devices will be used for login. Select the supported devices..
        /// </summary>
        public static string SystemSettings_LoginDevice_SpecifyDevice_Description {
            get {
                return ResourceManager.GetString("SystemSettings_LoginDevice_SpecifyDevice_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max login attempts.
        /// </summary>
        public static string SystemSettings_MaxLoginAttempts {
            get {
                return ResourceManager.GetString("SystemSettings_MaxLoginAttempts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max login attempts must be between 3 and 100.
        /// </summary>
        public static string SystemSettings_MaxLoginAttempts_Validation {
            get {
                return ResourceManager.GetString("SystemSettings_MaxLoginAttempts_Validation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to URL.
        /// </summary>
        public static string SystemSettings_SccUrl {
            get {
                return ResourceManager.GetString("SystemSettings_SccUrl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default URL of the Velvodex Control Center (SCC) used to show the SCC and limited to the EMAIL provider of the SCC (no wildcards allowed). Only used by internal server..
        /// </summary>
        public static string SystemSettings_SccUrl_DescriptionOnPrem {
            get {
                return ResourceManager.GetString("SystemSettings_SccUrl_DescriptionOnPrem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to URL of the Velvodex Control Center (SCC) used to show the SCC and limited to the EMAIL provider of the SCC (no wildcards allowed). Only used by VelvodexON..
        /// </summary>
        public static string SystemSettings_SccUrl_DescriptionVelvodexOn {
            get {
                return ResourceManager.GetString("SystemSettings_SccUrl_DescriptionVelvodexOn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The URL is invalid (e.g. https://domain.com)..
        /// </summary>
        public static string SystemSettings_SccUrl_Invalid {
            get {
                return ResourceManager.GetString("SystemSettings_SccUrl_Invalid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Address book only visible for tenant.
        /// </summary>
        public static string SystemSettings_TenantDomain {
            get {
                return ResourceManager.GetString("SystemSettings_TenantDomain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manually.
        /// </summary>
        public static string TechnicalContact_Mode_Manually {
            get {
                return ResourceManager.GetString("TechnicalContact_Mode_Manually", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Users.
        /// </summary>
        public static string TechnicalContact_Mode_SelectUser {
            get {
                return ResourceManager.GetString("TechnicalContact_Mode_SelectUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Company:.
        /// </summary>
        public static string TechnicalContact_PartnerInformation_CompanyName {
            get {
                return ResourceManager.GetString("TechnicalContact_PartnerInformation_CompanyName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to E-Mail:.
        /// </summary>
        public static string TechnicalContact_PartnerInformation_Email {
            get {
                return ResourceManager.GetString("TechnicalContact_PartnerInformation_Email", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Internal number:.
        /// </summary>
        public static string TechnicalContact_PartnerInformation_InternalNumber {
            get {
                return ResourceManager.GetString("TechnicalContact_PartnerInformation_InternalNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name:.
        /// </summary>
        public static string TechnicalContact_PartnerInformation_Name {
            get {
                return ResourceManager.GetString("TechnicalContact_PartnerInformation_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Public number:.
        /// </summary>
        public static string TechnicalContact_PartnerInformation_PublicNumber {
            get {
                return ResourceManager.GetString("TechnicalContact_PartnerInformation_PublicNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Title:.
        /// </summary>
        public static string TechnicalContact_PartnerInformation_Title {
            get {
                return ResourceManager.GetString("TechnicalContact_PartnerInformation_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Technical contact:.
        /// </summary>
        public static string TechnicalContact_PartnerInformation_User {
            get {
                return ResourceManager.GetString("TechnicalContact_PartnerInformation_User", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Saved Successfully..
        /// </summary>
        public static string TechnicalContact_Save_Successful {
            get {
                return ResourceManager.GetString("TechnicalContact_Save_Successful", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to save..
        /// </summary>
        public static string TechnicalContact_Save_Unsuccessful {
            get {
                return ResourceManager.GetString("TechnicalContact_Save_Unsuccessful", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Technical Contact.
        /// </summary>
        public static string TechnicalContact_TechnicalContact_Title {
            get {
                return ResourceManager.GetString("TechnicalContact_TechnicalContact_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to It must be of the format E.123, for example: +49 xxx ... .
        /// </summary>
        public static string TechnicalContact_Validation_Number {
            get {
                return ResourceManager.GetString("TechnicalContact_Validation_Number", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Something went wrong! Try again or restart your browser.
        /// </summary>
        public static string TenantSwitch_Error {
            get {
                return ResourceManager.GetString("TenantSwitch_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You don&apos;t have the right to switch to different tenant! Use the predefined URL.
        /// </summary>
        public static string TenantSwitch_NotPossible {
            get {
                return ResourceManager.GetString("TenantSwitch_NotPossible", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Succesfully switched to the new tenant.
        /// </summary>
        public static string TenantSwitch_Success {
            get {
                return ResourceManager.GetString("TenantSwitch_Success", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This login type is not allowed!.
        /// </summary>
        public static string Terminals_LoginNotAllowed {
            get {
                return ResourceManager.GetString("Terminals_LoginNotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use Velvodex It! and Velvodex Fax Device.
        /// </summary>
        public static string Terminals_UseVelvodexItVelvodexFax {
            get {
                return ResourceManager.GetString("Terminals_UseVelvodexItVelvodexFax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use Velvodex Office Device.
        /// </summary>
        public static string TerminalsTab_UseVelvodexPhone {
            get {
                return ResourceManager.GetString("TerminalsTab_UseVelvodexPhone", resourceCulture);
            }
        }
    }
}
