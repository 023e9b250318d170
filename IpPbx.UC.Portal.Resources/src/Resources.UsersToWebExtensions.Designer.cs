#pragma warning disable 1591

namespace IpPbx.UC.Portal.Resources {
    
    
    public partial class Resources {

        public static string Users_QuotaHandling_StopRecording {
            get {
                return ResourceManager.GetString("Users_QuotaHandling_StopRecording", resourceCulture);
            }
        }

        public static string Users_Removal_Message {
            get {
                return ResourceManager.GetString("Users_Removal_Message", resourceCulture);
            }
        }

        public static string Users_RemovalError_Message {
            get {
                return ResourceManager.GetString("Users_RemovalError_Message", resourceCulture);
            }
        }

        public static string Users_RemovalError_Message_Location {
            get {
                return ResourceManager.GetString("Users_RemovalError_Message_Location", resourceCulture);
            }
        }

        public static string Users_SelectNotification {
            get {
                return ResourceManager.GetString("Users_SelectNotification", resourceCulture);
            }
        }

        public static string Users_User {
            get {
                return ResourceManager.GetString("Users_User", resourceCulture);
            }
        }

        public static string Voicemail_AudioTypeNotSupported {
            get {
                return ResourceManager.GetString("Voicemail_AudioTypeNotSupported", resourceCulture);
            }
        }

        public static string Voicemail_Edit_Error {
            get {
                return ResourceManager.GetString("Voicemail_Edit_Error", resourceCulture);
            }
        }

        public static string VoiceMessage_Annoucement {
            get {
                return ResourceManager.GetString("VoiceMessage_Annoucement", resourceCulture);
            }
        }

        public static string VoiceMessage_DefaultUserConfig {
            get {
                return ResourceManager.GetString("VoiceMessage_DefaultUserConfig", resourceCulture);
            }
        }

        public static string VoiceMessage_DefaultUserConfigInfo {
            get {
                return ResourceManager.GetString("VoiceMessage_DefaultUserConfigInfo", resourceCulture);
            }
        }

        public static string VoiceMessage_DefaultVoiceTranscription_Disabled {
            get {
                return ResourceManager.GetString("VoiceMessage_DefaultVoiceTranscription_Disabled", resourceCulture);
            }
        }

        public static string VoiceMessage_DefaultVoiceTranscription_Enabled {
            get {
                return ResourceManager.GetString("VoiceMessage_DefaultVoiceTranscription_Enabled", resourceCulture);
            }
        }

        public static string VoiceMessage_DefaultVoiceTranscription_NotAllowed {
            get {
                return ResourceManager.GetString("VoiceMessage_DefaultVoiceTranscription_NotAllowed", resourceCulture);
            }
        }

        public static string VoiceMessage_General {
            get {
                return ResourceManager.GetString("VoiceMessage_General", resourceCulture);
            }
        }

        public static string VoiceMessage_GroupConfig {
            get {
                return ResourceManager.GetString("VoiceMessage_GroupConfig", resourceCulture);
            }
        }

        public static string VoiceMessage_QuotaPerGroupInMegaBytes {
            get {
                return ResourceManager.GetString("VoiceMessage_QuotaPerGroupInMegaBytes", resourceCulture);
            }
        }

        public static string VoiceMessage_QuotaPerUserInMegaBytes {
            get {
                return ResourceManager.GetString("VoiceMessage_QuotaPerUserInMegaBytes", resourceCulture);
            }
        }

        public static string VoiceMessage_Record_Hint {
            get {
                return ResourceManager.GetString("VoiceMessage_Record_Hint", resourceCulture);
            }
        }

        public static string VoiceMessage_Retention {
            get {
                return ResourceManager.GetString("VoiceMessage_Retention", resourceCulture);
            }
        }

        public static string VoiceMessage_RetentionInDays {
            get {
                return ResourceManager.GetString("VoiceMessage_RetentionInDays", resourceCulture);
            }
        }

        public static string VoiceMessage_UserConfig {
            get {
                return ResourceManager.GetString("VoiceMessage_UserConfig", resourceCulture);
            }
        }

        public static string VoiceMessage_UserNoLicence_Info {
            get {
                return ResourceManager.GetString("VoiceMessage_UserNoLicence_Info", resourceCulture);
            }
        }

        public static string VoiceMessage_UserVoiceTranscription_Disabled {
            get {
                return ResourceManager.GetString("VoiceMessage_UserVoiceTranscription_Disabled", resourceCulture);
            }
        }

        public static string VoiceMessage_UserVoiceTranscription_Enabled {
            get {
                return ResourceManager.GetString("VoiceMessage_UserVoiceTranscription_Enabled", resourceCulture);
            }
        }

        public static string VoiceMessage_UserVoiceTranscription_UseServerDefault {
            get {
                return ResourceManager.GetString("VoiceMessage_UserVoiceTranscription_UseServerDefault", resourceCulture);
            }
        }

        public static string VoiceMessage_Validation_Max {
            get {
                return ResourceManager.GetString("VoiceMessage_Validation_Max", resourceCulture);
            }
        }

        public static string VoiceMessage_Validation_MaxQuota {
            get {
                return ResourceManager.GetString("VoiceMessage_Validation_MaxQuota", resourceCulture);
            }
        }

        public static string VoiceMessage_Validation_RetentionRange {
            get {
                return ResourceManager.GetString("VoiceMessage_Validation_RetentionRange", resourceCulture);
            }
        }

        public static string VoiceMessageTranscriptionState_None {
            get {
                return ResourceManager.GetString("VoiceMessageTranscriptionState_None", resourceCulture);
            }
        }

        public static string VoiceMessageTranscriptionState_Transcribed {
            get {
                return ResourceManager.GetString("VoiceMessageTranscriptionState_Transcribed", resourceCulture);
            }
        }

        public static string VoiceMessageTranscriptionState_Transcribing {
            get {
                return ResourceManager.GetString("VoiceMessageTranscriptionState_Transcribing", resourceCulture);
            }
        }

        public static string VoiceMessageTranscriptionState_TranscriptionFailed {
            get {
                return ResourceManager.GetString("VoiceMessageTranscriptionState_TranscriptionFailed", resourceCulture);
            }
        }

        public static string VoiceMessageTranscriptionState_UploadFailed {
            get {
                return ResourceManager.GetString("VoiceMessageTranscriptionState_UploadFailed", resourceCulture);
            }
        }

        public static string VoiceMessageTranscriptionState_WillNotTranscribe {
            get {
                return ResourceManager.GetString("VoiceMessageTranscriptionState_WillNotTranscribe", resourceCulture);
            }
        }

        public static string WebApplication_AssignAllFrom {
            get {
                return ResourceManager.GetString("WebApplication_AssignAllFrom", resourceCulture);
            }
        }

        public static string WebApplication_AssignAllTo {
            get {
                return ResourceManager.GetString("WebApplication_AssignAllTo", resourceCulture);
            }
        }

        public static string WebApplication_AssignFrom {
            get {
                return ResourceManager.GetString("WebApplication_AssignFrom", resourceCulture);
            }
        }

        public static string WebApplication_AssignTo {
            get {
                return ResourceManager.GetString("WebApplication_AssignTo", resourceCulture);
            }
        }

        public static string Webapplication_CapsLock {
            get {
                return ResourceManager.GetString("Webapplication_CapsLock", resourceCulture);
            }
        }

        public static string WebApplication_Cookie_Information {
            get {
                return ResourceManager.GetString("WebApplication_Cookie_Information", resourceCulture);
            }
        }

        public static string WebApplication_Cookies {
            get {
                return ResourceManager.GetString("WebApplication_Cookies", resourceCulture);
            }
        }

        public static string WebApplication_FilterGroups {
            get {
                return ResourceManager.GetString("WebApplication_FilterGroups", resourceCulture);
            }
        }

        public static string WebApplication_FilterUsers {
            get {
                return ResourceManager.GetString("WebApplication_FilterUsers", resourceCulture);
            }
        }

        public static string WebApplication_Imprint {
            get {
                return ResourceManager.GetString("WebApplication_Imprint", resourceCulture);
            }
        }

        public static string WebApplication_Imprint_Link {
            get {
                return ResourceManager.GetString("WebApplication_Imprint_Link", resourceCulture);
            }
        }

        public static string WebApplication_OSS {
            get {
                return ResourceManager.GetString("WebApplication_OSS", resourceCulture);
            }
        }

        public static string WebApplication_OSS_Link {
            get {
                return ResourceManager.GetString("WebApplication_OSS_Link", resourceCulture);
            }
        }

        public static string WebApplication_Privacy {
            get {
                return ResourceManager.GetString("WebApplication_Privacy", resourceCulture);
            }
        }

        public static string WebApplication_Privacy_Link {
            get {
                return ResourceManager.GetString("WebApplication_Privacy_Link", resourceCulture);
            }
        }

        public static string WebExtension_Edit_AssignmentTab_Header {
            get {
                return ResourceManager.GetString("WebExtension_Edit_AssignmentTab_Header", resourceCulture);
            }
        }

        public static string WebExtension_Edit_AssignmentType {
            get {
                return ResourceManager.GetString("WebExtension_Edit_AssignmentType", resourceCulture);
            }
        }

        public static string WebExtension_Edit_AssignmentType_Group {
            get {
                return ResourceManager.GetString("WebExtension_Edit_AssignmentType_Group", resourceCulture);
            }
        }

        public static string WebExtension_Edit_AssignmentType_None {
            get {
                return ResourceManager.GetString("WebExtension_Edit_AssignmentType_None", resourceCulture);
            }
        }

        public static string WebExtension_Edit_AssignmentType_User {
            get {
                return ResourceManager.GetString("WebExtension_Edit_AssignmentType_User", resourceCulture);
            }
        }

        public static string WebExtension_Edit_AssignmentType_UserAndGroup {
            get {
                return ResourceManager.GetString("WebExtension_Edit_AssignmentType_UserAndGroup", resourceCulture);
            }
        }

        public static string WebExtension_Edit_GeneralTab_Header {
            get {
                return ResourceManager.GetString("WebExtension_Edit_GeneralTab_Header", resourceCulture);
            }
        }

        public static string WebExtension_Edit_UserName {
            get {
                return ResourceManager.GetString("WebExtension_Edit_UserName", resourceCulture);
            }
        }

        public static string WebExtension_Edit_WebPageTitle {
            get {
                return ResourceManager.GetString("WebExtension_Edit_WebPageTitle", resourceCulture);
            }
        }

        public static string WebExtension_GeneralTab_AssignmentUser {
            get {
                return ResourceManager.GetString("WebExtension_GeneralTab_AssignmentUser", resourceCulture);
            }
        }

        public static string WebExtension_GeneralTab_AssignmentUserGroup {
            get {
                return ResourceManager.GetString("WebExtension_GeneralTab_AssignmentUserGroup", resourceCulture);
            }
        }

        public static string WebExtension_GeneralTab_Description {
            get {
                return ResourceManager.GetString("WebExtension_GeneralTab_Description", resourceCulture);
            }
        }

        public static string WebExtension_GeneralTab_Name {
            get {
                return ResourceManager.GetString("WebExtension_GeneralTab_Name", resourceCulture);
            }
        }

        public static string WebExtension_Removal_Error {
            get {
                return ResourceManager.GetString("WebExtension_Removal_Error", resourceCulture);
            }
        }

        public static string WebExtension_SuccessfullyDeleted {
            get {
                return ResourceManager.GetString("WebExtension_SuccessfullyDeleted", resourceCulture);
            }
        }

        public static string WebExtensions_Wizard_AssignGroupDescription {
            get {
                return ResourceManager.GetString("WebExtensions_Wizard_AssignGroupDescription", resourceCulture);
            }
        }

        public static string WebExtensions_Wizard_AssignUserDescription {
            get {
                return ResourceManager.GetString("WebExtensions_Wizard_AssignUserDescription", resourceCulture);
            }
        }

        public static string WebExtensions_Wizard_CreateTitle {
            get {
                return ResourceManager.GetString("WebExtensions_Wizard_CreateTitle", resourceCulture);
            }
        }

        public static string WebExtensions_Wizard_EditError {
            get {
                return ResourceManager.GetString("WebExtensions_Wizard_EditError", resourceCulture);
            }
        }

        public static string WebExtensions_Wizard_EditTitle {
            get {
                return ResourceManager.GetString("WebExtensions_Wizard_EditTitle", resourceCulture);
            }
        }

        public static string WebExtensions_Wizard_General_Description {
            get {
                return ResourceManager.GetString("WebExtensions_Wizard_General_Description", resourceCulture);
            }
        }

        public static string WebExtensions_Wizard_General_Json {
            get {
                return ResourceManager.GetString("WebExtensions_Wizard_General_Json", resourceCulture);
            }
        }

        public static string WebExtensions_Wizard_General_Name {
            get {
                return ResourceManager.GetString("WebExtensions_Wizard_General_Name", resourceCulture);
            }
        }

        public static string WebExtensions_Wizard_General_UniqueName {
            get {
                return ResourceManager.GetString("WebExtensions_Wizard_General_UniqueName", resourceCulture);
            }
        }

        public static string WebExtensions_Wizard_General_ValidContent {
            get {
                return ResourceManager.GetString("WebExtensions_Wizard_General_ValidContent", resourceCulture);
            }
        }

        public static string WebExtensions_Wizard_GeneralTitle {
            get {
                return ResourceManager.GetString("WebExtensions_Wizard_GeneralTitle", resourceCulture);
            }
        }

        public static string WebExtensions_Wizard_GroupTitle {
            get {
                return ResourceManager.GetString("WebExtensions_Wizard_GroupTitle", resourceCulture);
            }
        }

        public static string WebExtensions_Wizard_SuccessfullyCreated {
            get {
                return ResourceManager.GetString("WebExtensions_Wizard_SuccessfullyCreated", resourceCulture);
            }
        }

        public static string WebExtensions_Wizard_SuccessfullyUpdated {
            get {
                return ResourceManager.GetString("WebExtensions_Wizard_SuccessfullyUpdated", resourceCulture);
            }
        }

        public static string WebExtensions_Wizard_UserTitle {
            get {
                return ResourceManager.GetString("WebExtensions_Wizard_UserTitle", resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
