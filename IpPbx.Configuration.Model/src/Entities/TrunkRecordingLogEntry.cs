/*
 * Describes one logged action on a trunk recording, with data-annotation rules for validation.
 * FileName and Username may be empty but not null, and are capped at 128 and 150 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Configuration.Model.Entities
{
    public class TrunkRecordingLogEntry
    {
        [Required]
        [Display(Name = "Id")]
        public int Id { get; set; }

        [Required]
        [Display(Name = "Logged action")]
        public TrunkRecordingLogAction LoggedAction { get; set; }

        /// <summary>
        /// This ID is nullable and has no Required attribute, unlike the other IDs, so an entry can
        /// exist without a linked trunk recording.
        /// </summary>
        [Display(Name = "Trunk recording ID")]
        public int? TrunkRecordingId { get; set; }

        [Required]
        [Display(Name = "Call ID")]
        public int CallId { get; set; }

        [Required(AllowEmptyStrings = true)]
        [MaxLength(128)]
        [StringLength(128)]
        [Display(Name = "File name")]
        public string FileName { get; set; }

        [Required]
        [DataType(DataType.DateTime)]
        [Display(Name = "Date")]
        public DateTimeOffset Date { get; set; }

        [Required(AllowEmptyStrings = true)]
        [MaxLength(150)]
        [StringLength(150)]
        [DataType(DataType.Text)]
        [Display(Name = "Username")]
        public string Username { get; set; }
    }
}
