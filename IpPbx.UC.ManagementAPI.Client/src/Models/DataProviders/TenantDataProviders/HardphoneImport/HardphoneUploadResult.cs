#nullable enable

namespace IpPbx.UC.ManagementAPI.Client.Models.DataProviders.TenantDataProviders.HardphoneImport
{
    /// <summary>
    ///     This DataProvider represents hardphone upload result.
    /// </summary>
    public class HardphoneUploadResult
    {
        /// <summary>
        /// Successful entries carry full item data, but failed ones are plain ints. Either array
        /// may be null.
        /// </summary>
        public HardphoneUploadItemInfo[]? SuccessfulEntries { get; set; }
        public int[]? FailedEntries { get; set; }
    }
}
