/*
 * DTMF modes with explicit numbers, from None at 0 to Inband at 4.
 */
namespace TorveRia.Proxies.InternalNumbers
{
    public enum SIPDTMFMode
    {
        None = 0,
        Rfc2833_Event = 1,
        InfoMethod_DtmfRelay = 2,
        Rfc2833_Wave = 3,
        Inband = 4
    }
}
