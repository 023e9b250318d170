/*
 * Result of a bulk import: a success flag and a text report.
 */
namespace IpPbx.Rest.Domain.TenantDomain
{
    public class BulkImportResult
    {
        public bool Succeeded { get; set; }
        public string Report { get; set; }
    }
}
