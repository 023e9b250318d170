namespace IpPbx.Rest.Domain.ServiceProviderDomain.Syslog
{
    using System;
    using System.ComponentModel.DataAnnotations;

    public class SysLogEntry
    {
        /// <summary>
        /// SysLog Entry Date Time.
        /// </summary>
        public DateTime DateTime { get; set; }
        
        /// <summary>
        /// SysLog Entry Host IP Address.
        /// </summary>
        public string Host { get; set; }

        /// <summary>
        /// SysLog Entry Program.
        /// </summary>
        public string Program { get; set; }

        /// <summary>
        /// SysLog Entry Process ID.
        /// </summary>
        public string PID { get; set; }

        /// <summary>
        /// SysLog Severity.
        /// </summary>
        public string Severity { get; set; }

        /// <summary>
        /// SysLog message
        /// </summary>
        [Key]
        public string Message { get; set; }

        /// <summary>
        /// SysLog tenant ID
        /// </summary>
        public string TenantId { get; set; }

        /// <summary>
        /// SysLog call ID.
        /// </summary>
        public string CallId { get; set; }

        /// <summary>
        /// SysLog function name
        /// </summary>
        public string FunctionName { get; set; }

        /// <summary>
        /// SysLog this pointer
        /// </summary>
        public string ThisPointer { get; set; }
    }
}
