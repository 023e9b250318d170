/*
 * Holds one user's file usage for one category at one file data location, with a copy helper.
 */
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Configuration.Model.Info
{
    public class FileCategoryDataUserUsage
    {
        [Display(Name = "User ID")]
        public int UserId { get; set; }

        [Required(AllowEmptyStrings = true)]
        [MaxLength(50)]
        [StringLength(50)]
        [Display(Name = "Category")]
        public string Category { get; set; }

        [Required]
        [Display(Name = "File data location")]
        public FileDataLocationInfo FileDataLocation { get; set; }

        [Display(Name = "File usage")]
        public long? FileUsage { get; set; }

        /// <summary>
        /// MemberwiseClone makes a shallow copy: value fields are copied and reference fields point
        /// to the same objects as in the original.
        /// </summary>
        public FileCategoryDataUserUsage Clone()
        {
            return (FileCategoryDataUserUsage) MemberwiseClone();
        }
    }
}
