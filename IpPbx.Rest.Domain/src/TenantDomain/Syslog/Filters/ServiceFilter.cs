/*
 * Prefix-matches the Program column against the value, since the StartsWith operator makes
 * GetConditionText emit a LIKE condition instead of a comparison.
 */
namespace IpPbx.Rest.Domain.TenantDomain.Syslog.Filters
{
    public class ServiceFilter : SysLogFilter
    {
        public ServiceFilter(object value) : base(value)
        {
            Name = SysLogFilterNames.Service;
            Operator = OperatorValues.StartsWith;
        }

        public override string CommandText
        {
            get
            {
                return GetConditionText(SysLogColumnNames.Program);
            }
        }
    }
}
