namespace IpPbx.Rest.Domain.TenantDomain.Syslog.Filters
{
    public class StartDateFilter : SysLogFilter
    {
        public StartDateFilter(object value) : base(value)
        {
            Name = SysLogFilterNames.StartDate;
            // Greater or equal, so entries at exactly the start time are included.
            Operator = OperatorValues.GreaterThenOrEqual;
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
