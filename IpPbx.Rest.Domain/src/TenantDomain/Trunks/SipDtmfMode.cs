/*
 * Trunk-level DTMF modes, with the same members and order as TenantDomain.SipDtmfMode.
 */
namespace IpPbx.Rest.Domain.TenantDomain.Trunks
{
    public enum SipDtmfMode
    {
        None,
        Rfc2833_Event,
        InfoMethod_DtmfRelay,
        Rfc2833_Wave,
        Inband
    }
}
