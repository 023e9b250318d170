/*
 * Whether a link is managed locally (0) or remotely (1).
 */
namespace IpPbx.Rest.Domain.TenantDomain.Trunks
{
    public enum LinkType
    {
        LinkTypeLocallyManaged,
        LinkTypeRemotelyManaged
    };
}
