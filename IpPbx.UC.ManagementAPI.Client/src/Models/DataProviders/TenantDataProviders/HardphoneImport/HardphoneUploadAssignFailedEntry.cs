#nullable enable

namespace IpPbx.UC.ManagementAPI.Client.Models.DataProviders.TenantDataProviders.HardphoneImport
{
    /// <summary>
    ///     This DataProvider represents a failed entry for hardphone.
    /// </summary>
    public class HardphoneUploadAssignFailedEntry
    {
        /// <summary>
        /// ErrorType is free text rather than an enum, so compare it as a string.
        /// </summary>
        public string? Mac { get; set; }
        public string? ErrorType { get; set; }
    }
}
