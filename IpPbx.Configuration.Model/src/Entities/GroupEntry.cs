/*
 * Describes one call group: its identity, owning profile and location, call-handling fields,
 * announcement and voice-message settings, and remote inquiry data. Attributes supply length caps
 * and display names for validation and forms.
 */
using System.ComponentModel.DataAnnotations;
using IpPbx.IpPbxCDSSharedLib.API.Admin;

namespace IpPbx.Configuration.Model.Entities
{
    public class GroupEntry
    {
        /// <summary>
        /// Required on the int and bool properties of this class never fails, since those values
        /// cannot be null. Only the string length caps and the null check on Name can reject input.
        /// </summary>
        [Required]
        [Display(Name = "Group ID")]
        public int GroupId { get; set; }

        [Required(AllowEmptyStrings = true)]
        [MaxLength(80)]
        [StringLength(80)]
        [Display(Name = "Name")]
        public string Name { get; set; }

        [MaxLength(256)]
        [StringLength(256)]
        [Display(Name = "Comment")]
        public string Comment { get; set; }

        /// <summary>
        /// The internal name is capped at 8 characters, so a longer value fails validation even
        /// though Name allows 80.
        /// </summary>
        [MaxLength(8)]
        [StringLength(8)]
        [Display(Name = "Internal name")]
        public string InternalName { get; set; }

        [Required]
        [Display(Name = "Profile ID")]
        public int ProfileId { get; set; }

        [Required]
        [Display(Name = "Location ID")]
        public int LocationId { get; set; }

        /// <summary>
        /// Nullable bool: null, true and false are three distinct states.
        /// </summary>
        [Display(Name = "Is everyone group")]
        public bool? IsEveryoneGroup { get; set; }

        [Required]
        [Display(Name = "Calling type")]
        public int CallingType { get; set; }

        [Required]
        [Display(Name = "Calling timeout")]
        public int CallingTimeout { get; set; }

        [Required]
        [Display(Name = "Last called position")]
        public int LastCalledPosition { get; set; }

        [Required]
        [Display(Name = "Allow mem calls")]
        public bool AllowMemCalls { get; set; }

        [Required]
        [Display(Name = "Play announcement")]
        public bool PlayAnnouncement { get; set; }

        [Required]
        [Display(Name = "Record voice message")]
        public bool RecordVoiceMessage { get; set; }

        [MaxLength(128)]
        [StringLength(128)]
        [Display(Name = "Em ail addr")]
        public string EMailAddr { get; set; }

        [MaxLength(512)]
        [StringLength(512)]
        [Display(Name = "Announcement file")]
        public string AnnouncementFile { get; set; }

        /// <summary>
        /// Nullable, so an unset maximum recording length stays distinct from zero.
        /// </summary>
        [Display(Name = "Max voice rec len")]
        public int? MaxVoiceRecLen { get; set; }

        [Required]
        [Display(Name = "Recording codec")]
        public byte RecordingCodec { get; set; }

        [Required]
        [Display(Name = "Remote inquiry enabled")]
        public bool RemoteInquiryEnabled { get; set; }

        /// <summary>
        /// RemoteInquiryPinHash and Salt are plain strings capped at 256 and 50 characters; this
        /// class does no hashing itself.
        /// </summary>
        [MaxLength(256)]
        [StringLength(256)]
        [Display(Name = "Remote inquiry pin hash")]
        public string RemoteInquiryPinHash { get; set; }

        [MaxLength(50)]
        [StringLength(50)]
        [Display(Name = "Salt")]
        public string Salt { get; set; }

        [Required]
        [Display(Name = "Voice transcription enabled")]
        public bool VoiceTranscriptionEnabled { get; set; }
    }
}
