/*
 * Installation kinds, written to JSON by Newtonsoft's StringEnumConverter as member names instead
 * of numbers; Unknown is 0.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace IpPbx.Rest.Domain.ServiceProviderDomain
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum InstallationType
    {
        Unknown,
        OnPrem,
        Hosted,
        VelvodexOn,
        CloudLicensed
    }
}
