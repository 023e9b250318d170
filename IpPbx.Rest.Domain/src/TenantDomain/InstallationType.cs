/*
 * Installation kinds, which Newtonsoft serializes as member names rather than numbers because of
 * StringEnumConverter.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace IpPbx.Rest.Domain.TenantDomain
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum InstallationType
    {
        Unknown = 0,
        OnPrem = 1,
        Hosted = 2,
        VelvodexOn = 3,
        CloudLicensed = 4
    }
}
