/*
 * Column names of syslog entries as string constants, each spelled like its member name.
 * FunctionNameHost does not match the FunctionName property of SysLogEntry, so the two are not
 * interchangeable.
 */
namespace IpPbx.Rest.Domain.ServiceProviderDomain.Syslog
{
    /// <summary>
    /// SysLog Column Names
    /// </summary>
    public class SysLogColumnNames
    {
        public const string Datetime = "Datetime";
        public const string Host = "Host";
        public const string Program = "Program";
        public const string PID = "PID";
        public const string Severity = "Severity";
        public const string Message = "Message";
        public const string TenantId = "TenantId";
        public const string CallId = "CallId";
        public const string FunctionNameHost = "FunctionNameHost";
    }
}
