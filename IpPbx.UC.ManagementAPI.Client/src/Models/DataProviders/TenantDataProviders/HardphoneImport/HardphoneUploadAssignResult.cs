/*
 * Summarises a hardphone upload-and-assign call as a count of imported devices, the failed entries
 * and the HTTP status code returned.
 */
#nullable enable

using System.Net;

namespace IpPbx.UC.ManagementAPI.Client.Models.DataProviders.TenantDataProviders.HardphoneImport
{
    /// <summary>
    ///     This DataProvider represents detailed hardphone upload result.
    /// </summary>
    public class HardphoneUploadAssignResult
    {
        public int NumberOfSuccessfulImports { get; set; }
        /// <summary>
        /// May be null; each entry holds a MAC and an error type.
        /// </summary>
        public HardphoneUploadAssignFailedEntry[]? FailedImports { get; set; }
        public HttpStatusCode HttpStatusCode { get; set; }
    }
}
