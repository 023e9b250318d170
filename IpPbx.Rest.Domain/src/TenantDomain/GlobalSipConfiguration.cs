/*
 * Holds global SIP defaults whose limits are enforced through data annotation attributes.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace IpPbx.Rest.Domain.TenantDomain
{
    public class GlobalSipConfiguration : ValidatedEntity
    {
        [Required]
        [StringLength(128, ErrorMessage = "DefaultRealm Max Length is 128")]
        public string DefaultRealm { get; set; }
        [Required]
        [JsonConverter(typeof(StringEnumConverter))]
        public GlobalSipAuthenticationMode AuthenticationMode { get; set; }
        /// <summary>
        /// The pattern needs at least one non-whitespace character; a null StunServer skips it,
        /// since regular expression validation passes null.
        /// </summary>
        [RegularExpression("^.*\\S.*$", ErrorMessage = "The StunServer cannot contain only empty spaces")]
        [StringLength(128, ErrorMessage = "StunServer Max Length is 128")]
        public string StunServer { get; set; }
        /// <summary>
        /// Nullable so that Required can reject a missing port; set values must lie between 1 and
        /// 32767.
        /// </summary>
        [Required]
        [Range(1, short.MaxValue, ErrorMessage = "The index of a speed dial should be between 1 and 32767")]
        public short? StunServerPort { get; set; }
    }
}
