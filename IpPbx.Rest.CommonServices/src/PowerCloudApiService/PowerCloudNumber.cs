/*
 * One number entry: owner, internal and public number strings, an integer type code, and a URL.
 */
using Newtonsoft.Json;

namespace IpPbx.Rest.CommonServices.PowerCloudApiService
{
    public class PowerCloudNumber
    {
        public string Owner { get; set; }
        public string InternalNumber { get; set; }
        public string PublicNumber { get; set; }
        public int Type { get; set; }
        public string Url { get; set; }
    }
}
