namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    /// <summary>
    /// Describes the current way how to send mails with notifications
    /// The mail will be sent from the address specified in TenantsOptions/MailProviderFromAddress
    /// </summary>
    public enum MailMode : ushort
    {
        /// <summary>
        /// mails are deactivated
        /// </summary>
        Off = 0,
        /// <summary>
        /// mails will be sent by sending them to an internal Exchange SMTP server via SMTP
        /// </summary>
        Smtp,
        /// <summary>
        /// mails will be sent via Microsoft Graph API which utilize mechanisms for Modern Authentication
        /// </summary>
        GraphApi
    }
}
