/*
 * Holds two strings, Sari and Name, for a new DECT system.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class NewDectSystem
    {
        public string Sari { get; set; }

        public string Name { get; set; }
    }
}
