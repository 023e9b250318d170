/*
 * Holds one line's state and call details, as filled by
 * ClientLineManagerAccessProvider.GetLineStateUpdate.
 */
using IpPbx.Client.Interfaces;

namespace OutlookAccessLib
{
    public class LineStateUpdate
    {
        public PubCLMgrLineState State { get; set; }
        public bool IsOutgoing { get; set; }
        public bool IsInternal { get; set; }
        public string PeerName { get; set; }
        /// <summary>
        /// The number exactly as the line manager reported it; the next two are its Plain and
        /// Canonical conversions.
        /// </summary>
        public string OriginalPeerNumber { get; set; }
        public string PlainPeerNumber { get; set; }
        public string CanonicalPeerNumber { get; set; }
    }
}
