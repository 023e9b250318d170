/*
 * Holds one page of TrunkInfo results along with the total counts and the next and previous page
 * values sent with it.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models
{
    public class DomainList_IpPbx_Configuration_Model_Info_TrunkInfo
    {
        public int TotalCount { get; set; }

        public int TotalPageCount { get; set; }

        public string NextPage { get; set; }

        public string PrevPage { get; set; }

        public IpPbx.Configuration.Model.Info.TrunkInfo[] Results { get; set; }
    }
}
