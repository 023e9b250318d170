/*
 * Upper bound of the time range: compares the Datetime column against the value with the LessThen
 * operator, through the non-LIKE branch of GetConditionText.
 */
namespace IpPbx.Rest.Domain.TenantDomain.Syslog.Filters
{
    public class EndDateFilter : SysLogFilter
    {
        public EndDateFilter(object value) : base(value)
        {
            Name = SysLogFilterNames.EndDate;
            Operator = OperatorValues.LessThen;
        }

        public override string CommandText
        {
            get
            {
                return GetConditionText(SysLogColumnNames.Datetime);
            }
        }
    }
}
