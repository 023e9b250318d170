/*
 * Filter names that serve both as factory keys and as SQL parameter names, because SysLogFilter
 * builds its ":Name" placeholder from them.
 */
namespace IpPbx.Rest.Domain.TenantDomain.Syslog
{
    public static class SysLogFilterNames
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
