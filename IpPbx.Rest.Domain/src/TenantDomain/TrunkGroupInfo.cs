/*
 * Summarizes a trunk group: id, name, description, type sent by enum name, profile, location,
 * calling right, call recording flag and how many trunks are assigned.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace IpPbx.Rest.Domain.TenantDomain
{
    public class TrunkGroupInfo : DomainObject
    {
        public int TrunkGroupId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        [JsonConverter(typeof(StringEnumConverter))]
        public TrunkType Type { get; set; }
        public string Profile { get; set; }
        public string Location { get; set; }
        public string CallingRight { get; set; }
        public bool EnableCallRecording { get; set; }
        public int NumberOfAssignedTrunks { get; set; }
    }
}
