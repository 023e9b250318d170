/*
 * Describes one registered license: type sent by enum name, unsigned count, expiration date,
 * display name and an evaluation flag.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace IpPbx.Rest.Domain.TenantDomain
{
    public class RegisteredLicense
    {
        [JsonConverter(typeof(StringEnumConverter))]
        public LicenseType Type { get; set; }
        public uint Count { get; set; }
        public DateTime ExpirationDate { get; set; }
        public string FriendlyName { get; set; }
        public bool IsEvaluation { get; set; }
    }
}
