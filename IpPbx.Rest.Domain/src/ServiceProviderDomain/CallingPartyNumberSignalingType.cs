/*
 * Each member name spells out an ordered rule for which calling number is sent, read left to
 * right. For example, value 7 signals a matching redirector number, else a matching originator
 * number, else suppresses the number. Values are explicit, from 0 to 9.
 */
namespace IpPbx.Rest.Domain.ServiceProviderDomain
{
    public enum CallingPartyNumberSignalingType
    {
        SignalMatchingOriginatorNumberOrSuppressNumber = 0,
        AlwaysSignalOriginatorNumber = 1,
        AlwaysSignalSpecificNumber = 2,
        SignalMatchingOriginatorOrRejectCall = 3,
        SignalMatchingOriginatorNumberOrSignalMatchingRedirectorNumberOrSuppressNumber = 4,
        AlwaysSuppressNumber = 5,
        SignalMatchingOriginatorNumberOrSignalSpecificNumber = 6,
        SignalMatchingRedirectorNumberOrSignalMatchingOriginatorNumberOrSuppressNumber = 7,
        SignalMatchingRedirectorNumberOrSignalMatchingOriginatorNumberOrRejectCall = 8,
        SignalMatchingRedirectorNumberOrSignalMatchingOriginatorNumberOrSignalSpecificNumber = 9,
    }
}
