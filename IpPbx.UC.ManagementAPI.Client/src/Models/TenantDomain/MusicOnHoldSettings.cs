/*
 * Pairs a file name with an integer volume; no range is checked here.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class MusicOnHoldSettings
    {
        public string FileName { get; set; }

        public int Volume { get; set; }
    }
}
