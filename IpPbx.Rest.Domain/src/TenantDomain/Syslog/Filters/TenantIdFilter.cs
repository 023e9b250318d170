/*
 * Equality filter on the TenantId column that also admits rows whose TenantId is the literal
 * '00000000'; SysLogDataExporter rewrites the value as eight hex digits before use.
 */
namespace IpPbx.Rest.Domain.TenantDomain.Syslog.Filters
{
    public class TenantIdFilter : SysLogFilter
    {
        public TenantIdFilter(object value) : base(value)
        {
            Name = SysLogFilterNames.TenantId;
            Operator = OperatorValues.Equal;
        }

        public override string CommandText
        {
            get
            {
                return "(" + GetConditionText(SysLogColumnNames.TenantId) + " OR TenantId = " + "'00000000')";
            }
        }
    }
}
