/*
 * Holds a sequence of admin profiles in Results, which stays null unless something assigns it.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace IpPbx.Rest.CommonServices.PowerCloudApiService
{
    public class PowerCloudAdminProfilesResponse
    {
        public IEnumerable<PowerCloudAdminProfile> Results { get; set; }
    }
}
