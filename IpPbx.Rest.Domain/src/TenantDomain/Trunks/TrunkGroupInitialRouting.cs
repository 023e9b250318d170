/*
 * Pairs an initial routing kind, serialised by name, with a list of numbers that starts empty
 * rather than null.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;
namespace IpPbx.Rest.Domain.TenantDomain.Trunks
{
    public class TrunkGroupInitialRouting
    {
        [JsonConverter(typeof(StringEnumConverter))]
        public TrunkGroupInitialRoutingType RoutingType { get; set; } = default(TrunkGroupInitialRoutingType);

        public List<string> Numbers { get; set; } = new List<string>();

    }
}
