/*
 * Holds a scan period of 1 to 72 and a scanning state sent by enum name.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace IpPbx.Rest.Domain.TenantDomain
{
    public class ScanningSettings : ValidatedEntity 
    {
        /// <summary>
        /// Required never fails on this non-nullable int; Range does the checking.
        /// </summary>
        [Required]
        [Range(1, 72, ErrorMessage = "Period has to be between 1 and 72")]
        public int Period { get; set; }
        [Required]
        [JsonConverter(typeof(StringEnumConverter))]
        public ScanningState ScanningState { get; set; }
    }
}
