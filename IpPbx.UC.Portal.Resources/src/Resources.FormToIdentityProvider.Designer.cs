#pragma warning disable

namespace IpPbx.UC.Portal.Resources {
    public partial class Resources {

        public static string Form_Button_Delete {
            get {
                return ResourceManager.GetString("Form_Button_Delete", resourceCulture);
            }
        }
        
        public static string Form_Button_Export {
            get {
                return ResourceManager.GetString("Form_Button_Export", resourceCulture);
            }
        }
        
        public static string Form_Button_Login {
            get {
                return ResourceManager.GetString("Form_Button_Login", resourceCulture);
            }
        }
        
        public static string Form_Button_Reset {
            get {
                return ResourceManager.GetString("Form_Button_Reset", resourceCulture);
            }
        }
        
        public static string Form_Button_ResetPsssword {
            get {
                return ResourceManager.GetString("Form_Button_ResetPsssword", resourceCulture);
            }
        }
        
        public static string Form_Label_ChangePassword {
            get {
                return ResourceManager.GetString("Form_Label_ChangePassword", resourceCulture);
            }
        }
        
        public static string Form_Label_ChangePasswordRepeat {
            get {
                return ResourceManager.GetString("Form_Label_ChangePasswordRepeat", resourceCulture);
            }
        }
        
        public static string Form_Validation_InvalidCredentials {
            get {
                return ResourceManager.GetString("Form_Validation_InvalidCredentials", resourceCulture);
            }
        }
        
        public static string Form_Validation_InvalidLoginToken {
            get {
                return ResourceManager.GetString("Form_Validation_InvalidLoginToken", resourceCulture);
            }
        }
        
        public static string Form_Validation_InvalidUsername {
            get {
                return ResourceManager.GetString("Form_Validation_InvalidUsername", resourceCulture);
            }
        }
        
        public static string Form_Validation_NoConnectionToMgmtAPI {
            get {
                return ResourceManager.GetString("Form_Validation_NoConnectionToMgmtAPI", resourceCulture);
            }
        }
        
        public static string Form_Validation_TenantIsShutDown {
            get {
                return ResourceManager.GetString("Form_Validation_TenantIsShutDown", resourceCulture);
            }
        }
        
        public static string FunctionKeys_ConfigurableKeys {
            get {
                return ResourceManager.GetString("FunctionKeys_ConfigurableKeys", resourceCulture);
            }
        }
        
        public static string GeneralSettings_Description {
            get {
                return ResourceManager.GetString("GeneralSettings_Description", resourceCulture);
            }
        }
        
        public static string GeneralSettings_EnableProxy {
            get {
                return ResourceManager.GetString("GeneralSettings_EnableProxy", resourceCulture);
            }
        }
        
        public static string GeneralSettings_Firmwares {
            get {
                return ResourceManager.GetString("GeneralSettings_Firmwares", resourceCulture);
            }
        }
        
        public static string GeneralSettings_ProxyAddress {
            get {
                return ResourceManager.GetString("GeneralSettings_ProxyAddress", resourceCulture);
            }
        }
        
        public static string GeneralSettings_ProxyPassword {
            get {
                return ResourceManager.GetString("GeneralSettings_ProxyPassword", resourceCulture);
            }
        }
        
        public static string GeneralSettings_ProxyPort {
            get {
                return ResourceManager.GetString("GeneralSettings_ProxyPort", resourceCulture);
            }
        }
        
        public static string GeneralSettings_ProxyPort_Validation {
            get {
                return ResourceManager.GetString("GeneralSettings_ProxyPort_Validation", resourceCulture);
            }
        }
        
        public static string GeneralSettings_ProxyUsername {
            get {
                return ResourceManager.GetString("GeneralSettings_ProxyUsername", resourceCulture);
            }
        }
        
        public static string GeneralSettings_SIPRegistrarInterval_Validation {
            get {
                return ResourceManager.GetString("GeneralSettings_SIPRegistrarInterval_Validation", resourceCulture);
            }
        }
        
        public static string GeneralSettings_SystemSettings_Authentication {
            get {
                return ResourceManager.GetString("GeneralSettings_SystemSettings_Authentication", resourceCulture);
            }
        }
        
        public static string GeneralSettings_SystemSettings_General {
            get {
                return ResourceManager.GetString("GeneralSettings_SystemSettings_General", resourceCulture);
            }
        }
        
        public static string GeneralSettings_SystemSettings_GlobalVoicemail {
            get {
                return ResourceManager.GetString("GeneralSettings_SystemSettings_GlobalVoicemail", resourceCulture);
            }
        }
        
        public static string GeneralSettings_SystemSettings_Login {
            get {
                return ResourceManager.GetString("GeneralSettings_SystemSettings_Login", resourceCulture);
            }
        }
        
        public static string GeneralSettings_SystemSettings_LoginDevice {
            get {
                return ResourceManager.GetString("GeneralSettings_SystemSettings_LoginDevice", resourceCulture);
            }
        }
        
        public static string GeneralSettings_SystemSettings_SMTP {
            get {
                return ResourceManager.GetString("GeneralSettings_SystemSettings_SMTP", resourceCulture);
            }
        }
        
        public static string GeneralSettings_Tasks {
            get {
                return ResourceManager.GetString("GeneralSettings_Tasks", resourceCulture);
            }
        }
        
        public static string GeneralSettings_TestConnection {
            get {
                return ResourceManager.GetString("GeneralSettings_TestConnection", resourceCulture);
            }
        }
        
        public static string GeneralSettings_TestConnection_Fail {
            get {
                return ResourceManager.GetString("GeneralSettings_TestConnection_Fail", resourceCulture);
            }
        }
        
        public static string GeneralSettings_TestConnection_Success {
            get {
                return ResourceManager.GetString("GeneralSettings_TestConnection_Success", resourceCulture);
            }
        }
        
        public static string GeneralSettings_Title {
            get {
                return ResourceManager.GetString("GeneralSettings_Title", resourceCulture);
            }
        }
        
        public static string GenerateActivationKey_ConfirmationMessage {
            get {
                return ResourceManager.GetString("GenerateActivationKey_ConfirmationMessage", resourceCulture);
            }
        }
        
        public static string GlobalClientPreferences_Header {
            get {
                return ResourceManager.GetString("GlobalClientPreferences_Header", resourceCulture);
            }
        }
        
        public static string GlobalClientPreferences_Sip_Always {
            get {
                return ResourceManager.GetString("GlobalClientPreferences_Sip_Always", resourceCulture);
            }
        }
        
        public static string GlobalClientPreferences_Sip_AuthenticationMode {
            get {
                return ResourceManager.GetString("GlobalClientPreferences_Sip_AuthenticationMode", resourceCulture);
            }
        }
        
        public static string GlobalClientPreferences_Sip_DefaultRealm {
            get {
                return ResourceManager.GetString("GlobalClientPreferences_Sip_DefaultRealm", resourceCulture);
            }
        }
        
        public static string GlobalClientPreferences_Sip_Never {
            get {
                return ResourceManager.GetString("GlobalClientPreferences_Sip_Never", resourceCulture);
            }
        }
        
        public static string GlobalClientPreferences_Sip_StunServer {
            get {
                return ResourceManager.GetString("GlobalClientPreferences_Sip_StunServer", resourceCulture);
            }
        }
        
        public static string GlobalClientPreferences_Sip_StunServerPort {
            get {
                return ResourceManager.GetString("GlobalClientPreferences_Sip_StunServerPort", resourceCulture);
            }
        }
        
        public static string GlobalClientPreferences_Sip_StunServerPort_Validation {
            get {
                return ResourceManager.GetString("GlobalClientPreferences_Sip_StunServerPort_Validation", resourceCulture);
            }
        }
        
        public static string GlobalClientPreferences_Sip_Title {
            get {
                return ResourceManager.GetString("GlobalClientPreferences_Sip_Title", resourceCulture);
            }
        }
        
        public static string GlobalClientPreferences_SuccessfullEdit {
            get {
                return ResourceManager.GetString("GlobalClientPreferences_SuccessfullEdit", resourceCulture);
            }
        }
        
        public static string GlobalClientPreferences_VelvodexIt_DefaultRecordedCallsFolder {
            get {
                return ResourceManager.GetString("GlobalClientPreferences_VelvodexIt_DefaultRecordedCallsFolder", resourceCulture);
            }
        }
        
        public static string GlobalClientPreferences_VelvodexIt_DefaultSkinFileName {
            get {
                return ResourceManager.GetString("GlobalClientPreferences_VelvodexIt_DefaultSkinFileName", resourceCulture);
            }
        }
        
        public static string GlobalClientPreferences_VelvodexIt_DefaultSkinFileNamePreview {
            get {
                return ResourceManager.GetString("GlobalClientPreferences_VelvodexIt_DefaultSkinFileNamePreview", resourceCulture);
            }
        }
        
        public static string GlobalClientPreferences_VelvodexIt_DefaultSkinMsTeamsFileName {
            get {
                return ResourceManager.GetString("GlobalClientPreferences_VelvodexIt_DefaultSkinMsTeamsFileName", resourceCulture);
            }
        }
        
        public static string GlobalClientPreferences_VelvodexIt_Title {
            get {
                return ResourceManager.GetString("GlobalClientPreferences_VelvodexIt_Title", resourceCulture);
            }
        }
        
        public static string GlobalClientPreferences_UnsuccessfullEdit {
            get {
                return ResourceManager.GetString("GlobalClientPreferences_UnsuccessfullEdit", resourceCulture);
            }
        }
        
        public static string GlobalClientPreferences_Webextensions_Title {
            get {
                return ResourceManager.GetString("GlobalClientPreferences_Webextensions_Title", resourceCulture);
            }
        }
        
        public static string GlobalPhonebook_UserStatus {
            get {
                return ResourceManager.GetString("GlobalPhonebook_UserStatus", resourceCulture);
            }
        }
        
        public static string GlobalPhonebook_UserStatus_Away {
            get {
                return ResourceManager.GetString("GlobalPhonebook_UserStatus_Away", resourceCulture);
            }
        }
        
        public static string GlobalPhonebook_UserStatus_DoNotDisturb {
            get {
                return ResourceManager.GetString("GlobalPhonebook_UserStatus_DoNotDisturb", resourceCulture);
            }
        }
        
        public static string GlobalPhonebook_UserStatus_LoggedOff {
            get {
                return ResourceManager.GetString("GlobalPhonebook_UserStatus_LoggedOff", resourceCulture);
            }
        }
        
        public static string GlobalPhonebook_UserStatus_LoggedOn {
            get {
                return ResourceManager.GetString("GlobalPhonebook_UserStatus_LoggedOn", resourceCulture);
            }
        }
        
        public static string GlobalVoicemail_StoragePath {
            get {
                return ResourceManager.GetString("GlobalVoicemail_StoragePath", resourceCulture);
            }
        }
        
        public static string Grid_NoRecords {
            get {
                return ResourceManager.GetString("Grid_NoRecords", resourceCulture);
            }
        }
        
        public static string Grid_NoRecords_Clear {
            get {
                return ResourceManager.GetString("Grid_NoRecords_Clear", resourceCulture);
            }
        }
        
        public static string Grid_NoRecords_Filtered {
            get {
                return ResourceManager.GetString("Grid_NoRecords_Filtered", resourceCulture);
            }
        }
        
        public static string Group_CallingRight {
            get {
                return ResourceManager.GetString("Group_CallingRight", resourceCulture);
            }
        }
        
        public static string Group_Location {
            get {
                return ResourceManager.GetString("Group_Location", resourceCulture);
            }
        }
        
        public static string GroupCallingType_Parallel {
            get {
                return ResourceManager.GetString("GroupCallingType_Parallel", resourceCulture);
            }
        }
        
        public static string GroupCallingType_Random {
            get {
                return ResourceManager.GetString("GroupCallingType_Random", resourceCulture);
            }
        }
        
        public static string GroupCallingType_RoundRobin {
            get {
                return ResourceManager.GetString("GroupCallingType_RoundRobin", resourceCulture);
            }
        }
        
        public static string GroupCallingType_Sequential {
            get {
                return ResourceManager.GetString("GroupCallingType_Sequential", resourceCulture);
            }
        }
        
        public static string Groups_AlternativeNumbers {
            get {
                return ResourceManager.GetString("Groups_AlternativeNumbers", resourceCulture);
            }
        }
        
        public static string Groups_BulkRemoval_Error {
            get {
                return ResourceManager.GetString("Groups_BulkRemoval_Error", resourceCulture);
            }
        }
        
        public static string Groups_BulkRemoval_Message {
            get {
                return ResourceManager.GetString("Groups_BulkRemoval_Message", resourceCulture);
            }
        }
        
        public static string Groups_CreateGroup {
            get {
                return ResourceManager.GetString("Groups_CreateGroup", resourceCulture);
            }
        }
        
        public static string Groups_EveryoneGroup_Notification {
            get {
                return ResourceManager.GetString("Groups_EveryoneGroup_Notification", resourceCulture);
            }
        }
        
        public static string Groups_Group {
            get {
                return ResourceManager.GetString("Groups_Group", resourceCulture);
            }
        }
        
        public static string Groups_GroupName {
            get {
                return ResourceManager.GetString("Groups_GroupName", resourceCulture);
            }
        }
        
        public static string Groups_GroupType {
            get {
                return ResourceManager.GetString("Groups_GroupType", resourceCulture);
            }
        }
        
        public static string Groups_InternalNumbers {
            get {
                return ResourceManager.GetString("Groups_InternalNumbers", resourceCulture);
            }
        }
        
        public static string Groups_IsEveryoneGroup {
            get {
                return ResourceManager.GetString("Groups_IsEveryoneGroup", resourceCulture);
            }
        }
        
        public static string Groups_PublicNumbers {
            get {
                return ResourceManager.GetString("Groups_PublicNumbers", resourceCulture);
            }
        }
        
        public static string Groups_Removal_Message {
            get {
                return ResourceManager.GetString("Groups_Removal_Message", resourceCulture);
            }
        }
        
        public static string Groups_RemovalError_Message {
            get {
                return ResourceManager.GetString("Groups_RemovalError_Message", resourceCulture);
            }
        }
        
        public static string Groups_Title {
            get {
                return ResourceManager.GetString("Groups_Title", resourceCulture);
            }
        }
        
        public static string Groups_VoiceTranscriptionEnabled {
            get {
                return ResourceManager.GetString("Groups_VoiceTranscriptionEnabled", resourceCulture);
            }
        }
        
        public static string Handsets_maxHandsets_validation {
            get {
                return ResourceManager.GetString("Handsets_maxHandsets_validation", resourceCulture);
            }
        }
        
        public static string Handsets_maxHandsets_warning {
            get {
                return ResourceManager.GetString("Handsets_maxHandsets_warning", resourceCulture);
            }
        }
        
        public static string Handsets_wrongType_warning {
            get {
                return ResourceManager.GetString("Handsets_wrongType_warning", resourceCulture);
            }
        }
        
        public static string Home_ActivationStatus {
            get {
                return ResourceManager.GetString("Home_ActivationStatus", resourceCulture);
            }
        }
        
        public static string Home_ActivationStatusActivated {
            get {
                return ResourceManager.GetString("Home_ActivationStatusActivated", resourceCulture);
            }
        }
        
        public static string Home_ActivationStatusEvaluation {
            get {
                return ResourceManager.GetString("Home_ActivationStatusEvaluation", resourceCulture);
            }
        }
        
        public static string Home_ActivationStatusLicensed {
            get {
                return ResourceManager.GetString("Home_ActivationStatusLicensed", resourceCulture);
            }
        }
        
        public static string Home_ActivationStatusNotActivated {
            get {
                return ResourceManager.GetString("Home_ActivationStatusNotActivated", resourceCulture);
            }
        }
        
        public static string Home_CloudConnection {
            get {
                return ResourceManager.GetString("Home_CloudConnection", resourceCulture);
            }
        }
        
        public static string Home_CloudConnection_Deactivated {
            get {
                return ResourceManager.GetString("Home_CloudConnection_Deactivated", resourceCulture);
            }
        }
        
        public static string Home_CloudConnection_Established {
            get {
                return ResourceManager.GetString("Home_CloudConnection_Established", resourceCulture);
            }
        }
        
        public static string Home_CloudConnection_EstablishedServicesPending {
            get {
                return ResourceManager.GetString("Home_CloudConnection_EstablishedServicesPending", resourceCulture);
            }
        }
        
        public static string Home_CloudConnection_EstablishedWaitingForConformation {
            get {
                return ResourceManager.GetString("Home_CloudConnection_EstablishedWaitingForConformation", resourceCulture);
            }
        }
        
        public static string Home_CloudConnection_Interrupted {
            get {
                return ResourceManager.GetString("Home_CloudConnection_Interrupted", resourceCulture);
            }
        }
        
        public static string Home_CloudConnection_NotConnected {
            get {
                return ResourceManager.GetString("Home_CloudConnection_NotConnected", resourceCulture);
            }
        }
        
        public static string Home_CloudConnection_NotRequired {
            get {
                return ResourceManager.GetString("Home_CloudConnection_NotRequired", resourceCulture);
            }
        }
        
        public static string Home_ConfiguredUsers {
            get {
                return ResourceManager.GetString("Home_ConfiguredUsers", resourceCulture);
            }
        }
        
        public static string Home_ConnectivityInformation {
            get {
                return ResourceManager.GetString("Home_ConnectivityInformation", resourceCulture);
            }
        }
        
        public static string Home_ConnectivityInformation_CertificateDetails {
            get {
                return ResourceManager.GetString("Home_ConnectivityInformation_CertificateDetails", resourceCulture);
            }
        }
        
        public static string Home_ConnectivityInformation_CertificateValidity {
            get {
                return ResourceManager.GetString("Home_ConnectivityInformation_CertificateValidity", resourceCulture);
            }
        }
        
        public static string Home_ConnectivityInformation_PublicIpAddress {
            get {
                return ResourceManager.GetString("Home_ConnectivityInformation_PublicIpAddress", resourceCulture);
            }
        }
        
        public static string Home_ConnectivityInformation_RemoteConnectorInformation {
            get {
                return ResourceManager.GetString("Home_ConnectivityInformation_RemoteConnectorInformation", resourceCulture);
            }
        }
        
        public static string Home_ConnectivityInformation_ServerAddress {
            get {
                return ResourceManager.GetString("Home_ConnectivityInformation_ServerAddress", resourceCulture);
            }
        }
        
        public static string Home_ConnectivityInformation_ServerName {
            get {
                return ResourceManager.GetString("Home_ConnectivityInformation_ServerName", resourceCulture);
            }
        }
        
        public static string Home_ConnectivityInformation_ServiceInformation {
            get {
                return ResourceManager.GetString("Home_ConnectivityInformation_ServiceInformation", resourceCulture);
            }
        }
        
        public static string Home_ConnectivityInformation_TLSCertificateMode {
            get {
                return ResourceManager.GetString("Home_ConnectivityInformation_TLSCertificateMode", resourceCulture);
            }
        }
        
        public static string Home_CreateDeskPhone {
            get {
                return ResourceManager.GetString("Home_CreateDeskPhone", resourceCulture);
            }
        }
        
        public static string Home_CreateUser {
            get {
                return ResourceManager.GetString("Home_CreateUser", resourceCulture);
            }
        }
        
        public static string Home_Description {
            get {
                return ResourceManager.GetString("Home_Description", resourceCulture);
            }
        }
        
        public static string Home_Groups {
            get {
                return ResourceManager.GetString("Home_Groups", resourceCulture);
            }
        }
        
        public static string Home_NoAdmin_Contact {
            get {
                return ResourceManager.GetString("Home_NoAdmin_Contact", resourceCulture);
            }
        }
        
        public static string Home_NoAdmin_TechnicalContact {
            get {
                return ResourceManager.GetString("Home_NoAdmin_TechnicalContact", resourceCulture);
            }
        }
        
        public static string Home_NoAdmin_User {
            get {
                return ResourceManager.GetString("Home_NoAdmin_User", resourceCulture);
            }
        }
        
        public static string Home_Overview {
            get {
                return ResourceManager.GetString("Home_Overview", resourceCulture);
            }
        }
        
        public static string Home_RegisteredUsers {
            get {
                return ResourceManager.GetString("Home_RegisteredUsers", resourceCulture);
            }
        }
        
        public static string Home_ResellerEMail {
            get {
                return ResourceManager.GetString("Home_ResellerEMail", resourceCulture);
            }
        }
        
        public static string Home_ResellerName {
            get {
                return ResourceManager.GetString("Home_ResellerName", resourceCulture);
            }
        }
        
        public static string Home_SccVersion {
            get {
                return ResourceManager.GetString("Home_SccVersion", resourceCulture);
            }
        }
        
        public static string Home_SelectDectDevice {
            get {
                return ResourceManager.GetString("Home_SelectDectDevice", resourceCulture);
            }
        }
        
        public static string Home_SelectDeskPhone {
            get {
                return ResourceManager.GetString("Home_SelectDeskPhone", resourceCulture);
            }
        }
        
        public static string Home_SelectUser {
            get {
                return ResourceManager.GetString("Home_SelectUser", resourceCulture);
            }
        }
        
        public static string Home_VelvodexWareVersion {
            get {
                return ResourceManager.GetString("Home_VelvodexWareVersion", resourceCulture);
            }
        }
        
        public static string Home_Tasks {
            get {
                return ResourceManager.GetString("Home_Tasks", resourceCulture);
            }
        }
        
        public static string Home_TenantName {
            get {
                return ResourceManager.GetString("Home_TenantName", resourceCulture);
            }
        }
        
        public static string Home_ViewActiveCalls {
            get {
                return ResourceManager.GetString("Home_ViewActiveCalls", resourceCulture);
            }
        }
        
        public static string Home_ViewActiveDevices {
            get {
                return ResourceManager.GetString("Home_ViewActiveDevices", resourceCulture);
            }
        }
        
        public static string Home_WebPageTitle {
            get {
                return ResourceManager.GetString("Home_WebPageTitle", resourceCulture);
            }
        }
        
        public static string Home_Welcome {
            get {
                return ResourceManager.GetString("Home_Welcome", resourceCulture);
            }
        }
        
        public static string HomeHint_IdentityProviderCert_Error {
            get {
                return ResourceManager.GetString("HomeHint_IdentityProviderCert_Error", resourceCulture);
            }
        }
        
        public static string HomeHint_IdentityProviderCert_Warning {
            get {
                return ResourceManager.GetString("HomeHint_IdentityProviderCert_Warning", resourceCulture);
            }
        }
        
        public static string HomeHint_RemoteConnectorCert_Error {
            get {
                return ResourceManager.GetString("HomeHint_RemoteConnectorCert_Error", resourceCulture);
            }
        }
        
        public static string HomeHint_RemoteConnectorCert_Warning {
            get {
                return ResourceManager.GetString("HomeHint_RemoteConnectorCert_Warning", resourceCulture);
            }
        }
        
        public static string HttpError_BackToHomepage_Label {
            get {
                return ResourceManager.GetString("HttpError_BackToHomepage_Label", resourceCulture);
            }
        }
        
        public static string HttpError401_Description {
            get {
                return ResourceManager.GetString("HttpError401_Description", resourceCulture);
            }
        }
        
        public static string HttpError401_Title {
            get {
                return ResourceManager.GetString("HttpError401_Title", resourceCulture);
            }
        }
        
        public static string HttpError404_Description {
            get {
                return ResourceManager.GetString("HttpError404_Description", resourceCulture);
            }
        }
        
        public static string HttpError404_Title {
            get {
                return ResourceManager.GetString("HttpError404_Title", resourceCulture);
            }
        }
        
        public static string HttpError500_Title {
            get {
                return ResourceManager.GetString("HttpError500_Title", resourceCulture);
            }
        }
        
        public static string HttpError503_Description {
            get {
                return ResourceManager.GetString("HttpError503_Description", resourceCulture);
            }
        }
        
        public static string HttpError503_Title {
            get {
                return ResourceManager.GetString("HttpError503_Title", resourceCulture);
            }
        }
        
        public static string IdentitiyProvider_ChangeCredentials_Save_Unsuccessful {
            get {
                return ResourceManager.GetString("IdentitiyProvider_ChangeCredentials_Save_Unsuccessful", resourceCulture);
            }
        }
        
        public static string IdentityProvider_ApplicationId {
            get {
                return ResourceManager.GetString("IdentityProvider_ApplicationId", resourceCulture);
            }
        }
        
        public static string IdentityProvider_AuthenticationEnabled {
            get {
                return ResourceManager.GetString("IdentityProvider_AuthenticationEnabled", resourceCulture);
            }
        }
        
        public static string IdentityProvider_CalendarSyncEnabled {
            get {
                return ResourceManager.GetString("IdentityProvider_CalendarSyncEnabled", resourceCulture);
            }
        }
        
        public static string IdentityProvider_ChangeCredentials_CertificateDateError {
            get {
                return ResourceManager.GetString("IdentityProvider_ChangeCredentials_CertificateDateError", resourceCulture);
            }
        }
        
        public static string IdentityProvider_ChangeCredentials_Save_Successful {
            get {
                return ResourceManager.GetString("IdentityProvider_ChangeCredentials_Save_Successful", resourceCulture);
            }
        }
        
        public static string IdentityProvider_ContactSyncEnabled {
            get {
                return ResourceManager.GetString("IdentityProvider_ContactSyncEnabled", resourceCulture);
            }
        }
        
        public static string IdentityProvider_DisplayName {
            get {
                return ResourceManager.GetString("IdentityProvider_DisplayName", resourceCulture);
            }
        }
        
        public static string IdentityProvider_DomainId {
            get {
                return ResourceManager.GetString("IdentityProvider_DomainId", resourceCulture);
            }
        }
        
        public static string IdentityProvider_Edit_ErrorMessage {
            get {
                return ResourceManager.GetString("IdentityProvider_Edit_ErrorMessage", resourceCulture);
            }
        }
        
        public static string IdentityProvider_Enabled {
            get {
                return ResourceManager.GetString("IdentityProvider_Enabled", resourceCulture);
            }
        }
        
        public static string IdentityProvider_EndpointType {
            get {
                return ResourceManager.GetString("IdentityProvider_EndpointType", resourceCulture);
            }
        }
        
        public static string IdentityProvider_EntraId_ApplicationId {
            get {
                return ResourceManager.GetString("IdentityProvider_EntraId_ApplicationId", resourceCulture);
            }
        }
        
        public static string IdentityProvider_EntraId_ChangeCredentials {
            get {
                return ResourceManager.GetString("IdentityProvider_EntraId_ChangeCredentials", resourceCulture);
            }
        }
        
        public static string IdentityProvider_EntraId_ChangeCredentialsDescription {
            get {
                return ResourceManager.GetString("IdentityProvider_EntraId_ChangeCredentialsDescription", resourceCulture);
            }
        }
        
        public static string IdentityProvider_EntraId_ChangeCredentialsTitle {
            get {
                return ResourceManager.GetString("IdentityProvider_EntraId_ChangeCredentialsTitle", resourceCulture);
            }
        }
        
        public static string IdentityProvider_EntraId_ChangeCredentialValidDateDescription {
            get {
                return ResourceManager.GetString("IdentityProvider_EntraId_ChangeCredentialValidDateDescription", resourceCulture);
            }
        }
        
        public static string IdentityProvider_EntraId_CredentialsWarning {
            get {
                return ResourceManager.GetString("IdentityProvider_EntraId_CredentialsWarning", resourceCulture);
            }
        }
        
        public static string IdentityProvider_EntraId_DirectoryId {
            get {
                return ResourceManager.GetString("IdentityProvider_EntraId_DirectoryId", resourceCulture);
            }
        }
        
        public static string IdentityProvider_EntraId_OpenId {
            get {
                return ResourceManager.GetString("IdentityProvider_EntraId_OpenId", resourceCulture);
            }
        }
        
        public static string IdentityProvider_FederationEndpointType_Auth0 {
            get {
                return ResourceManager.GetString("IdentityProvider_FederationEndpointType_Auth0", resourceCulture);
            }
        }
        
        public static string IdentityProvider_FederationEndpointType_Azure {
            get {
                return ResourceManager.GetString("IdentityProvider_FederationEndpointType_Azure", resourceCulture);
            }
        }
        
        public static string IdentityProvider_FederationEndpointType_Google {
            get {
                return ResourceManager.GetString("IdentityProvider_FederationEndpointType_Google", resourceCulture);
            }
        }
        
        public static string IdentityProvider_Functions_PresenceSyncEnabled {
            get {
                return ResourceManager.GetString("IdentityProvider_Functions_PresenceSyncEnabled", resourceCulture);
            }
        }
        
        public static string IdentityProvider_Identity_Email {
            get {
                return ResourceManager.GetString("IdentityProvider_Identity_Email", resourceCulture);
            }
        }
        
        public static string IdentityProvider_Identity_Id {
            get {
                return ResourceManager.GetString("IdentityProvider_Identity_Id", resourceCulture);
            }
        }
        
        public static string IdentityProvider_Identity_IsRemoved {
            get {
                return ResourceManager.GetString("IdentityProvider_Identity_IsRemoved", resourceCulture);
            }
        }
        
        public static string IdentityProvider_Identity_Name {
            get {
                return ResourceManager.GetString("IdentityProvider_Identity_Name", resourceCulture);
            }
        }
        
        public static string IdentityProvider_Identity_PublicNumbers {
            get {
                return ResourceManager.GetString("IdentityProvider_Identity_PublicNumbers", resourceCulture);
            }
        }
        
        public static string IdentityProvider_Identity_VelvodexUser {
            get {
                return ResourceManager.GetString("IdentityProvider_Identity_VelvodexUser", resourceCulture);
            }
        }
        
        public static string IdentityProvider_Identity_Upn {
            get {
                return ResourceManager.GetString("IdentityProvider_Identity_Upn", resourceCulture);
            }
        }
        
        public static string IdentityProvider_Import_Error {
            get {
                return ResourceManager.GetString("IdentityProvider_Import_Error", resourceCulture);
            }
        }
        
        public static string IdentityProvider_Import_Start {
            get {
                return ResourceManager.GetString("IdentityProvider_Import_Start", resourceCulture);
            }
        }
        
        public static string IdentityProvider_Import_Success {
            get {
                return ResourceManager.GetString("IdentityProvider_Import_Success", resourceCulture);
            }
        }
        
        public static string IdentityProvider_LastAccess {
            get {
                return ResourceManager.GetString("IdentityProvider_LastAccess", resourceCulture);
            }
        }
        
        public static string IdentityProvider_LastStatusMessage {
            get {
                return ResourceManager.GetString("IdentityProvider_LastStatusMessage", resourceCulture);
            }
        }
        
        public static string IdentityProvider_List_ConfirmDelete_Headline {
            get {
                return ResourceManager.GetString("IdentityProvider_List_ConfirmDelete_Headline", resourceCulture);
            }
        }
        
        public static string IdentityProvider_List_ConfirmDelete_Message {
            get {
                return ResourceManager.GetString("IdentityProvider_List_ConfirmDelete_Message", resourceCulture);
            }
        }
        
        public static string IdentityProvider_List_Create {
            get {
                return ResourceManager.GetString("IdentityProvider_List_Create", resourceCulture);
            }
        }
        
        public static string IdentityProvider_List_Create_InfoMessage {
            get {
                return ResourceManager.GetString("IdentityProvider_List_Create_InfoMessage", resourceCulture);
            }
        }
        
        public static string IdentityProvider_List_Delete {
            get {
                return ResourceManager.GetString("IdentityProvider_List_Delete", resourceCulture);
            }
        }
        
        public static string IdentityProvider_List_Edit {
            get {
                return ResourceManager.GetString("IdentityProvider_List_Edit", resourceCulture);
            }
        }
        
        public static string IdentityProvider_List_InfoMessage {
            get {
                return ResourceManager.GetString("IdentityProvider_List_InfoMessage", resourceCulture);
            }
        }
        
        public static string IdentityProvider_MetadataDocument {
            get {
                return ResourceManager.GetString("IdentityProvider_MetadataDocument", resourceCulture);
            }
        }
        
        public static string IdentityProvider_MsTeams_ApplicationDescription {
            get {
                return ResourceManager.GetString("IdentityProvider_MsTeams_ApplicationDescription", resourceCulture);
            }
        }
        
        public static string IdentityProvider_MsTeams_ApplyDetectedIpButton {
            get {
                return ResourceManager.GetString("IdentityProvider_MsTeams_ApplyDetectedIpButton", resourceCulture);
            }
        }
        
        public static string IdentityProvider_MsTeams_BackendTaskId {
            get {
                return ResourceManager.GetString("IdentityProvider_MsTeams_BackendTaskId", resourceCulture);
            }
        }
        
        public static string IdentityProvider_MsTeams_Connect {
            get {
                return ResourceManager.GetString("IdentityProvider_MsTeams_Connect", resourceCulture);
            }
        }
        
        public static string IdentityProvider_MsTeams_ConnectButton {
            get {
                return ResourceManager.GetString("IdentityProvider_MsTeams_ConnectButton", resourceCulture);
            }
        }
    }
}
