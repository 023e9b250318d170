using System;
using System.ComponentModel.DataAnnotations;
using IpPbx.Configuration.Model.Entities;

namespace IpPbx.Configuration.Model.Info
{
    /// <summary>
    /// A dto that consists information of web extension user assignment.
    /// </summary>
    public class WebExtensionUserAssignment
    {
        /// <summary>
        /// Unique identifier of the user.
        /// </summary>
        [Required]
        [Display(Name = "User ID")]
        public int UserId { get; set; }

        /// <summary>
        /// Unique identifier of the web extension.
        /// </summary>
        [Required]
        [Display(Name = "Web extension ID")]
        public int WebExtensionId { get; set; }

        /// <summary>
        /// Name of this web extension assignment.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [MaxLength(120)]
        [StringLength(120)]
        [Display(Name = "Name")]
        public string Name { get; set; }

        /// <summary>
        /// Assignment Type
        /// </summary>
        [Display(Name = "Assignment type")]
        public AssignmentType AssignmentType { get; set; }
    }
}
