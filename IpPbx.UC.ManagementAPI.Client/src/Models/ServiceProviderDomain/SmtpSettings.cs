namespace IpPbx.UC.ManagementAPI.Client.Models.ServiceProviderDomain
{
    /// <summary>
    /// Gets or sets the configuration of the mail server for tenants.
    /// </summary>
    public class SmtpSettings
    {
        /// <summary>
        /// The hostname of the SMTP server.
        /// </summary>
        public string SmtpServer { get; set; }
        /// <summary>
        /// The username to be used.
        /// </summary>
        public string SmtpUser { get; set; }
        /// <summary>
        /// The password to be used.
        /// </summary>
        public string SmtpPassword { get; set; }
        /// <summary>
        /// The port to be used.
        /// </summary>
        public int SmtpPort { get; set; }
        /// <summary>
        /// Determines whether TLS is to be used.
        /// </summary>
        public bool UseTls { get; set; }
        /// <summary>
        /// Determines whether SMTP authentication is to be used.
        /// </summary>
        public bool UseSmtpAuthentication { get; set; }
        /// <summary>
        /// The email address of the sender to be used for notifications.
        /// </summary>
        public string OriginatorAddress { get; set; }
        /// <summary>
        /// Determines whether smtp is enabled.
        /// </summary>
        public bool EnableSmtp { get; set; }

    }
}
