/*
 * Summary user record with id, lock flag, names and URL, carrying voice and fax entries as nested
 * PowerCloudNumber objects that stay null unless assigned.
 */
using Newtonsoft.Json;

namespace IpPbx.Rest.CommonServices.PowerCloudApiService
{
    public class PowerCloudShortUserInfo
    {
        public int Id { get; set; }
        public bool IsLocked { get; set; }
        public string Name { get; set; }
        public PowerCloudNumber VoiceNumber { get; set; }
        public PowerCloudNumber FaxNumber { get; set; }
        public string UniquePrincipalName { get; set; }
        public string Url { get; set; }
    }
}
