using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace IpPbx.Rest.Domain.TenantDomain.Trunks
{
    /// <summary>
    /// This class is used to get and set an encryption status for a trunk
    /// </summary>
    public class TrunkEncryption
    {
        /// <summary>
        /// Get or sets the Pre-shared key for static encryption only
        /// </summary>
        public string PresharedKeyStatic { get; set; }

        /// <summary>
        /// Get or set the current media encryption type
        /// </summary>
        [Required]
        [Display(Name = "Media encryption type")]
        [JsonConverter(typeof(StringEnumConverter))]
        public MediaEncryptionType MediaEncryptionType { get; set; } = MediaEncryptionType.Preferred;
    }
}
