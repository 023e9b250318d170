/*
 * Summarizes registered licenses of one product and version, with permanent, limited and expired
 * counts and the per-license details.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace IpPbx.Rest.Domain.TenantDomain
{
    public class RegisteredLicenseGroup
    {
        [JsonConverter(typeof(StringEnumConverter))]
        public LicenseProductType ProductType { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public VersionNumber VersionNumber { get; set; }

        /// <summary>
        /// Same enum types as above but without the string converter, so these two serialize with
        /// the serializer's default enum handling.
        /// </summary>
        public LicenseProductType ProductTypeId { get; set; }

        public VersionNumber Version { get; set; }

        public uint PermanentCount { get; set; }
        public uint LimitedCount { get; set; }
        public uint ExpiredCount { get; set; }
        public List<RegisteredLicense> LicenseDetails { get; set; }
    }
}
