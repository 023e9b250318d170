/*
 * Turns a syslog filter name and its value into a SysLogFilter object, and defines the SQL
 * operator strings that filter classes use when building conditions. A filter such as
 * StartDateFilter sets its Name and Operator in its constructor, then builds CommandText by
 * passing a column name to GetConditionText.
 */
using IpPbx.Rest.Domain.TenantDomain.Syslog.Filters;
using System;

namespace IpPbx.Rest.Domain.TenantDomain.Syslog
{
    /// <summary>
    /// SQL operator fragments; StartsWith carries its own surrounding spaces.
    /// </summary>
    public static class OperatorValues
    {
        public const string Equal = "=";
        public const string GreaterThen = ">";
        public const string GreaterThenOrEqual = ">=";
        public const string LessThen = "<";
        public const string StartsWith = " LIKE ";
    }

    /// <summary>
    /// Holds no state; each call returns a new filter object wrapping the given value.
    /// </summary>
    public class SysLogFilterFactory : ISysLogFilterFactory
    {
        /// <summary>
        /// Maps a filter name to its filter class. Any unknown name throws, so each new name in
        /// SysLogFilterNames also needs a case here.
        /// </summary>
        public SysLogFilter GetFilter(string filterName, object value)
        {
            // Matching is an exact, case-sensitive string comparison against the SysLogFilterNames
            // constants; a null filterName matches no case and falls to default.
            switch (filterName)
            {
                case SysLogFilterNames.StartDate:
                {
                    // StartDateFilter pairs the Datetime column with >=, so a start of 10:00 keeps
                    // an entry logged at exactly 10:00.
                    return new StartDateFilter(value);
                }
                case SysLogFilterNames.EndDate:
                {
                    return new EndDateFilter(value);
                }
                case SysLogFilterNames.Severity:
                {
                    return new SeverityFilter(value);
                }
                case SysLogFilterNames.Instance:
                {
                    return new InstanceFilter(value);
                }
                case SysLogFilterNames.Service:
                {
                    return new ServiceFilter(value);
                }
                case SysLogFilterNames.UserName:
                {
                    return new UserNameFilter(value);
                }
                case SysLogFilterNames.TenantName:
                {
                    return new TenantNameFilter(value);
                }
                case SysLogFilterNames.TenantId:
                {
                    return new TenantIdFilter(value);
                }
                default:
                {
                    // Only the name is checked here; the value is passed on to the filter
                    // unchecked.
                    throw new Exception("Invalid Filter Name");
                }
            }
        }
    }
}
