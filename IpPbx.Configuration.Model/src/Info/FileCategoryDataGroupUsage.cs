/*
 * Reports how much file storage one group uses for a category at a data location; the annotations
 * drive validation and display names.
 */
namespace IpPbx.Configuration.Model.Info
{
    using System.ComponentModel.DataAnnotations;

    public class FileCategoryDataGroupUsage
    {
        [Display(Name = "Group ID")]
        public int GroupId { get; set; }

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
        /// Shallow copy: the clone shares the same FileDataLocation object, so changing that object
        /// changes both.
        /// </summary>
        public FileCategoryDataGroupUsage Clone()
        {
            return (FileCategoryDataGroupUsage)MemberwiseClone();
        }
    }
}
