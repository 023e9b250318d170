/*
 * One row of a group number view: group ID, name, internal number, public number and a nullable
 * substitute flag, with limits from data annotations.
 */
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Configuration.Model.Info
{
    public class GroupNumberViewEntry
    {
        [Required]
        [Display(Name = "Group ID")]
        public int GroupId { get; set; }

        [Required(AllowEmptyStrings = true)]
        [MaxLength(80)]
        [StringLength(80)]
        [Display(Name = "Name")]
        public string Name { get; set; }

        [Required(AllowEmptyStrings = true)]
        [MaxLength(30)]
        [StringLength(30)]
        [Display(Name = "Internal number")]
        public string InternalNumber { get; set; }

        /// <summary>
        /// Without Required, null passes validation here; only length is capped at 256.
        /// </summary>
        [MaxLength(256)]
        [StringLength(256)]
        [Display(Name = "Public number")]
        public string PublicNumber { get; set; }

        [Display(Name = "Is substitute number")]
        public bool? IsSubstituteNumber { get; set; }
    }
}
