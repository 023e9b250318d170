namespace IpPbx.UC.Portal.Resources {
    public partial class Resources {
        public static string CallForwarding_NoReply_After {
            get {
                return ResourceManager.GetString("CallForwarding_NoReply_After", resourceCulture);
            }
        }
        
        public static string CallForwarding_NoReply_Description {
            get {
                return ResourceManager.GetString("CallForwarding_NoReply_Description", resourceCulture);
            }
        }
        
        public static string CallForwarding_NoReply_Header {
            get {
                return ResourceManager.GetString("CallForwarding_NoReply_Header", resourceCulture);
            }
        }
        
        public static string CallForwarding_RecordingCodec {
            get {
                return ResourceManager.GetString("CallForwarding_RecordingCodec", resourceCulture);
            }
        }
        
        public static string CallForwarding_RecordVoicemailEnabled {
            get {
                return ResourceManager.GetString("CallForwarding_RecordVoicemailEnabled", resourceCulture);
            }
        }
        
        public static string CallForwarding_RecordVoicemailLabel {
            get {
                return ResourceManager.GetString("CallForwarding_RecordVoicemailLabel", resourceCulture);
            }
        }

        public static string CallForwarding_RemoteInquiry_Header {
            get {
                return ResourceManager.GetString("CallForwarding_RemoteInquiry_Header", resourceCulture);
            }
        }
        
        public static string CallForwarding_RemoteInquiry_SuccessfullyEdited {
            get {
                return ResourceManager.GetString("CallForwarding_RemoteInquiry_SuccessfullyEdited", resourceCulture);
            }
        }
        
        public static string CallForwarding_RemoteInquiryPin {
            get {
                return ResourceManager.GetString("CallForwarding_RemoteInquiryPin", resourceCulture);
            }
        }
        
        public static string CallForwarding_RemoteInquiryPinConfirmation {
            get {
                return ResourceManager.GetString("CallForwarding_RemoteInquiryPinConfirmation", resourceCulture);
            }
        }
        
        public static string CallForwarding_StandardVoicemail {
            get {
                return ResourceManager.GetString("CallForwarding_StandardVoicemail", resourceCulture);
            }
        }

        public static string CallForwarding_StandardVoicemail_Header {
            get {
                return ResourceManager.GetString("CallForwarding_StandardVoicemail_Header", resourceCulture);
            }
        }
        
        public static string CallForwarding_SuccessfullyEdited {
            get {
                return ResourceManager.GetString("CallForwarding_SuccessfullyEdited", resourceCulture);
            }
        }
        
        public static string CallForwarding_Title {
            get {
                return ResourceManager.GetString("CallForwarding_Title", resourceCulture);
            }
        }
        
        public static string CallForwarding_Unconditional_Description {
            get {
                return ResourceManager.GetString("CallForwarding_Unconditional_Description", resourceCulture);
            }
        }
        
        public static string CallForwarding_Unconditional_Header {
            get {
                return ResourceManager.GetString("CallForwarding_Unconditional_Header", resourceCulture);
            }
        }
        
        public static string CallForwarding_UsePINForRemoteInquiry {
            get {
                return ResourceManager.GetString("CallForwarding_UsePINForRemoteInquiry", resourceCulture);
            }
        }
        
        public static string CallForwarding_UseRemoteInquiry {
            get {
                return ResourceManager.GetString("CallForwarding_UseRemoteInquiry", resourceCulture);
            }
        }
        
        public static string CallForwarding_UseRemoteInquiryPin {
            get {
                return ResourceManager.GetString("CallForwarding_UseRemoteInquiryPin", resourceCulture);
            }
        }
        
        public static string CallForwarding_Validation_Pin {
            get {
                return ResourceManager.GetString("CallForwarding_Validation_Pin", resourceCulture);
            }
        }
        
        public static string CallForwarding_Validation_PinDiffer {
            get {
                return ResourceManager.GetString("CallForwarding_Validation_PinDiffer", resourceCulture);
            }
        }
        
        public static string CallForwarding_Validation_PinLength {
            get {
                return ResourceManager.GetString("CallForwarding_Validation_PinLength", resourceCulture);
            }
        }
        
        public static string CallForwarding_Validation_Timeout {
            get {
                return ResourceManager.GetString("CallForwarding_Validation_Timeout", resourceCulture);
            }
        }
        
        public static string CallForwarding_ValidationRemoteInquiryNotFilled {
            get {
                return ResourceManager.GetString("CallForwarding_ValidationRemoteInquiryNotFilled", resourceCulture);
            }
        }
        
        public static string CallForwarding_Voicemail_SuccessfullyEdited {
            get {
                return ResourceManager.GetString("CallForwarding_Voicemail_SuccessfullyEdited", resourceCulture);
            }
        }
        
        public static string CallForwarding_VoicemailEmailAddress {
            get {
                return ResourceManager.GetString("CallForwarding_VoicemailEmailAddress", resourceCulture);
            }
        }
        
        public static string CallForwarding_VoiceMessageQuotaHandlingLabel {
            get {
                return ResourceManager.GetString("CallForwarding_VoiceMessageQuotaHandlingLabel", resourceCulture);
            }
        }
        
        
        public static string CallSignaling_DisableSecondaryCall {
            get {
                return ResourceManager.GetString("CallSignaling_DisableSecondaryCall", resourceCulture);
            }
        }
        
        public static string CallSignaling_EnableTransferHook {
            get {
                return ResourceManager.GetString("CallSignaling_EnableTransferHook", resourceCulture);
            }
        }
        
        public static string CallSignaling_HideNumber {
            get {
                return ResourceManager.GetString("CallSignaling_HideNumber", resourceCulture);
            }
        }

        public static string CdrExport_Delete_Confirmation {
            get {
                return ResourceManager.GetString("CdrExport_Delete_Confirmation", resourceCulture);
            }
        }
        
        public static string CdrExport_Delete_Description {
            get {
                return ResourceManager.GetString("CdrExport_Delete_Description", resourceCulture);
            }
        }
        
        public static string CdrExport_Delete_Failed {
            get {
                return ResourceManager.GetString("CdrExport_Delete_Failed", resourceCulture);
            }
        }
        
        public static string CdrExport_Delete_Header {
            get {
                return ResourceManager.GetString("CdrExport_Delete_Header", resourceCulture);
            }
        }
        
        public static string CdrExport_Delete_NoRecordsDeleted {
            get {
                return ResourceManager.GetString("CdrExport_Delete_NoRecordsDeleted", resourceCulture);
            }
        }
        
        public static string CdrExport_Delete_Success {
            get {
                return ResourceManager.GetString("CdrExport_Delete_Success", resourceCulture);
            }
        }
        
        public static string CdrExport_Export_Description {
            get {
                return ResourceManager.GetString("CdrExport_Export_Description", resourceCulture);
            }
        }

        public static string CdrExport_Export_Description_Unavailable {
            get {
                return ResourceManager.GetString("CdrExport_Export_Description_Unavailable", resourceCulture);
            }
        }
        
        public static string CdrExport_Export_Failed {
            get {
                return ResourceManager.GetString("CdrExport_Export_Failed", resourceCulture);
            }
        }
        
        public static string CdrExport_Export_Header {
            get {
                return ResourceManager.GetString("CdrExport_Export_Header", resourceCulture);
            }
        }
        
        public static string CdrExport_Export_NoRecordsDeleted {
            get {
                return ResourceManager.GetString("CdrExport_Export_NoRecordsDeleted", resourceCulture);
            }
        }
        
        public static string CdrExport_Export_Success {
            get {
                return ResourceManager.GetString("CdrExport_Export_Success", resourceCulture);
            }
        }
        
        public static string CdrExport_Headline {
            get {
                return ResourceManager.GetString("CdrExport_Headline", resourceCulture);
            }
        }
        
        public static string ChangePassword_Headline_H1 {
            get {
                return ResourceManager.GetString("ChangePassword_Headline_H1", resourceCulture);
            }
        }

        public static string ClientPreference_EditRingingSound_ApplyVolumeToAll {
            get {
                return ResourceManager.GetString("ClientPreference_EditRingingSound_ApplyVolumeToAll", resourceCulture);
            }
        }
        
        public static string ClientPreference_EditRingingSound_DuplicateNumberError {
            get {
                return ResourceManager.GetString("ClientPreference_EditRingingSound_DuplicateNumberError", resourceCulture);
            }
        }
        
        public static string ClientPreference_EditRingingSound_FileName {
            get {
                return ResourceManager.GetString("ClientPreference_EditRingingSound_FileName", resourceCulture);
            }
        }
        
        public static string ClientPreference_EditRingingSound_Name {
            get {
                return ResourceManager.GetString("ClientPreference_EditRingingSound_Name", resourceCulture);
            }
        }
        
        public static string ClientPreference_EditRingingSound_NoRingtone {
            get {
                return ResourceManager.GetString("ClientPreference_EditRingingSound_NoRingtone", resourceCulture);
            }
        }
        
        public static string ClientPreference_EditRingingSound_Number {
            get {
                return ResourceManager.GetString("ClientPreference_EditRingingSound_Number", resourceCulture);
            }
        }
        
        public static string ClientPreference_EditRingingSound_RingingInterval {
            get {
                return ResourceManager.GetString("ClientPreference_EditRingingSound_RingingInterval", resourceCulture);
            }
        }
        
        public static string ClientPreference_EditRingingSound_RingingInterval_Validation {
            get {
                return ResourceManager.GetString("ClientPreference_EditRingingSound_RingingInterval_Validation", resourceCulture);
            }
        }
        
        public static string ClientPreference_EditRingingSound_RingingLevel {
            get {
                return ResourceManager.GetString("ClientPreference_EditRingingSound_RingingLevel", resourceCulture);
            }
        }
        
        public static string ClientPreference_EditRingingSound_Title {
            get {
                return ResourceManager.GetString("ClientPreference_EditRingingSound_Title", resourceCulture);
            }
        }

        public static string ClientPreference_General_AllwaysOnTop {
            get {
                return ResourceManager.GetString("ClientPreference_General_AllwaysOnTop", resourceCulture);
            }
        }

        public static string ClientPreference_General_CallNotificationWithTrayIconForNotificationCalls {
            get {
                return ResourceManager.GetString("ClientPreference_General_CallNotificationWithTrayIconForNotificationCalls", resourceCulture);
            }
        }

        public static string ClientPreference_General_CallNotificationWithTrayIconForRegularCalls {
            get {
                return ResourceManager.GetString("ClientPreference_General_CallNotificationWithTrayIconForRegularCalls", resourceCulture);
            }
        }

        public static string ClientPreference_General_EnableApplicationSharing {
            get {
                return ResourceManager.GetString("ClientPreference_General_EnableApplicationSharing", resourceCulture);
            }
        }
        
        public static string ClientPreference_General_Header {
            get {
                return ResourceManager.GetString("ClientPreference_General_Header", resourceCulture);
            }
        }
        
        public static string ClientPreference_General_MinimizeAfterCall {
            get {
                return ResourceManager.GetString("ClientPreference_General_MinimizeAfterCall", resourceCulture);
            }
        }

        public static string ClientPreference_General_MinimizeToTrayIcon {
            get {
                return ResourceManager.GetString("ClientPreference_General_MinimizeToTrayIcon", resourceCulture);
            }
        }
        
        public static string ClientPreference_General_PopUpOnRinging {
            get {
                return ResourceManager.GetString("ClientPreference_General_PopUpOnRinging", resourceCulture);
            }
        }

        public static string ClientPreference_General_PopUpWhenInCall {
            get {
                return ResourceManager.GetString("ClientPreference_General_PopUpWhenInCall", resourceCulture);
            }
        }
        
        public static string ClientPreference_General_Title {
            get {
                return ResourceManager.GetString("ClientPreference_General_Title", resourceCulture);
            }
        }

        public static string ClientPreference_Lists_AlwaysUseAutomaticRedial {
            get {
                return ResourceManager.GetString("ClientPreference_Lists_AlwaysUseAutomaticRedial", resourceCulture);
            }
        }
        
        public static string ClientPreference_Lists_AutomaticRedialTimeout {
            get {
                return ResourceManager.GetString("ClientPreference_Lists_AutomaticRedialTimeout", resourceCulture);
            }
        }
        
        public static string ClientPreference_Lists_AutomaticRedialTimeout_Required {
            get {
                return ResourceManager.GetString("ClientPreference_Lists_AutomaticRedialTimeout_Required", resourceCulture);
            }
        }
        
        public static string ClientPreference_Lists_AutomaticRedialTimeout_Validation {
            get {
                return ResourceManager.GetString("ClientPreference_Lists_AutomaticRedialTimeout_Validation", resourceCulture);
            }
        }
        
        public static string ClientPreference_Lists_CallerListMaxLength {
            get {
                return ResourceManager.GetString("ClientPreference_Lists_CallerListMaxLength", resourceCulture);
            }
        }
 
        public static string ClientPreference_Lists_CallerListMaxLength_Required {
            get {
                return ResourceManager.GetString("ClientPreference_Lists_CallerListMaxLength_Required", resourceCulture);
            }
        }

        public static string ClientPreference_Lists_CallerListMaxLength_Validation {
            get {
                return ResourceManager.GetString("ClientPreference_Lists_CallerListMaxLength_Validation", resourceCulture);
            }
        }

        public static string ClientPreference_Lists_RedialDialImmediately {
            get {
                return ResourceManager.GetString("ClientPreference_Lists_RedialDialImmediately", resourceCulture);
            }
        }
        
        public static string ClientPreference_Lists_RedialListMaxLength {
            get {
                return ResourceManager.GetString("ClientPreference_Lists_RedialListMaxLength", resourceCulture);
            }
        }
        
        public static string ClientPreference_Lists_RedialListMaxLength_Required {
            get {
                return ResourceManager.GetString("ClientPreference_Lists_RedialListMaxLength_Required", resourceCulture);
            }
        }
        
        public static string ClientPreference_Lists_RedialListMaxLength_Validation {
            get {
                return ResourceManager.GetString("ClientPreference_Lists_RedialListMaxLength_Validation", resourceCulture);
            }
        }

        public static string ClientPreference_Lists_ShortcutsListMaxLength {
            get {
                return ResourceManager.GetString("ClientPreference_Lists_ShortcutsListMaxLength", resourceCulture);
            }
        }
        
        public static string ClientPreference_Lists_ShortcutsListMaxLength_Required {
            get {
                return ResourceManager.GetString("ClientPreference_Lists_ShortcutsListMaxLength_Required", resourceCulture);
            }
        }
        
        public static string ClientPreference_Lists_ShortcutsListMaxLength_Validation {
            get {
                return ResourceManager.GetString("ClientPreference_Lists_ShortcutsListMaxLength_Validation", resourceCulture);
            }
        }

        public static string ClientPreference_Lists_Title {
            get {
                return ResourceManager.GetString("ClientPreference_Lists_Title", resourceCulture);
            }
        }
        
        public static string ClientPreference_LoginDevice_Title {
            get {
                return ResourceManager.GetString("ClientPreference_LoginDevice_Title", resourceCulture);
            }
        }
        
        public static string ClientPreference_LoginDevice_UseDefaultSettings {
            get {
                return ResourceManager.GetString("ClientPreference_LoginDevice_UseDefaultSettings", resourceCulture);
            }
        }
        
        public static string ClientPreference_Recordings_RecordAllCalls {
            get {
                return ResourceManager.GetString("ClientPreference_Recordings_RecordAllCalls", resourceCulture);
            }
        }
        
        public static string ClientPreference_Recordings_RecordedCallsFolder {
            get {
                return ResourceManager.GetString("ClientPreference_Recordings_RecordedCallsFolder", resourceCulture);
            }
        }

        public static string ClientPreference_Recordings_RecordingEnabled {
            get {
                return ResourceManager.GetString("ClientPreference_Recordings_RecordingEnabled", resourceCulture);
            }
        }

        public static string ClientPreference_Recordings_StorageLabel {
            get {
                return ResourceManager.GetString("ClientPreference_Recordings_StorageLabel", resourceCulture);
            }
        }

        public static string ClientPreference_Recordings_StoreCallbackToSeparateFile {
            get {
                return ResourceManager.GetString("ClientPreference_Recordings_StoreCallbackToSeparateFile", resourceCulture);
            }
        }
        
        public static string ClientPreference_Recordings_Title {
            get {
                return ResourceManager.GetString("ClientPreference_Recordings_Title", resourceCulture);
            }
        }
        
        public static string ClientPreference_Ringing_AcousticSecondCallSignaling {
            get {
                return ResourceManager.GetString("ClientPreference_Ringing_AcousticSecondCallSignaling", resourceCulture);
            }
        }
        
        public static string ClientPreference_Ringing_AttentionToneForSignaledCalls {
            get {
                return ResourceManager.GetString("ClientPreference_Ringing_AttentionToneForSignaledCalls", resourceCulture);
            }
        }
        
        public static string ClientPreference_Ringing_RingingOfCtiDevices {
            get {
                return ResourceManager.GetString("ClientPreference_Ringing_RingingOfCtiDevices", resourceCulture);
            }
        }
        
        public static string ClientPreference_Ringing_RingingOfCtiDevices_Both {
            get {
                return ResourceManager.GetString("ClientPreference_Ringing_RingingOfCtiDevices_Both", resourceCulture);
            }
        }
        
        public static string ClientPreference_Ringing_RingingOfCtiDevices_Master {
            get {
                return ResourceManager.GetString("ClientPreference_Ringing_RingingOfCtiDevices_Master", resourceCulture);
            }
        }
        
        public static string ClientPreference_Ringing_RingingOfCtiDevices_Slave {
            get {
                return ResourceManager.GetString("ClientPreference_Ringing_RingingOfCtiDevices_Slave", resourceCulture);
            }
        }
        
        public static string ClientPreference_Ringing_Title {
            get {
                return ResourceManager.GetString("ClientPreference_Ringing_Title", resourceCulture);
            }
        }

        public static string ClientPreference_Shortcuts_Title {
            get {
                return ResourceManager.GetString("ClientPreference_Shortcuts_Title", resourceCulture);
            }
        }

        public static string ClientPreference_Skins_EditSkinModeAllowed {
            get {
                return ResourceManager.GetString("ClientPreference_Skins_EditSkinModeAllowed", resourceCulture);
            }
        }
        
        public static string ClientPreference_Skins_SelectedSkin {
            get {
                return ResourceManager.GetString("ClientPreference_Skins_SelectedSkin", resourceCulture);
            }
        }
        
        public static string ClientPreference_Skins_SkinChangeAllowed {
            get {
                return ResourceManager.GetString("ClientPreference_Skins_SkinChangeAllowed", resourceCulture);
            }
        }

        public static string ClientPreference_Skins_SkinChangeNotAllowed {
            get {
                return ResourceManager.GetString("ClientPreference_Skins_SkinChangeNotAllowed", resourceCulture);
            }
        }

        public static string ClientPreference_Skins_SkinDownload {
            get {
                return ResourceManager.GetString("ClientPreference_Skins_SkinDownload", resourceCulture);
            }
        }

        public static string ClientPreference_Skins_SkinDownloadUrl {
            get {
                return ResourceManager.GetString("ClientPreference_Skins_SkinDownloadUrl", resourceCulture);
            }
        }
        
        public static string ClientPreference_Skins_Title {
            get {
                return ResourceManager.GetString("ClientPreference_Skins_Title", resourceCulture);
            }
        }

        public static string ClientPreference_Sounds_AddRingingSound {
            get {
                return ResourceManager.GetString("ClientPreference_Sounds_AddRingingSound", resourceCulture);
            }
        }
        
        public static string ClientPreference_Sounds_Header {
            get {
                return ResourceManager.GetString("ClientPreference_Sounds_Header", resourceCulture);
            }
        }

        public static string ClientPreference_Sounds_Name_ExternalCalls {
            get {
                return ResourceManager.GetString("ClientPreference_Sounds_Name_ExternalCalls", resourceCulture);
            }
        }
        
        public static string ClientPreference_Sounds_Name_InternalCalls {
            get {
                return ResourceManager.GetString("ClientPreference_Sounds_Name_InternalCalls", resourceCulture);
            }
        }

        public static string ClientPreference_Sounds_Title {
            get {
                return ResourceManager.GetString("ClientPreference_Sounds_Title", resourceCulture);
            }
        }
        
        public static string ClientPreference_SoundsGrid_FileName {
            get {
                return ResourceManager.GetString("ClientPreference_SoundsGrid_FileName", resourceCulture);
            }
        }
        
        public static string ClientPreference_SoundsGrid_Name {
            get {
                return ResourceManager.GetString("ClientPreference_SoundsGrid_Name", resourceCulture);
            }
        }
        
        public static string ClientPreference_SoundsGrid_Number {
            get {
                return ResourceManager.GetString("ClientPreference_SoundsGrid_Number", resourceCulture);
            }
        }

        public static string ClientPreference_User_Title {
            get {
                return ResourceManager.GetString("ClientPreference_User_Title", resourceCulture);
            }
        }
        
        public static string ClientPreference_WebExtensions_AssignmentType {
            get {
                return ResourceManager.GetString("ClientPreference_WebExtensions_AssignmentType", resourceCulture);
            }
        }
        
        public static string ClientPreference_WebExtensions_Name {
            get {
                return ResourceManager.GetString("ClientPreference_WebExtensions_Name", resourceCulture);
            }
        }
        
        public static string ClientPreference_WebExtensions_Title {
            get {
                return ResourceManager.GetString("ClientPreference_WebExtensions_Title", resourceCulture);
            }
        }
        
        
        public static string ClientPreferences_DeleteBulkShortcuts_Btn {
            get {
                return ResourceManager.GetString("ClientPreferences_DeleteBulkShortcuts_Btn", resourceCulture);
            }
        }

        public static string ClientPreferences_Shortcut_ClearError {
            get {
                return ResourceManager.GetString("ClientPreferences_Shortcut_ClearError", resourceCulture);
            }
        }

        public static string ClientPreferences_Shortcut_ClearTooltipButton {
            get {
                return ResourceManager.GetString("ClientPreferences_Shortcut_ClearTooltipButton", resourceCulture);
            }
        }
        
        public static string ClientPreferences_Shortcut_ConfirmBulkClearAction {
            get {
                return ResourceManager.GetString("ClientPreferences_Shortcut_ConfirmBulkClearAction", resourceCulture);
            }
        }

        public static string ClientPreferences_Shortcut_ConfirmClearAction {
            get {
                return ResourceManager.GetString("ClientPreferences_Shortcut_ConfirmClearAction", resourceCulture);
            }
        }

        public static string ClientPreferences_Shortcut_SuccessfullyCleared {
            get {
                return ResourceManager.GetString("ClientPreferences_Shortcut_SuccessfullyCleared", resourceCulture);
            }
        }

        public static string ClientPreferences_Skins_SystemDefault {
            get {
                return ResourceManager.GetString("ClientPreferences_Skins_SystemDefault", resourceCulture);
            }
        }
        
        public static string ClientPreferences_Sounds_BulkDelete {
            get {
                return ResourceManager.GetString("ClientPreferences_Sounds_BulkDelete", resourceCulture);
            }
        }
        
        public static string ClientPreferences_Sounds_ConfirmBulkDeleteAction {
            get {
                return ResourceManager.GetString("ClientPreferences_Sounds_ConfirmBulkDeleteAction", resourceCulture);
            }
        }

        public static string CodecFilter_AllowFiltering {
            get {
                return ResourceManager.GetString("CodecFilter_AllowFiltering", resourceCulture);
            }
        }

        public static string CodecFilter_CodecG711A {
            get {
                return ResourceManager.GetString("CodecFilter_CodecG711A", resourceCulture);
            }
        }

        public static string CodecFilter_CodecG711Mu {
            get {
                return ResourceManager.GetString("CodecFilter_CodecG711Mu", resourceCulture);
            }
        }

        public static string CodecFilter_CodecG722 {
            get {
                return ResourceManager.GetString("CodecFilter_CodecG722", resourceCulture);
            }
        }

        public static string CodecFilter_CodecG729 {
            get {
                return ResourceManager.GetString("CodecFilter_CodecG729", resourceCulture);
            }
        }

        public static string CodecFilter_CodecT38 {
            get {
                return ResourceManager.GetString("CodecFilter_CodecT38", resourceCulture);
            }
        }

        public static string CodecFilter_CodecTransparent {
            get {
                return ResourceManager.GetString("CodecFilter_CodecTransparent", resourceCulture);
            }
        }

        public static string CodecFilter_EmptySelectionWarning {
            get {
                return ResourceManager.GetString("CodecFilter_EmptySelectionWarning", resourceCulture);
            }
        }

        public static string CodecFilter_ProhibitT38Reinvite {
            get {
                return ResourceManager.GetString("CodecFilter_ProhibitT38Reinvite", resourceCulture);
            }
        }

        public static string CodecFilter_RemoveT38FromInitialInvite {
            get {
                return ResourceManager.GetString("CodecFilter_RemoveT38FromInitialInvite", resourceCulture);
            }
        }

        public static string CodecFilter_UseDefaultCodecFilter {
            get {
                return ResourceManager.GetString("CodecFilter_UseDefaultCodecFilter", resourceCulture);
            }
        }

        public static string CodecUserPreferenceModeType_OnlyCompressed {
            get {
                return ResourceManager.GetString("CodecUserPreferenceModeType_OnlyCompressed", resourceCulture);
            }
        }
        
        public static string CodecUserPreferenceModeType_PreferCompression {
            get {
                return ResourceManager.GetString("CodecUserPreferenceModeType_PreferCompression", resourceCulture);
            }
        }
        
        public static string CodecUserPreferenceModeType_PreferQualityInclHD {
            get {
                return ResourceManager.GetString("CodecUserPreferenceModeType_PreferQualityInclHD", resourceCulture);
            }
        }
        
        public static string CodecUserPreferenceModeType_PreferQualityWithoutHD {
            get {
                return ResourceManager.GetString("CodecUserPreferenceModeType_PreferQualityWithoutHD", resourceCulture);
            }
        }
        
        public static string Common_Add {
            get {
                return ResourceManager.GetString("Common_Add", resourceCulture);
            }
        }
        
        public static string Common_AdministratorName {
            get {
                return ResourceManager.GetString("Common_AdministratorName", resourceCulture);
            }
        }
        
        public static string Common_AntiForgeryException {
            get {
                return ResourceManager.GetString("Common_AntiForgeryException", resourceCulture);
            }
        }
        
        public static string Common_ApplicationApiError {
            get {
                return ResourceManager.GetString("Common_ApplicationApiError", resourceCulture);
            }
        }

        public static string Common_ApplicationDeleteFile_Confirmation {
            get {
                return ResourceManager.GetString("Common_ApplicationDeleteFile_Confirmation", resourceCulture);
            }
        }

        public static string Common_ApplicationError {
            get {
                return ResourceManager.GetString("Common_ApplicationError", resourceCulture);
            }
        }

        public static string Common_ApplicationRemoveFileError {
            get {
                return ResourceManager.GetString("Common_ApplicationRemoveFileError", resourceCulture);
            }
        }
        
        public static string Common_ApplicationRemoveFileSuccess {
            get {
                return ResourceManager.GetString("Common_ApplicationRemoveFileSuccess", resourceCulture);
            }
        }

        public static string Common_ApplicationUnauthorizedError {
            get {
                return ResourceManager.GetString("Common_ApplicationUnauthorizedError", resourceCulture);
            }
        }
        
        public static string Common_ApplicationUpload_FileSizeError {
            get {
                return ResourceManager.GetString("Common_ApplicationUpload_FileSizeError", resourceCulture);
            }
        }
        
        public static string Common_ApplicationUploadError {
            get {
                return ResourceManager.GetString("Common_ApplicationUploadError", resourceCulture);
            }
        }
        
        public static string Common_ApplicationUploadSuccess {
            get {
                return ResourceManager.GetString("Common_ApplicationUploadSuccess", resourceCulture);
            }
        }
        
        public static string Common_AreaCode {
            get {
                return ResourceManager.GetString("Common_AreaCode", resourceCulture);
            }
        }
        
        public static string Common_Assign {
            get {
                return ResourceManager.GetString("Common_Assign", resourceCulture);
            }
        }
        
        public static string Common_AssignedGroups {
            get {
                return ResourceManager.GetString("Common_AssignedGroups", resourceCulture);
            }
        }
        
        public static string Common_Back {
            get {
                return ResourceManager.GetString("Common_Back", resourceCulture);
            }
        }
        
        public static string Common_Browse {
            get {
                return ResourceManager.GetString("Common_Browse", resourceCulture);
            }
        }
        
        public static string Common_BrowseTitle {
            get {
                return ResourceManager.GetString("Common_BrowseTitle", resourceCulture);
            }
        }
        
        public static string Common_CallingRight {
            get {
                return ResourceManager.GetString("Common_CallingRight", resourceCulture);
            }
        }
        
        public static string Common_Cancel {
            get {
                return ResourceManager.GetString("Common_Cancel", resourceCulture);
            }
        }
        
        public static string Common_ChangePasswordOnNextLogin {
            get {
                return ResourceManager.GetString("Common_ChangePasswordOnNextLogin", resourceCulture);
            }
        }
        
        public static string Common_Clipboard_Tooltip {
            get {
                return ResourceManager.GetString("Common_Clipboard_Tooltip", resourceCulture);
            }
        }
        
        public static string Common_Close {
            get {
                return ResourceManager.GetString("Common_Close", resourceCulture);
            }
        }
        
        public static string Common_Confirm_Headline {
            get {
                return ResourceManager.GetString("Common_Confirm_Headline", resourceCulture);
            }
        }
        
        public static string Common_ConfirmDelete_Headline {
            get {
                return ResourceManager.GetString("Common_ConfirmDelete_Headline", resourceCulture);
            }
        }
        
        public static string Common_ConfirmDelete_Message {
            get {
                return ResourceManager.GetString("Common_ConfirmDelete_Message", resourceCulture);
            }
        }
        
        public static string Common_ConfirmEmptySmtpPassword_Message {
            get {
                return ResourceManager.GetString("Common_ConfirmEmptySmtpPassword_Message", resourceCulture);
            }
        }
        
        public static string Common_ConfirmRedirectToLogin_Message {
            get {
                return ResourceManager.GetString("Common_ConfirmRedirectToLogin_Message", resourceCulture);
            }
        }
        
        public static string Common_ConfirmSpeedDialsDecrease_Message {
            get {
                return ResourceManager.GetString("Common_ConfirmSpeedDialsDecrease_Message", resourceCulture);
            }
        }
        
        public static string Common_Copy {
            get {
                return ResourceManager.GetString("Common_Copy", resourceCulture);
            }
        }
        
        public static string Common_CountryCode {
            get {
                return ResourceManager.GetString("Common_CountryCode", resourceCulture);
            }
        }
        
        public static string Common_Create {
            get {
                return ResourceManager.GetString("Common_Create", resourceCulture);
            }
        }
        
        public static string Common_Customized {
            get {
                return ResourceManager.GetString("Common_Customized", resourceCulture);
            }
        }
        
        public static string Common_DefaultEnforceStrongPassword {
            get {
                return ResourceManager.GetString("Common_DefaultEnforceStrongPassword", resourceCulture);
            }
        }
        
        public static string Common_Delete {
            get {
                return ResourceManager.GetString("Common_Delete", resourceCulture);
            }
        }
        
        public static string Common_Description {
            get {
                return ResourceManager.GetString("Common_Description", resourceCulture);
            }
        }
        
        public static string Common_Details {
            get {
                return ResourceManager.GetString("Common_Details", resourceCulture);
            }
        }
        
        public static string Common_Disabled {
            get {
                return ResourceManager.GetString("Common_Disabled", resourceCulture);
            }
        }
        
        public static string Common_DisplayName {
            get {
                return ResourceManager.GetString("Common_DisplayName", resourceCulture);
            }
        }
        
        public static string Common_Download {
            get {
                return ResourceManager.GetString("Common_Download", resourceCulture);
            }
        }
        
        public static string Common_DTMFMode_None {
            get {
                return ResourceManager.GetString("Common_DTMFMode_None", resourceCulture);
            }
        }
        
        public static string Common_Edit {
            get {
                return ResourceManager.GetString("Common_Edit", resourceCulture);
            }
        }
        
        public static string Common_EditButtonTooltip {
            get {
                return ResourceManager.GetString("Common_EditButtonTooltip", resourceCulture);
            }
        }
        
        public static string Common_Email {
            get {
                return ResourceManager.GetString("Common_Email", resourceCulture);
            }
        }
        
        public static string Common_Email_Tooltip {
            get {
                return ResourceManager.GetString("Common_Email_Tooltip", resourceCulture);
            }
        }
    }
}
