/*
 * Filter names that SysLogFilterFactory accepts. A TenantId filter also has its value rewritten as
 * hex by SysLogDataExporter.ToCSV.
 */
namespace IpPbx.Rest.Domain.ServiceProviderDomain.Syslog
{
    public class SysLogFilterNames
    {
        public const string StartDate = "StartDate";
        public const string EndDate = "EndDate";
        public const string Severity = "Severity";
        public const string Instance = "Instance";
        public const string Service = "Service";
        public const string UserName = "UserName";
        public const string TenantName = "TenantName";
        public const string TenantId = "TenantId";
    }
}
