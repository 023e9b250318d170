namespace IpPbx.UC.Portal.Resources {
    public partial class Resources {

        public static string InternalNumber_Validation_TrunkSelectionPrefixCollision {
            get {
                return ResourceManager.GetString("InternalNumber_Validation_TrunkSelectionPrefixCollision", resourceCulture);
            }
        }
        
        public static string IpAddressRange_BulkRemoval_Error {
            get {
                return ResourceManager.GetString("IpAddressRange_BulkRemoval_Error", resourceCulture);
            }
        }
        
        public static string IpAddressRange_BulkRemoval_Message {
            get {
                return ResourceManager.GetString("IpAddressRange_BulkRemoval_Message", resourceCulture);
            }
        }
        
        public static string IpAddressRange_FromAddress {
            get {
                return ResourceManager.GetString("IpAddressRange_FromAddress", resourceCulture);
            }
        }
        
        public static string IpAddressRange_InvalidRangeError {
            get {
                return ResourceManager.GetString("IpAddressRange_InvalidRangeError", resourceCulture);
            }
        }
        
        public static string IpAddressRange_PhoneManagerAddress {
            get {
                return ResourceManager.GetString("IpAddressRange_PhoneManagerAddress", resourceCulture);
            }
        }
        
        public static string IpAddressRange_Removal_Message {
            get {
                return ResourceManager.GetString("IpAddressRange_Removal_Message", resourceCulture);
            }
        }
        
        public static string IpAddressRange_RemovalError {
            get {
                return ResourceManager.GetString("IpAddressRange_RemovalError", resourceCulture);
            }
        }
        
        public static string IpAddressRange_RemovalError_ScanningRunning {
            get {
                return ResourceManager.GetString("IpAddressRange_RemovalError_ScanningRunning", resourceCulture);
            }
        }
        
        public static string IpAddressRange_ToAddress {
            get {
                return ResourceManager.GetString("IpAddressRange_ToAddress", resourceCulture);
            }
        }
        
        public static string LicenseAndFeature_EnterActivationKeyPopup_Info {
            get {
                return ResourceManager.GetString("LicenseAndFeature_EnterActivationKeyPopup_Info", resourceCulture);
            }
        }
        
        public static string LicenseAndFeature_EnterActivationKeyPopup_Title {
            get {
                return ResourceManager.GetString("LicenseAndFeature_EnterActivationKeyPopup_Title", resourceCulture);
            }
        }
        
        public static string LicensesAndFeatures_ActivateEvaluationLicense {
            get {
                return ResourceManager.GetString("LicensesAndFeatures_ActivateEvaluationLicense", resourceCulture);
            }
        }
        
        public static string LicensesAndFeatures_ActivateLicense {
            get {
                return ResourceManager.GetString("LicensesAndFeatures_ActivateLicense", resourceCulture);
            }
        }
        
        public static string LicensesAndFeatures_ActivationKey {
            get {
                return ResourceManager.GetString("LicensesAndFeatures_ActivationKey", resourceCulture);
            }
        }
        
        public static string LicensesAndFeatures_CopyActivationKey {
            get {
                return ResourceManager.GetString("LicensesAndFeatures_CopyActivationKey", resourceCulture);
            }
        }
        
        public static string LicensesAndFeatures_EnterActivationKey {
            get {
                return ResourceManager.GetString("LicensesAndFeatures_EnterActivationKey", resourceCulture);
            }
        }
        
        public static string LicensesAndFeatures_FeatureProfiles_Header {
            get {
                return ResourceManager.GetString("LicensesAndFeatures_FeatureProfiles_Header", resourceCulture);
            }
        }
        
        public static string LicensesAndFeatures_NoConnectionMessage {
            get {
                return ResourceManager.GetString("LicensesAndFeatures_NoConnectionMessage", resourceCulture);
            }
        }
        
        public static string LicensesAndFeatures_RefreshLicenseInformation {
            get {
                return ResourceManager.GetString("LicensesAndFeatures_RefreshLicenseInformation", resourceCulture);
            }
        }
        
        public static string LicensesAndFeatures_RegisteredLicenses_Header {
            get {
                return ResourceManager.GetString("LicensesAndFeatures_RegisteredLicenses_Header", resourceCulture);
            }
        }
        
        public static string LicensesAndFeatures_SingleUserFeatures_Header {
            get {
                return ResourceManager.GetString("LicensesAndFeatures_SingleUserFeatures_Header", resourceCulture);
            }
        }
        
        public static string LicensesAndFeatures_SystemTenantFeatures_Header {
            get {
                return ResourceManager.GetString("LicensesAndFeatures_SystemTenantFeatures_Header", resourceCulture);
            }
        }
        
        public static string LicensesAndFeatures_Title {
            get {
                return ResourceManager.GetString("LicensesAndFeatures_Title", resourceCulture);
            }
        }
        
        public static string Licensing_AddOnFeatures_Assign_Button {
            get {
                return ResourceManager.GetString("Licensing_AddOnFeatures_Assign_Button", resourceCulture);
            }
        }
        
        public static string Licensing_AddOnFeatures_Assign_Description {
            get {
                return ResourceManager.GetString("Licensing_AddOnFeatures_Assign_Description", resourceCulture);
            }
        }
        
        public static string Licensing_AddOnFeatures_Assign_Title {
            get {
                return ResourceManager.GetString("Licensing_AddOnFeatures_Assign_Title", resourceCulture);
            }
        }
        
        public static string Licensing_Albinoni {
            get {
                return ResourceManager.GetString("Licensing_Albinoni", resourceCulture);
            }
        }
        
        public static string Licensing_Alert_EvaluationMode {
            get {
                return ResourceManager.GetString("Licensing_Alert_EvaluationMode", resourceCulture);
            }
        }
        
        public static string Licensing_Alert_ExpiredLicenses {
            get {
                return ResourceManager.GetString("Licensing_Alert_ExpiredLicenses", resourceCulture);
            }
        }
        
        public static string Licensing_Alert_ExpiringLicenses {
            get {
                return ResourceManager.GetString("Licensing_Alert_ExpiringLicenses", resourceCulture);
            }
        }
        
        public static string Licensing_Alert_GroupVoiceMessageTranscription {
            get {
                return ResourceManager.GetString("Licensing_Alert_GroupVoiceMessageTranscription", resourceCulture);
            }
        }
        
        public static string Licensing_Alert_ServerConnection {
            get {
                return ResourceManager.GetString("Licensing_Alert_ServerConnection", resourceCulture);
            }
        }
        
        public static string Licensing_AssignAddOnFeature_Error {
            get {
                return ResourceManager.GetString("Licensing_AssignAddOnFeature_Error", resourceCulture);
            }
        }
        
        public static string Licensing_AssignAddOnFeature_Success {
            get {
                return ResourceManager.GetString("Licensing_AssignAddOnFeature_Success", resourceCulture);
            }
        }
        
        public static string Licensing_CallRecording {
            get {
                return ResourceManager.GetString("Licensing_CallRecording", resourceCulture);
            }
        }
        
        public static string Licensing_CTI {
            get {
                return ResourceManager.GetString("Licensing_CTI", resourceCulture);
            }
        }
        
        public static string Licensing_EditLicensing_FeatureTitle {
            get {
                return ResourceManager.GetString("Licensing_EditLicensing_FeatureTitle", resourceCulture);
            }
        }
        
        public static string Licensing_EditLicensing_Header {
            get {
                return ResourceManager.GetString("Licensing_EditLicensing_Header", resourceCulture);
            }
        }
        
        public static string Licensing_FaxUser {
            get {
                return ResourceManager.GetString("Licensing_FaxUser", resourceCulture);
            }
        }
        
        public static string Licensing_FeatureProfiles_AssignUsers {
            get {
                return ResourceManager.GetString("Licensing_FeatureProfiles_AssignUsers", resourceCulture);
            }
        }
        
        public static string Licensing_FeatureProfiles_Description {
            get {
                return ResourceManager.GetString("Licensing_FeatureProfiles_Description", resourceCulture);
            }
        }
        
        public static string Licensing_FeatureProfiles_NotEnoughLicenses {
            get {
                return ResourceManager.GetString("Licensing_FeatureProfiles_NotEnoughLicenses", resourceCulture);
            }
        }
        
        public static string Licensing_FeatureProfiles_NoUserSelected {
            get {
                return ResourceManager.GetString("Licensing_FeatureProfiles_NoUserSelected", resourceCulture);
            }
        }
        
        public static string Licensing_GSE {
            get {
                return ResourceManager.GetString("Licensing_GSE", resourceCulture);
            }
        }
        
        public static string Licensing_LicenseInfo_Available {
            get {
                return ResourceManager.GetString("Licensing_LicenseInfo_Available", resourceCulture);
            }
        }
        
        public static string Licensing_LicenseInfo_Error {
            get {
                return ResourceManager.GetString("Licensing_LicenseInfo_Error", resourceCulture);
            }
        }
        
        public static string Licensing_LicenseInfo_ExpirationDate {
            get {
                return ResourceManager.GetString("Licensing_LicenseInfo_ExpirationDate", resourceCulture);
            }
        }
        
        public static string Licensing_LicenseInfo_FeatureName {
            get {
                return ResourceManager.GetString("Licensing_LicenseInfo_FeatureName", resourceCulture);
            }
        }
        
        public static string Licensing_LicenseInfo_Free {
            get {
                return ResourceManager.GetString("Licensing_LicenseInfo_Free", resourceCulture);
            }
        }
        
        public static string Licensing_LicenseInfo_ProfileDisplayName {
            get {
                return ResourceManager.GetString("Licensing_LicenseInfo_ProfileDisplayName", resourceCulture);
            }
        }
        
        public static string Licensing_LicenseInfo_Success {
            get {
                return ResourceManager.GetString("Licensing_LicenseInfo_Success", resourceCulture);
            }
        }
        
        public static string Licensing_LicenseInfo_TooManyUsers {
            get {
                return ResourceManager.GetString("Licensing_LicenseInfo_TooManyUsers", resourceCulture);
            }
        }
        
        public static string Licensing_LicenseInfo_Unchanged {
            get {
                return ResourceManager.GetString("Licensing_LicenseInfo_Unchanged", resourceCulture);
            }
        }
        
        public static string Licensing_LicenseInfo_Used {
            get {
                return ResourceManager.GetString("Licensing_LicenseInfo_Used", resourceCulture);
            }
        }
        
        public static string Licensing_Monitor {
            get {
                return ResourceManager.GetString("Licensing_Monitor", resourceCulture);
            }
        }
        
        public static string Licensing_MSTeamsConnector {
            get {
                return ResourceManager.GetString("Licensing_MSTeamsConnector", resourceCulture);
            }
        }
        
        public static string Licensing_NotesAccess {
            get {
                return ResourceManager.GetString("Licensing_NotesAccess", resourceCulture);
            }
        }
        
        public static string Licensing_Phone {
            get {
                return ResourceManager.GetString("Licensing_Phone", resourceCulture);
            }
        }
        
        public static string Licensing_PhoneDcf {
            get {
                return ResourceManager.GetString("Licensing_PhoneDcf", resourceCulture);
            }
        }
        
        public static string Licensing_Professional {
            get {
                return ResourceManager.GetString("Licensing_Professional", resourceCulture);
            }
        }
        
        public static string Licensing_RetainAddOnFeature_Error {
            get {
                return ResourceManager.GetString("Licensing_RetainAddOnFeature_Error", resourceCulture);
            }
        }
        
        public static string Licensing_RetainAddOnFeature_Success {
            get {
                return ResourceManager.GetString("Licensing_RetainAddOnFeature_Success", resourceCulture);
            }
        }
        
        public static string Licensing_RetractLicense_Header {
            get {
                return ResourceManager.GetString("Licensing_RetractLicense_Header", resourceCulture);
            }
        }
        
        public static string Licensing_RetractLicense_Message {
            get {
                return ResourceManager.GetString("Licensing_RetractLicense_Message", resourceCulture);
            }
        }
        
        public static string Licensing_SConferencing {
            get {
                return ResourceManager.GetString("Licensing_SConferencing", resourceCulture);
            }
        }
        
        public static string Licensing_ServerCompactUpdate {
            get {
                return ResourceManager.GetString("Licensing_ServerCompactUpdate", resourceCulture);
            }
        }
        
        public static string Licensing_ServerUpdate {
            get {
                return ResourceManager.GetString("Licensing_ServerUpdate", resourceCulture);
            }
        }
        
        public static string Licensing_SReserved3 {
            get {
                return ResourceManager.GetString("Licensing_SReserved3", resourceCulture);
            }
        }
        
        public static string Licensing_StandBy {
            get {
                return ResourceManager.GetString("Licensing_StandBy", resourceCulture);
            }
        }
        
        public static string Licensing_VelvodexCTIPlus {
            get {
                return ResourceManager.GetString("Licensing_VelvodexCTIPlus", resourceCulture);
            }
        }
        
        public static string Licensing_VelvodexGate {
            get {
                return ResourceManager.GetString("Licensing_VelvodexGate", resourceCulture);
            }
        }
        
        public static string Licensing_VelvodexItNow {
            get {
                return ResourceManager.GetString("Licensing_VelvodexItNow", resourceCulture);
            }
        }
        
        public static string Licensing_VelvodexMobile {
            get {
                return ResourceManager.GetString("Licensing_VelvodexMobile", resourceCulture);
            }
        }
        
        public static string Licensing_VelvodexPlusDATEV {
            get {
                return ResourceManager.GetString("Licensing_VelvodexPlusDATEV", resourceCulture);
            }
        }
        
        public static string Licensing_VelvodexPlusVisualContacts {
            get {
                return ResourceManager.GetString("Licensing_VelvodexPlusVisualContacts", resourceCulture);
            }
        }
        
        public static string Licensing_VelvodexPlusVisualGroupsAddQueue {
            get {
                return ResourceManager.GetString("Licensing_VelvodexPlusVisualGroupsAddQueue", resourceCulture);
            }
        }
        
        public static string Licensing_VelvodexPlusVisualGroupsEnhanced {
            get {
                return ResourceManager.GetString("Licensing_VelvodexPlusVisualGroupsEnhanced", resourceCulture);
            }
        }
        
        public static string Licensing_VelvodexPlusVisualGroupsStandard {
            get {
                return ResourceManager.GetString("Licensing_VelvodexPlusVisualGroupsStandard", resourceCulture);
            }
        }
        
        public static string Licensing_VelvodexServer {
            get {
                return ResourceManager.GetString("Licensing_VelvodexServer", resourceCulture);
            }
        }
        
        public static string Licensing_TTSChannel {
            get {
                return ResourceManager.GetString("Licensing_TTSChannel", resourceCulture);
            }
        }
        
        public static string Licensing_UpToDateAdvanced {
            get {
                return ResourceManager.GetString("Licensing_UpToDateAdvanced", resourceCulture);
            }
        }
        
        public static string Licensing_UserProfileChange_Error {
            get {
                return ResourceManager.GetString("Licensing_UserProfileChange_Error", resourceCulture);
            }
        }
        
        public static string Licensing_UserProfileChange_Success {
            get {
                return ResourceManager.GetString("Licensing_UserProfileChange_Success", resourceCulture);
            }
        }
        
        public static string Licensing_UserUpgrade {
            get {
                return ResourceManager.GetString("Licensing_UserUpgrade", resourceCulture);
            }
        }
        
        public static string Licensing_VisualGroupsEnhancedUser {
            get {
                return ResourceManager.GetString("Licensing_VisualGroupsEnhancedUser", resourceCulture);
            }
        }
        
        public static string Licesing_FaxChannel {
            get {
                return ResourceManager.GetString("Licesing_FaxChannel", resourceCulture);
            }
        }
        
        public static string Licesning_ServerCompact {
            get {
                return ResourceManager.GetString("Licesning_ServerCompact", resourceCulture);
            }
        }
        
        public static string Licesning_Voicemail {
            get {
                return ResourceManager.GetString("Licesning_Voicemail", resourceCulture);
            }
        }
        
        public static string LineKey_DialNumberHidden {
            get {
                return ResourceManager.GetString("LineKey_DialNumberHidden", resourceCulture);
            }
        }
        
        public static string LineKey_ExtensionOutgoing {
            get {
                return ResourceManager.GetString("LineKey_ExtensionOutgoing", resourceCulture);
            }
        }
        
        public static string LineKey_ExtensionsIncomming {
            get {
                return ResourceManager.GetString("LineKey_ExtensionsIncomming", resourceCulture);
            }
        }
        
        public static string LineKey_Index {
            get {
                return ResourceManager.GetString("LineKey_Index", resourceCulture);
            }
        }
        
        public static string LineKey_Label {
            get {
                return ResourceManager.GetString("LineKey_Label", resourceCulture);
            }
        }
        
        public static string LineKey_Name {
            get {
                return ResourceManager.GetString("LineKey_Name", resourceCulture);
            }
        }
        
        public static string LineKey_Name_Index {
            get {
                return ResourceManager.GetString("LineKey_Name_Index", resourceCulture);
            }
        }
        
        public static string LineKey_UseAsDefault {
            get {
                return ResourceManager.GetString("LineKey_UseAsDefault", resourceCulture);
            }
        }
        
        public static string LineKey_WrapUpTimeEnabled {
            get {
                return ResourceManager.GetString("LineKey_WrapUpTimeEnabled", resourceCulture);
            }
        }
        
        public static string LineKeys_Edit_Error {
            get {
                return ResourceManager.GetString("LineKeys_Edit_Error", resourceCulture);
            }
        }
        
        public static string LineKeys_ExtensionIncommingDefault_AllCalls {
            get {
                return ResourceManager.GetString("LineKeys_ExtensionIncommingDefault_AllCalls", resourceCulture);
            }
        }
        
        public static string LineKeys_ExtensionIncommingDefault_OnlyGroupCalls {
            get {
                return ResourceManager.GetString("LineKeys_ExtensionIncommingDefault_OnlyGroupCalls", resourceCulture);
            }
        }
        
        public static string LineKeys_ExtensionIncommingDefault_UseNumber {
            get {
                return ResourceManager.GetString("LineKeys_ExtensionIncommingDefault_UseNumber", resourceCulture);
            }
        }
        
        public static string LineKeys_Title {
            get {
                return ResourceManager.GetString("LineKeys_Title", resourceCulture);
            }
        }
        
        public static string ListBotLinks_CreateBotLink {
            get {
                return ResourceManager.GetString("ListBotLinks_CreateBotLink", resourceCulture);
            }
        }
        
        public static string ListBotLinks_Edit_Credentials {
            get {
                return ResourceManager.GetString("ListBotLinks_Edit_Credentials", resourceCulture);
            }
        }
        
        public static string ListBotLinks_OpenDialoX {
            get {
                return ResourceManager.GetString("ListBotLinks_OpenDialoX", resourceCulture);
            }
        }
        
        public static string ListGroups_DeleteBulkGroups_Btn {
            get {
                return ResourceManager.GetString("ListGroups_DeleteBulkGroups_Btn", resourceCulture);
            }
        }
        
        public static string ListLocations_CreateLocation {
            get {
                return ResourceManager.GetString("ListLocations_CreateLocation", resourceCulture);
            }
        }
        
        public static string ListLocations_Label_DefaultLocation {
            get {
                return ResourceManager.GetString("ListLocations_Label_DefaultLocation", resourceCulture);
            }
        }
        
        public static string ListLocations_Label_UndeliverableCallsNumber {
            get {
                return ResourceManager.GetString("ListLocations_Label_UndeliverableCallsNumber", resourceCulture);
            }
        }
        
        public static string ListSecretariate_AddManagerBtn {
            get {
                return ResourceManager.GetString("ListSecretariate_AddManagerBtn", resourceCulture);
            }
        }
        
        public static string ListSecretariate_AddSecretariateBtn {
            get {
                return ResourceManager.GetString("ListSecretariate_AddSecretariateBtn", resourceCulture);
            }
        }
        
        public static string ListUsers_CreateUser {
            get {
                return ResourceManager.GetString("ListUsers_CreateUser", resourceCulture);
            }
        }
        
        public static string ListUsers_DeleteBulkUsers_Btn {
            get {
                return ResourceManager.GetString("ListUsers_DeleteBulkUsers_Btn", resourceCulture);
            }
        }
        
        public static string Location_DefaultLocation_Notification {
            get {
                return ResourceManager.GetString("Location_DefaultLocation_Notification", resourceCulture);
            }
        }
        
        public static string Locations_Details {
            get {
                return ResourceManager.GetString("Locations_Details", resourceCulture);
            }
        }
        
        public static string Locations_Information {
            get {
                return ResourceManager.GetString("Locations_Information", resourceCulture);
            }
        }
        
        public static string Locations_InterLocationCallsMaxNumber {
            get {
                return ResourceManager.GetString("Locations_InterLocationCallsMaxNumber", resourceCulture);
            }
        }
        
        public static string Locations_InternationalCallPrefix_ShortName {
            get {
                return ResourceManager.GetString("Locations_InternationalCallPrefix_ShortName", resourceCulture);
            }
        }
        
        public static string Locations_Location {
            get {
                return ResourceManager.GetString("Locations_Location", resourceCulture);
            }
        }
        
        public static string Locations_LongDistCallPrefix_ShortName {
            get {
                return ResourceManager.GetString("Locations_LongDistCallPrefix_ShortName", resourceCulture);
            }
        }
        
        public static string Locations_PublicAccessPrefix_ShortName {
            get {
                return ResourceManager.GetString("Locations_PublicAccessPrefix_ShortName", resourceCulture);
            }
        }
        
        public static string Locations_Removal_Message {
            get {
                return ResourceManager.GetString("Locations_Removal_Message", resourceCulture);
            }
        }
        
        public static string Locations_RemovalBotLinkError_Message {
            get {
                return ResourceManager.GetString("Locations_RemovalBotLinkError_Message", resourceCulture);
            }
        }
        
        public static string Locations_RemovalError_Message {
            get {
                return ResourceManager.GetString("Locations_RemovalError_Message", resourceCulture);
            }
        }
        
        public static string Locations_RemovalError_Message_DefaultLocation {
            get {
                return ResourceManager.GetString("Locations_RemovalError_Message_DefaultLocation", resourceCulture);
            }
        }
        
        public static string Locations_RemovalError_Message_TrunkGroup {
            get {
                return ResourceManager.GetString("Locations_RemovalError_Message_TrunkGroup", resourceCulture);
            }
        }
        
        public static string Locations_RemovalError_Message_UndeliverableCalls {
            get {
                return ResourceManager.GetString("Locations_RemovalError_Message_UndeliverableCalls", resourceCulture);
            }
        }
        
        public static string Locations_RemovalError_Message_User {
            get {
                return ResourceManager.GetString("Locations_RemovalError_Message_User", resourceCulture);
            }
        }
        
        public static string Locations_RemovalTrunkGroupError_Message {
            get {
                return ResourceManager.GetString("Locations_RemovalTrunkGroupError_Message", resourceCulture);
            }
        }
        
        public static string Locations_RemovalUserError_Message {
            get {
                return ResourceManager.GetString("Locations_RemovalUserError_Message", resourceCulture);
            }
        }
        
        public static string Locations_Title {
            get {
                return ResourceManager.GetString("Locations_Title", resourceCulture);
            }
        }
        
        public static string Locations_UndeliverableCallsNumber_ShortName {
            get {
                return ResourceManager.GetString("Locations_UndeliverableCallsNumber_ShortName", resourceCulture);
            }
        }
        
        public static string Locations_Validation_NameAlreadyExists {
            get {
                return ResourceManager.GetString("Locations_Validation_NameAlreadyExists", resourceCulture);
            }
        }
        
        public static string Login_Headline_H1 {
            get {
                return ResourceManager.GetString("Login_Headline_H1", resourceCulture);
            }
        }
        
        public static string Login_Headline_H2_IpPbxChangePassword {
            get {
                return ResourceManager.GetString("Login_Headline_H2_IpPbxChangePassword", resourceCulture);
            }
        }
        
        public static string Login_Headline_H2_IpPbxLogin {
            get {
                return ResourceManager.GetString("Login_Headline_H2_IpPbxLogin", resourceCulture);
            }
        }
        
        public static string Login_LockedFor {
            get {
                return ResourceManager.GetString("Login_LockedFor", resourceCulture);
            }
        }
        
        public static string Login_LoginThrottling {
            get {
                return ResourceManager.GetString("Login_LoginThrottling", resourceCulture);
            }
        }
        
        public static string Login_LoginToken {
            get {
                return ResourceManager.GetString("Login_LoginToken", resourceCulture);
            }
        }
        
        public static string Login_PasswordRecovery {
            get {
                return ResourceManager.GetString("Login_PasswordRecovery", resourceCulture);
            }
        }
        
        public static string Login_SendPsssword_Button {
            get {
                return ResourceManager.GetString("Login_SendPsssword_Button", resourceCulture);
            }
        }
        
        public static string Login_TokenAuthentication {
            get {
                return ResourceManager.GetString("Login_TokenAuthentication", resourceCulture);
            }
        }
        
        public static string Login_UserLockedExceptionMessage {
            get {
                return ResourceManager.GetString("Login_UserLockedExceptionMessage", resourceCulture);
            }
        }
        
        public static string Login_Username {
            get {
                return ResourceManager.GetString("Login_Username", resourceCulture);
            }
        }
        
        public static string Login_UserPasswordAuthentication {
            get {
                return ResourceManager.GetString("Login_UserPasswordAuthentication", resourceCulture);
            }
        }
        
        public static string Login_WebPageTitle {
            get {
                return ResourceManager.GetString("Login_WebPageTitle", resourceCulture);
            }
        }
        
        public static string LoginDevice_BasicClient {
            get {
                return ResourceManager.GetString("LoginDevice_BasicClient", resourceCulture);
            }
        }
        
        public static string LoginDevice_BasicClient_Tooltip {
            get {
                return ResourceManager.GetString("LoginDevice_BasicClient_Tooltip", resourceCulture);
            }
        }
        
        public static string LoginDevice_SipDevice {
            get {
                return ResourceManager.GetString("LoginDevice_SipDevice", resourceCulture);
            }
        }
        
        public static string LoginDevice_SipDevice_Tooltip {
            get {
                return ResourceManager.GetString("LoginDevice_SipDevice_Tooltip", resourceCulture);
            }
        }
        
        public static string LoginDevice_VelvodexIt {
            get {
                return ResourceManager.GetString("LoginDevice_VelvodexIt", resourceCulture);
            }
        }
        
        public static string LoginDevice_VelvodexIt_Tooltip {
            get {
                return ResourceManager.GetString("LoginDevice_VelvodexIt_Tooltip", resourceCulture);
            }
        }
        
        public static string LoginDevice_VelvodexPhone {
            get {
                return ResourceManager.GetString("LoginDevice_VelvodexPhone", resourceCulture);
            }
        }
        
        public static string LoginDevice_VelvodexPhone_Tooltip {
            get {
                return ResourceManager.GetString("LoginDevice_VelvodexPhone_Tooltip", resourceCulture);
            }
        }
        
        public static string MailMode {
            get {
                return ResourceManager.GetString("MailMode", resourceCulture);
            }
        }
        
        public static string MailMode_GraphAPI {
            get {
                return ResourceManager.GetString("MailMode_GraphAPI", resourceCulture);
            }
        }
        
        public static string MailMode_Off {
            get {
                return ResourceManager.GetString("MailMode_Off", resourceCulture);
            }
        }
        
        public static string MailMode_Smtp {
            get {
                return ResourceManager.GetString("MailMode_Smtp", resourceCulture);
            }
        }
        
        public static string MailSettings_IdentityProvider_WarnContent {
            get {
                return ResourceManager.GetString("MailSettings_IdentityProvider_WarnContent", resourceCulture);
            }
        }
        
        public static string MailSettings_IdentityProvider_WarnFormat {
            get {
                return ResourceManager.GetString("MailSettings_IdentityProvider_WarnFormat", resourceCulture);
            }
        }
        
        public static string Maintanance_ActiveDevices_Search {
            get {
                return ResourceManager.GetString("Maintanance_ActiveDevices_Search", resourceCulture);
            }
        }
        
        public static string Maintenance_ActiveCalls_Search {
            get {
                return ResourceManager.GetString("Maintenance_ActiveCalls_Search", resourceCulture);
            }
        }
        
        public static string Maintenance_AdminNote_CreatedAt {
            get {
                return ResourceManager.GetString("Maintenance_AdminNote_CreatedAt", resourceCulture);
            }
        }
        
        public static string Maintenance_AdminNote_CreatedBy {
            get {
                return ResourceManager.GetString("Maintenance_AdminNote_CreatedBy", resourceCulture);
            }
        }
        
        public static string Maintenance_AdminNote_LastModifiedAt {
            get {
                return ResourceManager.GetString("Maintenance_AdminNote_LastModifiedAt", resourceCulture);
            }
        }
        
        public static string Maintenance_AdminNote_LastModifiedBy {
            get {
                return ResourceManager.GetString("Maintenance_AdminNote_LastModifiedBy", resourceCulture);
            }
        }
        
        public static string Maintenance_AdminNote_Note {
            get {
                return ResourceManager.GetString("Maintenance_AdminNote_Note", resourceCulture);
            }
        }
        
        public static string Maintenance_ChangeLog_AttributeName {
            get {
                return ResourceManager.GetString("Maintenance_ChangeLog_AttributeName", resourceCulture);
            }
        }
        
        public static string Maintenance_ChangeLog_BillingRelevant {
            get {
                return ResourceManager.GetString("Maintenance_ChangeLog_BillingRelevant", resourceCulture);
            }
        }
        
        public static string Maintenance_ChangeLog_Date {
            get {
                return ResourceManager.GetString("Maintenance_ChangeLog_Date", resourceCulture);
            }
        }
        
        public static string Maintenance_ChangeLog_Header {
            get {
                return ResourceManager.GetString("Maintenance_ChangeLog_Header", resourceCulture);
            }
        }
        
        public static string Maintenance_ChangeLog_HostName {
            get {
                return ResourceManager.GetString("Maintenance_ChangeLog_HostName", resourceCulture);
            }
        }
        
        public static string Maintenance_ChangeLog_ItemName {
            get {
                return ResourceManager.GetString("Maintenance_ChangeLog_ItemName", resourceCulture);
            }
        }
        
        public static string Maintenance_ChangeLog_Kind {
            get {
                return ResourceManager.GetString("Maintenance_ChangeLog_Kind", resourceCulture);
            }
        }
        
        public static string Maintenance_ChangeLog_ModifiedValue {
            get {
                return ResourceManager.GetString("Maintenance_ChangeLog_ModifiedValue", resourceCulture);
            }
        }
        
        public static string Maintenance_ChangeLog_Name {
            get {
                return ResourceManager.GetString("Maintenance_ChangeLog_Name", resourceCulture);
            }
        }
        
        public static string Maintenance_ChangeLog_OriginalValue {
            get {
                return ResourceManager.GetString("Maintenance_ChangeLog_OriginalValue", resourceCulture);
            }
        }
        
        public static string Maintenance_ChangeLog_Search {
            get {
                return ResourceManager.GetString("Maintenance_ChangeLog_Search", resourceCulture);
            }
        }
        
        public static string Maintenance_ChangeLog_Username {
            get {
                return ResourceManager.GetString("Maintenance_ChangeLog_Username", resourceCulture);
            }
        }
        
        public static string Maintenance_Description {
            get {
                return ResourceManager.GetString("Maintenance_Description", resourceCulture);
            }
        }
        
        public static string Maintenance_FederationLog_Action {
            get {
                return ResourceManager.GetString("Maintenance_FederationLog_Action", resourceCulture);
            }
        }
        
        public static string Maintenance_FederationLog_At {
            get {
                return ResourceManager.GetString("Maintenance_FederationLog_At", resourceCulture);
            }
        }
        
        public static string Maintenance_FederationLog_By {
            get {
                return ResourceManager.GetString("Maintenance_FederationLog_By", resourceCulture);
            }
        }
        
        public static string Maintenance_FederationLog_DisplayName {
            get {
                return ResourceManager.GetString("Maintenance_FederationLog_DisplayName", resourceCulture);
            }
        }
        
        public static string Maintenance_FederationLog_Header {
            get {
                return ResourceManager.GetString("Maintenance_FederationLog_Header", resourceCulture);
            }
        }
        
        public static string Maintenance_FederationLog_Oid {
            get {
                return ResourceManager.GetString("Maintenance_FederationLog_Oid", resourceCulture);
            }
        }
        
        public static string Maintenance_FederationLog_OldValue {
            get {
                return ResourceManager.GetString("Maintenance_FederationLog_OldValue", resourceCulture);
            }
        }
        
        public static string Maintenance_FederationLog_Result {
            get {
                return ResourceManager.GetString("Maintenance_FederationLog_Result", resourceCulture);
            }
        }
        
        public static string Maintenance_FederationLog_Search {
            get {
                return ResourceManager.GetString("Maintenance_FederationLog_Search", resourceCulture);
            }
        }
    }
}
