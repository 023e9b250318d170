/*
 * Holds the file usage and file count of one category at one file data location; both figures may
 * be null.
 */
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Configuration.Model.Info
{
    public class FileCategoryDataUsage
    {
        /// <summary>
        /// Empty text passes Required here but null fails; both length attributes cap it at 50
        /// characters.
        /// </summary>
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

        [Display(Name = "File count")]
        public int? FileCount { get; set; }
    }
}
