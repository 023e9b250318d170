/*
 * Extension methods that copy the plug-in's models, the line manager's records and the CDS REST
 * results into the API DTOs, field by field. Enums are converted by numeric value through casts.
 * Each source enum and its target must therefore keep the same numbers, and a value with no name
 * in the target passes through unchanged instead of failing. Phonebook entries go in two steps:
 * ToModel turns a line manager entry into the internal PhoneBookEntryDto, and ToDto turns that
 * into the API's PhonebookEntryDto.
 */
using System;
using System.Linq;
using CalbeVel.TokenRetrieval;
using ComSocket.Api.Types.Dto.Messenger.Enums;
using ComSocket.Api.Types.Dto.Messenger.Types;
using ComSocket.Api.Types.Dto.Types;
using ComSocket.Api.Types.Model.Enums;
using IpPbx.Client.Plugin.ComSocket.Model;
using IpPbx.Client.Plugin.ComSocket.Services.Model;
using IpPbx.CLMgrLib;

namespace IpPbx.Client.Plugin.ComSocket.DataMapper
{
    /// <summary>Maps the plug-in's and the line manager's data to the DTOs of the API contract.</summary>
    public static class DtoMapper
    {
        public static AudioModesDto ToDto(this AudioModes m) => new AudioModesDto
        {
            IsIdle = m.IsIdle, IsOpenListening = m.IsOpenListening, CurrentAudioMode = m.CurrentAudioMode, DefaultAudioMode = m.DefaultAudioMode,
            IsHandsetAvailable = m.IsHandsetAvailable, IsHandsfreeAvailable = m.IsHandsfreeAvailable, IsHeadsetAvailable = m.IsHeadsetAvailable, IsOpenListeningAvailable = m.IsOpenListeningAvailable,
        };

        public static AudioVolumesDto ToDto(this AudioVolumes v) => new AudioVolumesDto
        {
            HandsetVolume = v.HandsetVolume, HeadsetVolume = v.HeadsetVolume, HandsfreeVolume = v.HandsfreeVolume, OpenListeningVolume = v.OpenListeningVolume, IsMicrophoneEnabled = v.IsMicrophoneEnabled,
        };

        public static UserAppearanceDto ToDto(this VelvodexUserAppearance a) => new UserAppearanceDto
        {
            ChatUserId = a.ChatUserId, PresenceState = (PhonebookStatus)(int)a.PresenceState, PresenceText = a.PresenceText, UserName = a.UserName,
            AvatarBitmapPath = a.AvatarBitmapPath, SiteId = a.SiteId, UserId = a.UserId,
        };

        public static LineDetailsDto ToDto(this LineDetails d) => new LineDetailsDto
        {
            LineId = d.LineId, LineState = (LineState)d.LineState, CallId = d.CallId, PeerNumber = d.PeerNumber, PeerName = d.PeerName,
            IsIncomingCall = d.IsIncomingCall, IsExternalCall = d.IsExternalCall, ConnectionStartTime = d.ConnectionStartTime,
        };

        public static NotificationCallDetailsDto ToDto(this NotificationCallDetails n) => new NotificationCallDetailsDto
        {
            PeerNumber = n.PeerNumber, PeerName = n.PeerName, CalledExtension = n.CalledExtension, CalledName = n.CalledName, CallRefId = n.CallRefId,
        };

        /// <summary>
        /// Reads the line manager's public fields; m_iKind becomes EntityType and m_iState becomes
        /// the internal status.
        /// </summary>
        public static PhoneBookEntryDto ToModel(this PubCLMgrPhonebookEntry e) => new PhoneBookEntryDto
        {
            Id = e.m_iId, Name = e.m_sName, Number = e.m_sNumber, EntityType = e.m_iKind, EntityId = e.m_iEntityId, SiteId = e.m_iSiteId,
            CurState = (Model.Enums.PhonebookStatus)e.m_iState,
        };

        /// <summary>
        /// EntityType is cast by number to PhonebookEntryKind; CurState is not carried into the API
        /// entry.
        /// </summary>
        public static PhonebookEntryDto ToDto(this PhoneBookEntryDto e) => new PhonebookEntryDto
        {
            Id = e.Id, Name = e.Name, Number = e.Number, EntryKind = (PhonebookEntryKind)e.EntityType, EntityId = e.EntityId, SiteId = e.SiteId,
        };

        public static CallJournalItemDto ToDto(this PubCLMgrCallJournalEntry e) => new CallJournalItemDto
        {
            Id = e.m_iCallId.ToString(), Kind = (global::ComSocket.Api.Types.Model.Enums.CallJournalPart)e.m_iPart, Name = e.m_sName, Number = e.m_sNumber,
            CallStart = e.m_CallStart, CallDuration = e.m_iDuration,
        };

        public static UserGroupDto ToDto(this CdsRestApiGroup g) => new UserGroupDto { GroupId = g.GroupId, Name = g.Name };

        /// <summary>
        /// The number type goes through int because the two enums are distinct types.
        /// </summary>
        public static EmployeeNumberDto ToDto(this CdsRestApiEmployeeNumber n) => new EmployeeNumberDto { Number = n.Number, NumberType = (EmployeeNumberType)(int)n.NumberType };

        public static PermissionsAndFeaturesDto ToDto(this PermissionsAndFeatures p) => new PermissionsAndFeaturesDto
        {
            Permissions = (p?.Permissions ?? new CdsRestApiPermission[0]).Select(x => (Permission)(int)x).ToArray(),
            Features = (p?.Features ?? new CdsRestApiFeature[0]).Select(x => (Feature)(int)x).ToArray(),
        };
    }
}
