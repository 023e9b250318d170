/*
 * Summary row for listing trunk groups: names as strings, a URL, a recording flag and the assigned
 * trunk count. Unlike TrunkGroup, its id is never null.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class TrunkGroupInfo
    {
        public int TrunkGroupId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Type { get; set; }
        public string Profile { get; set; }
        public string Location { get; set; }
        public string CallingRight { get; set; }
        public string Url { get; set; }
        public bool EnableCallRecording { get; set; }
        public int NumberOfAssignedTrunks { get; set; }
    }
}
