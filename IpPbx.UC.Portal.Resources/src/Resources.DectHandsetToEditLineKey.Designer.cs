namespace IpPbx.UC.Portal.Resources
{
    public partial class Resources {
        
        public static string DectHandset_MissingLicense {
            get {
                return ResourceManager.GetString("DectHandset_MissingLicense", resourceCulture);
            }
        }
        
        public static string DectHandset_Number {
            get {
                return ResourceManager.GetString("DectHandset_Number", resourceCulture);
            }
        }
        
        public static string DectHandset_RpsServiceUnavailable {
            get {
                return ResourceManager.GetString("DectHandset_RpsServiceUnavailable", resourceCulture);
            }
        }
        
        public static string DectHandset_UnassignButton {
            get {
                return ResourceManager.GetString("DectHandset_UnassignButton", resourceCulture);
            }
        }
        
        public static string DectHandset_UnknownErrorOnCreation {
            get {
                return ResourceManager.GetString("DectHandset_UnknownErrorOnCreation", resourceCulture);
            }
        }
        
        public static string DectHandset_User {
            get {
                return ResourceManager.GetString("DectHandset_User", resourceCulture);
            }
        }
        
        public static string DectHandset_UserName {
            get {
                return ResourceManager.GetString("DectHandset_UserName", resourceCulture);
            }
        }
        
        public static string DectHandset_Validation_IpeiInUse {
            get {
                return ResourceManager.GetString("DectHandset_Validation_IpeiInUse", resourceCulture);
            }
        }
        
        public static string DectHandsets_BulkRemoval_Message {
            get {
                return ResourceManager.GetString("DectHandsets_BulkRemoval_Message", resourceCulture);
            }
        }
        
        public static string DectHandsets_BulkRemovalError_Message {
            get {
                return ResourceManager.GetString("DectHandsets_BulkRemovalError_Message", resourceCulture);
            }
        }
        
        public static string DectHandsets_BulkUnassign_Message {
            get {
                return ResourceManager.GetString("DectHandsets_BulkUnassign_Message", resourceCulture);
            }
        }
        
        public static string DectHandsets_BulkUnassignError_Message {
            get {
                return ResourceManager.GetString("DectHandsets_BulkUnassignError_Message", resourceCulture);
            }
        }
        
        public static string DectHandsets_Copy_Succesfull {
            get {
                return ResourceManager.GetString("DectHandsets_Copy_Succesfull", resourceCulture);
            }
        }
        
        public static string DectHandsets_CopyButton {
            get {
                return ResourceManager.GetString("DectHandsets_CopyButton", resourceCulture);
            }
        }
        
        public static string DectHandsets_Create_WelcomeEmailError {
            get {
                return ResourceManager.GetString("DectHandsets_Create_WelcomeEmailError", resourceCulture);
            }
        }
        
        public static string DectHandsets_Headline {
            get {
                return ResourceManager.GetString("DectHandsets_Headline", resourceCulture);
            }
        }
        
        public static string DectHandsets_Move_ErrorMessage {
            get {
                return ResourceManager.GetString("DectHandsets_Move_ErrorMessage", resourceCulture);
            }
        }
        
        public static string DectHandsets_Move_Message {
            get {
                return ResourceManager.GetString("DectHandsets_Move_Message", resourceCulture);
            }
        }
        
        public static string DectHandsets_Move_WelcomeEmailError {
            get {
                return ResourceManager.GetString("DectHandsets_Move_WelcomeEmailError", resourceCulture);
            }
        }
        
        public static string DectHandsets_Removal_Message {
            get {
                return ResourceManager.GetString("DectHandsets_Removal_Message", resourceCulture);
            }
        }
        
        public static string DectHandsets_RemovalError_Message {
            get {
                return ResourceManager.GetString("DectHandsets_RemovalError_Message", resourceCulture);
            }
        }
        
        public static string DectHandsets_Select_Title {
            get {
                return ResourceManager.GetString("DectHandsets_Select_Title", resourceCulture);
            }
        }
        
        public static string DectHandsets_Unassign_Message {
            get {
                return ResourceManager.GetString("DectHandsets_Unassign_Message", resourceCulture);
            }
        }
        
        public static string DectHandsets_UnassignError_Message {
            get {
                return ResourceManager.GetString("DectHandsets_UnassignError_Message", resourceCulture);
            }
        }
        
        public static string DectHandsets_User_Description {
            get {
                return ResourceManager.GetString("DectHandsets_User_Description", resourceCulture);
            }
        }
        
        public static string DectHandsets_User_Headline {
            get {
                return ResourceManager.GetString("DectHandsets_User_Headline", resourceCulture);
            }
        }
        
        public static string DectHandsetsImport_AssignUsers {
            get {
                return ResourceManager.GetString("DectHandsetsImport_AssignUsers", resourceCulture);
            }
        }
        
        public static string DectHandsetsImport_AssignUsers_FailedEntriesMessage {
            get {
                return ResourceManager.GetString("DectHandsetsImport_AssignUsers_FailedEntriesMessage", resourceCulture);
            }
        }
        
        public static string DectHandsetsImport_AssignUsers_FailedNameResolutionMessage {
            get {
                return ResourceManager.GetString("DectHandsetsImport_AssignUsers_FailedNameResolutionMessage", resourceCulture);
            }
        }
        
        public static string DectHandsetsImport_AssignUsersButton {
            get {
                return ResourceManager.GetString("DectHandsetsImport_AssignUsersButton", resourceCulture);
            }
        }
        
        public static string DectHandsetsImport_HeaderText {
            get {
                return ResourceManager.GetString("DectHandsetsImport_HeaderText", resourceCulture);
            }
        }
        
        public static string DectHandsetsImport_ImportResult {
            get {
                return ResourceManager.GetString("DectHandsetsImport_ImportResult", resourceCulture);
            }
        }
        
        public static string DectHandsetsImport_ImportResult_Description {
            get {
                return ResourceManager.GetString("DectHandsetsImport_ImportResult_Description", resourceCulture);
            }
        }
        
        public static string DectHandsetsImport_ImportResult_ErrorDescription {
            get {
                return ResourceManager.GetString("DectHandsetsImport_ImportResult_ErrorDescription", resourceCulture);
            }
        }
        
        public static string DectHandsetsImport_ImportResult_ErrorHeader {
            get {
                return ResourceManager.GetString("DectHandsetsImport_ImportResult_ErrorHeader", resourceCulture);
            }
        }
        
        public static string DectHandsetsImport_ImportResult_FinishButton {
            get {
                return ResourceManager.GetString("DectHandsetsImport_ImportResult_FinishButton", resourceCulture);
            }
        }
        
        public static string DectHandsetsImport_SourceFile_Description {
            get {
                return ResourceManager.GetString("DectHandsetsImport_SourceFile_Description", resourceCulture);
            }
        }
        
        public static string DectHandsetsImport_UploadFileHasNoValidEntries {
            get {
                return ResourceManager.GetString("DectHandsetsImport_UploadFileHasNoValidEntries", resourceCulture);
            }
        }
        
        public static string DectHandsetsImport_UploadWrongTypeOfFileError {
            get {
                return ResourceManager.GetString("DectHandsetsImport_UploadWrongTypeOfFileError", resourceCulture);
            }
        }
        
        public static string DectSystem_ActivationKey {
            get {
                return ResourceManager.GetString("DectSystem_ActivationKey", resourceCulture);
            }
        }
        
        public static string DectSystem_CreateButtonLabel {
            get {
                return ResourceManager.GetString("DectSystem_CreateButtonLabel", resourceCulture);
            }
        }
        
        public static string DectSystem_Infotext_Sari {
            get {
                return ResourceManager.GetString("DectSystem_Infotext_Sari", resourceCulture);
            }
        }
        
        public static string DectSystem_MasterBaseMacAddress {
            get {
                return ResourceManager.GetString("DectSystem_MasterBaseMacAddress", resourceCulture);
            }
        }
        
        public static string DectSystem_Name {
            get {
                return ResourceManager.GetString("DectSystem_Name", resourceCulture);
            }
        }
        
        public static string DectSystem_Removal_Message {
            get {
                return ResourceManager.GetString("DectSystem_Removal_Message", resourceCulture);
            }
        }
        
        public static string DectSystem_RemovalError_Message {
            get {
                return ResourceManager.GetString("DectSystem_RemovalError_Message", resourceCulture);
            }
        }
        
        public static string DectSystem_RevokeAssignment_Confirmation {
            get {
                return ResourceManager.GetString("DectSystem_RevokeAssignment_Confirmation", resourceCulture);
            }
        }
        
        public static string DectSystem_RevokeMasterBaseAssignment {
            get {
                return ResourceManager.GetString("DectSystem_RevokeMasterBaseAssignment", resourceCulture);
            }
        }
        
        public static string DectSystem_SARI {
            get {
                return ResourceManager.GetString("DectSystem_SARI", resourceCulture);
            }
        }
        
        public static string DectSystem_SariRequired_validation {
            get {
                return ResourceManager.GetString("DectSystem_SariRequired_validation", resourceCulture);
            }
        }
        
        public static string DectSystem_SariRequired_warning {
            get {
                return ResourceManager.GetString("DectSystem_SariRequired_warning", resourceCulture);
            }
        }
        
        public static string DectSystem_SuccesfullyCreated {
            get {
                return ResourceManager.GetString("DectSystem_SuccesfullyCreated", resourceCulture);
            }
        }
        
        public static string DectSystem_Type {
            get {
                return ResourceManager.GetString("DectSystem_Type", resourceCulture);
            }
        }
        
        public static string DectSystems_BulkRemoval_ErorrMessage {
            get {
                return ResourceManager.GetString("DectSystems_BulkRemoval_ErorrMessage", resourceCulture);
            }
        }
        
        public static string DectSystems_BulkRemoval_Message {
            get {
                return ResourceManager.GetString("DectSystems_BulkRemoval_Message", resourceCulture);
            }
        }
        
        public static string DectSystems_DectSystem {
            get {
                return ResourceManager.GetString("DectSystems_DectSystem", resourceCulture);
            }
        }
        
        public static string DectSystems_DeleteBulkButtonLabel {
            get {
                return ResourceManager.GetString("DectSystems_DeleteBulkButtonLabel", resourceCulture);
            }
        }
        
        public static string DectSystems_RevokeAssignment_Unsucessful {
            get {
                return ResourceManager.GetString("DectSystems_RevokeAssignment_Unsucessful", resourceCulture);
            }
        }
        
        public static string DectSystems_RevokeAssingment_Successful {
            get {
                return ResourceManager.GetString("DectSystems_RevokeAssingment_Successful", resourceCulture);
            }
        }
        
        public static string DefaultVoicemailFile_NoSelection {
            get {
                return ResourceManager.GetString("DefaultVoicemailFile_NoSelection", resourceCulture);
            }
        }
        
        public static string DeskPhone_BulkDeleteAssignedPhone_Content {
            get {
                return ResourceManager.GetString("DeskPhone_BulkDeleteAssignedPhone_Content", resourceCulture);
            }
        }
        
        public static string DeskPhone_BulkDeleteAssignedPhone_Title {
            get {
                return ResourceManager.GetString("DeskPhone_BulkDeleteAssignedPhone_Title", resourceCulture);
            }
        }
        
        public static string DeskPhone_BulkDeleteButton {
            get {
                return ResourceManager.GetString("DeskPhone_BulkDeleteButton", resourceCulture);
            }
        }
        
        public static string DeskPhone_BulkUnassignButton {
            get {
                return ResourceManager.GetString("DeskPhone_BulkUnassignButton", resourceCulture);
            }
        }
        
        public static string DeskPhone_CloneUserProperties {
            get {
                return ResourceManager.GetString("DeskPhone_CloneUserProperties", resourceCulture);
            }
        }
        
        public static string DeskPhone_Configuration_CallPickUp_Error {
            get {
                return ResourceManager.GetString("DeskPhone_Configuration_CallPickUp_Error", resourceCulture);
            }
        }
        
        public static string DeskPhone_Configuration_FailedAddModule {
            get {
                return ResourceManager.GetString("DeskPhone_Configuration_FailedAddModule", resourceCulture);
            }
        }
        
        public static string DeskPhone_Configuration_FailedDeleteModule {
            get {
                return ResourceManager.GetString("DeskPhone_Configuration_FailedDeleteModule", resourceCulture);
            }
        }
        
        public static string DeskPhone_Configuration_FailedEdit {
            get {
                return ResourceManager.GetString("DeskPhone_Configuration_FailedEdit", resourceCulture);
            }
        }
        
        public static string DeskPhone_Configuration_SuccessfulAddModule {
            get {
                return ResourceManager.GetString("DeskPhone_Configuration_SuccessfulAddModule", resourceCulture);
            }
        }
        
        public static string DeskPhone_Configuration_SuccessfulDeleteModule {
            get {
                return ResourceManager.GetString("DeskPhone_Configuration_SuccessfulDeleteModule", resourceCulture);
            }
        }
        
        public static string DeskPhone_Configuration_SuccessfullyEdited {
            get {
                return ResourceManager.GetString("DeskPhone_Configuration_SuccessfullyEdited", resourceCulture);
            }
        }
        
        public static string DeskPhone_CreateButtonLabel {
            get {
                return ResourceManager.GetString("DeskPhone_CreateButtonLabel", resourceCulture);
            }
        }
        
        public static string DeskPhone_DeleteAssignedPhone_Content {
            get {
                return ResourceManager.GetString("DeskPhone_DeleteAssignedPhone_Content", resourceCulture);
            }
        }
        
        public static string DeskPhone_DeleteAssignedPhone_Title {
            get {
                return ResourceManager.GetString("DeskPhone_DeleteAssignedPhone_Title", resourceCulture);
            }
        }
        
        public static string DeskPhone_DeleteBulkButtonLabel {
            get {
                return ResourceManager.GetString("DeskPhone_DeleteBulkButtonLabel", resourceCulture);
            }
        }
        
        public static string DeskPhone_DeleteButton {
            get {
                return ResourceManager.GetString("DeskPhone_DeleteButton", resourceCulture);
            }
        }
        
        public static string DeskPhone_Entry {
            get {
                return ResourceManager.GetString("DeskPhone_Entry", resourceCulture);
            }
        }
        
        public static string DeskPhone_FirmwareVersion {
            get {
                return ResourceManager.GetString("DeskPhone_FirmwareVersion", resourceCulture);
            }
        }
        
        public static string DeskPhone_Header_Pin {
            get {
                return ResourceManager.GetString("DeskPhone_Header_Pin", resourceCulture);
            }
        }
        
        public static string DeskPhone_Header_SecureProvisioning {
            get {
                return ResourceManager.GetString("DeskPhone_Header_SecureProvisioning", resourceCulture);
            }
        }
        
        public static string DeskPhone_Header_UserPin {
            get {
                return ResourceManager.GetString("DeskPhone_Header_UserPin", resourceCulture);
            }
        }
        
        public static string DeskPhone_ImportButtonLabel {
            get {
                return ResourceManager.GetString("DeskPhone_ImportButtonLabel", resourceCulture);
            }
        }
        
        public static string DeskPhone_MacAddressAlreadyRegistered {
            get {
                return ResourceManager.GetString("DeskPhone_MacAddressAlreadyRegistered", resourceCulture);
            }
        }
        
        public static string DeskPhone_MacAdress {
            get {
                return ResourceManager.GetString("DeskPhone_MacAdress", resourceCulture);
            }
        }
        
        public static string DeskPhone_MissingLicense {
            get {
                return ResourceManager.GetString("DeskPhone_MissingLicense", resourceCulture);
            }
        }
        
        public static string DeskPhone_NotifyUser {
            get {
                return ResourceManager.GetString("DeskPhone_NotifyUser", resourceCulture);
            }
        }
        
        public static string DeskPhone_Number {
            get {
                return ResourceManager.GetString("DeskPhone_Number", resourceCulture);
            }
        }
        
        public static string DeskPhone_PhoneID {
            get {
                return ResourceManager.GetString("DeskPhone_PhoneID", resourceCulture);
            }
        }
        
        public static string DeskPhone_PIN {
            get {
                return ResourceManager.GetString("DeskPhone_PIN", resourceCulture);
            }
        }
        
        public static string DeskPhone_RpsServiceUnavailable {
            get {
                return ResourceManager.GetString("DeskPhone_RpsServiceUnavailable", resourceCulture);
            }
        }
        
        public static string DeskPhone_UnassignButton {
            get {
                return ResourceManager.GetString("DeskPhone_UnassignButton", resourceCulture);
            }
        }
        
        public static string DeskPhone_UnknownErrorOnCreation {
            get {
                return ResourceManager.GetString("DeskPhone_UnknownErrorOnCreation", resourceCulture);
            }
        }
        
        public static string DeskPhone_User {
            get {
                return ResourceManager.GetString("DeskPhone_User", resourceCulture);
            }
        }
        
        public static string DeskPhone_UserName {
            get {
                return ResourceManager.GetString("DeskPhone_UserName", resourceCulture);
            }
        }
        
        public static string DeskPhone_Validation_MacAddressInUse {
            get {
                return ResourceManager.GetString("DeskPhone_Validation_MacAddressInUse", resourceCulture);
            }
        }
        
        public static string DeskPhone_VpnDisabled {
            get {
                return ResourceManager.GetString("DeskPhone_VpnDisabled", resourceCulture);
            }
        }
        
        public static string DeskPhone_VpnEnabled {
            get {
                return ResourceManager.GetString("DeskPhone_VpnEnabled", resourceCulture);
            }
        }
        
        public static string DeskPhone_VpnStatus_Configured {
            get {
                return ResourceManager.GetString("DeskPhone_VpnStatus_Configured", resourceCulture);
            }
        }
        
        public static string DeskPhone_VpnStatus_Configuring {
            get {
                return ResourceManager.GetString("DeskPhone_VpnStatus_Configuring", resourceCulture);
            }
        }
        
        public static string DeskPhone_VpnStatus_Disable {
            get {
                return ResourceManager.GetString("DeskPhone_VpnStatus_Disable", resourceCulture);
            }
        }
        
        public static string DeskPhone_VpnStatus_Enable {
            get {
                return ResourceManager.GetString("DeskPhone_VpnStatus_Enable", resourceCulture);
            }
        }
        
        public static string DeskPhone_VpnStatus_Error {
            get {
                return ResourceManager.GetString("DeskPhone_VpnStatus_Error", resourceCulture);
            }
        }
        
        public static string DeskPhone_VpnStatus_Failed {
            get {
                return ResourceManager.GetString("DeskPhone_VpnStatus_Failed", resourceCulture);
            }
        }
        
        public static string DeskPhone_VpnStatus_None {
            get {
                return ResourceManager.GetString("DeskPhone_VpnStatus_None", resourceCulture);
            }
        }
        
        public static string DeskPhone_VpnStatus_NotSupported {
            get {
                return ResourceManager.GetString("DeskPhone_VpnStatus_NotSupported", resourceCulture);
            }
        }
        
        public static string DeskPhone_VpnStatus_RestartRequired {
            get {
                return ResourceManager.GetString("DeskPhone_VpnStatus_RestartRequired", resourceCulture);
            }
        }
        
        public static string DeskPhone_VpnStatusChangeFailed {
            get {
                return ResourceManager.GetString("DeskPhone_VpnStatusChangeFailed", resourceCulture);
            }
        }
        
        public static string DeskPhones_Assign_Message {
            get {
                return ResourceManager.GetString("DeskPhones_Assign_Message", resourceCulture);
            }
        }
        
        public static string DeskPhones_Assign_NoMoreLicenses {
            get {
                return ResourceManager.GetString("DeskPhones_Assign_NoMoreLicenses", resourceCulture);
            }
        }
        
        public static string DeskPhones_Assign_WelcomeEmailError {
            get {
                return ResourceManager.GetString("DeskPhones_Assign_WelcomeEmailError", resourceCulture);
            }
        }
        
        public static string DeskPhones_AssignError_Message {
            get {
                return ResourceManager.GetString("DeskPhones_AssignError_Message", resourceCulture);
            }
        }
        
        public static string DeskPhones_BulkRemoval_Message {
            get {
                return ResourceManager.GetString("DeskPhones_BulkRemoval_Message", resourceCulture);
            }
        }
        
        public static string DeskPhones_BulkUnassign_Message {
            get {
                return ResourceManager.GetString("DeskPhones_BulkUnassign_Message", resourceCulture);
            }
        }
        
        public static string DeskPhones_Copy_Succesfull {
            get {
                return ResourceManager.GetString("DeskPhones_Copy_Succesfull", resourceCulture);
            }
        }
        
        public static string DeskPhones_CopyButton {
            get {
                return ResourceManager.GetString("DeskPhones_CopyButton", resourceCulture);
            }
        }
        
        public static string DeskPhones_Create_WelcomeEmailError {
            get {
                return ResourceManager.GetString("DeskPhones_Create_WelcomeEmailError", resourceCulture);
            }
        }
        
        public static string DeskPhones_Headline {
            get {
                return ResourceManager.GetString("DeskPhones_Headline", resourceCulture);
            }
        }
        
        public static string DeskPhones_Import_UnknownError {
            get {
                return ResourceManager.GetString("DeskPhones_Import_UnknownError", resourceCulture);
            }
        }
        
        public static string DeskPhones_Move_WelcomeEmailError {
            get {
                return ResourceManager.GetString("DeskPhones_Move_WelcomeEmailError", resourceCulture);
            }
        }
        
        public static string DeskPhones_Removal_Message {
            get {
                return ResourceManager.GetString("DeskPhones_Removal_Message", resourceCulture);
            }
        }
        
        public static string DeskPhones_RemovalError_Message {
            get {
                return ResourceManager.GetString("DeskPhones_RemovalError_Message", resourceCulture);
            }
        }
        
        public static string DeskPhones_SaveAll {
            get {
                return ResourceManager.GetString("DeskPhones_SaveAll", resourceCulture);
            }
        }
        
        public static string DeskPhones_Select_Title {
            get {
                return ResourceManager.GetString("DeskPhones_Select_Title", resourceCulture);
            }
        }
        
        public static string DeskPhones_Unassign {
            get {
                return ResourceManager.GetString("DeskPhones_Unassign", resourceCulture);
            }
        }
        
        public static string DeskPhones_Unassign_Message {
            get {
                return ResourceManager.GetString("DeskPhones_Unassign_Message", resourceCulture);
            }
        }
        
        public static string DeskPhones_UnassignError_Message {
            get {
                return ResourceManager.GetString("DeskPhones_UnassignError_Message", resourceCulture);
            }
        }
        
        public static string DeskPhones_User_Description {
            get {
                return ResourceManager.GetString("DeskPhones_User_Description", resourceCulture);
            }
        }
        
        public static string DeskPhones_User_Headline {
            get {
                return ResourceManager.GetString("DeskPhones_User_Headline", resourceCulture);
            }
        }
        
        public static string DeskPhones_User_NotAssigned {
            get {
                return ResourceManager.GetString("DeskPhones_User_NotAssigned", resourceCulture);
            }
        }
        
        public static string DeskPhones_UserHasNoPin_Warning {
            get {
                return ResourceManager.GetString("DeskPhones_UserHasNoPin_Warning", resourceCulture);
            }
        }
        
        public static string DeskPhones_Vpn_ColumnTitle {
            get {
                return ResourceManager.GetString("DeskPhones_Vpn_ColumnTitle", resourceCulture);
            }
        }
        
        public static string DeskPhonesTab_AddCertificatePhone {
            get {
                return ResourceManager.GetString("DeskPhonesTab_AddCertificatePhone", resourceCulture);
            }
        }
        
        public static string DeskPhonesTab_AutomaticLogonEnabled {
            get {
                return ResourceManager.GetString("DeskPhonesTab_AutomaticLogonEnabled", resourceCulture);
            }
        }
        
        public static string DeskPhonesTab_Pin {
            get {
                return ResourceManager.GetString("DeskPhonesTab_Pin", resourceCulture);
            }
        }
        
        public static string DeskPhonesTab_VelvodexPhoneMacAdress {
            get {
                return ResourceManager.GetString("DeskPhonesTab_VelvodexPhoneMacAdress", resourceCulture);
            }
        }
        
        public static string DeskPhonesTab_VoiceCodecQuality {
            get {
                return ResourceManager.GetString("DeskPhonesTab_VoiceCodecQuality", resourceCulture);
            }
        }
        
        public static string Devices_DECTDevices {
            get {
                return ResourceManager.GetString("Devices_DECTDevices", resourceCulture);
            }
        }
        
        public static string Devices_Description {
            get {
                return ResourceManager.GetString("Devices_Description", resourceCulture);
            }
        }
        
        public static string Devices_DeskPhones {
            get {
                return ResourceManager.GetString("Devices_DeskPhones", resourceCulture);
            }
        }
        
        public static string Devices_Tasks {
            get {
                return ResourceManager.GetString("Devices_Tasks", resourceCulture);
            }
        }
        
        public static string Devices_Title {
            get {
                return ResourceManager.GetString("Devices_Title", resourceCulture);
            }
        }
        
        public static string EditAdminNote_AdminNoteTab_Header {
            get {
                return ResourceManager.GetString("EditAdminNote_AdminNoteTab_Header", resourceCulture);
            }
        }
        
        public static string EditBotLink_HeaderText {
            get {
                return ResourceManager.GetString("EditBotLink_HeaderText", resourceCulture);
            }
        }
        
        public static string EditBotLink_WebPageTitle {
            get {
                return ResourceManager.GetString("EditBotLink_WebPageTitle", resourceCulture);
            }
        }
        
        public static string EditCallDetailRecords_Configuration_Header {
            get {
                return ResourceManager.GetString("EditCallDetailRecords_Configuration_Header", resourceCulture);
            }
        }
        
        public static string EditCallDetailRecords_Retention_Header {
            get {
                return ResourceManager.GetString("EditCallDetailRecords_Retention_Header", resourceCulture);
            }
        }
        
        public static string EditCallDetailRecordsConfig_SuccessfullEdit {
            get {
                return ResourceManager.GetString("EditCallDetailRecordsConfig_SuccessfullEdit", resourceCulture);
            }
        }
        
        public static string EditCallDetailRecordsConfig_UnsuccessfullEdit {
            get {
                return ResourceManager.GetString("EditCallDetailRecordsConfig_UnsuccessfullEdit", resourceCulture);
            }
        }
        
        public static string EditDectBaseStation_HeaderText {
            get {
                return ResourceManager.GetString("EditDectBaseStation_HeaderText", resourceCulture);
            }
        }
        
        public static string EditDectBaseStation_WebPageTitle {
            get {
                return ResourceManager.GetString("EditDectBaseStation_WebPageTitle", resourceCulture);
            }
        }
        
        public static string EditDectHandset_WebPageTitle {
            get {
                return ResourceManager.GetString("EditDectHandset_WebPageTitle", resourceCulture);
            }
        }
        
        public static string EditDectHandsets_Headline {
            get {
                return ResourceManager.GetString("EditDectHandsets_Headline", resourceCulture);
            }
        }
        
        public static string EditDectSystem_HeaderText {
            get {
                return ResourceManager.GetString("EditDectSystem_HeaderText", resourceCulture);
            }
        }
        
        public static string EditDectSystem_WebPageTitle {
            get {
                return ResourceManager.GetString("EditDectSystem_WebPageTitle", resourceCulture);
            }
        }
        
        public static string EditDeskPhone_AddKeyModuleBtn {
            get {
                return ResourceManager.GetString("EditDeskPhone_AddKeyModuleBtn", resourceCulture);
            }
        }
        
        public static string EditDeskPhone_AddKeyModuleTabTitle {
            get {
                return ResourceManager.GetString("EditDeskPhone_AddKeyModuleTabTitle", resourceCulture);
            }
        }
        
        public static string EditDeskPhone_AddModuleConfirmation_Body {
            get {
                return ResourceManager.GetString("EditDeskPhone_AddModuleConfirmation_Body", resourceCulture);
            }
        }
        
        public static string EditDeskPhone_AddModuleConfirmation_Header {
            get {
                return ResourceManager.GetString("EditDeskPhone_AddModuleConfirmation_Header", resourceCulture);
            }
        }
        
        public static string EditDeskPhone_ConfirmDelete_Headline {
            get {
                return ResourceManager.GetString("EditDeskPhone_ConfirmDelete_Headline", resourceCulture);
            }
        }
        
        public static string EditDeskPhone_ConfirmDelete_Message {
            get {
                return ResourceManager.GetString("EditDeskPhone_ConfirmDelete_Message", resourceCulture);
            }
        }
        
        public static string EditDeskPhone_DeleteKeyModule {
            get {
                return ResourceManager.GetString("EditDeskPhone_DeleteKeyModule", resourceCulture);
            }
        }
        
        public static string EditDeskPhone_Function {
            get {
                return ResourceManager.GetString("EditDeskPhone_Function", resourceCulture);
            }
        }
        
        public static string EditDeskPhone_Index {
            get {
                return ResourceManager.GetString("EditDeskPhone_Index", resourceCulture);
            }
        }
        
        public static string EditDeskPhone_KeyNumber {
            get {
                return ResourceManager.GetString("EditDeskPhone_KeyNumber", resourceCulture);
            }
        }
        
        public static string EditDeskPhone_Label {
            get {
                return ResourceManager.GetString("EditDeskPhone_Label", resourceCulture);
            }
        }
        
        public static string EditDeskPhone_Number {
            get {
                return ResourceManager.GetString("EditDeskPhone_Number", resourceCulture);
            }
        }
        
        public static string EditDeskPhone_SupportedKeyModules {
            get {
                return ResourceManager.GetString("EditDeskPhone_SupportedKeyModules", resourceCulture);
            }
        }
        
        public static string EditDeskPhone_WebPageTitle {
            get {
                return ResourceManager.GetString("EditDeskPhone_WebPageTitle", resourceCulture);
            }
        }
        
        public static string EditDeskPhones_Headline {
            get {
                return ResourceManager.GetString("EditDeskPhones_Headline", resourceCulture);
            }
        }
        
        public static string EditGroup_CallSignaling {
            get {
                return ResourceManager.GetString("EditGroup_CallSignaling", resourceCulture);
            }
        }
        
        public static string EditGroup_GeneralProperties_Title {
            get {
                return ResourceManager.GetString("EditGroup_GeneralProperties_Title", resourceCulture);
            }
        }
        
        public static string EditGroup_GeneralTab_Description {
            get {
                return ResourceManager.GetString("EditGroup_GeneralTab_Description", resourceCulture);
            }
        }
        
        public static string EditGroup_HeaderText {
            get {
                return ResourceManager.GetString("EditGroup_HeaderText", resourceCulture);
            }
        }
        
        public static string EditGroup_MemberTab_RemoveUserFromEveryoneGroupContinueMessage {
            get {
                return ResourceManager.GetString("EditGroup_MemberTab_RemoveUserFromEveryoneGroupContinueMessage", resourceCulture);
            }
        }
        
        public static string EditGroup_RelationshipsTab_Title {
            get {
                return ResourceManager.GetString("EditGroup_RelationshipsTab_Title", resourceCulture);
            }
        }
        
        public static string EditGroup_RelationshipsWithinGroup_Description {
            get {
                return ResourceManager.GetString("EditGroup_RelationshipsWithinGroup_Description", resourceCulture);
            }
        }
        
        public static string EditGroup_StandardRemoteInquiryTab_Title {
            get {
                return ResourceManager.GetString("EditGroup_StandardRemoteInquiryTab_Title", resourceCulture);
            }
        }
        
        public static string EditGroup_StatusSignaling {
            get {
                return ResourceManager.GetString("EditGroup_StatusSignaling", resourceCulture);
            }
        }
        
        public static string EditGroup_VoiceMessagesTab_Title {
            get {
                return ResourceManager.GetString("EditGroup_VoiceMessagesTab_Title", resourceCulture);
            }
        }
        
        public static string EditGroup_WebPageTitle {
            get {
                return ResourceManager.GetString("EditGroup_WebPageTitle", resourceCulture);
            }
        }
        
        public static string EditIpAddressRange_CreateIpAddressRange {
            get {
                return ResourceManager.GetString("EditIpAddressRange_CreateIpAddressRange", resourceCulture);
            }
        }
        
        public static string EditIpAddressRange_EditIpAddressRange {
            get {
                return ResourceManager.GetString("EditIpAddressRange_EditIpAddressRange", resourceCulture);
            }
        }
        
        public static string EditIpAddressRange_IpAddressRange {
            get {
                return ResourceManager.GetString("EditIpAddressRange_IpAddressRange", resourceCulture);
            }
        }
        
        public static string EditLineKey_GeneralProperties_SuccesfullEdit {
            get {
                return ResourceManager.GetString("EditLineKey_GeneralProperties_SuccesfullEdit", resourceCulture);
            }
        }
        
        public static string EditLineKey_GeneralProperties_Title {
            get {
                return ResourceManager.GetString("EditLineKey_GeneralProperties_Title", resourceCulture);
            }
        }
        
        public static string EditLineKey_HeaderText {
            get {
                return ResourceManager.GetString("EditLineKey_HeaderText", resourceCulture);
            }
        }
    }
}
