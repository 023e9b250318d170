/*
 * Defines models for creating, editing and reading groups. CreateGroupModel and EditGroupModel
 * extend GroupWrite with number fields and a Validate method that runs every data-annotation check
 * on the whole object. GroupInfo is the read shape, and GroupFullInfo adds description, ringing
 * time, members and the selectable announcement files. Validator.ValidateObject throws a
 * ValidationException at the first failed attribute rather than collecting all errors.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using IpPbx.Rest.Domain.TenantDomain;

namespace IpPbx.Rest.Domain
{
    public class CreateGroupModel : GroupWrite
    {
        [StringLength(30)]
        public string InternalNumber { get; set; }
        public bool ShowInPhonebook { get; set; }

        [StringLength(256)]
        public string PublicNumber { get; set; }

        /// <summary>
        /// validateAllProperties: true makes the check cover every property attribute, not only
        /// Required; without it the StringLength limits on InternalNumber and PublicNumber would be
        /// skipped.
        /// </summary>
        public void Validate()
        {
            var context = new ValidationContext(this);
            Validator.ValidateObject(this, context, validateAllProperties: true);
        }
    }

    public class EditGroupModel : GroupWrite
    {
        public IEnumerable<string> InternalNumbers { get; set; }

        public IEnumerable<string> PublicNumbers { get; set; }

        public IEnumerable<string> AlternativeNumbers { get; set; }

        public bool AllowMemCalls { get; set; }

        public void Validate()
        {
            var context = new ValidationContext(this);
            Validator.ValidateObject(this, context, validateAllProperties: true);
        }
    }

    public class GroupFullInfo : GroupInfo
    {   
        public string Description { get; set; }
        public int RingingTime { get; set; }
        public IEnumerable<GroupMembershipInfo> Members { get; set; }
        public bool AllowMemCalls { get; set; }

        public IEnumerable<IpPbx.Rest.Domain.UserDomain.SelectableFile> AvailableAnnouncementFiles { get; set; }
    }

    public class GroupInfo
    {
        public int Id { get; set; }

        [Required]
        [StringLength(80)]
        public string Name { get; set; }

        /// <summary>
        /// The string enum converter makes JSON carry the calling type's member name, not its
        /// number.
        /// </summary>
        [Required]
        [JsonConverter(typeof(StringEnumConverter))]
        public TorveRia.Proxies.Groups.GroupCallingType CallingType { get; set; }
        public bool HasRemoteInquiryPin { get; set; }

        [Display(Name = "RemoteInquiryEnabled")]
        public bool RemoteInquiryEnabled { get; set; }
        public bool UsePin { get; set; }

        /// <summary>
        /// A null address passes EmailAddress; the 128-character limit applies once an address is
        /// given.
        /// </summary>
        [EmailAddress]
        [StringLength(128)]
        public string VoiceMailEmailAddress { get; set; }

        [Required]
        public bool IsEveryoneGroup { get; set; }
        public IEnumerable<string> InternalNumbers { get; set; }
        public IEnumerable<string> PublicNumbers { get; set; }
        public IEnumerable<string> AlternativeNumbers { get; set; }
        public bool PlayAnnouncement { get; set; }
        public bool RecordVoiceMessage { get; set; }
        public string AnnouncementFile { get; set; }
        public int? MaxVoiceRecLen { get; set; }
        public TorveRia.Proxies.Groups.RecordingCodec RecordingCodec { get; set; }
        public bool VoiceTranscriptionEnabled { get; set; }
        public int LocationId { get; set; }
        public int ProfileId { get; set; }

        public IpPbx.Web.Model.DefaultVoiceTranscriptionEnabled ServerDefaultVoiceTranscriptionEnabled { get; set; }
    }
}
