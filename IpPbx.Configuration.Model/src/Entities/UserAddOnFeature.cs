/*
 * Links one user ID to one feature GUID, and both are marked Required.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Configuration.Model.Entities
{
    public class UserAddOnFeature
    {
        [Required]
        [Display(Name = "User ID")]
        public int UserId { get; set; }

        [Required]
        [Display(Name = "Feature ID")]
        public Guid FeatureId { get; set; }
    }
}
