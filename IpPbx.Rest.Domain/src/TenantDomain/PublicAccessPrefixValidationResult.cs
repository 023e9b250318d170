/*
 * Returns a prefix check outcome, sent by enum name, together with the value that failed it.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace IpPbx.Rest.Domain.TenantDomain
{
    public class PublicAccessPrefixValidationResult
    {
        [JsonConverter(typeof(StringEnumConverter))]
        public PublicAccessPrefixValidationOutcome ValidationResult { get; set; }
        public string InvalidValue { get; set; }
    }
}
