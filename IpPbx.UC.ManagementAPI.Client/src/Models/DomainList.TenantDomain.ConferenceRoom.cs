/*
 * Holds one page of ConferenceRoom results along with the total counts and the next and previous
 * page values sent with it.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models
{
    public class DomainList_TenantDomain_ConferenceRoom
    {
        public int TotalCount { get; set; }

        public int TotalPageCount { get; set; }

        public string NextPage { get; set; }

        public string PrevPage { get; set; }

        public TenantDomain.ConferenceRoom[] Results { get; set; }
    }
}
