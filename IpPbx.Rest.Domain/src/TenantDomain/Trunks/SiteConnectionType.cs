/*
 * Site connection kind: none, tight or loose, with None as the default.
 */
namespace IpPbx.Rest.Domain.TenantDomain.Trunks
{
    public enum SiteConnectionType
    {
        None,
        Tight,
        Loose
    }
}
