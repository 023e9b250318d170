/*
 * Builds a syslog filter from a filter name and an untyped value.
 */
namespace IpPbx.Rest.Domain.ServiceProviderDomain.Syslog
{
    public interface ISysLogFilterFactory
    {
        SysLogFilter GetFilter(string filterName, object value);
    }
}
