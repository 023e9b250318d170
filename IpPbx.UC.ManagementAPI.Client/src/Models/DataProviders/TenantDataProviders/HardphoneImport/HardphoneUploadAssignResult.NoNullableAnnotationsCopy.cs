/*
 * Holds a hardphone assign outcome: the count of successful imports, the failed entries, and the
 * response's HttpStatusCode.
 */
using System.Net;

namespace IpPbx.UC.ManagementAPI.Client.Models.DataProviders.TenantDataProviders.HardphoneImport
{
    public class HardphoneUploadAssignResult
    {
        public int NumberOfSuccessfulImports { get; set; }
        public HardphoneUploadAssignFailedEntry[] FailedImports { get; set; }
        public HttpStatusCode HttpStatusCode { get; set; }
    }
}
