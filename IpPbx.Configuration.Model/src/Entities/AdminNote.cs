/*
 * Holds one administrator note: who created it and when, an optional last-modification stamp, and
 * the note text, with attributes setting the length limits.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Configuration.Model.Entities
{
    public class AdminNote
    {
        [Required]
        [Display(Name="Id")]
        public int Id { get; set; }

        /// <summary>
        /// Required with AllowEmptyStrings lets an empty string pass validation while null fails;
        /// at most 50 characters.
        /// </summary>
        [StringLength(50)]
        [Required (AllowEmptyStrings = true)]
        [MaxLength(50)]
        [Display(Name="Created by")]
        public string CreatedBy { get; set; }

        [Required]
        [DataType(DataType.DateTime)]
        [Display(Name="Created at")]
        public DateTimeOffset CreatedAt { get; set; }

        [StringLength(80)]
        [MaxLength(80)]
        [Display(Name="Last modified by")]
        public string LastModifiedBy { get; set; }

        /// <summary>
        /// Null means no modification time is recorded.
        /// </summary>
        [DataType(DataType.DateTime)]
        [Display(Name="Last modified at")]
        public DateTimeOffset? LastModifiedAt { get; set; }

        [StringLength(1000)]
        [Required (AllowEmptyStrings = true)]
        [MaxLength(1000)]
        [Display(Name="Note")]
        public string Note { get; set; }
    }
}
