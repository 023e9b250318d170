/*
 * Twelve templates valued 0 to 11 by position after the explicit 0. Longer names read as ordered
 * Or-chains over originator number, redirector number, a specific number, suppression or
 * rejection. Several members share options and differ only in their order, so choose by full name,
 * never by a fragment.
 */
namespace TorveRia.Proxies.InternalNumbers
{
    /// <summary>
    /// Outbound calling party number signalling template.
    /// </summary>
    public enum SCallingPartyNumberSignalingTemplate 
    {
        SignalMatchingOriginatorNumberOrSuppressNumber = 0,
        AlwaysSignalOriginatorNumber,
        AlwaysSignalSpecificNumber,
        SignalMatchingOriginatorOrRejectCall,
        /// <summary>
        /// Value 4 tries originator, then redirector, then suppresses; value 7 has the same three
        /// steps with originator and redirector swapped.
        /// </summary>
        SignalMatchingOriginatorNumberOrSignalMatchingRedirectorNumberOrSuppressNumber,
        AlwaysSuppressNumber,
        SignalMatchingOriginatorNumberOrSignalSpecificNumber,
        SignalMatchingRedirectorNumberOrSignalMatchingOriginatorNumberOrSuppressNumber,
        /// <summary>
        /// Value 8 puts redirector before originator and ends in rejection; value 10 has the
        /// reverse order with the same ending.
        /// </summary>
        SignalMatchingRedirectorNumberOrSignalMatchingOriginatorNumberOrRejectCall,
        SignalMatchingRedirectorNumberOrSignalMatchingOriginatorNumberOrSignalSpecificNumber,
        SignalMatchingOriginatorNumberOrSignalMatchingRedirectorNumberOrRejectCall,
        SignalMatchingOriginatorNumberOrSignalMatchingRedirectorNumberOrSignalSpecificNumber
    };
}
