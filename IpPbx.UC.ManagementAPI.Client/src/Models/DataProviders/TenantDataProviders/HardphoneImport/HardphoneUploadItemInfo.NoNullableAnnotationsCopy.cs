/*
 * Plain data record for one hardphone upload item: a MAC string, user and DECT system ids, and a
 * base station name.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.DataProviders.TenantDataProviders.HardphoneImport
{
    public class HardphoneUploadItemInfo
    {
        public string Mac { get; set; }

        public int UserId { get; set; }

        public int DectSystemId { get; set; }

        public string BaseStationName { get; set; }
    }
}
