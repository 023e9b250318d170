/*
 * Trunk group kinds with implicit values 0 to 3, so EMUN is first and the default.
 */
namespace IpPbx.UC.Portal.Models.Trunks
{
    public enum TrunkGroupType
    {
        EMUN,
        SIP,
        SIPGateway,
        VelvodexLink
    }
}
