/*
 * Pairs successful upload items with failed entries, which are kept only as int values.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.DataProviders.TenantDataProviders.HardphoneImport
{
    public class HardphoneUploadResult
    {
        public HardphoneUploadItemInfo[] SuccessfulEntries { get; set; }

        public int[] FailedEntries { get; set; }
    }
}
