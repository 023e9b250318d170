/*
 * One row of a view matching a restricted emergency number against users, groups, locations and
 * number ranges, with per-column length limits for validation.
 */
namespace IpPbx.Configuration.Model.Info
{
    using System.ComponentModel.DataAnnotations;

    public class RestrictedInternalNumberUsageViewEntry
    {
        /// <summary>
        /// Not marked Required; as a long it always has a value.
        /// </summary>
        [Display(Name = "Row number")]
        public long RowNumber { get; set; }

        /// <summary>
        /// Empty country code and emergency number are allowed, but null fails Required; limits are
        /// 10 and 30 characters.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [MaxLength(10)]
        [StringLength(10)]
        [Display(Name = "Country code")]
        public string CountryCode { get; set; }

        [Required(AllowEmptyStrings = true)]
        [MaxLength(30)]
        [StringLength(30)]
        [Display(Name = "Restricted emergency number")]
        public string RestrictedEmergencyNumber { get; set; }

        /// <summary>
        /// Every match column is optional, so null means no match of that kind; location allows 120
        /// characters, the other match texts 80.
        /// </summary>
        [MaxLength(80)]
        [StringLength(80)]
        [Display(Name = "User direct match")]
        public string UserDirectMatch { get; set; }

        [MaxLength(80)]
        [StringLength(80)]
        [Display(Name = "Group match")]
        public string GroupMatch { get; set; }

        [MaxLength(120)]
        [StringLength(120)]
        [Display(Name = "Location match")]
        public string LocationMatch { get; set; }

        [MaxLength(80)]
        [StringLength(80)]
        [Display(Name = "User range match")]
        public string UserRangeMatch { get; set; }

        /// <summary>
        /// The matching user and group numbers are capped at 30 characters, the same as the
        /// restricted number.
        /// </summary>
        [MaxLength(30)]
        [StringLength(30)]
        [Display(Name = "Matching user number")]
        public string MatchingUserNumber { get; set; }

        [MaxLength(80)]
        [StringLength(80)]
        [Display(Name = "Group range match")]
        public string GroupRangeMatch { get; set; }

        [MaxLength(30)]
        [StringLength(30)]
        [Display(Name = "Matching group number")]
        public string MatchingGroupNumber { get; set; }
    }
}
