namespace IpPbx.UC.Portal.Resources {
    public partial class Resources {
        
        public static string Common_EmailAddress {
            get {
                return ResourceManager.GetString("Common_EmailAddress", resourceCulture);
            }
        }
        
        public static string Common_Enabled {
            get {
                return ResourceManager.GetString("Common_Enabled", resourceCulture);
            }
        }
        
        public static string Common_EncryptionMandatory {
            get {
                return ResourceManager.GetString("Common_EncryptionMandatory", resourceCulture);
            }
        }
        
        public static string Common_EncryptionPreferred {
            get {
                return ResourceManager.GetString("Common_EncryptionPreferred", resourceCulture);
            }
        }
        
        public static string Common_EncryptionType {
            get {
                return ResourceManager.GetString("Common_EncryptionType", resourceCulture);
            }
        }
        
        public static string Common_Error {
            get {
                return ResourceManager.GetString("Common_Error", resourceCulture);
            }
        }
        
        public static string Common_Exception_ExpiredSession {
            get {
                return ResourceManager.GetString("Common_Exception_ExpiredSession", resourceCulture);
            }
        }
        
        public static string Common_FeatureProfile {
            get {
                return ResourceManager.GetString("Common_FeatureProfile", resourceCulture);
            }
        }
        
        public static string Common_GeneralSettings {
            get {
                return ResourceManager.GetString("Common_GeneralSettings", resourceCulture);
            }
        }
        
        public static string Common_GreaterThan {
            get {
                return ResourceManager.GetString("Common_GreaterThan", resourceCulture);
            }
        }
        
        public static string Common_GreaterThanOrEqual {
            get {
                return ResourceManager.GetString("Common_GreaterThanOrEqual", resourceCulture);
            }
        }
        
        public static string Common_GridReadError {
            get {
                return ResourceManager.GetString("Common_GridReadError", resourceCulture);
            }
        }
        
        public static string Common_Help {
            get {
                return ResourceManager.GetString("Common_Help", resourceCulture);
            }
        }
        
        public static string Common_InternalNumber {
            get {
                return ResourceManager.GetString("Common_InternalNumber", resourceCulture);
            }
        }
        
        public static string Common_InternalNumbers {
            get {
                return ResourceManager.GetString("Common_InternalNumbers", resourceCulture);
            }
        }
        
        public static string Common_InternationalCallPrefix {
            get {
                return ResourceManager.GetString("Common_InternationalCallPrefix", resourceCulture);
            }
        }
        
        public static string Common_LessThan {
            get {
                return ResourceManager.GetString("Common_LessThan", resourceCulture);
            }
        }
        
        public static string Common_LessThanOrEqual {
            get {
                return ResourceManager.GetString("Common_LessThanOrEqual", resourceCulture);
            }
        }
        
        public static string Common_LocationName {
            get {
                return ResourceManager.GetString("Common_LocationName", resourceCulture);
            }
        }
        
        public static string Common_LongDistCallPrefix {
            get {
                return ResourceManager.GetString("Common_LongDistCallPrefix", resourceCulture);
            }
        }
        
        public static string Common_MacAddress {
            get {
                return ResourceManager.GetString("Common_MacAddress", resourceCulture);
            }
        }
        
        public static string Common_Move {
            get {
                return ResourceManager.GetString("Common_Move", resourceCulture);
            }
        }
        
        public static string Common_NameHeader {
            get {
                return ResourceManager.GetString("Common_NameHeader", resourceCulture);
            }
        }
        
        public static string Common_Next {
            get {
                return ResourceManager.GetString("Common_Next", resourceCulture);
            }
        }
        
        public static string Common_No {
            get {
                return ResourceManager.GetString("Common_No", resourceCulture);
            }
        }
        
        public static string Common_NoEncryption {
            get {
                return ResourceManager.GetString("Common_NoEncryption", resourceCulture);
            }
        }
        
        public static string Common_NoEnforceStrongPassword {
            get {
                return ResourceManager.GetString("Common_NoEnforceStrongPassword", resourceCulture);
            }
        }
        
        public static string Common_NoSelection {
            get {
                return ResourceManager.GetString("Common_NoSelection", resourceCulture);
            }
        }
        
        public static string Common_Notification_Timer {
            get {
                return ResourceManager.GetString("Common_Notification_Timer", resourceCulture);
            }
        }
        
        public static string Common_Number {
            get {
                return ResourceManager.GetString("Common_Number", resourceCulture);
            }
        }
        
        public static string Common_Ok {
            get {
                return ResourceManager.GetString("Common_Ok", resourceCulture);
            }
        }
        
        public static string Common_Owner {
            get {
                return ResourceManager.GetString("Common_Owner", resourceCulture);
            }
        }
        
        public static string Common_Page {
            get {
                return ResourceManager.GetString("Common_Page", resourceCulture);
            }
        }
        
        public static string Common_Password {
            get {
                return ResourceManager.GetString("Common_Password", resourceCulture);
            }
        }
        
        public static string Common_PasswordRepeat {
            get {
                return ResourceManager.GetString("Common_PasswordRepeat", resourceCulture);
            }
        }
        
        public static string Common_PhoneNumber_Tooltip {
            get {
                return ResourceManager.GetString("Common_PhoneNumber_Tooltip", resourceCulture);
            }
        }
        
        public static string Common_Pin {
            get {
                return ResourceManager.GetString("Common_Pin", resourceCulture);
            }
        }
        
        public static string Common_Popup {
            get {
                return ResourceManager.GetString("Common_Popup", resourceCulture);
            }
        }
        
        public static string Common_ProviderProfile {
            get {
                return ResourceManager.GetString("Common_ProviderProfile", resourceCulture);
            }
        }
        
        public static string Common_PublicAccessPrefix {
            get {
                return ResourceManager.GetString("Common_PublicAccessPrefix", resourceCulture);
            }
        }
        
        public static string Common_PublicNumber {
            get {
                return ResourceManager.GetString("Common_PublicNumber", resourceCulture);
            }
        }
        
        public static string Common_PublicNumbers {
            get {
                return ResourceManager.GetString("Common_PublicNumbers", resourceCulture);
            }
        }
        
        public static string Common_RequiredIfEmptyMessage {
            get {
                return ResourceManager.GetString("Common_RequiredIfEmptyMessage", resourceCulture);
            }
        }
        
        public static string Common_RequiredIfNotEmptyMessage {
            get {
                return ResourceManager.GetString("Common_RequiredIfNotEmptyMessage", resourceCulture);
            }
        }
        
        public static string Common_SameLengthMessage {
            get {
                return ResourceManager.GetString("Common_SameLengthMessage", resourceCulture);
            }
        }
        
        public static string Common_Save {
            get {
                return ResourceManager.GetString("Common_Save", resourceCulture);
            }
        }
        
        public static string Common_Select {
            get {
                return ResourceManager.GetString("Common_Select", resourceCulture);
            }
        }
        
        public static string Common_SelectFederatedIdentityTooltip {
            get {
                return ResourceManager.GetString("Common_SelectFederatedIdentityTooltip", resourceCulture);
            }
        }
        
        public static string Common_ShowAll {
            get {
                return ResourceManager.GetString("Common_ShowAll", resourceCulture);
            }
        }
        
        public static string Common_ShowInPhonebook {
            get {
                return ResourceManager.GetString("Common_ShowInPhonebook", resourceCulture);
            }
        }
        
        public static string Common_SourceFile_Title {
            get {
                return ResourceManager.GetString("Common_SourceFile_Title", resourceCulture);
            }
        }
        
        public static string Common_SuccessfullyCreated {
            get {
                return ResourceManager.GetString("Common_SuccessfullyCreated", resourceCulture);
            }
        }
        
        public static string Common_SuccessfullyEdited {
            get {
                return ResourceManager.GetString("Common_SuccessfullyEdited", resourceCulture);
            }
        }
        
        public static string Common_TimeZone {
            get {
                return ResourceManager.GetString("Common_TimeZone", resourceCulture);
            }
        }
        
        public static string Common_TrunkGroupType {
            get {
                return ResourceManager.GetString("Common_TrunkGroupType", resourceCulture);
            }
        }
        
        public static string Common_TrunkSipCustomized {
            get {
                return ResourceManager.GetString("Common_TrunkSipCustomized", resourceCulture);
            }
        }
        
        public static string Common_UnsuccessfullCreate {
            get {
                return ResourceManager.GetString("Common_UnsuccessfullCreate", resourceCulture);
            }
        }
        
        public static string Common_UnsuccessfullEdit {
            get {
                return ResourceManager.GetString("Common_UnsuccessfullEdit", resourceCulture);
            }
        }
        
        public static string Common_UnsuccessfullOpen {
            get {
                return ResourceManager.GetString("Common_UnsuccessfullOpen", resourceCulture);
            }
        }
        
        public static string Common_Update {
            get {
                return ResourceManager.GetString("Common_Update", resourceCulture);
            }
        }
        
        public static string Common_Upload {
            get {
                return ResourceManager.GetString("Common_Upload", resourceCulture);
            }
        }
        
        public static string Common_UploadDuplicatePrompt_Content {
            get {
                return ResourceManager.GetString("Common_UploadDuplicatePrompt_Content", resourceCulture);
            }
        }
        
        public static string Common_UploadDuplicatePrompt_Title {
            get {
                return ResourceManager.GetString("Common_UploadDuplicatePrompt_Title", resourceCulture);
            }
        }
        
        public static string Common_UserEnabled {
            get {
                return ResourceManager.GetString("Common_UserEnabled", resourceCulture);
            }
        }
        
        public static string Common_Username {
            get {
                return ResourceManager.GetString("Common_Username", resourceCulture);
            }
        }
        
        public static string Common_UserProfile {
            get {
                return ResourceManager.GetString("Common_UserProfile", resourceCulture);
            }
        }
        
        public static string Common_Validation_AreaCode {
            get {
                return ResourceManager.GetString("Common_Validation_AreaCode", resourceCulture);
            }
        }
        
        public static string Common_Validation_BotLinkExtension {
            get {
                return ResourceManager.GetString("Common_Validation_BotLinkExtension", resourceCulture);
            }
        }
        
        public static string Common_Validation_CountryCode {
            get {
                return ResourceManager.GetString("Common_Validation_CountryCode", resourceCulture);
            }
        }
        
        public static string Common_Validation_Domain {
            get {
                return ResourceManager.GetString("Common_Validation_Domain", resourceCulture);
            }
        }
        
        public static string Common_Validation_InternalNumber {
            get {
                return ResourceManager.GetString("Common_Validation_InternalNumber", resourceCulture);
            }
        }
        
        public static string Common_Validation_InternationalCallPrefix {
            get {
                return ResourceManager.GetString("Common_Validation_InternationalCallPrefix", resourceCulture);
            }
        }
        
        public static string Common_Validation_InvalidCharacter {
            get {
                return ResourceManager.GetString("Common_Validation_InvalidCharacter", resourceCulture);
            }
        }
        
        public static string Common_Validation_InvalidEmail {
            get {
                return ResourceManager.GetString("Common_Validation_InvalidEmail", resourceCulture);
            }
        }
        
        public static string Common_Validation_IpAddress {
            get {
                return ResourceManager.GetString("Common_Validation_IpAddress", resourceCulture);
            }
        }
        
        public static string Common_Validation_IpAddressOrFqdn {
            get {
                return ResourceManager.GetString("Common_Validation_IpAddressOrFqdn", resourceCulture);
            }
        }
        
        public static string Common_Validation_LoginFormat {
            get {
                return ResourceManager.GetString("Common_Validation_LoginFormat", resourceCulture);
            }
        }
        
        public static string Common_Validation_LongDistanceCallPrefix {
            get {
                return ResourceManager.GetString("Common_Validation_LongDistanceCallPrefix", resourceCulture);
            }
        }
        
        public static string Common_Validation_MAC {
            get {
                return ResourceManager.GetString("Common_Validation_MAC", resourceCulture);
            }
        }
        
        public static string Common_Validation_MaxLength {
            get {
                return ResourceManager.GetString("Common_Validation_MaxLength", resourceCulture);
            }
        }
        
        public static string Common_Validation_NotOnlyEmptySpaces {
            get {
                return ResourceManager.GetString("Common_Validation_NotOnlyEmptySpaces", resourceCulture);
            }
        }
        
        public static string Common_Validation_Number {
            get {
                return ResourceManager.GetString("Common_Validation_Number", resourceCulture);
            }
        }
        
        public static string Common_Validation_NumberRange {
            get {
                return ResourceManager.GetString("Common_Validation_NumberRange", resourceCulture);
            }
        }
        
        public static string Common_Validation_Numeric {
            get {
                return ResourceManager.GetString("Common_Validation_Numeric", resourceCulture);
            }
        }
        
        public static string Common_Validation_OnlyOneDigit {
            get {
                return ResourceManager.GetString("Common_Validation_OnlyOneDigit", resourceCulture);
            }
        }
        
        public static string Common_Validation_Password {
            get {
                return ResourceManager.GetString("Common_Validation_Password", resourceCulture);
            }
        }
        
        public static string Common_Validation_PasswordChangeSuccess {
            get {
                return ResourceManager.GetString("Common_Validation_PasswordChangeSuccess", resourceCulture);
            }
        }
        
        public static string Common_Validation_PasswordDiffer {
            get {
                return ResourceManager.GetString("Common_Validation_PasswordDiffer", resourceCulture);
            }
        }
        
        public static string Common_Validation_PasswordSameAsExisting {
            get {
                return ResourceManager.GetString("Common_Validation_PasswordSameAsExisting", resourceCulture);
            }
        }
        
        public static string Common_Validation_PresharedKeyDiffer {
            get {
                return ResourceManager.GetString("Common_Validation_PresharedKeyDiffer", resourceCulture);
            }
        }
        
        public static string Common_Validation_Required {
            get {
                return ResourceManager.GetString("Common_Validation_Required", resourceCulture);
            }
        }
        
        public static string Common_Validation_Required_Field {
            get {
                return ResourceManager.GetString("Common_Validation_Required_Field", resourceCulture);
            }
        }
        
        public static string Common_Validation_Required_Generic {
            get {
                return ResourceManager.GetString("Common_Validation_Required_Generic", resourceCulture);
            }
        }
        
        public static string Common_Validation_URL {
            get {
                return ResourceManager.GetString("Common_Validation_URL", resourceCulture);
            }
        }
        
        public static string Common_Validation_Username {
            get {
                return ResourceManager.GetString("Common_Validation_Username", resourceCulture);
            }
        }
        
        public static string Common_ValidationPropertyNotFound {
            get {
                return ResourceManager.GetString("Common_ValidationPropertyNotFound", resourceCulture);
            }
        }
        
        public static string Common_ValidationRequiredIf {
            get {
                return ResourceManager.GetString("Common_ValidationRequiredIf", resourceCulture);
            }
        }
        
        public static string Common_Warning {
            get {
                return ResourceManager.GetString("Common_Warning", resourceCulture);
            }
        }
        
        public static string Common_WebPageTitle {
            get {
                return ResourceManager.GetString("Common_WebPageTitle", resourceCulture);
            }
        }
        
        public static string Common_Yes {
            get {
                return ResourceManager.GetString("Common_Yes", resourceCulture);
            }
        }
        
        public static string Common_YesEnforceStrongPassword {
            get {
                return ResourceManager.GetString("Common_YesEnforceStrongPassword", resourceCulture);
            }
        }
        
        public static string ConferenceNumber_InternalNumber {
            get {
                return ResourceManager.GetString("ConferenceNumber_InternalNumber", resourceCulture);
            }
        }
        
        public static string ConferenceNumber_Pin {
            get {
                return ResourceManager.GetString("ConferenceNumber_Pin", resourceCulture);
            }
        }
        
        public static string ConferenceNumber_PublicNumber {
            get {
                return ResourceManager.GetString("ConferenceNumber_PublicNumber", resourceCulture);
            }
        }
        
        public static string ConferenceRoom_Pin {
            get {
                return ResourceManager.GetString("ConferenceRoom_Pin", resourceCulture);
            }
        }
        
        public static string ConferenceRoom_Validation_PinDigitsOnly {
            get {
                return ResourceManager.GetString("ConferenceRoom_Validation_PinDigitsOnly", resourceCulture);
            }
        }
        
        public static string ConferenceRoom_Validation_PinLength {
            get {
                return ResourceManager.GetString("ConferenceRoom_Validation_PinLength", resourceCulture);
            }
        }
        
        public static string ConferenceRooms_BulkRemoval_Message {
            get {
                return ResourceManager.GetString("ConferenceRooms_BulkRemoval_Message", resourceCulture);
            }
        }
        
        public static string ConferenceRooms_ConferenceRoom {
            get {
                return ResourceManager.GetString("ConferenceRooms_ConferenceRoom", resourceCulture);
            }
        }
        
        public static string ConferenceRooms_CreateConferenceRoom {
            get {
                return ResourceManager.GetString("ConferenceRooms_CreateConferenceRoom", resourceCulture);
            }
        }
        
        public static string ConferenceRooms_DeleteBulk_Btn {
            get {
                return ResourceManager.GetString("ConferenceRooms_DeleteBulk_Btn", resourceCulture);
            }
        }
        
        public static string ConferenceRooms_Description {
            get {
                return ResourceManager.GetString("ConferenceRooms_Description", resourceCulture);
            }
        }
        
        public static string ConferenceRooms_EditItemPopupTitle {
            get {
                return ResourceManager.GetString("ConferenceRooms_EditItemPopupTitle", resourceCulture);
            }
        }
        
        public static string ConferenceRooms_LicenseError_Message {
            get {
                return ResourceManager.GetString("ConferenceRooms_LicenseError_Message", resourceCulture);
            }
        }
        
        public static string ConferenceRooms_LimitationError_Message {
            get {
                return ResourceManager.GetString("ConferenceRooms_LimitationError_Message", resourceCulture);
            }
        }
        
        public static string ConferenceRooms_Removal_Message {
            get {
                return ResourceManager.GetString("ConferenceRooms_Removal_Message", resourceCulture);
            }
        }
        
        public static string ConferenceRooms_RemovalError_Message {
            get {
                return ResourceManager.GetString("ConferenceRooms_RemovalError_Message", resourceCulture);
            }
        }
        
        public static string ConferenceRooms_ServiceStatus_Active {
            get {
                return ResourceManager.GetString("ConferenceRooms_ServiceStatus_Active", resourceCulture);
            }
        }
        
        public static string ConferenceRooms_ServiceStatus_Disabled {
            get {
                return ResourceManager.GetString("ConferenceRooms_ServiceStatus_Disabled", resourceCulture);
            }
        }
        
        public static string ConferenceRooms_ServiceStatus_NotInstalled {
            get {
                return ResourceManager.GetString("ConferenceRooms_ServiceStatus_NotInstalled", resourceCulture);
            }
        }
        
        public static string ConferenceRooms_Title {
            get {
                return ResourceManager.GetString("ConferenceRooms_Title", resourceCulture);
            }
        }
        
        public static string ConfirmBulkDelete_Message {
            get {
                return ResourceManager.GetString("ConfirmBulkDelete_Message", resourceCulture);
            }
        }
        
        public static string Connections_Description {
            get {
                return ResourceManager.GetString("Connections_Description", resourceCulture);
            }
        }
        
        public static string Connections_Dialox {
            get {
                return ResourceManager.GetString("Connections_Dialox", resourceCulture);
            }
        }
        
        public static string Connections_Locations {
            get {
                return ResourceManager.GetString("Connections_Locations", resourceCulture);
            }
        }
        
        public static string Connections_RoutedNumbers {
            get {
                return ResourceManager.GetString("Connections_RoutedNumbers", resourceCulture);
            }
        }
        
        public static string Connections_Tasks {
            get {
                return ResourceManager.GetString("Connections_Tasks", resourceCulture);
            }
        }
        
        public static string Connections_Title {
            get {
                return ResourceManager.GetString("Connections_Title", resourceCulture);
            }
        }
        
        public static string Connections_Trunk_Groups {
            get {
                return ResourceManager.GetString("Connections_Trunk_Groups", resourceCulture);
            }
        }
        
        public static string Connections_Trunks_List {
            get {
                return ResourceManager.GetString("Connections_Trunks_List", resourceCulture);
            }
        }
        
        public static string ConnectivityInformation_CertificateDetails_Issuer {
            get {
                return ResourceManager.GetString("ConnectivityInformation_CertificateDetails_Issuer", resourceCulture);
            }
        }
        
        public static string ConnectivityInformation_CertificateDetails_Name {
            get {
                return ResourceManager.GetString("ConnectivityInformation_CertificateDetails_Name", resourceCulture);
            }
        }
        
        public static string ConnectivityInformation_CertificateDetails_Thumbprint {
            get {
                return ResourceManager.GetString("ConnectivityInformation_CertificateDetails_Thumbprint", resourceCulture);
            }
        }
        
        public static string ConnectivityInformation_CertificateDetails_ValidUntil {
            get {
                return ResourceManager.GetString("ConnectivityInformation_CertificateDetails_ValidUntil", resourceCulture);
            }
        }
        
        public static string CreateAdminNote_AdminNoteTab_Header {
            get {
                return ResourceManager.GetString("CreateAdminNote_AdminNoteTab_Header", resourceCulture);
            }
        }
        
        public static string CreateBotLink_BotLinkRestrictionsTab_Header {
            get {
                return ResourceManager.GetString("CreateBotLink_BotLinkRestrictionsTab_Header", resourceCulture);
            }
        }
        
        public static string CreateBotLink_BotLinkTab_Header {
            get {
                return ResourceManager.GetString("CreateBotLink_BotLinkTab_Header", resourceCulture);
            }
        }
        
        public static string CreateBotLink_BotLinkTabs_Tab1 {
            get {
                return ResourceManager.GetString("CreateBotLink_BotLinkTabs_Tab1", resourceCulture);
            }
        }
        
        public static string CreateBotLink_BotLinkTabs_Tab2 {
            get {
                return ResourceManager.GetString("CreateBotLink_BotLinkTabs_Tab2", resourceCulture);
            }
        }
        
        public static string CreateBotLink_HeaderText {
            get {
                return ResourceManager.GetString("CreateBotLink_HeaderText", resourceCulture);
            }
        }
        
        public static string CreateDectBaseStation_DectBaseStationTab_Header {
            get {
                return ResourceManager.GetString("CreateDectBaseStation_DectBaseStationTab_Header", resourceCulture);
            }
        }
        
        public static string CreateDectHandset_HeaderText {
            get {
                return ResourceManager.GetString("CreateDectHandset_HeaderText", resourceCulture);
            }
        }
        
        public static string CreateDectSystem_DectSystemTab_Header {
            get {
                return ResourceManager.GetString("CreateDectSystem_DectSystemTab_Header", resourceCulture);
            }
        }
        
        public static string CreateDeskPhone_HeaderText {
            get {
                return ResourceManager.GetString("CreateDeskPhone_HeaderText", resourceCulture);
            }
        }
        
        public static string CreateGroup_CallingType {
            get {
                return ResourceManager.GetString("CreateGroup_CallingType", resourceCulture);
            }
        }
        
        public static string CreateGroup_GroupInfoTab_LeftColumnDescription {
            get {
                return ResourceManager.GetString("CreateGroup_GroupInfoTab_LeftColumnDescription", resourceCulture);
            }
        }
        
        public static string CreateGroup_GroupInfoTab_Title {
            get {
                return ResourceManager.GetString("CreateGroup_GroupInfoTab_Title", resourceCulture);
            }
        }
        
        public static string CreateGroup_GroupName {
            get {
                return ResourceManager.GetString("CreateGroup_GroupName", resourceCulture);
            }
        }
        
        public static string CreateGroup_HeaderText {
            get {
                return ResourceManager.GetString("CreateGroup_HeaderText", resourceCulture);
            }
        }
        
        public static string CreateGroup_IsEveryoneGroup {
            get {
                return ResourceManager.GetString("CreateGroup_IsEveryoneGroup", resourceCulture);
            }
        }
        
        public static string CreateGroup_MembersTab_Description {
            get {
                return ResourceManager.GetString("CreateGroup_MembersTab_Description", resourceCulture);
            }
        }
        
        public static string CreateGroup_MembersTab_Title {
            get {
                return ResourceManager.GetString("CreateGroup_MembersTab_Title", resourceCulture);
            }
        }
        
        public static string CreateGroup_NumbersTab_Description {
            get {
                return ResourceManager.GetString("CreateGroup_NumbersTab_Description", resourceCulture);
            }
        }
        
        public static string CreateGroup_NumbersTab_Title {
            get {
                return ResourceManager.GetString("CreateGroup_NumbersTab_Title", resourceCulture);
            }
        }
        
        public static string CreateGroup_RingingTime {
            get {
                return ResourceManager.GetString("CreateGroup_RingingTime", resourceCulture);
            }
        }
        
        public static string CreateGroup_Validation_NameAlreadyExists {
            get {
                return ResourceManager.GetString("CreateGroup_Validation_NameAlreadyExists", resourceCulture);
            }
        }
        
        public static string CreateGroup_Validation_RingingTime {
            get {
                return ResourceManager.GetString("CreateGroup_Validation_RingingTime", resourceCulture);
            }
        }
        
        public static string CreateLocation_HeaderText {
            get {
                return ResourceManager.GetString("CreateLocation_HeaderText", resourceCulture);
            }
        }
        
        public static string CreateLocation_LocationsTab_Tab1 {
            get {
                return ResourceManager.GetString("CreateLocation_LocationsTab_Tab1", resourceCulture);
            }
        }
        
        public static string CreateLocation_LocationTab_Header {
            get {
                return ResourceManager.GetString("CreateLocation_LocationTab_Header", resourceCulture);
            }
        }
        
        public static string CreateLocation_NumbersTab_Description {
            get {
                return ResourceManager.GetString("CreateLocation_NumbersTab_Description", resourceCulture);
            }
        }
        
        public static string CreateLocation_NumberTab_Header {
            get {
                return ResourceManager.GetString("CreateLocation_NumberTab_Header", resourceCulture);
            }
        }
        
        public static string CreateLocation_PublicAccessPrefix {
            get {
                return ResourceManager.GetString("CreateLocation_PublicAccessPrefix", resourceCulture);
            }
        }
        
        public static string CreateVelvodexLink_HeaderText {
            get {
                return ResourceManager.GetString("CreateVelvodexLink_HeaderText", resourceCulture);
            }
        }
        
        public static string CreateVelvodexLinkGroup_HeaderText {
            get {
                return ResourceManager.GetString("CreateVelvodexLinkGroup_HeaderText", resourceCulture);
            }
        }
        
        public static string CreateTrunk_AuthenticationMode {
            get {
                return ResourceManager.GetString("CreateTrunk_AuthenticationMode", resourceCulture);
            }
        }
        
        public static string CreateTrunk_Codec {
            get {
                return ResourceManager.GetString("CreateTrunk_Codec", resourceCulture);
            }
        }
        
        public static string CreateTrunk_Codec_Description {
            get {
                return ResourceManager.GetString("CreateTrunk_Codec_Description", resourceCulture);
            }
        }
        
        public static string CreateTrunk_CodecTab {
            get {
                return ResourceManager.GetString("CreateTrunk_CodecTab", resourceCulture);
            }
        }
        
        public static string CreateTrunk_ComputerName_Body {
            get {
                return ResourceManager.GetString("CreateTrunk_ComputerName_Body", resourceCulture);
            }
        }
        
        public static string CreateTrunk_ComputerName_Description {
            get {
                return ResourceManager.GetString("CreateTrunk_ComputerName_Description", resourceCulture);
            }
        }
        
        public static string CreateTrunk_ComputerNameTab {
            get {
                return ResourceManager.GetString("CreateTrunk_ComputerNameTab", resourceCulture);
            }
        }
        
        public static string CreateTrunk_ConputerName {
            get {
                return ResourceManager.GetString("CreateTrunk_ConputerName", resourceCulture);
            }
        }
        
        public static string CreateTrunk_GeneralTab {
            get {
                return ResourceManager.GetString("CreateTrunk_GeneralTab", resourceCulture);
            }
        }
        
        public static string CreateTrunk_GeneralTab_Description {
            get {
                return ResourceManager.GetString("CreateTrunk_GeneralTab_Description", resourceCulture);
            }
        }
        
        public static string CreateTrunk_HeaderText {
            get {
                return ResourceManager.GetString("CreateTrunk_HeaderText", resourceCulture);
            }
        }
        
        public static string CreateTrunk_IntersiteConnectionOption_Loose {
            get {
                return ResourceManager.GetString("CreateTrunk_IntersiteConnectionOption_Loose", resourceCulture);
            }
        }
        
        public static string CreateTrunk_IntersiteConnectionOption_None {
            get {
                return ResourceManager.GetString("CreateTrunk_IntersiteConnectionOption_None", resourceCulture);
            }
        }
        
        public static string CreateTrunk_IntersiteConnectionOption_Tight {
            get {
                return ResourceManager.GetString("CreateTrunk_IntersiteConnectionOption_Tight", resourceCulture);
            }
        }
        
        public static string CreateTrunk_IntersitePresenceConnection_Description {
            get {
                return ResourceManager.GetString("CreateTrunk_IntersitePresenceConnection_Description", resourceCulture);
            }
        }
        
        public static string CreateTrunk_IntersitePresenceConnectionSettingsTab {
            get {
                return ResourceManager.GetString("CreateTrunk_IntersitePresenceConnectionSettingsTab", resourceCulture);
            }
        }
        
        public static string CreateTrunk_IntersitePresenceConnectionTab {
            get {
                return ResourceManager.GetString("CreateTrunk_IntersitePresenceConnectionTab", resourceCulture);
            }
        }
        
        public static string CreateTrunk_IntersiteSettings_SyncData {
            get {
                return ResourceManager.GetString("CreateTrunk_IntersiteSettings_SyncData", resourceCulture);
            }
        }
        
        public static string CreateTrunk_IntersiteSettings_SyncHeader {
            get {
                return ResourceManager.GetString("CreateTrunk_IntersiteSettings_SyncHeader", resourceCulture);
            }
        }
        
        public static string CreateTrunk_IntersiteSettings_SyncNumber {
            get {
                return ResourceManager.GetString("CreateTrunk_IntersiteSettings_SyncNumber", resourceCulture);
            }
        }
        
        public static string CreateTrunk_IntersiteSettings_UseTrunkFor {
            get {
                return ResourceManager.GetString("CreateTrunk_IntersiteSettings_UseTrunkFor", resourceCulture);
            }
        }
        
        public static string CreateTrunk_IntersiteSettingsOption_Internal {
            get {
                return ResourceManager.GetString("CreateTrunk_IntersiteSettingsOption_Internal", resourceCulture);
            }
        }
        
        public static string CreateTrunk_IntersiteSettingsOption_InternalPublic {
            get {
                return ResourceManager.GetString("CreateTrunk_IntersiteSettingsOption_InternalPublic", resourceCulture);
            }
        }
        
        public static string CreateTrunk_IntersiteSettingsOption_Public {
            get {
                return ResourceManager.GetString("CreateTrunk_IntersiteSettingsOption_Public", resourceCulture);
            }
        }
        
        public static string CreateTrunk_IntersiteSettingsOption_UserPicture {
            get {
                return ResourceManager.GetString("CreateTrunk_IntersiteSettingsOption_UserPicture", resourceCulture);
            }
        }
        
        public static string CreateTrunk_IntersiteSettingsOption_UseTrunkForCalls {
            get {
                return ResourceManager.GetString("CreateTrunk_IntersiteSettingsOption_UseTrunkForCalls", resourceCulture);
            }
        }
        
        public static string CreateTrunk_IntersiteSettingsOption_UseTrunkForCollaboration {
            get {
                return ResourceManager.GetString("CreateTrunk_IntersiteSettingsOption_UseTrunkForCollaboration", resourceCulture);
            }
        }
        
        public static string CreateTrunk_IntersiteSettingsOption_UseTrunkForVelvodexInstantMessaging {
            get {
                return ResourceManager.GetString("CreateTrunk_IntersiteSettingsOption_UseTrunkForVelvodexInstantMessaging", resourceCulture);
            }
        }
        
        public static string CreateTrunk_IntersiteSettingsOption_UseTrunkForVelvodexMeeting {
            get {
                return ResourceManager.GetString("CreateTrunk_IntersiteSettingsOption_UseTrunkForVelvodexMeeting", resourceCulture);
            }
        }
        
        public static string CreateTrunk_IntersiteSettingsOption_UseTrunkForVelvodexPresence {
            get {
                return ResourceManager.GetString("CreateTrunk_IntersiteSettingsOption_UseTrunkForVelvodexPresence", resourceCulture);
            }
        }
        
        public static string CreateTrunk_IntersiteSettingsOption_UseTrunkForVideo {
            get {
                return ResourceManager.GetString("CreateTrunk_IntersiteSettingsOption_UseTrunkForVideo", resourceCulture);
            }
        }
        
        public static string CreateTrunk_NumberOfChannels {
            get {
                return ResourceManager.GetString("CreateTrunk_NumberOfChannels", resourceCulture);
            }
        }
    }
}
