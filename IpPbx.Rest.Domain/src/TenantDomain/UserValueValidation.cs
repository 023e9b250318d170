/*
 * Pairs a value with the rule to check it against and an optional principal id.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace IpPbx.Rest.Domain.TenantDomain
{
    public class UserValueValidation
    {
        public int? PrincipalId { get; set; }

        /// <summary>
        /// Serialized as the enum member name, not its number.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public UserValidationRule ValidationRule { get; set; }

        public string Value { get; set; }
    }
}
