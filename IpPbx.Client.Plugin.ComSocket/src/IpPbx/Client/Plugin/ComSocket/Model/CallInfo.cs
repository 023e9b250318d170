/*
 * Holds an immutable snapshot of one line's call: its id, state, peer number and direction and
 * external flags, all set once by the constructor.
 */
using IpPbx.CLMgrLib;

namespace IpPbx.Client.Plugin.ComSocket.Model
{
    public class CallInfo
    {
        public int LineId { get; }
        public CLMgrLineStates LineState { get; }
        public string PeerNumber { get; }
        public bool IsIncomingCall { get; }
        public bool IsExternalCall { get; }


        /// <summary>
        /// Stores each argument as given without checks, so peerNumber may be null or empty.
        /// </summary>
        public CallInfo(int lineId, CLMgrLineStates lineState, string peerNumber, bool isIncomingCall, bool isExternalCall)
        {
            LineId = lineId;
            LineState = lineState;
            PeerNumber = peerNumber;
            IsIncomingCall = isIncomingCall;
            IsExternalCall = isExternalCall;

        }
    }
}
