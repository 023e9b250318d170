/*
 * Prefix-matches the TenantId column against the value, producing a LIKE condition through the
 * StartsWith branch of GetConditionText.
 */
namespace IpPbx.Rest.Domain.TenantDomain.Syslog.Filters
{
    public class TenantNameFilter : SysLogFilter
    {
        public TenantNameFilter(object value) : base(value)
        {
            Name = SysLogFilterNames.TenantName;
            Operator = OperatorValues.StartsWith;
        }

        public override string CommandText
        {
            get
            {
                return GetConditionText(SysLogColumnNames.TenantId);
            }
        }
    }
}
