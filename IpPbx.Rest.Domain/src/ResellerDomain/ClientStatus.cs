/*
 * Short-backed client access states; unnumbered members count up, so Deactivated is 3.
 */
namespace IpPbx.Rest.Domain.ResellerDomain
{
    public enum ClientStatus : short
    {
        AccessGranted = 0,
        Expired,
        AccessDenied,
        Deactivated
    }
}
