/*
 * Answers the hub's remote calls by handing each one to a collaborator: the messenger or the
 * hub-back callback given at construction, the directory access on the shared store, or the line
 * manager reached through WithClm or the store's ClmProvider. Reads that return a value use
 * WithClm, or capture a local inside a DoWithSharedClientConfig callback. Writes go through
 * DoWithSharedClm or DoWithSharedClientConfig, so the hub never keeps a line manager reference
 * between calls. Enum values cross between the API and the line manager by casting through int, so
 * both sides must keep matching numbers. The hub keeps no state of its own beyond the two injected
 * collaborators and the store passed to the base.
 */
using System;
using System.Linq;
using ComSocket.Api.Types.Dto.Types;
using ComSocket.Api.Types.Hubs;
using ComSocket.Api.Types.Model.Enums;
using IpPbx.Client.Plugin.ComSocket.DataMapper;
using IpPbx.Client.Plugin.ComSocket.Exceptions;
using IpPbx.Client.Plugin.ComSocket.HubConnectionData;
using IpPbx.Client.Plugin.ComSocket.Hubs.Interfaces;
using IpPbx.Client.Plugin.ComSocket.Model;
using IpPbx.CLMgrLib;

namespace IpPbx.Client.Plugin.ComSocket.Hubs
{
    /// <summary>
    /// The main hub, at VelvodexItHubConst.HubPath: the phone client's user, chat, phone book,
    /// audio, call journal, media and call control. What the line manager and the directory
    /// service do not offer is answered with NotSupportedByClientException.
    /// </summary>
    public class VelvodexItHub : HubBase, IVelvodexItHub
    {
        /// <summary>
        /// Receives the chat window requests: showing the chat application and opening a chat to a
        /// user.
        /// </summary>
        private readonly IVelvodexMessenger messenger;
        /// <summary>
        /// Receives only the unread count refresh; the other chat calls go to messenger.
        /// </summary>
        private readonly IVelvodexItHubBack hubBack;

        public VelvodexItHub(ConnectionDataStoreForComSocketForVelvodex store, IVelvodexMessenger aMessenger, IVelvodexItHubBack aHubBack)
            : base(store)
        {
            // A missing collaborator fails here at construction, not later at the first chat call;
            // the store is only handed on to the base and is not checked in this constructor.
            messenger = aMessenger ?? throw new ArgumentNullException(nameof(aMessenger));
            hubBack = aHubBack ?? throw new ArgumentNullException(nameof(aHubBack));
        }

        public void ShowChatApplication() => messenger.ShowChatApplication();

        /// <summary>
        /// Unlike the two chat calls beside it, this one goes to hubBack and not to messenger.
        /// </summary>
        public void RefreshUnreadChatMessageCount() => hubBack.RefreshUnreadChatMessageCount();

        public void OpenChatTo(string chatUserId) => messenger.OpenChatTo(chatUserId);

        /// <summary>
        /// Skips every employee whose ChatUserId is null or empty and maps each remaining one as it
        /// comes, duplicates included. For example, three employees, one of them with an empty chat
        /// id, give two mappings.
        /// </summary>
        public ChatUserMappingDto[] GetChatUserMappings() => Store.CdsAccess.GetEmployees()
            .Where(e => !string.IsNullOrEmpty(e.ChatUserId))
            .Select(e => new ChatUserMappingDto { ChatUserId = e.ChatUserId, SiteId = e.SiteId, UserId = e.EmployeeId }).ToArray();

        /// <summary>
        /// The line manager's state is cast through int into the API enum. The two enums must
        /// therefore share numeric values; a number with no API name passes through as an unnamed
        /// enum value.
        /// </summary>
        public global::ComSocket.Api.Types.Model.Enums.CtiState GetCtiState() => WithClm(clm => (global::ComSocket.Api.Types.Model.Enums.CtiState)(int)ModelHelper.GetCtiState(clm));

        /// <summary>
        /// Each refused member passes its own name to NotSupportedByClientException, so the caller
        /// can see which call the client rejected.
        /// </summary>
        public void SetUserStatusText(int userId, int siteId, string statusText) => throw new NotSupportedByClientException(nameof(SetUserStatusText));

        public void SetUserPresenceStatus(int userId, int siteId, PresenceStatus presenceStatus) => throw new NotSupportedByClientException(nameof(SetUserPresenceStatus));

        public PresenceStatus GetUserDefinedPresenceStatus() => throw new NotSupportedByClientException(nameof(GetUserDefinedPresenceStatus));

        public string GetInstalledLanguage() => throw new NotSupportedByClientException(nameof(GetInstalledLanguage));

        public void SetLanguage(string language) => throw new NotSupportedByClientException(nameof(SetLanguage));

        /// <summary>
        /// The directory access supplies the permissions, and ToDto maps them to the API shape.
        /// </summary>
        public PermissionsAndFeaturesDto GetPermissionsAndFeaturesForUser() => Store.CdsAccess.GetPermissionsAndFeaturesForUser().ToDto();

        public bool IsMessagingAvailable() => throw new NotSupportedByClientException(nameof(IsMessagingAvailable));

        /// <summary>
        /// Returns false when the line manager does not implement IClientLineMgrEx8, and true for
        /// any nonzero LocalCloudConnector.
        /// </summary>
        public bool IsRemoteConnectorInUse() => WithClm(clm => clm is IClientLineMgrEx8 ex8 && ex8.LocalCloudConnector != 0);

        public bool IsRunningOnTerminalServer() => throw new NotSupportedByClientException(nameof(IsRunningOnTerminalServer));

        public void OpenVelvodexItDialog(uint dialogId) => throw new NotSupportedByClientException(nameof(OpenVelvodexItDialog));

        public void LoadSkin(SkinType skinType) => throw new NotSupportedByClientException(nameof(LoadSkin));

        public void CloseVelvodexIt() => throw new NotSupportedByClientException(nameof(CloseVelvodexIt));

        public void SwitchToClassic() => throw new NotSupportedByClientException(nameof(SwitchToClassic));

        public void PreventAppRestart(bool preventRestart) => throw new NotSupportedByClientException(nameof(PreventAppRestart));

        public NameNumberSearchResultDto[] SearchContacts(string searchString) => throw new NotSupportedByClientException(nameof(SearchContacts));

        /// <summary>
        /// The config call takes the private flag as an int, so true becomes 1 and false becomes 0.
        /// </summary>
        public void AddPersonalPhonebookEntry(string name, string number, bool isPrivate) =>
            Store.ClmProvider.DoWithSharedClientConfig((clm, cfg) => cfg.AddPersonalPhonebookEntry(name, number, isPrivate ? 1 : 0));

        public void EditPersonalPhonebookEntry(int entryId, string name, string number, bool isPrivate) =>
            Store.ClmProvider.DoWithSharedClientConfig((clm, cfg) => cfg.EditPersonalPhonebookEntry(entryId, name, number, isPrivate ? 1 : 0));

        /// <summary>
        /// The id array is passed on unchanged, so the shared config receives any empty or repeated
        /// ids as given.
        /// </summary>
        public void DeletePersonalPhonebookEntries(int[] entryIdList) =>
            Store.ClmProvider.DoWithSharedClientConfig((clm, cfg) => cfg.DeletePersonalPhonebookEntries(entryIdList));

        /// <summary>
        /// Removes the whole personal phone book in one config call, unlike the per-entry delete
        /// above.
        /// </summary>
        public void DeletePersonalPhonebook() => Store.ClmProvider.DoWithSharedClientConfig((clm, cfg) => cfg.DeletePersonalPhonebook());

        public void SetForwardingConfig(ForwardingConfigDto forwardingConfig) => throw new NotSupportedByClientException(nameof(SetForwardingConfig));

        public ForwardingConfigDto GetForwardingConfig() => throw new NotSupportedByClientException(nameof(GetForwardingConfig));

        public bool GetOwnNumberSuppressionStatus() => throw new NotSupportedByClientException(nameof(GetOwnNumberSuppressionStatus));

        public void SetOwnNumberSuppressionStatus(bool isOn) => throw new NotSupportedByClientException(nameof(SetOwnNumberSuppressionStatus));

        public bool GetSecondaryCallStatus() => throw new NotSupportedByClientException(nameof(GetSecondaryCallStatus));

        public void SetSecondaryCallStatus(bool isOn) => throw new NotSupportedByClientException(nameof(SetSecondaryCallStatus));

        public AudioModesDto GetAudioModes()
        {
            // DoWithSharedClientConfig returns nothing, so the result is captured in this local.
            // It stays null only if the callback does not run.
            AudioModes modes = null;
            Store.ClmProvider.DoWithSharedClientConfig((clm, cfg) => modes = ModelHelper.GetAudioModes(clm, cfg));
            return modes.ToDto();
        }

        public void SetDefaultAudioMode(AudioMode audioMode) => throw new NotSupportedByClientException(nameof(SetDefaultAudioMode));

        /// <summary>
        /// The hard cast throws InvalidCastException when the line manager lacks IClientLineMgrEx8,
        /// unlike the pattern test in IsRemoteConnectorInUse. The API mode is passed as its int
        /// value.
        /// </summary>
        public void SetCurrentAudioMode(AudioMode audioMode) => Store.ClmProvider.DoWithSharedClm(clm => ((IClientLineMgrEx8)clm).SetAudioMode((int)audioMode));

        /// <summary>
        /// The ModelHelper method group is handed to WithClm, which supplies the line manager to
        /// it.
        /// </summary>
        public AudioVolumesDto GetAudioVolumes() => WithClm(ModelHelper.GetAudioVolumes).ToDto();

        // The volume indices are those that ModelHelper.GetAudioVolumes reads.
        public void SetHandsetVolume(int volume) => Store.ClmProvider.DoWithSharedClm(clm => clm.set_DispVolume(0, volume));

        /// <summary>
        /// Index 2 is handsfree and not the next one after handset: headset is 1 and open listening
        /// is 3. The volume is passed on as given, with no range check here.
        /// </summary>
        public void SetHandsfreeVolume(int volume) => Store.ClmProvider.DoWithSharedClm(clm => clm.set_DispVolume(2, volume));

        public void SetHeadsetVolume(int volume) => Store.ClmProvider.DoWithSharedClm(clm => clm.set_DispVolume(1, volume));

        public void SetOpenListeningVolume(int volume) => Store.ClmProvider.DoWithSharedClm(clm => clm.set_DispVolume(3, volume));

        public void SetRingingVolume(int volume) => throw new NotSupportedByClientException(nameof(SetRingingVolume));

        public void SetMicrophoneEnabled(bool enabled) => throw new NotSupportedByClientException(nameof(SetMicrophoneEnabled));

        public SpeedDialDto GetSpeedDial(uint keyIndex) => throw new NotSupportedByClientException(nameof(GetSpeedDial));

        public SpeedDialDto[] GetSpeedDials() => throw new NotSupportedByClientException(nameof(GetSpeedDials));

        public void SetSpeedDialCount(uint count) => throw new NotSupportedByClientException(nameof(SetSpeedDialCount));

        public VoiceMessageItemDto[] GetVoiceMessages() => throw new NotSupportedByClientException(nameof(GetVoiceMessages));

        public void DeleteVoiceMessages(VoiceMessageItemDto[] voiceMessageItems) => throw new NotSupportedByClientException(nameof(DeleteVoiceMessages));

        public void SetVoiceMessageViewed(string callId, string startTime, bool viewed) => throw new NotSupportedByClientException(nameof(SetVoiceMessageViewed));

        public UserQuotaInfoDto GetUserQuotaInfo() => throw new NotSupportedByClientException(nameof(GetUserQuotaInfo));

        public string GetVoiceMessageLink(string fileId) => throw new NotSupportedByClientException(nameof(GetVoiceMessageLink));

        public CallRecordingDto[] GetCallRecordings() => throw new NotSupportedByClientException(nameof(GetCallRecordings));

        public string GetCallRecordingAsLink(string filePath) => throw new NotSupportedByClientException(nameof(GetCallRecordingAsLink));

        public void DeleteCallRecordings(CallRecordingDto[] callRecordingItems) => throw new NotSupportedByClientException(nameof(DeleteCallRecordings));

        public void DeleteCallJournalEntries(global::ComSocket.Api.Types.Model.Enums.CallJournalPart part, CallJournalItemDto[] callJournalEntries) => throw new NotSupportedByClientException(nameof(DeleteCallJournalEntries));

        /// <summary>
        /// The viewed flag goes to the config as 1 or 0.
        /// </summary>
        public void SetPhoneCallListViewed(bool viewed) => Store.ClmProvider.DoWithSharedClientConfig((clm, cfg) => cfg.SetPhoneCallListViewed(viewed ? 1 : 0));

        /// <summary>
        /// The current DispAudioMode serves as the index for get_DispVolume. The file therefore
        /// plays at the volume the setters above store for that index; for example, mode 1 plays it
        /// at the headset volume.
        /// </summary>
        public void PlayMediaFile(string filePath) => Store.ClmProvider.DoWithSharedClm(clm =>
            clm.PlaySoundFile(SClDataLocations.SClDataLocationsFromFileNameEvenIfFileIdIsGiven, filePath, 0, 0, (uint)clm.get_DispVolume((int)clm.DispAudioMode)));

        /// <summary>
        /// Stops the playback that PlayMediaFile starts through the same line manager.
        /// </summary>
        public void StopPlayMediaFile() => Store.ClmProvider.DoWithSharedClm(clm => clm.StopPlaySoundFile());

        public bool IsVcRunning() => throw new NotSupportedByClientException(nameof(IsVcRunning));

        public bool IsVcDatevPluginRunning() => throw new NotSupportedByClientException(nameof(IsVcDatevPluginRunning));

        public ContactDataDto[] InvokeVcSearch(string searchText) => throw new NotSupportedByClientException(nameof(InvokeVcSearch));

        public ContactStoreApiSettingsDto GetVcSettings() => throw new NotSupportedByClientException(nameof(GetVcSettings));

        public void SetVcSettings(ContactStoreApiSettingsDto settings) => throw new NotSupportedByClientException(nameof(SetVcSettings));

        public void ResetVcSettings() => throw new NotSupportedByClientException(nameof(ResetVcSettings));

        public void InvokeVcDatevClick(string contactId) => throw new NotSupportedByClientException(nameof(InvokeVcDatevClick));

        public void InvokeVcSendToDatev(DatevCallDataDto callData) => throw new NotSupportedByClientException(nameof(InvokeVcSendToDatev));

        public void InvokeVcSetDatevCallNote(string note) => throw new NotSupportedByClientException(nameof(InvokeVcSetDatevCallNote));

        public void StartCallRecording(int lineIndex) => throw new NotSupportedByClientException(nameof(StartCallRecording));

        public void StopCallRecording(int lineIndex) => throw new NotSupportedByClientException(nameof(StopCallRecording));

        public void DisableLine(int lineIndex) => throw new NotSupportedByClientException(nameof(DisableLine));

        public void EnableLine(int lineIndex) => throw new NotSupportedByClientException(nameof(EnableLine));

        public void JoinAllToConference(bool create) => throw new NotSupportedByClientException(nameof(JoinAllToConference));

        public void JoinLineToConference(int lineIndex) => throw new NotSupportedByClientException(nameof(JoinLineToConference));

        public void CreateConference(int lineIndex) => throw new NotSupportedByClientException(nameof(CreateConference));

        public void ShowCallControlWindow() => throw new NotSupportedByClientException(nameof(ShowCallControlWindow));

        public bool SetUserAvatar(string filepath, bool autoScale) => throw new NotSupportedByClientException(nameof(SetUserAvatar));

        /// <summary>
        /// Deleting the avatar works through the shared client config, while setting one is
        /// refused.
        /// </summary>
        public void DeleteUserAvatar() => Store.ClmProvider.DoWithSharedClientConfig((clm, cfg) => cfg.DeleteAvatarBitmap());

        public bool IsCallRoutingManagerInstalled() => throw new NotSupportedByClientException(nameof(IsCallRoutingManagerInstalled));

        public void OpenCallRoutingManager() => throw new NotSupportedByClientException(nameof(OpenCallRoutingManager));

        /// <summary>
        /// The widget text is stored as given through the directory access; GetWidgetConfiguration
        /// reads it back from the same place.
        /// </summary>
        public void SetWidgetConfiguration(string widgetConfig) => Store.CdsAccess.SetWidgetConfiguration(widgetConfig);

        public string GetWidgetConfiguration() => Store.CdsAccess.GetWidgetConfiguration();

        public WebExtensionDto[] GetWebExtensions() => throw new NotSupportedByClientException(nameof(GetWebExtensions));

        public void EnableWebExtensionOrigin(string origin) => throw new NotSupportedByClientException(nameof(EnableWebExtensionOrigin));
    }
}
