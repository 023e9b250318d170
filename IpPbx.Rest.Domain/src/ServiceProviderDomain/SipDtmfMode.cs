/*
 * SIP DTMF transport modes with explicit values, where None is 0.
 */
namespace IpPbx.Rest.Domain.ServiceProviderDomain
{
    public enum SipDtmfMode
    {
        None = 0,
        Rfc2833_Event = 1,
        InfoMethod_DtmfRelay = 2,
        Rfc2833_Wave = 3,
        Inband = 4,
    }
}
