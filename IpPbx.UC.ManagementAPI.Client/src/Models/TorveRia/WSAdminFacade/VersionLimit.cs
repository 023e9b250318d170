/*
 * Major, minor, build and revision numbers of a version limit.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TorveRia.WSAdminFacade
{
    public class VersionLimit
    {
        public int Build { get; set; }
        public int Major { get; set; }
        public int Minor { get; set; }
        public int Revision { get; set; }
    }
}
