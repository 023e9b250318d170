/*
 * Prefix-matches the Host column against the value, since the StartsWith operator makes
 * GetConditionText emit a LIKE condition instead of a comparison.
 */
namespace IpPbx.Rest.Domain.TenantDomain.Syslog.Filters
{
    public class InstanceFilter : SysLogFilter
    {
        public InstanceFilter(object value) : base(value)
        {
            Name = SysLogFilterNames.Instance;
            Operator = OperatorValues.StartsWith;
        }

        public override string CommandText
        {
            get
            {
                return GetConditionText(SysLogColumnNames.Host);
            }
        }
    }
}
