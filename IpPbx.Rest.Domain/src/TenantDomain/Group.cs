using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using IpPbx.Rest.Domain.Extensions.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using TorveRia.Proxies.Groups;

namespace IpPbx.Rest.Domain.TenantDomain
{
    /// <summary>
    /// Contains information about an existing group
    /// </summary>
    public class Group : GroupWrite
    {
        /// <summary>
        /// A unique group id
        /// </summary>
        public int Id { get; set; }
    }

    /// <summary>
    /// Contains information about a group which can be updated
    /// </summary>
    public class GroupWrite : DomainObject
    {
        /// <summary>
        /// A human readable group name
        /// </summary>
        [Required]
        [StringLength(80)]
        public string Name { get; set; }

        /// <summary>
        /// An optional human readable group description
        /// </summary>
        [StringLength(256)]
        public string Description { get; set; }

        /// <summary>
        /// Inbound calling type means other groups can dial into this group. Outbound groups can not be dialed directly.
        /// </summary>
        [Required]
        [JsonConverter(typeof(StringEnumConverter))]
        public GroupCallingType CallingType { get; set; }

        /// <summary>
        /// True if this group marks the default group.
        /// </summary>
        [Required]
        public bool IsEveryoneGroup { get; set; }

        /// <summary>
        /// The group's calling profile
        /// </summary>
        [Required]
        [Display(Name = "Profile ID")]
        public int ProfileId { get; set; }

        /// <summary>
        /// The group's location
        /// </summary>
        [Required]
        [Display(Name = "Location ID")]
        public int LocationId { get; set; }

        /// <summary>
        /// The time in seconds until a group call times out
        /// </summary>
        [Required]
        [Range(0, 180, ErrorMessage = "The ringing time should be between 0 and 180")]
        public int RingingTime { get; set; }

        /// <summary>
        /// PIN for remote inquiry. Leave setting empty to have none.
        /// </summary>
        [RemoteInquiryPin]
        public string NewRemoteInquiryPin { get; set; }

        /// <summary>
        /// Set to false to remove entering a pin for remote inquiry.
        /// </summary>
        public bool UsePin { get; set; }

        /// <summary>
        /// Enable remote inquiry of this group's status.
        /// </summary>
        [Display(Name = "RemoteInquiryEnabled")]
        public bool RemoteInquiryEnabled { get; set; }

        /// <summary>
        /// Voice mail mail address
        /// </summary>
        [StringLength(128)]
        [EmailAddress]
        public string VoiceMailEmailAddress { get; set; }

        /// <summary>
        /// Play announcement
        /// </summary>
        [Required]
        [Display(Name = "Play announcement")]
        public bool PlayAnnouncement { get; set; }

        /// <summary>
        /// Record voice message
        /// </summary>
        [Required]
        [Display(Name = "Record voice message")]
        public bool RecordVoiceMessage { get; set; }

        /// <summary>
        /// Announcement File
        /// </summary>
        [MaxLength(512)]
        [StringLength(512)]
        [Display(Name = "Announcement file")]
        public string AnnouncementFile { get; set; }

        /// <summary>
        /// Maximum length of a voice recording
        /// </summary>
        [Display(Name = "Max voice rec len")]
        public int? MaxVoiceRecLen { get; set; }

        /// <summary>
        /// Recording Codec
        /// </summary>
        [Required]
        [Display(Name = "Recording codec")]
        [JsonConverter(typeof(StringEnumConverter))]
        public RecordingCodec RecordingCodec { get; set; }

        /// <summary>
        /// Voice Transcription
        /// </summary>
        public bool VoiceTranscriptionEnabled { get; set; }

        /// <summary>
        /// Member Ids of the group
        /// </summary>
        public IEnumerable<int> MemberIds { get; set; }
    }

    
}
