/*
 * Declares the full command surface of the VelvodexIt hub for COM clients. Queries return DTOs or
 * DTO arrays, and commands return void, grouped by area: contacts, device status, audio, voice
 * messages, recordings, call journal, line control and widgets. Calls and lines are addressed by
 * an int line index, and users by a userId plus siteId pair. No method here accepts a callback
 * object, and EnableEventNotifications takes no arguments, so whatever implements
 * IVelvodexItHubBackEvents must be bound outside this interface. IWebExtensionHub repeats a
 * narrower slice of these calls.
 */
using ComSocket.Api.Types.Dto.Types;
using ComSocket.Api.Types.Model.Enums;
using System.Runtime.InteropServices;

namespace ComSocket.Api.Types.Hubs
{
    /// <summary>
    /// ComVisible(true) lets the interface, and so every signature below, be exported to a COM type
    /// library.
    /// </summary>
    [ComVisible(true)]
    public interface IVelvodexItHub
    {
        bool IsVelvodexWareFeatureInstalled();
        void EnableEventNotifications();
        LoggedInUserDto GetLoggedInUser();
        void ShowChatApplication();
        void RefreshUnreadChatMessageCount();
        void OpenChatTo(string chatUserId);
        ChatUserMappingDto[] GetChatUserMappings();
        CtiState GetCtiState();

        /// <summary>
        /// A user is named by userId together with siteId, the same pair that GetAvatarBitmapLink
        /// takes.
        /// </summary>
        void SetUserStatusText(int userId, int siteId, string statusText);
        void SetUserPresenceStatus(int userId, int siteId, PresenceStatus presenceStatus);
        PresenceStatus GetUserDefinedPresenceStatus();
        UserPresenceDto[] GetUserPresenceList();

        VersionInfoDto GetVersionInfo();
        string GetInstalledLanguage();
        void SetLanguage(string language);
        PermissionsAndFeaturesDto GetPermissionsAndFeaturesForUser();
        bool IsMessagingAvailable();
        bool IsRemoteConnectorInUse();
        bool IsRunningOnTerminalServer();
        void OpenVelvodexItDialog(uint dialogId);
        void LoadSkin(SkinType skinType);
        void CloseVelvodexIt();
        void SwitchToClassic();
        void PreventAppRestart(bool preventRestart);

        // Contacts
        NameNumberSearchResultDto[] SearchContacts(string searchString);
        PhonebookEntryDto[] GetPhonebook();
        /// <summary>
        /// Personal entries are created from a name and a number. Edits and deletes then address
        /// them by the int entryId. Deletion takes an array, so several entries go in one call,
        /// while DeletePersonalPhonebook removes them without ids.
        /// </summary>
        void AddPersonalPhonebookEntry(string name, string number, bool isPrivate);
        void EditPersonalPhonebookEntry(int entryId, string name, string number, bool isPrivate);
        void DeletePersonalPhonebookEntries(int[] entryIdList);
        void DeletePersonalPhonebook();

        // Device status
        void SetForwardingConfig(ForwardingConfigDto forwardingConfig);
        /// <summary>
        /// Returns the same ForwardingConfigDto type that SetForwardingConfig accepts, so a caller
        /// can read, change and write back the whole configuration.
        /// </summary>
        ForwardingConfigDto GetForwardingConfig();
        bool GetOwnNumberSuppressionStatus();
        void SetOwnNumberSuppressionStatus(bool isOn);
        bool GetSecondaryCallStatus();
        void SetSecondaryCallStatus(bool isOn);

        // Audio
        AudioModesDto GetAudioModes();
        /// <summary>
        /// The default and current modes are set separately. AudioMode also holds Ringing and an
        /// Unknown value that its own doc marks for internal use, and nothing in this signature
        /// restricts which value is passed.
        /// </summary>
        void SetDefaultAudioMode(AudioMode audioMode);
        void SetCurrentAudioMode(AudioMode audioMode);

        // Volume
        AudioVolumesDto GetAudioVolumes();
        /// <summary>
        /// Each volume setter takes a plain int; this interface fixes no range for it.
        /// </summary>
        void SetHandsetVolume(int volume);
        void SetHandsfreeVolume(int volume);
        void SetHeadsetVolume(int volume);
        void SetOpenListeningVolume(int volume);
        void SetRingingVolume(int volume);
        void SetMicrophoneEnabled(bool enabled);

        // SpeedDials
        SpeedDialDto GetSpeedDial(uint keyIndex);
        SpeedDialDto[] GetSpeedDials();
        void SetSpeedDialCount(uint count);

        // UserGroups
        UserGroupDto[] GetUserGroups();

        // VoiceMessages
        VoiceMessageItemDto[] GetVoiceMessages();
        void DeleteVoiceMessages(VoiceMessageItemDto[] voiceMessageItems);
        /// <summary>
        /// A single voice message is identified here by its callId and startTime strings, not by a
        /// DTO as in DeleteVoiceMessages.
        /// </summary>
        void SetVoiceMessageViewed(string callId, string startTime, bool viewed);
        UserQuotaInfoDto GetUserQuotaInfo();
        string GetVoiceMessageLink(string fileId);

        // CallRecordings
        CallRecordingDto[] GetCallRecordings();
        /// <summary>
        /// Recordings are named by file path when a link is requested, but by their DTOs when they
        /// are deleted.
        /// </summary>
        string GetCallRecordingAsLink(string filePath);
        void DeleteCallRecordings(CallRecordingDto[] callRecordingItems);

        // CallJournal
        CallJournalItemDto[] GetCallJournal(CallJournalPart part);
        /// <summary>
        /// Both the journal query and the deletion take a CallJournalPart. Its All member,
        /// 0x7FFFFFFF, is documented as a mask that returns every part, while the single parts are
        /// 0 to 3.
        /// </summary>
        void DeleteCallJournalEntries(CallJournalPart part, CallJournalItemDto[] callJournalEntries);
        void SetPhoneCallListViewed(bool viewed);

        // MediaFile
        void PlayMediaFile(string filePath);
        void StopPlayMediaFile();

        // VisualContacts
        bool IsVcRunning();
        bool IsVcDatevPluginRunning();
        ContactDataDto[] InvokeVcSearch(string searchText);
        ContactStoreApiSettingsDto GetVcSettings();
        void SetVcSettings(ContactStoreApiSettingsDto settings);
        void ResetVcSettings();
        void InvokeVcDatevClick(string contactId);
        void InvokeVcSendToDatev(DatevCallDataDto callData);
        void InvokeVcSetDatevCallNote(string note);

        // CTP
        NotificationCallDetailsDto[] GetNotificationCalls();
        /// <summary>
        /// Picks up a notification call named by a line index together with a call reference id.
        /// </summary>
        void PickupNotificationCall(int lineIndex, int callRefId);
        void Dial(int lineIndex, string dialString, bool processNumber);
        void SendDtmfDigit(int lineIndex, string dtmfDigit);
        void HookOff(int lineIndex);
        void HookOn(int lineIndex);
        void ActivateCall(int lineIndex);
        void HoldCall(int lineIndex);
        /// <summary>
        /// A call can be transferred from a line to another line, to a dialled number, or to the
        /// voicebox.
        /// </summary>
        void TransferToLine(int lineIndexFrom, int lineIndexTo);
        void TransferToNumber(int lineIndexFrom, string dialNumber);
        void TransferToVoicebox(int lineIndex);
        void StartCallRecording(int lineIndex);
        void StopCallRecording(int lineIndex);

        /// <summary>
        /// Lines can be disabled, enabled and selected, and GetSelectedLine reports the selected
        /// line as an int index.
        /// </summary>
        void DisableLine(int lineIndex);
        void EnableLine(int lineIndex);
        int GetSelectedLine();
        void SetSelectedLine(int lineIndex);
        void JoinAllToConference(bool create);
        void JoinLineToConference(int lineIndex);
        void CreateConference(int lineIndex);
        void ShowCallControlWindow();
        LineDetailsDto[] GetLineDetails();

        // Miscellaneous
        string ConvertNumber(string number, NumberStyle numberStyle);
        string GetAvatarBitmapLink(int userId, int siteId);
        bool SetUserAvatar(string filepath, bool autoScale);
        void DeleteUserAvatar();
        bool IsCallRoutingManagerInstalled();
        void OpenCallRoutingManager();

        // Widgets
        void SetWidgetConfiguration(string widgetConfig);
        /// <summary>
        /// Widget configuration makes a round trip as one opaque string, the same form that
        /// SetWidgetConfiguration accepts.
        /// </summary>
        string GetWidgetConfiguration();

        // WebExtensions
        WebExtensionDto[] GetWebExtensions();
        void EnableWebExtensionOrigin(string origin);
    }
}
