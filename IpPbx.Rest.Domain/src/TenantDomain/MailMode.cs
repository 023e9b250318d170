/*
 * Mail mode stored in a ushort: off, SMTP or Graph API.
 */
namespace IpPbx.Rest.Domain.TenantDomain
{
    public enum MailMode : ushort
    {
        Off = 0,
        Smtp = 1,
        GraphApi = 2
    }
}
