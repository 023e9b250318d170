/*
 * Column names used when filters build SQL conditions; GetConditionText pastes these strings
 * straight into the command text, so each must match the table's column name exactly.
 */
namespace IpPbx.Rest.Domain.TenantDomain.Syslog
{
    public static class SysLogColumnNames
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
