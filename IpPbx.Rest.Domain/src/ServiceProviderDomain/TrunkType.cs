/*
 * Trunk kinds with power-of-two values from 1 to 32, each a separate bit.
 */
namespace IpPbx.Rest.Domain.ServiceProviderDomain
{
    public enum TrunkType
    {
        Analog = 1,
        ISDN = 2,
        SIP = 4,
        ENUM = 8,
        DorteTix = 16,
        SIP_GW = 32
    }
}
