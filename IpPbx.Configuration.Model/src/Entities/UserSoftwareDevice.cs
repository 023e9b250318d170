/*
 * Associates a user with a software device identified by a string. DeviceId must not be null but
 * may be empty, and the optional shared secret is capped at 256 characters.
 */
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Configuration.Model.Entities
{
    public class UserSoftwareDevice
    {
        [Required]
        [Display(Name = "User ID")]
        public int UserId { get; set; }

        [Required(AllowEmptyStrings = true)]
        [MaxLength(120)]
        [StringLength(120)]
        [Display(Name = "Device ID")]
        public string DeviceId { get; set; }

        [MaxLength(256)]
        [StringLength(256)]
        [Display(Name = "Shared secrete psuh notification")]
        public string SharedSecretePushNotification { get; set; }
    }
}
