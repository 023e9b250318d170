/*
 * One federated contact number tied to a user and a location, keeping contact name, source,
 * canonical, original and search forms of the number and its type, with length limits from data
 * annotations.
 */
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Configuration.Model.Info
{
    public class UserFederatedContactNumber
    {
        /// <summary>
        /// Required on an int never fails, since a value type always holds a value; 0 passes.
        /// </summary>
        [Required]
        [Display(Name = "Number ID")]
        public int NumberId { get; set; }

        [Required]
        [Display(Name = "User ID")]
        public int UserId { get; set; }

        /// <summary>
        /// Empty text passes Required while null fails; each string field below repeats this with
        /// its own cap.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [MaxLength(120)]
        [StringLength(120)]
        [Display(Name = "Contact name")]
        public string ContactName { get; set; }

        [Required(AllowEmptyStrings = true)]
        [MaxLength(250)]
        [StringLength(250)]
        [Display(Name = "Source")]
        public string Source { get; set; }

        [Required(AllowEmptyStrings = true)]
        [MaxLength(128)]
        [StringLength(128)]
        [Display(Name = "Canonical number")]
        public string CanonicalNumber { get; set; }

        [Required(AllowEmptyStrings = true)]
        [MaxLength(128)]
        [StringLength(128)]
        [Display(Name = "Orig number")]
        public string OrigNumber { get; set; }

        /// <summary>
        /// LoadedContactNumber builds a search form from the digits in reverse, e.g. "+49 (30) 123"
        /// becomes "3210394"; this field shares that name.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [MaxLength(128)]
        [StringLength(128)]
        [Display(Name = "Search number")]
        public string SearchNumber { get; set; }

        [Required(AllowEmptyStrings = true)]
        [MaxLength(50)]
        [StringLength(50)]
        [Display(Name = "Number type")]
        public string NumberType { get; set; }

        [Required]
        [Display(Name = "Location ID")]
        public int LocationId { get; set; }
    }
}
