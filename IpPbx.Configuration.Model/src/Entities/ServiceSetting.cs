/*
 * Stores one named setting for a service on a host. It carries a value type, three value slots
 * (string, integer, encrypted bytes), an access level, a UI masking flag and the outcome of
 * decrypting it. GetOwnerHash gives a hash for the service and host pair.
 */
using System;
using System.ComponentModel.DataAnnotations;
using IpPbx.IpPbxCDSSharedLib.API.Admin;

namespace IpPbx.Configuration.Model.Entities
{
    public class ServiceSetting
    {
        [Required(AllowEmptyStrings = true)]
        [MaxLength(50)]
        [StringLength(50)]
        [Display(Name = "Service")]
        public string Service { get; set; }

        [Required(AllowEmptyStrings = true)]
        [MaxLength(50)]
        [StringLength(50)]
        [Display(Name = "Host name")]
        public string HostName { get; set; }

        [Required(AllowEmptyStrings = true)]
        [MaxLength(50)]
        [StringLength(50)]
        [Display(Name = "Key")]
        public string Key { get; set; }

        [Required]
        [Display(Name = "Default")]
        public bool Default { get; set; }

        [Required]
        [Display(Name = "Value type")]
        public ServiceSettingValueType ValueType { get; set; }

        [MaxLength(250)]
        [StringLength(250)]
        [Display(Name = "Value string")]
        public string ValueString { get; set; }

        [Display(Name = "Value dword")]
        public int? ValueDword { get; set; }

        [Display(Name = "Value string encrypted")]
        public byte[] ValueStringEncrypted { get; set; }

        [MaxLength(80)]
        [StringLength(80)]
        [Display(Name = "Thumbprint")]
        public string Thumbprint { get; set; }

        [Required]
        [Display(Name = "Level")]
        public SettingAccessLevel Level { get; set; }

        [Required]
        [Display(Name = "ObscureInUI")]
        public bool ObscureInUI { get; set; }

        /// <summary>
        /// Nullable bool: null when no decryption result is set, otherwise true or false.
        /// </summary>
        public bool? DecryptionSucceeded { get; set; }

        [Display(Name = "ErrorMessage")]
        public string ErrorMessage { get; set; }

        /// <summary>
        /// Hashes Service and HostName joined by '@', and a null part is concatenated as empty.
        /// Different pairs can collide: Service 'a@b' with HostName 'c' and Service 'a' with
        /// HostName 'b@c' both hash 'a@b@c'. String hash codes are not guaranteed stable across
        /// processes or runtime versions.
        /// </summary>
        public int GetOwnerHash()
        {
            return (Service + "@" + HostName).GetHashCode();
        }
    }
}
