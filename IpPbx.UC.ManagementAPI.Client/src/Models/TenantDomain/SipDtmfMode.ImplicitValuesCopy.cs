/*
 * None is 0, then four DTMF modes numbered 1 to 4 by position.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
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
