/*
 * Prefix-matches a column named by the SysLogFilterNames.UserName constant, "UserName", against
 * the value using a LIKE condition.
 */
namespace IpPbx.Rest.Domain.TenantDomain.Syslog.Filters
{
    public class UserNameFilter : SysLogFilter
    {
        public UserNameFilter(object value) : base(value)
        {
            Name = SysLogFilterNames.UserName;
            Operator = OperatorValues.StartsWith;
        }

        public override string CommandText
        {
            get
            {
                return GetConditionText(SysLogFilterNames.UserName);
            }
        }
    }
}
