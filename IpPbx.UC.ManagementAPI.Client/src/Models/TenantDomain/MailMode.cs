namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;

/// <summary>
/// The enum is backed by ushort, so its values must stay within 0 to 65535.
/// </summary>
public enum MailMode : ushort
{
    /// <summary>
    /// No email is sent.
    /// </summary>
    Off = 0,
    /// <summary>
    /// A SMTP server is used for sending email.
    /// </summary>
    Smtp = 1,
    /// <summary>
    /// Microsoft Graph API is used for sending email.
    /// </summary>
    GraphApi = 2,
}
