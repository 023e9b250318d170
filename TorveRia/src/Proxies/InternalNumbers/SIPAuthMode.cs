/*
 * Same values as GlobalConfig SIPAuthMode: off 0, always 1, server default 2.
 */
namespace TorveRia.Proxies.InternalNumbers
{
    public enum SIPAuthMode
    {
        SIPAuthModeOff = 0,
        SIPAuthModeAlways,
        SIPAuthModeUseServerDefault,
    }
}
