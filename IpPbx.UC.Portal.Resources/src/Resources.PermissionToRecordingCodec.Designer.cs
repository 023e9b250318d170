namespace IpPbx.UC.Portal.Resources {
    
    
    public partial class Resources {
        
        public static string Permission_EnableGraphicalScriptEditor {
            get {
                return ResourceManager.GetString("Permission_EnableGraphicalScriptEditor", resourceCulture);
            }
        }
        
        public static string Permission_EnableGraphicalScriptEditor_Description {
            get {
                return ResourceManager.GetString("Permission_EnableGraphicalScriptEditor_Description", resourceCulture);
            }
        }

        public static string Permission_EnableLocalSettings {
            get {
                return ResourceManager.GetString("Permission_EnableLocalSettings", resourceCulture);
            }
        }
        
        public static string Permission_EnableLocalSettings_Description {
            get {
                return ResourceManager.GetString("Permission_EnableLocalSettings_Description", resourceCulture);
            }
        }

        public static string Permission_EnableMobileExtensionUse {
            get {
                return ResourceManager.GetString("Permission_EnableMobileExtensionUse", resourceCulture);
            }
        }
        
        public static string Permission_EnableMobileExtensionUse_Description {
            get {
                return ResourceManager.GetString("Permission_EnableMobileExtensionUse_Description", resourceCulture);
            }
        }

        public static string Permission_EnableUserProfile {
            get {
                return ResourceManager.GetString("Permission_EnableUserProfile", resourceCulture);
            }
        }
        
        public static string Permission_EnableUserProfile_Description {
            get {
                return ResourceManager.GetString("Permission_EnableUserProfile_Description", resourceCulture);
            }
        }

        public static string Permission_RecordingEnabled {
            get {
                return ResourceManager.GetString("Permission_RecordingEnabled", resourceCulture);
            }
        }
        
        public static string Permission_RecordingEnabled_Description {
            get {
                return ResourceManager.GetString("Permission_RecordingEnabled_Description", resourceCulture);
            }
        }
        
        public static string Permission_SkinChangeAllowed {
            get {
                return ResourceManager.GetString("Permission_SkinChangeAllowed", resourceCulture);
            }
        }
        
        public static string Permission_SkinChangeAllowed_Description {
            get {
                return ResourceManager.GetString("Permission_SkinChangeAllowed_Description", resourceCulture);
            }
        }

        public static string Permission_UploadOwnUserPictureAllowed {
            get {
                return ResourceManager.GetString("Permission_UploadOwnUserPictureAllowed", resourceCulture);
            }
        }
        
        public static string Permission_UploadOwnUserPictureAllowed_Description {
            get {
                return ResourceManager.GetString("Permission_UploadOwnUserPictureAllowed_Description", resourceCulture);
            }
        }

        public static string Permission_Use3pccAllowed {
            get {
                return ResourceManager.GetString("Permission_Use3pccAllowed", resourceCulture);
            }
        }
        
        public static string Permission_Use3pccAllowed_Description {
            get {
                return ResourceManager.GetString("Permission_Use3pccAllowed_Description", resourceCulture);
            }
        }
        
        public static string Permission_UseIMClientAllowed {
            get {
                return ResourceManager.GetString("Permission_UseIMClientAllowed", resourceCulture);
            }
        }
        
        public static string Permission_UseIMClientAllowed_Description {
            get {
                return ResourceManager.GetString("Permission_UseIMClientAllowed_Description", resourceCulture);
            }
        }
        
        public static string Permission_UserDefinedEncryptionAllowed {
            get {
                return ResourceManager.GetString("Permission_UserDefinedEncryptionAllowed", resourceCulture);
            }
        }
        
        public static string Permission_UserDefinedEncryptionAllowed_Description {
            get {
                return ResourceManager.GetString("Permission_UserDefinedEncryptionAllowed_Description", resourceCulture);
            }
        }

        public static string Permission_UserVideoAllowed {
            get {
                return ResourceManager.GetString("Permission_UserVideoAllowed", resourceCulture);
            }
        }
        
        public static string Permission_UserVideoAllowed_Description {
            get {
                return ResourceManager.GetString("Permission_UserVideoAllowed_Description", resourceCulture);
            }
        }
        
        public static string Personal_Phonebook_Entry {
            get {
                return ResourceManager.GetString("Personal_Phonebook_Entry", resourceCulture);
            }
        }

        public static string PersonalPhonebook_BulkDeleteButtonLabel {
            get {
                return ResourceManager.GetString("PersonalPhonebook_BulkDeleteButtonLabel", resourceCulture);
            }
        }
        
        public static string PersonalPhonebook_BulkRemoval_Error {
            get {
                return ResourceManager.GetString("PersonalPhonebook_BulkRemoval_Error", resourceCulture);
            }
        }
        
        public static string PersonalPhonebook_BulkRemoval_Message {
            get {
                return ResourceManager.GetString("PersonalPhonebook_BulkRemoval_Message", resourceCulture);
            }
        }
        
        public static string PersonalPhonebook_CreatePersonalPhonebookEntry {
            get {
                return ResourceManager.GetString("PersonalPhonebook_CreatePersonalPhonebookEntry", resourceCulture);
            }
        }
        
        public static string PersonalPhonebook_CreatePhonebookEntry {
            get {
                return ResourceManager.GetString("PersonalPhonebook_CreatePhonebookEntry", resourceCulture);
            }
        }

        public static string PersonalPhonebook_EditPersonalPhonebookEntry {
            get {
                return ResourceManager.GetString("PersonalPhonebook_EditPersonalPhonebookEntry", resourceCulture);
            }
        }

        public static string PersonalPhonebook_ExportButtonLabel {
            get {
                return ResourceManager.GetString("PersonalPhonebook_ExportButtonLabel", resourceCulture);
            }
        }
        
        public static string PersonalPhonebook_HeaderText {
            get {
                return ResourceManager.GetString("PersonalPhonebook_HeaderText", resourceCulture);
            }
        }
        
        public static string PersonalPhonebook_Import_DuplicateEntries {
            get {
                return ResourceManager.GetString("PersonalPhonebook_Import_DuplicateEntries", resourceCulture);
            }
        }
        
        public static string PersonalPhonebook_ImportButtonLabel {
            get {
                return ResourceManager.GetString("PersonalPhonebook_ImportButtonLabel", resourceCulture);
            }
        }

        public static string PersonalPhonebook_Name {
            get {
                return ResourceManager.GetString("PersonalPhonebook_Name", resourceCulture);
            }
        }
        
        public static string PersonalPhonebook_Number {
            get {
                return ResourceManager.GetString("PersonalPhonebook_Number", resourceCulture);
            }
        }
        
        public static string PersonalPhonebook_Private {
            get {
                return ResourceManager.GetString("PersonalPhonebook_Private", resourceCulture);
            }
        }

        public static string PersonalPhonebook_Removal_Error {
            get {
                return ResourceManager.GetString("PersonalPhonebook_Removal_Error", resourceCulture);
            }
        }
        
        public static string PersonalPhonebook_Removal_Message {
            get {
                return ResourceManager.GetString("PersonalPhonebook_Removal_Message", resourceCulture);
            }
        }

        public static string PersonalPhonebookExport_FileName {
            get {
                return ResourceManager.GetString("PersonalPhonebookExport_FileName", resourceCulture);
            }
        }

        public static string PersonalPhonebookExport_HeaderTitle {
            get {
                return ResourceManager.GetString("PersonalPhonebookExport_HeaderTitle", resourceCulture);
            }
        }

        public static string PersonalPhonebookExport_Title {
            get {
                return ResourceManager.GetString("PersonalPhonebookExport_Title", resourceCulture);
            }
        }
        
        public static string Phonebook_AlternativeNumber {
            get {
                return ResourceManager.GetString("Phonebook_AlternativeNumber", resourceCulture);
            }
        }

        public static string Phonebook_BulkDeleteButtonLabel {
            get {
                return ResourceManager.GetString("Phonebook_BulkDeleteButtonLabel", resourceCulture);
            }
        }
        
        public static string Phonebook_CreateButtonLabel {
            get {
                return ResourceManager.GetString("Phonebook_CreateButtonLabel", resourceCulture);
            }
        }
        
        public static string PhoneBook_CreateItemPopupDescription {
            get {
                return ResourceManager.GetString("PhoneBook_CreateItemPopupDescription", resourceCulture);
            }
        }
        
        public static string PhoneBook_CreateItemPopupTitle {
            get {
                return ResourceManager.GetString("PhoneBook_CreateItemPopupTitle", resourceCulture);
            }
        }
        
        public static string Phonebook_Description {
            get {
                return ResourceManager.GetString("Phonebook_Description", resourceCulture);
            }
        }

        public static string Phonebook_Editable {
            get {
                return ResourceManager.GetString("Phonebook_Editable", resourceCulture);
            }
        }
        
        public static string PhoneBook_EditItemPopupDescription {
            get {
                return ResourceManager.GetString("PhoneBook_EditItemPopupDescription", resourceCulture);
            }
        }
        
        public static string PhoneBook_EditItemPopupTitle {
            get {
                return ResourceManager.GetString("PhoneBook_EditItemPopupTitle", resourceCulture);
            }
        }
        
        public static string PhoneBook_Entry {
            get {
                return ResourceManager.GetString("PhoneBook_Entry", resourceCulture);
            }
        }

        public static string Phonebook_ExportButtonLabel {
            get {
                return ResourceManager.GetString("Phonebook_ExportButtonLabel", resourceCulture);
            }
        }
        
        public static string Phonebook_Headline {
            get {
                return ResourceManager.GetString("Phonebook_Headline", resourceCulture);
            }
        }
        
        public static string Phonebook_ImportButtonLabel {
            get {
                return ResourceManager.GetString("Phonebook_ImportButtonLabel", resourceCulture);
            }
        }
        
        public static string Phonebook_IsVisibleInPhonebook {
            get {
                return ResourceManager.GetString("Phonebook_IsVisibleInPhonebook", resourceCulture);
            }
        }
        
        public static string Phonebook_IsVisibleInPhonebook_Hide {
            get {
                return ResourceManager.GetString("Phonebook_IsVisibleInPhonebook_Hide", resourceCulture);
            }
        }
        
        public static string Phonebook_IsVisibleInPhonebook_Show {
            get {
                return ResourceManager.GetString("Phonebook_IsVisibleInPhonebook_Show", resourceCulture);
            }
        }
        
        public static string Phonebook_Name {
            get {
                return ResourceManager.GetString("Phonebook_Name", resourceCulture);
            }
        }
        
        public static string Phonebook_NotVisibleValue {
            get {
                return ResourceManager.GetString("Phonebook_NotVisibleValue", resourceCulture);
            }
        }

        public static string Phonebook_Number {
            get {
                return ResourceManager.GetString("Phonebook_Number", resourceCulture);
            }
        }
        
        public static string Phonebook_ShowInPhonebook {
            get {
                return ResourceManager.GetString("Phonebook_ShowInPhonebook", resourceCulture);
            }
        }
        
        public static string PhoneBook_TitleWizard {
            get {
                return ResourceManager.GetString("PhoneBook_TitleWizard", resourceCulture);
            }
        }
        
        public static string PhoneBook_Validation_InvalidNumber {
            get {
                return ResourceManager.GetString("PhoneBook_Validation_InvalidNumber", resourceCulture);
            }
        }
        
        public static string PhoneBook_Validation_NameAlreadyExists {
            get {
                return ResourceManager.GetString("PhoneBook_Validation_NameAlreadyExists", resourceCulture);
            }
        }
        
        public static string Phonebook_VisibleValue {
            get {
                return ResourceManager.GetString("Phonebook_VisibleValue", resourceCulture);
            }
        }
        
        public static string Phonebook_WizardImportButton {
            get {
                return ResourceManager.GetString("Phonebook_WizardImportButton", resourceCulture);
            }
        }
        
        public static string PhonebookEntries_BulkRemoval_Error {
            get {
                return ResourceManager.GetString("PhonebookEntries_BulkRemoval_Error", resourceCulture);
            }
        }
        
        public static string PhonebookEntries_BulkRemoval_Message {
            get {
                return ResourceManager.GetString("PhonebookEntries_BulkRemoval_Message", resourceCulture);
            }
        }
        
        public static string PhonebookEntry_Removal_Error {
            get {
                return ResourceManager.GetString("PhonebookEntry_Removal_Error", resourceCulture);
            }
        }
        
        public static string PhonebookEntry_Removal_Message {
            get {
                return ResourceManager.GetString("PhonebookEntry_Removal_Message", resourceCulture);
            }
        }
        
        public static string PhonebookExport_FileDownloadNotFound {
            get {
                return ResourceManager.GetString("PhonebookExport_FileDownloadNotFound", resourceCulture);
            }
        }
        
        public static string PhonebookExport_FileName {
            get {
                return ResourceManager.GetString("PhonebookExport_FileName", resourceCulture);
            }
        }

        public static string PhonebookExport_SuccessfullyExported {
            get {
                return ResourceManager.GetString("PhonebookExport_SuccessfullyExported", resourceCulture);
            }
        }
        
        public static string PhonebookExport_UnsuccessfulExport {
            get {
                return ResourceManager.GetString("PhonebookExport_UnsuccessfulExport", resourceCulture);
            }
        }
        
        public static string PhonebookImport_DescriptionHeader {
            get {
                return ResourceManager.GetString("PhonebookImport_DescriptionHeader", resourceCulture);
            }
        }

        public static string PhonebookImport_NameHeader {
            get {
                return ResourceManager.GetString("PhonebookImport_NameHeader", resourceCulture);
            }
        }
        
        public static string PhonebookImport_NumberHeader {
            get {
                return ResourceManager.GetString("PhonebookImport_NumberHeader", resourceCulture);
            }
        }
        
        public static string PhonebookImport_ReportResult {
            get {
                return ResourceManager.GetString("PhonebookImport_ReportResult", resourceCulture);
            }
        }
        
        public static string PhonebookImport_UnsuccessfulImport {
            get {
                return ResourceManager.GetString("PhonebookImport_UnsuccessfulImport", resourceCulture);
            }
        }
        
        public static string PhonebookImport_UnsuccessfulUpload {
            get {
                return ResourceManager.GetString("PhonebookImport_UnsuccessfulUpload", resourceCulture);
            }
        }

        public static string PhonebookImport_VisibilityHeader {
            get {
                return ResourceManager.GetString("PhonebookImport_VisibilityHeader", resourceCulture);
            }
        }

        public static string PhonebookPopup_GlobalTab_Title {
            get {
                return ResourceManager.GetString("PhonebookPopup_GlobalTab_Title", resourceCulture);
            }
        }

        public static string PhonebookPopup_PersonalTab_Title {
            get {
                return ResourceManager.GetString("PhonebookPopup_PersonalTab_Title", resourceCulture);
            }
        }
        
        public static string PhoneKeyFunctions_CallPickup {
            get {
                return ResourceManager.GetString("PhoneKeyFunctions_CallPickup", resourceCulture);
            }
        }
        
        public static string PhoneKeyFunctions_CallTransfer {
            get {
                return ResourceManager.GetString("PhoneKeyFunctions_CallTransfer", resourceCulture);
            }
        }
        
        public static string PhoneKeyFunctions_Conference {
            get {
                return ResourceManager.GetString("PhoneKeyFunctions_Conference", resourceCulture);
            }
        }
        
        public static string PhoneKeyFunctions_DoNotDisturb {
            get {
                return ResourceManager.GetString("PhoneKeyFunctions_DoNotDisturb", resourceCulture);
            }
        }

        public static string PhoneKeyFunctions_Headset {
            get {
                return ResourceManager.GetString("PhoneKeyFunctions_Headset", resourceCulture);
            }
        }
        
        public static string PhoneKeyFunctions_Hold {
            get {
                return ResourceManager.GetString("PhoneKeyFunctions_Hold", resourceCulture);
            }
        }

        public static string PhoneKeyFunctions_InternalNumber {
            get {
                return ResourceManager.GetString("PhoneKeyFunctions_InternalNumber", resourceCulture);
            }
        }
        
        public static string PhoneKeyFunctions_LogonLogoff {
            get {
                return ResourceManager.GetString("PhoneKeyFunctions_LogonLogoff", resourceCulture);
            }
        }
        
        public static string PhoneKeyFunctions_Mute {
            get {
                return ResourceManager.GetString("PhoneKeyFunctions_Mute", resourceCulture);
            }
        }
        
        public static string PhoneKeyFunctions_None {
            get {
                return ResourceManager.GetString("PhoneKeyFunctions_None", resourceCulture);
            }
        }
        
        public static string PhoneKeyFunctions_Redial {
            get {
                return ResourceManager.GetString("PhoneKeyFunctions_Redial", resourceCulture);
            }
        }
        
        public static string PhoneKeyFunctions_RingerOff {
            get {
                return ResourceManager.GetString("PhoneKeyFunctions_RingerOff", resourceCulture);
            }
        }

        public static string PhoneKeyFunctions_SpeedDial {
            get {
                return ResourceManager.GetString("PhoneKeyFunctions_SpeedDial", resourceCulture);
            }
        }
        
        public static string ProfileDetails_Exception_NoLogin_UserIsLocked {
            get {
                return ResourceManager.GetString("ProfileDetails_Exception_NoLogin_UserIsLocked", resourceCulture);
            }
        }
        
        public static string ProfileSidebar_AdministratorProfile {
            get {
                return ResourceManager.GetString("ProfileSidebar_AdministratorProfile", resourceCulture);
            }
        }
        
        public static string ProfileSidebar_ExpertMode_Required {
            get {
                return ResourceManager.GetString("ProfileSidebar_ExpertMode_Required", resourceCulture);
            }
        }
        
        public static string ProfileSidebar_ExpertModeIsOn {
            get {
                return ResourceManager.GetString("ProfileSidebar_ExpertModeIsOn", resourceCulture);
            }
        }
        
        public static string ProfileSidebar_ExpertModeSuccessfullEdit {
            get {
                return ResourceManager.GetString("ProfileSidebar_ExpertModeSuccessfullEdit", resourceCulture);
            }
        }

        public static string ProfileSidebar_ExpertModeUnsuccessfullEdit {
            get {
                return ResourceManager.GetString("ProfileSidebar_ExpertModeUnsuccessfullEdit", resourceCulture);
            }
        }
        
        public static string ProfileSidebar_InvalidPassword {
            get {
                return ResourceManager.GetString("ProfileSidebar_InvalidPassword", resourceCulture);
            }
        }
        
        public static string ProfileSidebar_LanguageMenu {
            get {
                return ResourceManager.GetString("ProfileSidebar_LanguageMenu", resourceCulture);
            }
        }
        
        public static string ProfileSidebar_LogoutButton {
            get {
                return ResourceManager.GetString("ProfileSidebar_LogoutButton", resourceCulture);
            }
        }

        public static string ProfileSidebar_Password {
            get {
                return ResourceManager.GetString("ProfileSidebar_Password", resourceCulture);
            }
        }
        
        public static string ProfileSidebar_PasswordMenu {
            get {
                return ResourceManager.GetString("ProfileSidebar_PasswordMenu", resourceCulture);
            }
        }
        
        public static string ProfileSidebar_PasswordSuccessfullEdit {
            get {
                return ResourceManager.GetString("ProfileSidebar_PasswordSuccessfullEdit", resourceCulture);
            }
        }

        public static string ProfileSidebar_PasswordUnsuccessfullEdit {
            get {
                return ResourceManager.GetString("ProfileSidebar_PasswordUnsuccessfullEdit", resourceCulture);
            }
        }
        
        public static string ProfileSidebar_ProfileImageMenu {
            get {
                return ResourceManager.GetString("ProfileSidebar_ProfileImageMenu", resourceCulture);
            }
        }
        
        public static string ProfileSidebar_ProfileInformationMenu {
            get {
                return ResourceManager.GetString("ProfileSidebar_ProfileInformationMenu", resourceCulture);
            }
        }
        
        public static string ProfileSidebar_Theme_Dark {
            get {
                return ResourceManager.GetString("ProfileSidebar_Theme_Dark", resourceCulture);
            }
        }
        
        public static string ProfileSidebar_Theme_Light {
            get {
                return ResourceManager.GetString("ProfileSidebar_Theme_Light", resourceCulture);
            }
        }
        
        public static string ProfileSidebar_Theme_Neutral {
            get {
                return ResourceManager.GetString("ProfileSidebar_Theme_Neutral", resourceCulture);
            }
        }
        
        public static string ProfileSidebar_Theme_SystemPreference {
            get {
                return ResourceManager.GetString("ProfileSidebar_Theme_SystemPreference", resourceCulture);
            }
        }
        
        public static string ProfileSidebar_ThemesMenu {
            get {
                return ResourceManager.GetString("ProfileSidebar_ThemesMenu", resourceCulture);
            }
        }
        
        public static string ProfileSidebar_Title {
            get {
                return ResourceManager.GetString("ProfileSidebar_Title", resourceCulture);
            }
        }
        
        public static string ProfileSidebar_UserImageDrop {
            get {
                return ResourceManager.GetString("ProfileSidebar_UserImageDrop", resourceCulture);
            }
        }
        
        public static string ProfileSidebar_UserImageIncorrectFormat {
            get {
                return ResourceManager.GetString("ProfileSidebar_UserImageIncorrectFormat", resourceCulture);
            }
        }
        
        public static string ProfileSidebar_UserImagePreview {
            get {
                return ResourceManager.GetString("ProfileSidebar_UserImagePreview", resourceCulture);
            }
        }
        
        public static string ProfileSidebar_UserImageSuccessfullUpdate {
            get {
                return ResourceManager.GetString("ProfileSidebar_UserImageSuccessfullUpdate", resourceCulture);
            }
        }
        
        public static string ProfileSidebar_UserImageUnsuccessfullUpdate {
            get {
                return ResourceManager.GetString("ProfileSidebar_UserImageUnsuccessfullUpdate", resourceCulture);
            }
        }
        
        public static string ProfileSidebar_UserProfileImage {
            get {
                return ResourceManager.GetString("ProfileSidebar_UserProfileImage", resourceCulture);
            }
        }

        public static string ProfileSidebar_UserProfileSuccessfullEdit {
            get {
                return ResourceManager.GetString("ProfileSidebar_UserProfileSuccessfullEdit", resourceCulture);
            }
        }

        public static string ProfileSidebar_UserProfileUnsuccessfullEdit {
            get {
                return ResourceManager.GetString("ProfileSidebar_UserProfileUnsuccessfullEdit", resourceCulture);
            }
        }
        
        public static string ProfileSidebar_View_EnableExpertMode {
            get {
                return ResourceManager.GetString("ProfileSidebar_View_EnableExpertMode", resourceCulture);
            }
        }
        
        public static string ProfileSidebar_ViewMenu {
            get {
                return ResourceManager.GetString("ProfileSidebar_ViewMenu", resourceCulture);
            }
        }
        
        public static string PropertyValueInvalid {
            get {
                return ResourceManager.GetString("PropertyValueInvalid", resourceCulture);
            }
        }
        
        public static string PropertyValueRequired {
            get {
                return ResourceManager.GetString("PropertyValueRequired", resourceCulture);
            }
        }
        
        public static string ProvisioningSettings_AutoDetectUrl {
            get {
                return ResourceManager.GetString("ProvisioningSettings_AutoDetectUrl", resourceCulture);
            }
        }

        public static string ProvisioningSettings_CopyAdminPassword {
            get {
                return ResourceManager.GetString("ProvisioningSettings_CopyAdminPassword", resourceCulture);
            }
        }
        
        public static string ProvisioningSettings_CopyLDAPPassword {
            get {
                return ResourceManager.GetString("ProvisioningSettings_CopyLDAPPassword", resourceCulture);
            }
        }
        
        public static string ProvisioningSettings_CopyProvisioningUrl {
            get {
                return ResourceManager.GetString("ProvisioningSettings_CopyProvisioningUrl", resourceCulture);
            }
        }

        public static string ProvisioningSettings_DefaultAdminPassword {
            get {
                return ResourceManager.GetString("ProvisioningSettings_DefaultAdminPassword", resourceCulture);
            }
        }
        
        public static string ProvisioningSettings_InvalidProvisioningUrlHost {
            get {
                return ResourceManager.GetString("ProvisioningSettings_InvalidProvisioningUrlHost", resourceCulture);
            }
        }

        public static string ProvisioningSettings_LDAPPassword {
            get {
                return ResourceManager.GetString("ProvisioningSettings_LDAPPassword", resourceCulture);
            }
        }
        
        public static string ProvisioningSettings_OpenVpnEndpoint {
            get {
                return ResourceManager.GetString("ProvisioningSettings_OpenVpnEndpoint", resourceCulture);
            }
        }

        public static string ProvisioningSettings_OpenVpnServerSetupState {
            get {
                return ResourceManager.GetString("ProvisioningSettings_OpenVpnServerSetupState", resourceCulture);
            }
        }
        
        public static string ProvisioningSettings_OpenVpnServerSetupState_Available {
            get {
                return ResourceManager.GetString("ProvisioningSettings_OpenVpnServerSetupState_Available", resourceCulture);
            }
        }
        
        public static string ProvisioningSettings_OpenVpnServerSetupState_None {
            get {
                return ResourceManager.GetString("ProvisioningSettings_OpenVpnServerSetupState_None", resourceCulture);
            }
        }
        
        public static string ProvisioningSettings_OpenVpnServerSetupState_Unavailable {
            get {
                return ResourceManager.GetString("ProvisioningSettings_OpenVpnServerSetupState_Unavailable", resourceCulture);
            }
        }

        public static string ProvisioningSettings_ProvisioningUrl {
            get {
                return ResourceManager.GetString("ProvisioningSettings_ProvisioningUrl", resourceCulture);
            }
        }
        
        public static string ProvisioningSettings_ProvisioningUrlHost {
            get {
                return ResourceManager.GetString("ProvisioningSettings_ProvisioningUrlHost", resourceCulture);
            }
        }

        public static string ProvisioningSettings_ResetDCFPassword_ConfirmDialog_Description {
            get {
                return ResourceManager.GetString("ProvisioningSettings_ResetDCFPassword_ConfirmDialog_Description", resourceCulture);
            }
        }
        
        public static string ProvisioningSettings_ResetDCFPassword_ConfirmDialog_Title {
            get {
                return ResourceManager.GetString("ProvisioningSettings_ResetDCFPassword_ConfirmDialog_Title", resourceCulture);
            }
        }
        
        public static string ProvisioningSettings_ResetDCFPassword_Error {
            get {
                return ResourceManager.GetString("ProvisioningSettings_ResetDCFPassword_Error", resourceCulture);
            }
        }
        
        public static string ProvisioningSettings_ResetDCFPassword_Reset {
            get {
                return ResourceManager.GetString("ProvisioningSettings_ResetDCFPassword_Reset", resourceCulture);
            }
        }
        
        public static string ProvisioningSettings_ResetDCFPassword_Succesfully {
            get {
                return ResourceManager.GetString("ProvisioningSettings_ResetDCFPassword_Succesfully", resourceCulture);
            }
        }

        public static string PublicAccessPrefix_Validation_ErrorMessage {
            get {
                return ResourceManager.GetString("PublicAccessPrefix_Validation_ErrorMessage", resourceCulture);
            }
        }

        public static string PublicAccessPrefix_Validation_InternalNumberCollision {
            get {
                return ResourceManager.GetString("PublicAccessPrefix_Validation_InternalNumberCollision", resourceCulture);
            }
        }

        public static string PublicAccessPrefix_Validation_ReservedEmergencyNumberCollision {
            get {
                return ResourceManager.GetString("PublicAccessPrefix_Validation_ReservedEmergencyNumberCollision", resourceCulture);
            }
        }

        public static string PublicAccessPrefix_Validation_TrunkSelectionNumberCollision {
            get {
                return ResourceManager.GetString("PublicAccessPrefix_Validation_TrunkSelectionNumberCollision", resourceCulture);
            }
        }
        
        public static string PublicNumber_Assignment_AddPublicNumber {
            get {
                return ResourceManager.GetString("PublicNumber_Assignment_AddPublicNumber", resourceCulture);
            }
        }

        public static string PublicNumber_Assignment_AddPublicNumberDescription {
            get {
                return ResourceManager.GetString("PublicNumber_Assignment_AddPublicNumberDescription", resourceCulture);
            }
        }
        
        public static string PublicNumber_Assignment_Assigned {
            get {
                return ResourceManager.GetString("PublicNumber_Assignment_Assigned", resourceCulture);
            }
        }
        
        public static string PublicNumber_Assignment_InUse {
            get {
                return ResourceManager.GetString("PublicNumber_Assignment_InUse", resourceCulture);
            }
        }
        
        public static string PublicNumber_Assignment_MappedPublicNumber {
            get {
                return ResourceManager.GetString("PublicNumber_Assignment_MappedPublicNumber", resourceCulture);
            }
        }
        
        public static string PublicNumber_Assignment_NoMatchingRange {
            get {
                return ResourceManager.GetString("PublicNumber_Assignment_NoMatchingRange", resourceCulture);
            }
        }
        
        public static string PublicNumber_Assignment_NoTrunks {
            get {
                return ResourceManager.GetString("PublicNumber_Assignment_NoTrunks", resourceCulture);
            }
        }

        public static string PublicNumber_Assignment_NumberLongerThanExtension {
            get {
                return ResourceManager.GetString("PublicNumber_Assignment_NumberLongerThanExtension", resourceCulture);
            }
        }
        
        public static string PublicNumber_Assignment_NumberShorterThanExtension {
            get {
                return ResourceManager.GetString("PublicNumber_Assignment_NumberShorterThanExtension", resourceCulture);
            }
        }
        
        public static string PublicNumber_Assignment_OutOfRange {
            get {
                return ResourceManager.GetString("PublicNumber_Assignment_OutOfRange", resourceCulture);
            }
        }

        public static string PublicNumber_Assignment_RangeMax {
            get {
                return ResourceManager.GetString("PublicNumber_Assignment_RangeMax", resourceCulture);
            }
        }

        public static string PublicNumber_Assignment_RangeMin {
            get {
                return ResourceManager.GetString("PublicNumber_Assignment_RangeMin", resourceCulture);
            }
        }
        
        public static string PublicNumber_ConfirmationMessage {
            get {
                return ResourceManager.GetString("PublicNumber_ConfirmationMessage", resourceCulture);
            }
        }

        public static string PublicNumber_Validation_InvalidPublicNumber {
            get {
                return ResourceManager.GetString("PublicNumber_Validation_InvalidPublicNumber", resourceCulture);
            }
        }
        
        public static string PublicNumber_Validation_LongNumber {
            get {
                return ResourceManager.GetString("PublicNumber_Validation_LongNumber", resourceCulture);
            }
        }

        public static string PublicNumber_Validation_NotUniqueNumber {
            get {
                return ResourceManager.GetString("PublicNumber_Validation_NotUniqueNumber", resourceCulture);
            }
        }

        public static string PublicNumber_Validation_PublicNumberNotAllowed {
            get {
                return ResourceManager.GetString("PublicNumber_Validation_PublicNumberNotAllowed", resourceCulture);
            }
        }

        public static string PublicNumber_Validation_ShortNumber {
            get {
                return ResourceManager.GetString("PublicNumber_Validation_ShortNumber", resourceCulture);
            }
        }
        
        public static string PublicNumbers_Validation_ErrorMessage {
            get {
                return ResourceManager.GetString("PublicNumbers_Validation_ErrorMessage", resourceCulture);
            }
        }

        public static string QrCode_TitleWizard {
            get {
                return ResourceManager.GetString("QrCode_TitleWizard", resourceCulture);
            }
        }
        
        public static string QrCodePopup_CloseBtn {
            get {
                return ResourceManager.GetString("QrCodePopup_CloseBtn", resourceCulture);
            }
        }
        
        public static string QuickAccess_SearchTerm {
            get {
                return ResourceManager.GetString("QuickAccess_SearchTerm", resourceCulture);
            }
        }
        
        public static string QuickAccess_Title {
            get {
                return ResourceManager.GetString("QuickAccess_Title", resourceCulture);
            }
        }
        
        public static string ReadOnlyUserDetails_HeaderText {
            get {
                return ResourceManager.GetString("ReadOnlyUserDetails_HeaderText", resourceCulture);
            }
        }

        public static string RecordingCodec_CodecOpus {
            get {
                return ResourceManager.GetString("RecordingCodec_CodecOpus", resourceCulture);
            }
        }
        
        public static string RecordingCodec_CodecWAVG711 {
            get {
                return ResourceManager.GetString("RecordingCodec_CodecWAVG711", resourceCulture);
            }
        }
        
        public static string RecordingCodec_CodecWAVGSM {
            get {
                return ResourceManager.GetString("RecordingCodec_CodecWAVGSM", resourceCulture);
            }
        }
    }
}
