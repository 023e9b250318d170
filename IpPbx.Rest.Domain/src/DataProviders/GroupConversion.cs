/*
 * Converts a group record from the TorveRia proxies into the web model's GroupInfo or the larger
 * GroupFullInfo. Both public methods share one generic mapping, and GroupFullInfo adds
 * description, ringing time and member-call fields on top of it. The internal-numbers-with-owners
 * view is loaded once in the constructor and reused by every conversion to resolve public and
 * alternative numbers.
 */
using System;
using System.Linq;
using IpPbx.Rest.Domain.TenantDomain;
using IpPbx.Web.Model;
using TorveRia.Proxies.GlobalConfig;
using TorveRia.Proxies.Groups;
using DefaultVoiceTranscriptionEnabled = IpPbx.Web.Model.DefaultVoiceTranscriptionEnabled;

namespace IpPbx.Rest.Domain.DataProviders
{
    public class GroupConversion
    {
        private readonly InternalNumbersWithOwnersViewPrimaryCollection internalNumbersView;

        /// <summary>
        /// Fetches the view once here so each later conversion can look up owners and public
        /// numbers without querying again.
        /// </summary>
        public GroupConversion(GroupEnum groupEnum)
        {
            this.internalNumbersView = groupEnum.GetInternalNumbersWithOwnersView();
        }

        public GroupInfo ToGroupInfo(GroupEntry groupEntry, GlobalConfigEntry globalConfigEntry, InstallationType installationType)
        {
            return GetGroupInfo<GroupInfo>(groupEntry, globalConfigEntry, installationType);
        }

        public GroupFullInfo ToGroupFullInfo(GroupEntry groupEntry, GlobalConfigEntry globalConfigEntry, InstallationType installationType)
        {
            GroupFullInfo resultInfo = GetGroupInfo<GroupFullInfo>(groupEntry, globalConfigEntry, installationType);
            resultInfo.Description = groupEntry.Comment;
            // Divides the stored timeout by 1000, so 30000 becomes 30.
            resultInfo.RingingTime = groupEntry.CallingTimeout / 1000;
            resultInfo.AllowMemCalls = groupEntry.AllowMemCalls;
            return resultInfo;
        }

        /// <summary>
        /// The GroupInfo and new() constraints let both result types be built and filled by this
        /// single initializer.
        /// </summary>
        private TGroupInfo GetGroupInfo<TGroupInfo>(GroupEntry groupEntry, GlobalConfigEntry globalConfigEntry, InstallationType installationType) where TGroupInfo : GroupInfo, new()
        {
            var entries = groupEntry.InternalNumberEntryCollection.Cast<InternalNumberEntry>();
            string[] internalNumbers = entries.Select(number => number.Number).ToArray();
            // Each member's view entry is found by ID with First, which throws if the view has no
            // matching row. Its semicolon-separated list is split with empty parts dropped, so
            // "100;;200" gives "100" and "200". The results of all members are concatenated, and
            // duplicates are kept.
            string[] publicNumbers = entries.SelectMany(number =>
                internalNumbersView.Cast<InternalNumbersWithOwnersViewEntry>().First(entry => entry.InternalNumberID == number.InternalNumberID)
                    .PublicNumberList
                    .Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                .ToArray();
            string[] alternativeNumbers = groupEntry.SubstitutedNumberEntryCollection
                .Cast<SubstitutedNumberEntry>()
                .Select(number => number.GetInternalNumber(internalNumbersView))
                .ToArray();
            return new TGroupInfo
            {
                Id = groupEntry.GroupID,
                IsEveryoneGroup = groupEntry.IsEveryoneGroup,
                Name = groupEntry.Name,
                CallingType = groupEntry.CallingType,
                InternalNumbers = internalNumbers,
                PublicNumbers = publicNumbers,
                AlternativeNumbers = alternativeNumbers,
                VoiceMailEmailAddress = groupEntry.EMailAddr,
                HasRemoteInquiryPin = !groupEntry.IsRemoteInquiryPinHashNull,
                AnnouncementFile = groupEntry.AnnouncementFile,
                MaxVoiceRecLen = groupEntry.MaxVoiceRecLen,
                PlayAnnouncement = groupEntry.PlayAnnouncement,
                RecordVoiceMessage = groupEntry.RecordVoiceMessage,
                RecordingCodec = groupEntry.RecordingCodec,
                RemoteInquiryEnabled = groupEntry.RemoteInquiryEnabled,
                UsePin = !string.IsNullOrEmpty(groupEntry.RemoteInquiryPinHash),
                VoiceTranscriptionEnabled = groupEntry.VoiceTranscriptionEnabled,
                ProfileId = groupEntry.ProfileID,
                LocationId = groupEntry.LocationID,
                ServerDefaultVoiceTranscriptionEnabled = (installationType == InstallationType.CloudLicensed || installationType == InstallationType.VelvodexOn) ? (DefaultVoiceTranscriptionEnabled)globalConfigEntry.ServerDefaultVoiceTranscriptionEnabled : DefaultVoiceTranscriptionEnabled.NotAllowed
            };
        }
    }
}
