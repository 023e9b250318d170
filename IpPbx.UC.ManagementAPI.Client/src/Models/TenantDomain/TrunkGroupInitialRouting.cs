/*
 * Routing type plus a list of numbers, which starts empty rather than null.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class TrunkGroupInitialRouting
    {
        /// <summary>
        /// Newtonsoft writes the routing type as its name string, not its integer.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public TrunkGroupInitialRoutingType RoutingType { get; set; }

        public List<string> Numbers { get; set; } = new List<string>();
    }
}
