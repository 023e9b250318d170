namespace IpPbx.UC.Portal.Resources {
    public partial class Resources {

        /// <summary>
        ///   Looks up a localized string similar to Search for UPN:.
        /// </summary>
        public static string Maintenance_FederationLog_Search {
            get {
                return ResourceManager.GetString("Maintenance_FederationLog_Search", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UPN.
        /// </summary>
        public static string Maintenance_FederationLog_Upn {
            get {
                return ResourceManager.GetString("Maintenance_FederationLog_Upn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Global.
        /// </summary>
        public static string Maintenance_GlobalTab_Title {
            get {
                return ResourceManager.GetString("Maintenance_GlobalTab_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maintenance and diagnostics.
        /// </summary>
        public static string Maintenance_Headline {
            get {
                return ResourceManager.GetString("Maintenance_Headline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed emails.
        /// </summary>
        public static string Maintenance_MailQueue_FailedEmails {
            get {
                return ResourceManager.GetString("Maintenance_MailQueue_FailedEmails", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Queued emails.
        /// </summary>
        public static string Maintenance_MailQueue_QueuedEmails {
            get {
                return ResourceManager.GetString("Maintenance_MailQueue_QueuedEmails", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum number of administrator notes reached. Please mark a notes as closed to add a new one.
        /// </summary>
        public static string Maintenance_Overview_AdminNotes_MaxNotesWarning {
            get {
                return ResourceManager.GetString("Maintenance_Overview_AdminNotes_MaxNotesWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Active calls.
        /// </summary>
        public static string Maintenance_Overviews_ActiveCalls {
            get {
                return ResourceManager.GetString("Maintenance_Overviews_ActiveCalls", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Called Name.
        /// </summary>
        public static string Maintenance_Overviews_ActiveCalls_CalledName {
            get {
                return ResourceManager.GetString("Maintenance_Overviews_ActiveCalls_CalledName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Called Number.
        /// </summary>
        public static string Maintenance_Overviews_ActiveCalls_CalledNumber {
            get {
                return ResourceManager.GetString("Maintenance_Overviews_ActiveCalls_CalledNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Destination Name.
        /// </summary>
        public static string Maintenance_Overviews_ActiveCalls_DestinationName {
            get {
                return ResourceManager.GetString("Maintenance_Overviews_ActiveCalls_DestinationName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Destination Number.
        /// </summary>
        public static string Maintenance_Overviews_ActiveCalls_DestinationNumber {
            get {
                return ResourceManager.GetString("Maintenance_Overviews_ActiveCalls_DestinationNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Destination Trunk.
        /// </summary>
        public static string Maintenance_Overviews_ActiveCalls_DestinationTrunk {
            get {
                return ResourceManager.GetString("Maintenance_Overviews_ActiveCalls_DestinationTrunk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disconnect.
        /// </summary>
        public static string Maintenance_Overviews_ActiveCalls_Disconnect {
            get {
                return ResourceManager.GetString("Maintenance_Overviews_ActiveCalls_Disconnect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you really want to disconnect the selected call?.
        /// </summary>
        public static string Maintenance_Overviews_ActiveCalls_DisconnectMessage {
            get {
                return ResourceManager.GetString("Maintenance_Overviews_ActiveCalls_DisconnectMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Duration.
        /// </summary>
        public static string Maintenance_Overviews_ActiveCalls_Duration {
            get {
                return ResourceManager.GetString("Maintenance_Overviews_ActiveCalls_Duration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Origination Name.
        /// </summary>
        public static string Maintenance_Overviews_ActiveCalls_OriginationName {
            get {
                return ResourceManager.GetString("Maintenance_Overviews_ActiveCalls_OriginationName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Origination Number.
        /// </summary>
        public static string Maintenance_Overviews_ActiveCalls_OriginationNumber {
            get {
                return ResourceManager.GetString("Maintenance_Overviews_ActiveCalls_OriginationNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Origination Trunk.
        /// </summary>
        public static string Maintenance_Overviews_ActiveCalls_OriginationTrunk {
            get {
                return ResourceManager.GetString("Maintenance_Overviews_ActiveCalls_OriginationTrunk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Refresh.
        /// </summary>
        public static string Maintenance_Overviews_ActiveCalls_Refresh {
            get {
                return ResourceManager.GetString("Maintenance_Overviews_ActiveCalls_Refresh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start Time.
        /// </summary>
        public static string Maintenance_Overviews_ActiveCalls_StartTime {
            get {
                return ResourceManager.GetString("Maintenance_Overviews_ActiveCalls_StartTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Status.
        /// </summary>
        public static string Maintenance_Overviews_ActiveCalls_Status {
            get {
                return ResourceManager.GetString("Maintenance_Overviews_ActiveCalls_Status", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Active devices.
        /// </summary>
        public static string Maintenance_Overviews_ActiveDevices {
            get {
                return ResourceManager.GetString("Maintenance_Overviews_ActiveDevices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device name.
        /// </summary>
        public static string Maintenance_Overviews_ActiveDevices_DeviceName {
            get {
                return ResourceManager.GetString("Maintenance_Overviews_ActiveDevices_DeviceName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP address.
        /// </summary>
        public static string Maintenance_Overviews_ActiveDevices_IpAddress {
            get {
                return ResourceManager.GetString("Maintenance_Overviews_ActiveDevices_IpAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Is CTI master.
        /// </summary>
        public static string Maintenance_Overviews_ActiveDevices_IsCtiMaster {
            get {
                return ResourceManager.GetString("Maintenance_Overviews_ActiveDevices_IsCtiMaster", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Is used with remote connector.
        /// </summary>
        public static string Maintenance_Overviews_ActiveDevices_IsViaRemoteConnector {
            get {
                return ResourceManager.GetString("Maintenance_Overviews_ActiveDevices_IsViaRemoteConnector", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Language.
        /// </summary>
        public static string Maintenance_Overviews_ActiveDevices_Language {
            get {
                return ResourceManager.GetString("Maintenance_Overviews_ActiveDevices_Language", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Login time.
        /// </summary>
        public static string Maintenance_Overviews_ActiveDevices_LoginTime {
            get {
                return ResourceManager.GetString("Maintenance_Overviews_ActiveDevices_LoginTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MAC address.
        /// </summary>
        public static string Maintenance_Overviews_ActiveDevices_MacAddress {
            get {
                return ResourceManager.GetString("Maintenance_Overviews_ActiveDevices_MacAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Client OS.
        /// </summary>
        public static string Maintenance_Overviews_ActiveDevices_OS {
            get {
                return ResourceManager.GetString("Maintenance_Overviews_ActiveDevices_OS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device owner name.
        /// </summary>
        public static string Maintenance_Overviews_ActiveDevices_OwnerName {
            get {
                return ResourceManager.GetString("Maintenance_Overviews_ActiveDevices_OwnerName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Private IP address.
        /// </summary>
        public static string Maintenance_Overviews_ActiveDevices_PrivateIpAddress {
            get {
                return ResourceManager.GetString("Maintenance_Overviews_ActiveDevices_PrivateIpAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Client version.
        /// </summary>
        public static string Maintenance_Overviews_ActiveDevices_Version {
            get {
                return ResourceManager.GetString("Maintenance_Overviews_ActiveDevices_Version", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Administrator notes.
        /// </summary>
        public static string Maintenance_Overviews_AdminNote {
            get {
                return ResourceManager.GetString("Maintenance_Overviews_AdminNote", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Overviews.
        /// </summary>
        public static string Maintenance_Overviews_Headline {
            get {
                return ResourceManager.GetString("Maintenance_Overviews_Headline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to mail server error.
        /// </summary>
        public static string Maintenance_Overviews_MailQueueError {
            get {
                return ResourceManager.GetString("Maintenance_Overviews_MailQueueError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mail queue status.
        /// </summary>
        public static string Maintenance_Overviews_MailQueueStatus {
            get {
                return ResourceManager.GetString("Maintenance_Overviews_MailQueueStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Refresh.
        /// </summary>
        public static string Maintenance_Overviews_MailQueueStatus_Refresh {
            get {
                return ResourceManager.GetString("Maintenance_Overviews_MailQueueStatus_Refresh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mail server is not configured.
        /// </summary>
        public static string Maintenance_Overviews_MailServerNotConfigured {
            get {
                return ResourceManager.GetString("Maintenance_Overviews_MailServerNotConfigured", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Average Duration This Month:.
        /// </summary>
        public static string Maintenance_VoiceTranscription_AverageDurationThisMonth {
            get {
                return ResourceManager.GetString("Maintenance_VoiceTranscription_AverageDurationThisMonth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Called Party:.
        /// </summary>
        public static string Maintenance_VoiceTranscription_CalledParty {
            get {
                return ResourceManager.GetString("Maintenance_VoiceTranscription_CalledParty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calling Name:.
        /// </summary>
        public static string Maintenance_VoiceTranscription_CallingName {
            get {
                return ResourceManager.GetString("Maintenance_VoiceTranscription_CallingName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calling Number:.
        /// </summary>
        public static string Maintenance_VoiceTranscription_CallingNumber {
            get {
                return ResourceManager.GetString("Maintenance_VoiceTranscription_CallingNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error Message:.
        /// </summary>
        public static string Maintenance_VoiceTranscription_ErrorMessage {
            get {
                return ResourceManager.GetString("Maintenance_VoiceTranscription_ErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed Transcriptions.
        /// </summary>
        public static string Maintenance_VoiceTranscription_FailedTranscriptions {
            get {
                return ResourceManager.GetString("Maintenance_VoiceTranscription_FailedTranscriptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Group:.
        /// </summary>
        public static string Maintenance_VoiceTranscription_Group {
            get {
                return ResourceManager.GetString("Maintenance_VoiceTranscription_Group", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Voice Transcription Overview.
        /// </summary>
        public static string Maintenance_VoiceTranscription_Header {
            get {
                return ResourceManager.GetString("Maintenance_VoiceTranscription_Header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Completed At:.
        /// </summary>
        public static string Maintenance_VoiceTranscription_LastCompletedAt {
            get {
                return ResourceManager.GetString("Maintenance_VoiceTranscription_LastCompletedAt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pending Transcriptions.
        /// </summary>
        public static string Maintenance_VoiceTranscription_PendingTranscriptions {
            get {
                return ResourceManager.GetString("Maintenance_VoiceTranscription_PendingTranscriptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to seconds.
        /// </summary>
        public static string Maintenance_VoiceTranscription_Seconds {
            get {
                return ResourceManager.GetString("Maintenance_VoiceTranscription_Seconds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start Time:.
        /// </summary>
        public static string Maintenance_VoiceTranscription_StartTime {
            get {
                return ResourceManager.GetString("Maintenance_VoiceTranscription_StartTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Completed This Month:.
        /// </summary>
        public static string Maintenance_VoiceTranscription_TotalCompletedThisMonth {
            get {
                return ResourceManager.GetString("Maintenance_VoiceTranscription_TotalCompletedThisMonth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Failed This Month:.
        /// </summary>
        public static string Maintenance_VoiceTranscription_TotalFailedThisMonth {
            get {
                return ResourceManager.GetString("Maintenance_VoiceTranscription_TotalFailedThisMonth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Requests This Month:.
        /// </summary>
        public static string Maintenance_VoiceTranscription_TotalRequestsThisMonth {
            get {
                return ResourceManager.GetString("Maintenance_VoiceTranscription_TotalRequestsThisMonth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transcription ID:.
        /// </summary>
        public static string Maintenance_VoiceTranscription_TranscriptionId {
            get {
                return ResourceManager.GetString("Maintenance_VoiceTranscription_TranscriptionId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transcription Service State:.
        /// </summary>
        public static string Maintenance_VoiceTranscription_TranscriptionServiceState {
            get {
                return ResourceManager.GetString("Maintenance_VoiceTranscription_TranscriptionServiceState", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transcription State:.
        /// </summary>
        public static string Maintenance_VoiceTranscription_TranscriptionState {
            get {
                return ResourceManager.GetString("Maintenance_VoiceTranscription_TranscriptionState", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User:.
        /// </summary>
        public static string Maintenance_VoiceTranscription_User {
            get {
                return ResourceManager.GetString("Maintenance_VoiceTranscription_User", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mobile Sidekick configuration.
        /// </summary>
        public static string MobileConfiguration_Description {
            get {
                return ResourceManager.GetString("MobileConfiguration_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Konfigurierte Mobilfunknummer.
        /// </summary>
        public static string MobileConfiguration_MobileNumber {
            get {
                return ResourceManager.GetString("MobileConfiguration_MobileNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Die eingegebene Rufnummer ist nicht gültig. Verwenden Sie nur Ziffern. Sonderzeichen sind nicht zulässig. Die Nummer muss mit 01xx beginnen..
        /// </summary>
        public static string MobileConfiguration_MobileNumber_Validation {
            get {
                return ResourceManager.GetString("MobileConfiguration_MobileNumber_Validation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bezeichnung.
        /// </summary>
        public static string MobileConfiguration_Name {
            get {
                return ResourceManager.GetString("MobileConfiguration_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Successfully edit.
        /// </summary>
        public static string MobileConfiguration_SuccesfullyEdited {
            get {
                return ResourceManager.GetString("MobileConfiguration_SuccesfullyEdited", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mobile Sidekick.
        /// </summary>
        public static string MobileConfiguration_Title {
            get {
                return ResourceManager.GetString("MobileConfiguration_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select the user you want to move the DECT handset to:.
        /// </summary>
        public static string MoveDectHandset_HeaderText {
            get {
                return ResourceManager.GetString("MoveDectHandset_HeaderText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current Owner.
        /// </summary>
        public static string MoveDeskPhone_CurrentOwner {
            get {
                return ResourceManager.GetString("MoveDeskPhone_CurrentOwner", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Destination User.
        /// </summary>
        public static string MoveDeskPhone_DestinationUser {
            get {
                return ResourceManager.GetString("MoveDeskPhone_DestinationUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select the user you want to move the desk phone to:.
        /// </summary>
        public static string MoveDeskPhone_HeaderText {
            get {
                return ResourceManager.GetString("MoveDeskPhone_HeaderText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The desk phone was successfully moved.
        /// </summary>
        public static string MoveDeskPhone_SuccessfullyMoved {
            get {
                return ResourceManager.GetString("MoveDeskPhone_SuccessfullyMoved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The desk phone cannot be moved because the desktop is currently coupled with a device.
        ///Please remind the user who is currently logged in to this device to log off first from this device..
        /// </summary>
        public static string MoveDeskPhone_UnsuccessfullyMoved {
            get {
                return ResourceManager.GetString("MoveDeskPhone_UnsuccessfullyMoved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File name:.
        /// </summary>
        public static string MusicOnHold_FileName {
            get {
                return ResourceManager.GetString("MusicOnHold_FileName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Volume:.
        /// </summary>
        public static string MusicOnHold_Volume {
            get {
                return ResourceManager.GetString("MusicOnHold_Volume", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Call Detail Records.
        /// </summary>
        public static string Navigation_CallDetailRecords {
            get {
                return ResourceManager.GetString("Navigation_CallDetailRecords", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Collapse all.
        /// </summary>
        public static string Navigation_CollapseAll {
            get {
                return ResourceManager.GetString("Navigation_CollapseAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Conference rooms.
        /// </summary>
        public static string Navigation_Conference_Rooms {
            get {
                return ResourceManager.GetString("Navigation_Conference_Rooms", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connections.
        /// </summary>
        public static string Navigation_Connections {
            get {
                return ResourceManager.GetString("Navigation_Connections", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data &amp; Storage.
        /// </summary>
        public static string Navigation_DataAndStorage {
            get {
                return ResourceManager.GetString("Navigation_DataAndStorage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Call Detail Records.
        /// </summary>
        public static string Navigation_DataAndStorage_CallDetailRecords {
            get {
                return ResourceManager.GetString("Navigation_DataAndStorage_CallDetailRecords", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to General.
        /// </summary>
        public static string Navigation_DataAndStorage_General {
            get {
                return ResourceManager.GetString("Navigation_DataAndStorage_General", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to General settings.
        /// </summary>
        public static string Navigation_DataAndStorage_GeneralSettings {
            get {
                return ResourceManager.GetString("Navigation_DataAndStorage_GeneralSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trunk recordings.
        /// </summary>
        public static string Navigation_DataAndStorage_TrunkRecordings {
            get {
                return ResourceManager.GetString("Navigation_DataAndStorage_TrunkRecordings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Voice messages.
        /// </summary>
        public static string Navigation_DataAndStorage_VoiceMessages {
            get {
                return ResourceManager.GetString("Navigation_DataAndStorage_VoiceMessages", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dect devices.
        /// </summary>
        public static string Navigation_DectDevices {
            get {
                return ResourceManager.GetString("Navigation_DectDevices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Desk phones.
        /// </summary>
        public static string Navigation_DeskPhones {
            get {
                return ResourceManager.GetString("Navigation_DeskPhones", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Devices.
        /// </summary>
        public static string Navigation_Devices {
            get {
                return ResourceManager.GetString("Navigation_Devices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Setup Dialox Connector.
        /// </summary>
        public static string Navigation_Dialox {
            get {
                return ResourceManager.GetString("Navigation_Dialox", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Expand all.
        /// </summary>
        public static string Navigation_ExpandAll {
            get {
                return ResourceManager.GetString("Navigation_ExpandAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Files.
        /// </summary>
        public static string Navigation_Files {
            get {
                return ResourceManager.GetString("Navigation_Files", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to General Settings.
        /// </summary>
        public static string Navigation_GeneralSettings {
            get {
                return ResourceManager.GetString("Navigation_GeneralSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Client preferences.
        /// </summary>
        public static string Navigation_GeneralSettings_ClientPreferences {
            get {
                return ResourceManager.GetString("Navigation_GeneralSettings_ClientPreferences", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Conference rooms.
        /// </summary>
        public static string Navigation_GeneralSettings_ConferenceRooms {
            get {
                return ResourceManager.GetString("Navigation_GeneralSettings_ConferenceRooms", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Files.
        /// </summary>
        public static string Navigation_GeneralSettings_Files {
            get {
                return ResourceManager.GetString("Navigation_GeneralSettings_Files", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Firmware.
        /// </summary>
        public static string Navigation_GeneralSettings_Firmwares {
            get {
                return ResourceManager.GetString("Navigation_GeneralSettings_Firmwares", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Identity provider configuration.
        /// </summary>
        public static string Navigation_GeneralSettings_IdentityProviderConfiguration {
            get {
                return ResourceManager.GetString("Navigation_GeneralSettings_IdentityProviderConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Licenses and features.
        /// </summary>
        public static string Navigation_GeneralSettings_LicensesAndFeatures {
            get {
                return ResourceManager.GetString("Navigation_GeneralSettings_LicensesAndFeatures", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Special service settings.
        /// </summary>
        public static string Navigation_GeneralSettings_SpecialServiceSettings {
            get {
                return ResourceManager.GetString("Navigation_GeneralSettings_SpecialServiceSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System.
        /// </summary>
        public static string Navigation_GeneralSettings_System {
            get {
                return ResourceManager.GetString("Navigation_GeneralSettings_System", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Technical contact.
        /// </summary>
        public static string Navigation_GeneralSettings_TechnicalContact {
            get {
                return ResourceManager.GetString("Navigation_GeneralSettings_TechnicalContact", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Global phonebook.
        /// </summary>
        public static string Navigation_Global_Phonebook {
            get {
                return ResourceManager.GetString("Navigation_Global_Phonebook", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Groups.
        /// </summary>
        public static string Navigation_Groups {
            get {
                return ResourceManager.GetString("Navigation_Groups", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IpPbx.UC Portal.
        /// </summary>
        public static string Navigation_Home {
            get {
                return ResourceManager.GetString("Navigation_Home", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Locations.
        /// </summary>
        public static string Navigation_Locations {
            get {
                return ResourceManager.GetString("Navigation_Locations", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maintenance.
        /// </summary>
        public static string Navigation_Maintenance {
            get {
                return ResourceManager.GetString("Navigation_Maintenance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Logs.
        /// </summary>
        public static string Navigation_Maintenance_Logs {
            get {
                return ResourceManager.GetString("Navigation_Maintenance_Logs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Overviews.
        /// </summary>
        public static string Navigation_Maintenance_Overviews {
            get {
                return ResourceManager.GetString("Navigation_Maintenance_Overviews", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Overviews.
        /// </summary>
        public static string Navigation_Overviews {
            get {
                return ResourceManager.GetString("Navigation_Overviews", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Personal phonebook.
        /// </summary>
        public static string Navigation_Personal_Phonebook {
            get {
                return ResourceManager.GetString("Navigation_Personal_Phonebook", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Routed numbers.
        /// </summary>
        public static string Navigation_RoutedNumbers {
            get {
                return ResourceManager.GetString("Navigation_RoutedNumbers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Routing replacement.
        /// </summary>
        public static string Navigation_RoutingReplacement {
            get {
                return ResourceManager.GetString("Navigation_RoutingReplacement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Velvodex desk phones.
        /// </summary>
        public static string Navigation_VelvodexPhones {
            get {
                return ResourceManager.GetString("Navigation_VelvodexPhones", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Call Detail Records.
        /// </summary>
        public static string Navigation_System_CallDetailRecords {
            get {
                return ResourceManager.GetString("Navigation_System_CallDetailRecords", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trunks.
        /// </summary>
        public static string Navigation_Trunks {
            get {
                return ResourceManager.GetString("Navigation_Trunks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Users.
        /// </summary>
        public static string Navigation_Users {
            get {
                return ResourceManager.GetString("Navigation_Users", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Buttons.
        /// </summary>
        public static string Navigation_Users_Buttons {
            get {
                return ResourceManager.GetString("Navigation_Users_Buttons", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Call Forwarding.
        /// </summary>
        public static string Navigation_Users_CallForwarding {
            get {
                return ResourceManager.GetString("Navigation_Users_CallForwarding", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Call settings.
        /// </summary>
        public static string Navigation_Users_CallSettings {
            get {
                return ResourceManager.GetString("Navigation_Users_CallSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Client Preferences.
        /// </summary>
        public static string Navigation_Users_ClientPreferences {
            get {
                return ResourceManager.GetString("Navigation_Users_ClientPreferences", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Desk phones.
        /// </summary>
        public static string Navigation_Users_DeskPhones {
            get {
                return ResourceManager.GetString("Navigation_Users_DeskPhones", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Devices.
        /// </summary>
        public static string Navigation_Users_Devices {
            get {
                return ResourceManager.GetString("Navigation_Users_Devices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File management.
        /// </summary>
        public static string Navigation_Users_FileManagement {
            get {
                return ResourceManager.GetString("Navigation_Users_FileManagement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Files.
        /// </summary>
        public static string Navigation_Users_Files {
            get {
                return ResourceManager.GetString("Navigation_Users_Files", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Login devices.
        /// </summary>
        public static string Navigation_Users_LoginDevices {
            get {
                return ResourceManager.GetString("Navigation_Users_LoginDevices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Numbers.
        /// </summary>
        public static string Navigation_Users_Numbers {
            get {
                return ResourceManager.GetString("Navigation_Users_Numbers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Personal phonebook.
        /// </summary>
        public static string Navigation_Users_PersonalPhonebook {
            get {
                return ResourceManager.GetString("Navigation_Users_PersonalPhonebook", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Relationships.
        /// </summary>
        public static string Navigation_Users_Relationships {
            get {
                return ResourceManager.GetString("Navigation_Users_Relationships", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rights.
        /// </summary>
        public static string Navigation_Users_Rights {
            get {
                return ResourceManager.GetString("Navigation_Users_Rights", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you really want to delete the selected entries?.
        /// </summary>
        public static string Number_Removal_Message {
            get {
                return ResourceManager.GetString("Number_Removal_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The requested operation could not be executed due to a technical problem.
        ///Please try again later. If the problem persists please contact the administrator..
        /// </summary>
        public static string Number_RemovalError_Message {
            get {
                return ResourceManager.GetString("Number_RemovalError_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number already exists within this area code.
        /// </summary>
        public static string Number_Validation_NumberAlreadyExists {
            get {
                return ResourceManager.GetString("Number_Validation_NumberAlreadyExists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please add a new number range for this entry: &lt;br/&gt;.
        /// </summary>
        public static string NumberRanges_AddNumberRange_HeaderText {
            get {
                return ResourceManager.GetString("NumberRanges_AddNumberRange_HeaderText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please add a new SIP URI that follows the pattern specified in the most generic new number range for this entry: &lt;br/&gt;.
        /// </summary>
        public static string NumberRanges_AddSIPUri_HeaderText {
            get {
                return ResourceManager.GetString("NumberRanges_AddSIPUri_HeaderText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you really want to delete the number range of: {0}?
        ///The corresponding numbers becomes unused and might be deleted if not needed any longer. A request for the remaining numbers are sent to the telephone service. This maybe can take some time. You will be informed from the system about the results..
        /// </summary>
        public static string NumberRanges_EditNumberRange_ConfirmDelete_Message {
            get {
                return ResourceManager.GetString("NumberRanges_EditNumberRange_ConfirmDelete_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Head-number.
        /// </summary>
        public static string NumberRanges_HeadNumber {
            get {
                return ResourceManager.GetString("NumberRanges_HeadNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you really want to delete the SBC extension with RRN: {0}.
        ///The corresponding numbers becomes unused and might be deleted if not needed any longer. A request for the remaining numbers are sent to the telephone service. This maybe can take some time. You will be informed from the system about the results..
        /// </summary>
        public static string NumberRanges_NumberRange_ConfirmDelete_Message {
            get {
                return ResourceManager.GetString("NumberRanges_NumberRange_ConfirmDelete_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SIP URI realm (domain).
        /// </summary>
        public static string NumberRanges_Realm {
            get {
                return ResourceManager.GetString("NumberRanges_Realm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you really want to delete the selected entries?.
        /// </summary>
        public static string NumberRanges_Removal_Message {
            get {
                return ResourceManager.GetString("NumberRanges_Removal_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The requested operation could not be executed due to a technical problem.
        ///Please try again later. If the problem persists please contact the administrator..
        /// </summary>
        public static string NumberRanges_RemovalError_Message {
            get {
                return ResourceManager.GetString("NumberRanges_RemovalError_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you really want to delete the SIP URI &quot;{0}&quot;.
        ///</summary>
        public static string NumberRanges_SIPUri_ConfirmDelete_Message {
            get {
                return ResourceManager.GetString("NumberRanges_SIPUri_ConfirmDelete_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you really want to delete the SIP URIs selected above?.
        /// </summary>
        public static string NumberRanges_SIPUriRemoval_Message {
            get {
                return ResourceManager.GetString("NumberRanges_SIPUriRemoval_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Did not delete the SIP URI &quot;{0}&quot;. It&apos;s still assigned to an user, group, IVR or else. Assignments to external numbers can also exist..
        /// </summary>
        public static string NumberRanges_SIPUriRemovalError_Message {
            get {
                return ResourceManager.GetString("NumberRanges_SIPUriRemovalError_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subscriber-number.
        /// </summary>
        public static string NumberRanges_SubscriberNumber {
            get {
                return ResourceManager.GetString("NumberRanges_SubscriberNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ""New SIP URI was successfully created."".
        /// </summary>
        public static string NumberRanges_SuccessfullyCreated_SIPUri {
            get {
                return ResourceManager.GetString("NumberRanges_SuccessfullyCreated_SIPUri", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The data of the selected number range was successfully updated..
        /// </summary>
        public static string NumberRanges_SuccessfullyEdited {
            get {
                return ResourceManager.GetString("NumberRanges_SuccessfullyEdited", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The data of the selected SIP-URI was successfully updated..
        /// </summary>
        public static string NumberRanges_SuccessfullyEdited_SIPUri {
            get {
                return ResourceManager.GetString("NumberRanges_SuccessfullyEdited_SIPUri", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tail-number to (exclusive).
        /// </summary>
        public static string NumberRanges_TailNumberEnd {
            get {
                return ResourceManager.GetString("NumberRanges_TailNumberEnd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tail-number from (inclusive).
        /// </summary>
        public static string NumberRanges_TailNumberStart {
            get {
                return ResourceManager.GetString("NumberRanges_TailNumberStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ""Failed to created new SIP URI."".
        /// </summary>
        public static string NumberRanges_UnsuccessfullCreate_SIPUri {
            get {
                return ResourceManager.GetString("NumberRanges_UnsuccessfullCreate_SIPUri", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to update the data of the selected number range..
        /// </summary>
        public static string NumberRanges_UnsuccessfullEdit {
            get {
                return ResourceManager.GetString("NumberRanges_UnsuccessfullEdit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to update the data of the selected SIP-URI..
        /// </summary>
        public static string NumberRanges_UnsuccessfullEdit_SIPUri {
            get {
                return ResourceManager.GetString("NumberRanges_UnsuccessfullEdit_SIPUri", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you really want to delete the selected entries?.
        /// </summary>
        public static string NumberReplacement_Removal_Message {
            get {
                return ResourceManager.GetString("NumberReplacement_Removal_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The requested operation could not be executed due to a technical problem.
        ///Please try again later. If the problem persists please contact the administrator..
        /// </summary>
        public static string NumberReplacement_RemovalError_Message {
            get {
                return ResourceManager.GetString("NumberReplacement_RemovalError_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you really want to delete the selected entries?.
        /// </summary>
        public static string NumberReplacements_BulkRemoval_Message {
            get {
                return ResourceManager.GetString("NumberReplacements_BulkRemoval_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The requested operation could not be executed due to a technical problem.
        ///Please try again later. If the problem persists please contact the administrator..
        /// </summary>
        public static string NumberReplacements_RemovalError_Message {
            get {
                return ResourceManager.GetString("NumberReplacements_RemovalError_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No undeliverable number.
        /// </summary>
        public static string Numbers_UndeliverableNumber_None {
            get {
                return ResourceManager.GetString("Numbers_UndeliverableNumber_None", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add number.
        /// </summary>
        public static string NumbersEditor_AddNumber_Title {
            get {
                return ResourceManager.GetString("NumbersEditor_AddNumber_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you really want to delete the selected numbers?.
        /// </summary>
        public static string NumbersEditor_ConfirmDelete_Message {
            get {
                return ResourceManager.GetString("NumbersEditor_ConfirmDelete_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit number.
        /// </summary>
        public static string NumbersEditor_EditNumber_Title {
            get {
                return ResourceManager.GetString("NumbersEditor_EditNumber_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maintain the group numbers in this table..
        /// </summary>
        public static string NumbersEditor_Group_Description {
            get {
                return ResourceManager.GetString("NumbersEditor_Group_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maintain the user numbers in this table..
        /// </summary>
        public static string NumbersEditor_User_Description {
            get {
                return ResourceManager.GetString("NumbersEditor_User_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maintain the fax numbers in this table..
        /// </summary>
        public static string NumbersEditor_User_FaxNumbers_Description {
            get {
                return ResourceManager.GetString("NumbersEditor_User_FaxNumbers_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Active calls.
        /// </summary>
        public static string Overviews_ActiveCalls {
            get {
                return ResourceManager.GetString("Overviews_ActiveCalls", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calling rights.
        /// </summary>
        public static string Overviews_CallingRights {
            get {
                return ResourceManager.GetString("Overviews_CallingRights", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Overviews.
        /// </summary>
        public static string Overviews_Headline {
            get {
                return ResourceManager.GetString("Overviews_Headline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Refresh.
        /// </summary>
        public static string Overviews_RefreshActiveCalls {
            get {
                return ResourceManager.GetString("Overviews_RefreshActiveCalls", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Refresh.
        /// </summary>
        public static string Overviews_RefreshRoutedNumbers {
            get {
                return ResourceManager.GetString("Overviews_RefreshRoutedNumbers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Routed numbers.
        /// </summary>
        public static string Overviews_RoutedNumbers {
            get {
                return ResourceManager.GetString("Overviews_RoutedNumbers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to App Sharing allowed.
        /// </summary>
        public static string Permission_AppSharingAllowed {
            get {
                return ResourceManager.GetString("Permission_AppSharingAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to When a user shares an application or desktop with another, the screens of all of the users in the meeting are updated.
        ///
        ///Disabling App Sharing prevents a user from performing App Sharing, however they will still be able to see when others are performing App Sharing..
        /// </summary>
        public static string Permission_AppSharingAllowed_Description {
            get {
                return ResourceManager.GetString("Permission_AppSharingAllowed_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change line numbers allowed.
        /// </summary>
        public static string Permission_ChangeLineNumbersAllowed {
            get {
                return ResourceManager.GetString("Permission_ChangeLineNumbersAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To make settings to the designated buttons on the Phones.
        /// </summary>
        public static string Permission_ChangeLineNumbersAllowed_Description {
            get {
                return ResourceManager.GetString("Permission_ChangeLineNumbersAllowed_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Allow change own user picture.
        /// </summary>
        public static string Permission_ChangeOwnUserPictureAllowed {
            get {
                return ResourceManager.GetString("Permission_ChangeOwnUserPictureAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Users are allowed to change their own user picture in the telephone.
        ///
        ///This setting applies to desktop telephony devices only. Users can not set a picture, if they are not allowed to do so..
        /// </summary>
        public static string Permission_ChangeOwnUserPictureAllowed_Description {
            get {
                return ResourceManager.GetString("Permission_ChangeOwnUserPictureAllowed_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit personal views.
        /// </summary>
        public static string Permission_EditHomeScreenAllowed {
            get {
                return ResourceManager.GetString("Permission_EditHomeScreenAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enables the user to change the personal views. If this setting is not activated, the user is only shown the personal home screen.
        ///
        ///This setting applies to desktop telephony apps only. The corresponding settings to the mobile telephony apps have to be configured separately..
        /// </summary>
        public static string Permission_EditHomeScreenAllowed_Description {
            get {
                return ResourceManager.GetString("Permission_EditHomeScreenAllowed_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Allow edit skin mode.
        /// </summary>
        public static string Permission_EditSkinModeAllowed {
            get {
                return ResourceManager.GetString("Permission_EditSkinModeAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The telephone client can appear in two different skin modes: light and dark mode. This setting defines which mode will be shown by default, and if users are allowed to change between these, or keep using only one (the default) mode.
        ///
        ///This setting applies to desktop telephony apps only..
        /// </summary>
        public static string Permission_EditSkinModeAllowed_Description {
            get {
                return ResourceManager.GetString("Permission_EditSkinModeAllowed_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enable call routing manager.
        /// </summary>
        public static string Permission_EnableCallRoutingManager {
            get {
                return ResourceManager.GetString("Permission_EnableCallRoutingManager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The call routing manager allows users to configure the phone to ring, forward calls or transfer calls, based on their own time schedule, caller, origin number or other criteria.
        ///
        ///This setting applies to desktop telephony apps only. The corresponding settings to the mobile telephony apps have to be configured separately. If the call routing manager of the telephone client is deactivated, one of the legacy ACD settings (forward incomong call list) is used to configure the phone’s behavior..
        /// </summary>
        public static string Permission_EnableCallRoutingManager_Description {
            get {
                return ResourceManager.GetString("Permission_EnableCallRoutingManager_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Forwardings in client.
        /// </summary>
        public static string Permission_EnableForwardings {
            get {
                return ResourceManager.GetString("Permission_EnableForwardings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Activate at least one forwarding type if you want to allow configuration of manual call forwarding. If none is activated, users are not offered the option to configure call forwarding.
        ///
        ///This setting applies to desktop telephony apps only. The corresponding settings to the mobile telephony apps have to be configured separately..
        /// </summary>
        public static string Permission_EnableForwardings_Description {
            get {
                return ResourceManager.GetString("Permission_EnableForwardings_Description", resourceCulture);
            }
        }
    }
}
