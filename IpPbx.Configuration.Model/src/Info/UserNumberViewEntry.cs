/*
 * A view row linking a user or group to a name, an internal number and an optional public number,
 * with a substitute-number flag.
 */
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Configuration.Model.Info
{
    public class UserNumberViewEntry
    {
        [Display(Name="User ID")]
        public int? UserId { get; set; }
        
        [Display(Name="Group number")]
        public bool? GroupNumber { get; set; }
        
        /// <summary>
        /// Name and InternalNumber accept empty strings but not null, up to 80 and 30 characters.
        /// </summary>
        [Required (AllowEmptyStrings = true)]
        [StringLength(80)]
        [MaxLength(80)]
        [Display(Name="Name")]
        public string Name { get; set; }
        
        [Required (AllowEmptyStrings = true)]
        [StringLength(30)]
        [MaxLength(30)]
        [Display(Name="Internal number")]
        public string InternalNumber { get; set; }
        
        [StringLength(256)]
        [MaxLength(256)]
        [Display(Name="Public number")]
        public string PublicNumber { get; set; }
        
        [Display(Name="Is substitute number")]
        public bool? IsSubstituteNumber { get; set; }
    }
}
