/*
 * Range number kinds: RangeTypIsdn is 0 and RangeTypSipUri is 1.
 */
namespace IpPbx.Rest.Domain.ServiceProviderDomain
{
    public enum NumberType
    {
        RangeTypIsdn = 0,
        RangeTypSipUri = 1
    }
}
