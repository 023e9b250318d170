/*
 * Creates the filter for a name and value; SysLogDataExporter treats a null result as an error.
 */
namespace IpPbx.Rest.Domain.TenantDomain.Syslog
{
    public interface ISysLogFilterFactory  
    {
        SysLogFilter GetFilter(string filterName, object value);
    }
}
