/*
 * Maps each SysLogFilterNames constant to its filter class and passes the value through unchanged.
 * Matching is exact and case-sensitive. A null or unknown name falls to the default branch and
 * throws a plain Exception, which SysLogDataExporter.GetFilters lets propagate to its caller.
 */
using IpPbx.Rest.Domain.ServiceProviderDomain.Syslog.Filters;

namespace IpPbx.Rest.Domain.ServiceProviderDomain.Syslog
{
    using System;

    public class SysLogFilterFactory : ISysLogFilterFactory
    {
        public SysLogFilter GetFilter(string filterName, object value)
        {
            switch (filterName)
            {
                case SysLogFilterNames.StartDate:
                    return new StartDateFilter(value);
                case SysLogFilterNames.EndDate:
                    return new EndDateFilter(value);
                case SysLogFilterNames.Severity:
                    return new SeverityFilter(value);
                case SysLogFilterNames.Instance:
                    return new InstanceFilter(value);
                case SysLogFilterNames.Service:
                    return new ServiceFilter(value);
                case SysLogFilterNames.UserName:
                    return new UserNameFilter(value);
                case SysLogFilterNames.TenantName:
                    return new TenantNameFilter(value);
                case SysLogFilterNames.TenantId:
                    return new TenantIdFilter(value);
                default:
                    // Rejecting the name here means no filter is silently dropped from an export.
                    throw new Exception("Invalid Filter Name");
            }
        }
    }
}
