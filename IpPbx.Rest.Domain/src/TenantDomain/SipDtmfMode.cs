/*
 * DTMF transport modes for SIP, with the same members in the same order as Trunks.SipDtmfMode.
 */
namespace IpPbx.Rest.Domain.TenantDomain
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
