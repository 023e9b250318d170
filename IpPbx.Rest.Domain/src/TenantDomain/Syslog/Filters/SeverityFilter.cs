/*
 * Prefix-matches the Severity column against the value, since the StartsWith operator makes
 * GetConditionText emit a LIKE condition instead of a comparison.
 */
namespace IpPbx.Rest.Domain.TenantDomain.Syslog.Filters
{
    public class SeverityFilter : SysLogFilter
    {
        public SeverityFilter(object value) : base(value)
        {
            Name = SysLogFilterNames.Severity;
            Operator = OperatorValues.StartsWith;
        }

        public override string CommandText
        {
            get
            {
                return GetConditionText(SysLogColumnNames.Severity);
            }
        }
    }
}
