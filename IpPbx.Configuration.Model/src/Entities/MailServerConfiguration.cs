namespace IpPbx.Configuration.Model.Entities
{
    /// <summary>
    /// How the server sends mail. The stored SMTP password is never read back: SmtpPasswordSet
    /// tells whether there is one, NewSmtpPassword with NewSmtpPasswordSet replaces it.
    /// </summary>
    public class MailServerConfiguration
    {
        public MailMode MailMode { get; set; }

        public string SmtpServer { get; set; }

        public ushort SmtpPort { get; set; }

        public bool SmtpWithTls { get; set; }

        public bool UseSmtpAuthentication { get; set; }

        public string SmtpUserName { get; set; }

        public bool SmtpPasswordSet { get; set; }

        public string NewSmtpPassword { get; set; }

        public bool NewSmtpPasswordSet { get; set; }

        public string SenderAddress { get; set; }
    }
}
