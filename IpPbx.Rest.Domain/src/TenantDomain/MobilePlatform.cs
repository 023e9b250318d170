/*
 * Mobile operating system: Android is 0 and iOS is 1.
 */
namespace IpPbx.Rest.Domain.TenantDomain
{
    public enum MobilePlatform
    {
        Android = 0,
        IOS = 1
    }
}
