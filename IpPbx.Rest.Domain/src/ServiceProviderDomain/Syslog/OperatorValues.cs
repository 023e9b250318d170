/*
 * SQL comparison operators for syslog filters. StartsWith carries surrounding spaces because
 * SysLogFilter compares against exactly " LIKE ".
 */
namespace IpPbx.Rest.Domain.ServiceProviderDomain.Syslog
{
    public class OperatorValues
    {
        public const string Equal = "=";
        public const string GreaterThen = ">";
        public const string LessThen = "<";
        public const string StartsWith = " LIKE ";
    }
}
