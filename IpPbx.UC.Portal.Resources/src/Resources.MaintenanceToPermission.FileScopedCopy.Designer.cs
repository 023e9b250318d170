namespace IpPbx.UC.Portal.Resources;

public partial class Resources {

    public static string Maintenance_FederationLog_Upn {
        get {
            return ResourceManager.GetString("Maintenance_FederationLog_Upn", resourceCulture);
        }
    }

    public static string Maintenance_GlobalTab_Title {
        get {
            return ResourceManager.GetString("Maintenance_GlobalTab_Title", resourceCulture);
        }
    }

    public static string Maintenance_Headline {
        get {
            return ResourceManager.GetString("Maintenance_Headline", resourceCulture);
        }
    }

    public static string Maintenance_MailQueue_FailedEmails {
        get {
            return ResourceManager.GetString("Maintenance_MailQueue_FailedEmails", resourceCulture);
        }
    }

    public static string Maintenance_MailQueue_QueuedEmails {
        get {
            return ResourceManager.GetString("Maintenance_MailQueue_QueuedEmails", resourceCulture);
        }
    }

    public static string Maintenance_Overview_AdminNotes_MaxNotesWarning {
        get {
            return ResourceManager.GetString("Maintenance_Overview_AdminNotes_MaxNotesWarning", resourceCulture);
        }
    }

    public static string Maintenance_Overviews_ActiveCalls {
        get {
            return ResourceManager.GetString("Maintenance_Overviews_ActiveCalls", resourceCulture);
        }
    }

    public static string Maintenance_Overviews_ActiveCalls_CalledName {
        get {
            return ResourceManager.GetString("Maintenance_Overviews_ActiveCalls_CalledName", resourceCulture);
        }
    }

    public static string Maintenance_Overviews_ActiveCalls_CalledNumber {
        get {
            return ResourceManager.GetString("Maintenance_Overviews_ActiveCalls_CalledNumber", resourceCulture);
        }
    }

    public static string Maintenance_Overviews_ActiveCalls_DestinationName {
        get {
            return ResourceManager.GetString("Maintenance_Overviews_ActiveCalls_DestinationName", resourceCulture);
        }
    }

    public static string Maintenance_Overviews_ActiveCalls_DestinationNumber {
        get {
            return ResourceManager.GetString("Maintenance_Overviews_ActiveCalls_DestinationNumber", resourceCulture);
        }
    }

    public static string Maintenance_Overviews_ActiveCalls_DestinationTrunk {
        get {
            return ResourceManager.GetString("Maintenance_Overviews_ActiveCalls_DestinationTrunk", resourceCulture);
        }
    }

    public static string Maintenance_Overviews_ActiveCalls_Disconnect {
        get {
            return ResourceManager.GetString("Maintenance_Overviews_ActiveCalls_Disconnect", resourceCulture);
        }
    }

    public static string Maintenance_Overviews_ActiveCalls_DisconnectMessage {
        get {
            return ResourceManager.GetString("Maintenance_Overviews_ActiveCalls_DisconnectMessage", resourceCulture);
        }
    }

    public static string Maintenance_Overviews_ActiveCalls_Duration {
        get {
            return ResourceManager.GetString("Maintenance_Overviews_ActiveCalls_Duration", resourceCulture);
        }
    }

    public static string Maintenance_Overviews_ActiveCalls_OriginationName {
        get {
            return ResourceManager.GetString("Maintenance_Overviews_ActiveCalls_OriginationName", resourceCulture);
        }
    }

    public static string Maintenance_Overviews_ActiveCalls_OriginationNumber {
        get {
            return ResourceManager.GetString("Maintenance_Overviews_ActiveCalls_OriginationNumber", resourceCulture);
        }
    }

    public static string Maintenance_Overviews_ActiveCalls_OriginationTrunk {
        get {
            return ResourceManager.GetString("Maintenance_Overviews_ActiveCalls_OriginationTrunk", resourceCulture);
        }
    }

    public static string Maintenance_Overviews_ActiveCalls_Refresh {
        get {
            return ResourceManager.GetString("Maintenance_Overviews_ActiveCalls_Refresh", resourceCulture);
        }
    }

    public static string Maintenance_Overviews_ActiveCalls_StartTime {
        get {
            return ResourceManager.GetString("Maintenance_Overviews_ActiveCalls_StartTime", resourceCulture);
        }
    }

    public static string Maintenance_Overviews_ActiveCalls_Status {
        get {
            return ResourceManager.GetString("Maintenance_Overviews_ActiveCalls_Status", resourceCulture);
        }
    }

    public static string Maintenance_Overviews_ActiveDevices {
        get {
            return ResourceManager.GetString("Maintenance_Overviews_ActiveDevices", resourceCulture);
        }
    }

    public static string Maintenance_Overviews_ActiveDevices_DeviceName {
        get {
            return ResourceManager.GetString("Maintenance_Overviews_ActiveDevices_DeviceName", resourceCulture);
        }
    }

    public static string Maintenance_Overviews_ActiveDevices_IpAddress {
        get {
            return ResourceManager.GetString("Maintenance_Overviews_ActiveDevices_IpAddress", resourceCulture);
        }
    }

    public static string Maintenance_Overviews_ActiveDevices_IsCtiMaster {
        get {
            return ResourceManager.GetString("Maintenance_Overviews_ActiveDevices_IsCtiMaster", resourceCulture);
        }
    }

    public static string Maintenance_Overviews_ActiveDevices_IsViaRemoteConnector {
        get {
            return ResourceManager.GetString("Maintenance_Overviews_ActiveDevices_IsViaRemoteConnector", resourceCulture);
        }
    }

    public static string Maintenance_Overviews_ActiveDevices_Language {
        get {
            return ResourceManager.GetString("Maintenance_Overviews_ActiveDevices_Language", resourceCulture);
        }
    }

    public static string Maintenance_Overviews_ActiveDevices_LoginTime {
        get {
            return ResourceManager.GetString("Maintenance_Overviews_ActiveDevices_LoginTime", resourceCulture);
        }
    }

    public static string Maintenance_Overviews_ActiveDevices_MacAddress {
        get {
            return ResourceManager.GetString("Maintenance_Overviews_ActiveDevices_MacAddress", resourceCulture);
        }
    }

    public static string Maintenance_Overviews_ActiveDevices_OS {
        get {
            return ResourceManager.GetString("Maintenance_Overviews_ActiveDevices_OS", resourceCulture);
        }
    }

    public static string Maintenance_Overviews_ActiveDevices_OwnerName {
        get {
            return ResourceManager.GetString("Maintenance_Overviews_ActiveDevices_OwnerName", resourceCulture);
        }
    }

    public static string Maintenance_Overviews_ActiveDevices_PrivateIpAddress {
        get {
            return ResourceManager.GetString("Maintenance_Overviews_ActiveDevices_PrivateIpAddress", resourceCulture);
        }
    }

    public static string Maintenance_Overviews_ActiveDevices_Version {
        get {
            return ResourceManager.GetString("Maintenance_Overviews_ActiveDevices_Version", resourceCulture);
        }
    }

    public static string Maintenance_Overviews_AdminNote {
        get {
            return ResourceManager.GetString("Maintenance_Overviews_AdminNote", resourceCulture);
        }
    }

    public static string Maintenance_Overviews_Headline {
        get {
            return ResourceManager.GetString("Maintenance_Overviews_Headline", resourceCulture);
        }
    }

    public static string Maintenance_Overviews_MailQueueError {
        get {
            return ResourceManager.GetString("Maintenance_Overviews_MailQueueError", resourceCulture);
        }
    }

    public static string Maintenance_Overviews_MailQueueStatus {
        get {
            return ResourceManager.GetString("Maintenance_Overviews_MailQueueStatus", resourceCulture);
        }
    }

    public static string Maintenance_Overviews_MailQueueStatus_Refresh {
        get {
            return ResourceManager.GetString("Maintenance_Overviews_MailQueueStatus_Refresh", resourceCulture);
        }
    }

    public static string Maintenance_Overviews_MailServerNotConfigured {
        get {
            return ResourceManager.GetString("Maintenance_Overviews_MailServerNotConfigured", resourceCulture);
        }
    }

    public static string Maintenance_VoiceTranscription_AverageDurationThisMonth {
        get {
            return ResourceManager.GetString("Maintenance_VoiceTranscription_AverageDurationThisMonth", resourceCulture);
        }
    }

    public static string Maintenance_VoiceTranscription_CalledParty {
        get {
            return ResourceManager.GetString("Maintenance_VoiceTranscription_CalledParty", resourceCulture);
        }
    }

    public static string Maintenance_VoiceTranscription_CallingName {
        get {
            return ResourceManager.GetString("Maintenance_VoiceTranscription_CallingName", resourceCulture);
        }
    }

    public static string Maintenance_VoiceTranscription_CallingNumber {
        get {
            return ResourceManager.GetString("Maintenance_VoiceTranscription_CallingNumber", resourceCulture);
        }
    }

    public static string Maintenance_VoiceTranscription_ErrorMessage {
        get {
            return ResourceManager.GetString("Maintenance_VoiceTranscription_ErrorMessage", resourceCulture);
        }
    }

    public static string Maintenance_VoiceTranscription_FailedTranscriptions {
        get {
            return ResourceManager.GetString("Maintenance_VoiceTranscription_FailedTranscriptions", resourceCulture);
        }
    }

    public static string Maintenance_VoiceTranscription_Group {
        get {
            return ResourceManager.GetString("Maintenance_VoiceTranscription_Group", resourceCulture);
        }
    }

    public static string Maintenance_VoiceTranscription_Header {
        get {
            return ResourceManager.GetString("Maintenance_VoiceTranscription_Header", resourceCulture);
        }
    }

    public static string Maintenance_VoiceTranscription_LastCompletedAt {
        get {
            return ResourceManager.GetString("Maintenance_VoiceTranscription_LastCompletedAt", resourceCulture);
        }
    }

    public static string Maintenance_VoiceTranscription_PendingTranscriptions {
        get {
            return ResourceManager.GetString("Maintenance_VoiceTranscription_PendingTranscriptions", resourceCulture);
        }
    }

    public static string Maintenance_VoiceTranscription_Seconds {
        get {
            return ResourceManager.GetString("Maintenance_VoiceTranscription_Seconds", resourceCulture);
        }
    }

    public static string Maintenance_VoiceTranscription_StartTime {
        get {
            return ResourceManager.GetString("Maintenance_VoiceTranscription_StartTime", resourceCulture);
        }
    }

    public static string Maintenance_VoiceTranscription_TotalCompletedThisMonth {
        get {
            return ResourceManager.GetString("Maintenance_VoiceTranscription_TotalCompletedThisMonth", resourceCulture);
        }
    }

    public static string Maintenance_VoiceTranscription_TotalFailedThisMonth {
        get {
            return ResourceManager.GetString("Maintenance_VoiceTranscription_TotalFailedThisMonth", resourceCulture);
        }
    }

    public static string Maintenance_VoiceTranscription_TotalRequestsThisMonth {
        get {
            return ResourceManager.GetString("Maintenance_VoiceTranscription_TotalRequestsThisMonth", resourceCulture);
        }
    }

    public static string Maintenance_VoiceTranscription_TranscriptionId {
        get {
            return ResourceManager.GetString("Maintenance_VoiceTranscription_TranscriptionId", resourceCulture);
        }
    }

    public static string Maintenance_VoiceTranscription_TranscriptionServiceState {
        get {
            return ResourceManager.GetString("Maintenance_VoiceTranscription_TranscriptionServiceState", resourceCulture);
        }
    }

    public static string Maintenance_VoiceTranscription_TranscriptionState {
        get {
            return ResourceManager.GetString("Maintenance_VoiceTranscription_TranscriptionState", resourceCulture);
        }
    }

    public static string Maintenance_VoiceTranscription_User {
        get {
            return ResourceManager.GetString("Maintenance_VoiceTranscription_User", resourceCulture);
        }
    }

    public static string MobileConfiguration_Description {
        get {
            return ResourceManager.GetString("MobileConfiguration_Description", resourceCulture);
        }
    }

    public static string MobileConfiguration_MobileNumber {
        get {
            return ResourceManager.GetString("MobileConfiguration_MobileNumber", resourceCulture);
        }
    }

    public static string MobileConfiguration_MobileNumber_Validation {
        get {
            return ResourceManager.GetString("MobileConfiguration_MobileNumber_Validation", resourceCulture);
        }
    }

    public static string MobileConfiguration_Name {
        get {
            return ResourceManager.GetString("MobileConfiguration_Name", resourceCulture);
        }
    }

    public static string MobileConfiguration_SuccesfullyEdited {
        get {
            return ResourceManager.GetString("MobileConfiguration_SuccesfullyEdited", resourceCulture);
        }
    }

    public static string MobileConfiguration_Title {
        get {
            return ResourceManager.GetString("MobileConfiguration_Title", resourceCulture);
        }
    }

    public static string MoveDectHandset_HeaderText {
        get {
            return ResourceManager.GetString("MoveDectHandset_HeaderText", resourceCulture);
        }
    }

    public static string MoveDeskPhone_CurrentOwner {
        get {
            return ResourceManager.GetString("MoveDeskPhone_CurrentOwner", resourceCulture);
        }
    }

    public static string MoveDeskPhone_DestinationUser {
        get {
            return ResourceManager.GetString("MoveDeskPhone_DestinationUser", resourceCulture);
        }
    }

    public static string MoveDeskPhone_HeaderText {
        get {
            return ResourceManager.GetString("MoveDeskPhone_HeaderText", resourceCulture);
        }
    }

    public static string MoveDeskPhone_SuccessfullyMoved {
        get {
            return ResourceManager.GetString("MoveDeskPhone_SuccessfullyMoved", resourceCulture);
        }
    }

    public static string MoveDeskPhone_UnsuccessfullyMoved {
        get {
            return ResourceManager.GetString("MoveDeskPhone_UnsuccessfullyMoved", resourceCulture);
        }
    }

    public static string MusicOnHold_FileName {
        get {
            return ResourceManager.GetString("MusicOnHold_FileName", resourceCulture);
        }
    }

    public static string MusicOnHold_Volume {
        get {
            return ResourceManager.GetString("MusicOnHold_Volume", resourceCulture);
        }
    }

    public static string Navigation_CallDetailRecords {
        get {
            return ResourceManager.GetString("Navigation_CallDetailRecords", resourceCulture);
        }
    }

    public static string Navigation_CollapseAll {
        get {
            return ResourceManager.GetString("Navigation_CollapseAll", resourceCulture);
        }
    }

    public static string Navigation_Conference_Rooms {
        get {
            return ResourceManager.GetString("Navigation_Conference_Rooms", resourceCulture);
        }
    }

    public static string Navigation_Connections {
        get {
            return ResourceManager.GetString("Navigation_Connections", resourceCulture);
        }
    }

    public static string Navigation_DataAndStorage {
        get {
            return ResourceManager.GetString("Navigation_DataAndStorage", resourceCulture);
        }
    }

    public static string Navigation_DataAndStorage_CallDetailRecords {
        get {
            return ResourceManager.GetString("Navigation_DataAndStorage_CallDetailRecords", resourceCulture);
        }
    }

    public static string Navigation_DataAndStorage_General {
        get {
            return ResourceManager.GetString("Navigation_DataAndStorage_General", resourceCulture);
        }
    }

    public static string Navigation_DataAndStorage_GeneralSettings {
        get {
            return ResourceManager.GetString("Navigation_DataAndStorage_GeneralSettings", resourceCulture);
        }
    }

    public static string Navigation_DataAndStorage_TrunkRecordings {
        get {
            return ResourceManager.GetString("Navigation_DataAndStorage_TrunkRecordings", resourceCulture);
        }
    }

    public static string Navigation_DataAndStorage_VoiceMessages {
        get {
            return ResourceManager.GetString("Navigation_DataAndStorage_VoiceMessages", resourceCulture);
        }
    }

    public static string Navigation_DectDevices {
        get {
            return ResourceManager.GetString("Navigation_DectDevices", resourceCulture);
        }
    }

    public static string Navigation_DeskPhones {
        get {
            return ResourceManager.GetString("Navigation_DeskPhones", resourceCulture);
        }
    }

    public static string Navigation_Devices {
        get {
            return ResourceManager.GetString("Navigation_Devices", resourceCulture);
        }
    }

    public static string Navigation_Dialox {
        get {
            return ResourceManager.GetString("Navigation_Dialox", resourceCulture);
        }
    }

    public static string Navigation_ExpandAll {
        get {
            return ResourceManager.GetString("Navigation_ExpandAll", resourceCulture);
        }
    }

    public static string Navigation_Files {
        get {
            return ResourceManager.GetString("Navigation_Files", resourceCulture);
        }
    }

    public static string Navigation_GeneralSettings {
        get {
            return ResourceManager.GetString("Navigation_GeneralSettings", resourceCulture);
        }
    }

    public static string Navigation_GeneralSettings_ClientPreferences {
        get {
            return ResourceManager.GetString("Navigation_GeneralSettings_ClientPreferences", resourceCulture);
        }
    }

    public static string Navigation_GeneralSettings_ConferenceRooms {
        get {
            return ResourceManager.GetString("Navigation_GeneralSettings_ConferenceRooms", resourceCulture);
        }
    }

    public static string Navigation_GeneralSettings_Files {
        get {
            return ResourceManager.GetString("Navigation_GeneralSettings_Files", resourceCulture);
        }
    }

    public static string Navigation_GeneralSettings_Firmwares {
        get {
            return ResourceManager.GetString("Navigation_GeneralSettings_Firmwares", resourceCulture);
        }
    }

    public static string Navigation_GeneralSettings_IdentityProviderConfiguration {
        get {
            return ResourceManager.GetString("Navigation_GeneralSettings_IdentityProviderConfiguration", resourceCulture);
        }
    }

    public static string Navigation_GeneralSettings_LicensesAndFeatures {
        get {
            return ResourceManager.GetString("Navigation_GeneralSettings_LicensesAndFeatures", resourceCulture);
        }
    }

    public static string Navigation_GeneralSettings_SpecialServiceSettings {
        get {
            return ResourceManager.GetString("Navigation_GeneralSettings_SpecialServiceSettings", resourceCulture);
        }
    }

    public static string Navigation_GeneralSettings_System {
        get {
            return ResourceManager.GetString("Navigation_GeneralSettings_System", resourceCulture);
        }
    }

    public static string Navigation_GeneralSettings_TechnicalContact {
        get {
            return ResourceManager.GetString("Navigation_GeneralSettings_TechnicalContact", resourceCulture);
        }
    }

    public static string Navigation_Global_Phonebook {
        get {
            return ResourceManager.GetString("Navigation_Global_Phonebook", resourceCulture);
        }
    }

    public static string Navigation_Groups {
        get {
            return ResourceManager.GetString("Navigation_Groups", resourceCulture);
        }
    }

    public static string Navigation_Home {
        get {
            return ResourceManager.GetString("Navigation_Home", resourceCulture);
        }
    }

    public static string Navigation_Locations {
        get {
            return ResourceManager.GetString("Navigation_Locations", resourceCulture);
        }
    }

    public static string Navigation_Maintenance {
        get {
            return ResourceManager.GetString("Navigation_Maintenance", resourceCulture);
        }
    }

    public static string Navigation_Maintenance_Logs {
        get {
            return ResourceManager.GetString("Navigation_Maintenance_Logs", resourceCulture);
        }
    }

    public static string Navigation_Maintenance_Overviews {
        get {
            return ResourceManager.GetString("Navigation_Maintenance_Overviews", resourceCulture);
        }
    }

    public static string Navigation_Overviews {
        get {
            return ResourceManager.GetString("Navigation_Overviews", resourceCulture);
        }
    }

    public static string Navigation_Personal_Phonebook {
        get {
            return ResourceManager.GetString("Navigation_Personal_Phonebook", resourceCulture);
        }
    }

    public static string Navigation_RoutedNumbers {
        get {
            return ResourceManager.GetString("Navigation_RoutedNumbers", resourceCulture);
        }
    }

    public static string Navigation_RoutingReplacement {
        get {
            return ResourceManager.GetString("Navigation_RoutingReplacement", resourceCulture);
        }
    }

    public static string Navigation_VelvodexPhones {
        get {
            return ResourceManager.GetString("Navigation_VelvodexPhones", resourceCulture);
        }
    }

    public static string Navigation_System_CallDetailRecords {
        get {
            return ResourceManager.GetString("Navigation_System_CallDetailRecords", resourceCulture);
        }
    }

    public static string Navigation_Trunks {
        get {
            return ResourceManager.GetString("Navigation_Trunks", resourceCulture);
        }
    }

    public static string Navigation_Users {
        get {
            return ResourceManager.GetString("Navigation_Users", resourceCulture);
        }
    }

    public static string Navigation_Users_Buttons {
        get {
            return ResourceManager.GetString("Navigation_Users_Buttons", resourceCulture);
        }
    }

    public static string Navigation_Users_CallForwarding {
        get {
            return ResourceManager.GetString("Navigation_Users_CallForwarding", resourceCulture);
        }
    }

    public static string Navigation_Users_CallSettings {
        get {
            return ResourceManager.GetString("Navigation_Users_CallSettings", resourceCulture);
        }
    }

    public static string Navigation_Users_ClientPreferences {
        get {
            return ResourceManager.GetString("Navigation_Users_ClientPreferences", resourceCulture);
        }
    }

    public static string Navigation_Users_DeskPhones {
        get {
            return ResourceManager.GetString("Navigation_Users_DeskPhones", resourceCulture);
        }
    }

    public static string Navigation_Users_Devices {
        get {
            return ResourceManager.GetString("Navigation_Users_Devices", resourceCulture);
        }
    }

    public static string Navigation_Users_FileManagement {
        get {
            return ResourceManager.GetString("Navigation_Users_FileManagement", resourceCulture);
        }
    }

    public static string Navigation_Users_Files {
        get {
            return ResourceManager.GetString("Navigation_Users_Files", resourceCulture);
        }
    }

    public static string Navigation_Users_LoginDevices {
        get {
            return ResourceManager.GetString("Navigation_Users_LoginDevices", resourceCulture);
        }
    }

    public static string Navigation_Users_Numbers {
        get {
            return ResourceManager.GetString("Navigation_Users_Numbers", resourceCulture);
        }
    }

    public static string Navigation_Users_PersonalPhonebook {
        get {
            return ResourceManager.GetString("Navigation_Users_PersonalPhonebook", resourceCulture);
        }
    }

    public static string Navigation_Users_Relationships {
        get {
            return ResourceManager.GetString("Navigation_Users_Relationships", resourceCulture);
        }
    }

    public static string Navigation_Users_Rights {
        get {
            return ResourceManager.GetString("Navigation_Users_Rights", resourceCulture);
        }
    }

    public static string Number_Removal_Message {
        get {
            return ResourceManager.GetString("Number_Removal_Message", resourceCulture);
        }
    }

    public static string Number_RemovalError_Message {
        get {
            return ResourceManager.GetString("Number_RemovalError_Message", resourceCulture);
        }
    }

    public static string Number_Validation_NumberAlreadyExists {
        get {
            return ResourceManager.GetString("Number_Validation_NumberAlreadyExists", resourceCulture);
        }
    }

    public static string NumberRanges_AddNumberRange_HeaderText {
        get {
            return ResourceManager.GetString("NumberRanges_AddNumberRange_HeaderText", resourceCulture);
        }
    }

    public static string NumberRanges_AddSIPUri_HeaderText {
        get {
            return ResourceManager.GetString("NumberRanges_AddSIPUri_HeaderText", resourceCulture);
        }
    }

    public static string NumberRanges_EditNumberRange_ConfirmDelete_Message {
        get {
            return ResourceManager.GetString("NumberRanges_EditNumberRange_ConfirmDelete_Message", resourceCulture);
        }
    }

    public static string NumberRanges_HeadNumber {
        get {
            return ResourceManager.GetString("NumberRanges_HeadNumber", resourceCulture);
        }
    }

    public static string NumberRanges_NumberRange_ConfirmDelete_Message {
        get {
            return ResourceManager.GetString("NumberRanges_NumberRange_ConfirmDelete_Message", resourceCulture);
        }
    }

    public static string NumberRanges_Realm {
        get {
            return ResourceManager.GetString("NumberRanges_Realm", resourceCulture);
        }
    }

    public static string NumberRanges_Removal_Message {
        get {
            return ResourceManager.GetString("NumberRanges_Removal_Message", resourceCulture);
        }
    }

    public static string NumberRanges_RemovalError_Message {
        get {
            return ResourceManager.GetString("NumberRanges_RemovalError_Message", resourceCulture);
        }
    }

    public static string NumberRanges_SIPUri_ConfirmDelete_Message {
        get {
            return ResourceManager.GetString("NumberRanges_SIPUri_ConfirmDelete_Message", resourceCulture);
        }
    }

    public static string NumberRanges_SIPUriRemoval_Message {
        get {
            return ResourceManager.GetString("NumberRanges_SIPUriRemoval_Message", resourceCulture);
        }
    }

    public static string NumberRanges_SIPUriRemovalError_Message {
        get {
            return ResourceManager.GetString("NumberRanges_SIPUriRemovalError_Message", resourceCulture);
        }
    }

    public static string NumberRanges_SubscriberNumber {
        get {
            return ResourceManager.GetString("NumberRanges_SubscriberNumber", resourceCulture);
        }
    }

    public static string NumberRanges_SuccessfullyCreated_SIPUri {
        get {
            return ResourceManager.GetString("NumberRanges_SuccessfullyCreated_SIPUri", resourceCulture);
        }
    }

    public static string NumberRanges_SuccessfullyEdited {
        get {
            return ResourceManager.GetString("NumberRanges_SuccessfullyEdited", resourceCulture);
        }
    }

    public static string NumberRanges_SuccessfullyEdited_SIPUri {
        get {
            return ResourceManager.GetString("NumberRanges_SuccessfullyEdited_SIPUri", resourceCulture);
        }
    }

    public static string NumberRanges_TailNumberEnd {
        get {
            return ResourceManager.GetString("NumberRanges_TailNumberEnd", resourceCulture);
        }
    }

    public static string NumberRanges_TailNumberStart {
        get {
            return ResourceManager.GetString("NumberRanges_TailNumberStart", resourceCulture);
        }
    }

    public static string NumberRanges_UnsuccessfullCreate_SIPUri {
        get {
            return ResourceManager.GetString("NumberRanges_UnsuccessfullCreate_SIPUri", resourceCulture);
        }
    }

    public static string NumberRanges_UnsuccessfullEdit {
        get {
            return ResourceManager.GetString("NumberRanges_UnsuccessfullEdit", resourceCulture);
        }
    }

    public static string NumberRanges_UnsuccessfullEdit_SIPUri {
        get {
            return ResourceManager.GetString("NumberRanges_UnsuccessfullEdit_SIPUri", resourceCulture);
        }
    }

    public static string NumberReplacement_Removal_Message {
        get {
            return ResourceManager.GetString("NumberReplacement_Removal_Message", resourceCulture);
        }
    }

    public static string NumberReplacement_RemovalError_Message {
        get {
            return ResourceManager.GetString("NumberReplacement_RemovalError_Message", resourceCulture);
        }
    }

    public static string NumberReplacements_BulkRemoval_Message {
        get {
            return ResourceManager.GetString("NumberReplacements_BulkRemoval_Message", resourceCulture);
        }
    }

    public static string NumberReplacements_RemovalError_Message {
        get {
            return ResourceManager.GetString("NumberReplacements_RemovalError_Message", resourceCulture);
        }
    }

    public static string Numbers_UndeliverableNumber_None {
        get {
            return ResourceManager.GetString("Numbers_UndeliverableNumber_None", resourceCulture);
        }
    }

    public static string NumbersEditor_AddNumber_Title {
        get {
            return ResourceManager.GetString("NumbersEditor_AddNumber_Title", resourceCulture);
        }
    }

    public static string NumbersEditor_ConfirmDelete_Message {
        get {
            return ResourceManager.GetString("NumbersEditor_ConfirmDelete_Message", resourceCulture);
        }
    }

    public static string NumbersEditor_EditNumber_Title {
        get {
            return ResourceManager.GetString("NumbersEditor_EditNumber_Title", resourceCulture);
        }
    }

    public static string NumbersEditor_Group_Description {
        get {
            return ResourceManager.GetString("NumbersEditor_Group_Description", resourceCulture);
        }
    }

    public static string NumbersEditor_User_Description {
        get {
            return ResourceManager.GetString("NumbersEditor_User_Description", resourceCulture);
        }
    }

    public static string NumbersEditor_User_FaxNumbers_Description {
        get {
            return ResourceManager.GetString("NumbersEditor_User_FaxNumbers_Description", resourceCulture);
        }
    }

    public static string Overviews_ActiveCalls {
        get {
            return ResourceManager.GetString("Overviews_ActiveCalls", resourceCulture);
        }
    }

    public static string Overviews_CallingRights {
        get {
            return ResourceManager.GetString("Overviews_CallingRights", resourceCulture);
        }
    }

    public static string Overviews_Headline {
        get {
            return ResourceManager.GetString("Overviews_Headline", resourceCulture);
        }
    }

    public static string Overviews_RefreshActiveCalls {
        get {
            return ResourceManager.GetString("Overviews_RefreshActiveCalls", resourceCulture);
        }
    }

    public static string Overviews_RefreshRoutedNumbers {
        get {
            return ResourceManager.GetString("Overviews_RefreshRoutedNumbers", resourceCulture);
        }
    }

    public static string Overviews_RoutedNumbers {
        get {
            return ResourceManager.GetString("Overviews_RoutedNumbers", resourceCulture);
        }
    }

    public static string Permission_AppSharingAllowed {
        get {
            return ResourceManager.GetString("Permission_AppSharingAllowed", resourceCulture);
        }
    }

    public static string Permission_AppSharingAllowed_Description {
        get {
            return ResourceManager.GetString("Permission_AppSharingAllowed_Description", resourceCulture);
        }
    }

    public static string Permission_ChangeLineNumbersAllowed {
        get {
            return ResourceManager.GetString("Permission_ChangeLineNumbersAllowed", resourceCulture);
        }
    }

    public static string Permission_ChangeLineNumbersAllowed_Description {
        get {
            return ResourceManager.GetString("Permission_ChangeLineNumbersAllowed_Description", resourceCulture);
        }
    }

    public static string Permission_ChangeOwnUserPictureAllowed {
        get {
            return ResourceManager.GetString("Permission_ChangeOwnUserPictureAllowed", resourceCulture);
        }
    }

    public static string Permission_ChangeOwnUserPictureAllowed_Description {
        get {
            return ResourceManager.GetString("Permission_ChangeOwnUserPictureAllowed_Description", resourceCulture);
        }
    }

    public static string Permission_EditHomeScreenAllowed {
        get {
            return ResourceManager.GetString("Permission_EditHomeScreenAllowed", resourceCulture);
        }
    }

    public static string Permission_EditHomeScreenAllowed_Description {
        get {
            return ResourceManager.GetString("Permission_EditHomeScreenAllowed_Description", resourceCulture);
        }
    }

    public static string Permission_EditSkinModeAllowed {
        get {
            return ResourceManager.GetString("Permission_EditSkinModeAllowed", resourceCulture);
        }
    }

    public static string Permission_EditSkinModeAllowed_Description {
        get {
            return ResourceManager.GetString("Permission_EditSkinModeAllowed_Description", resourceCulture);
        }
    }

    public static string Permission_EnableCallRoutingManager {
        get {
            return ResourceManager.GetString("Permission_EnableCallRoutingManager", resourceCulture);
        }
    }

    public static string Permission_EnableCallRoutingManager_Description {
        get {
            return ResourceManager.GetString("Permission_EnableCallRoutingManager_Description", resourceCulture);
        }
    }

    public static string Permission_EnableForwardings {
        get {
            return ResourceManager.GetString("Permission_EnableForwardings", resourceCulture);
        }
    }

    public static string Permission_EnableForwardings_Description {
        get {
            return ResourceManager.GetString("Permission_EnableForwardings_Description", resourceCulture);
        }
    }
}
