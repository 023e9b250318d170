/*
 * Mail server host, port, user and password, TLS and authentication flags, a sender address and a
 * mail mode enum.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class SmtpSettings
    {
        public string SmtpServer { get; set; }

        public string SmtpUser { get; set; }

        public string SmtpPassword { get; set; }

        /// <summary>
        /// Plain int port with no default, so unset reads as 0.
        /// </summary>
        public int SmtpPort { get; set; }

        public bool UseTls { get; set; }

        public bool UseSmtpAuthentication { get; set; }

        public string OriginatorAddress { get; set; }

        public MailMode MailMode { get; set; }
    }
}
