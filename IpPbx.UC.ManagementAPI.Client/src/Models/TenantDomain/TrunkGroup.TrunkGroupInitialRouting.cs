/*
 * A routing type plus a list of numbers that starts empty.
 */
using Newtonsoft.Json;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using System.Collections.Generic;
using Newtonsoft.Json.Converters;

namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class TrunkGroupInitialRouting
    {
        /// <summary>
        /// StringEnumConverter makes Newtonsoft write and read this value by its enum name, not its
        /// number.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public TrunkGroupInitialRoutingType RoutingType { get; set; }
        public List<string> Numbers { get; set; } = new();
    }
}
