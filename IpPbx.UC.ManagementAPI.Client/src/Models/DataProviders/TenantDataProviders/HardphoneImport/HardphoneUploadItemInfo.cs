#nullable enable

namespace IpPbx.UC.ManagementAPI.Client.Models.DataProviders.TenantDataProviders.HardphoneImport
{
    /// <summary>
    ///     This DataProvider represents an info for hardphone upload.
    /// </summary>
    public class HardphoneUploadItemInfo
    {
        public string? Mac { get; set; }
        /// <summary>
        /// Both ids are non-nullable ints, so an unset id reads as 0, not null.
        /// </summary>
        public int UserId { get; set; }
        public int DectSystemId { get; set; }
        public string? BaseStationName { get; set; }
    }
}
