namespace IpPbx.Rest.Domain.TenantDomain.Syslog.Filters
{
    public class StartDateFilter : SysLogFilter
    {
        public StartDateFilter(object value) : base(value)
        {
            Name = SysLogFilterNames.StartDate;
            // Strictly greater, so entries at exactly the start time are excluded.
            Operator = OperatorValues.GreaterThen;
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
