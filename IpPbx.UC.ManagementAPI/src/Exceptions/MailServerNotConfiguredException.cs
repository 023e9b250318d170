namespace IpPbx.UC.ManagementAPI
{
    /// <summary>
    /// The mail server is not configured.
    /// </summary>
    public class MailServerNotConfiguredException : VelvodexManagementApiException
    {
        public MailServerNotConfiguredException() { }

        public MailServerNotConfiguredException(string message) : base(message) { }
    }
}
