/*
 * Trunk codec choices, which Newtonsoft serializes as their names, so renaming a member changes
 * the JSON.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace IpPbx.Rest.Domain.TenantDomain.Trunks
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum Codec
    {
        CodecG711,
        CodecG711ALaw,
        CodecG729,
        CodecT38,
        CodecG722,
        Transparent
    }
}
