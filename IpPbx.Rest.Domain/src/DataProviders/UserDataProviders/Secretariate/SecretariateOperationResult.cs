/*
 * Returns the warnings from a secretariate update, each serialized by Json.NET as its enum name
 * rather than its number.
 */
namespace IpPbx.Rest.Domain.DataProviders.UserDataProviders.Secretariate
{
    using System.Collections.Generic;
    using IpPbx.Rest.Domain.UserDomain;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    public class SecretariateOperationResult
    {
        [JsonProperty(ItemConverterType = typeof(StringEnumConverter))]
        public List<SecretariateWarning> WarningMessages { get; set; }
    }
}
