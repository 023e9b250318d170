/*
 * Immutable snapshot of one line, taken when a line notification arrives and handed to the
 * wrapper's line-state and line-details events. Every value is set once in the constructor and
 * exposed through get-only properties. Handlers therefore see the data as it was read, even if the
 * line has changed since.
 */
using System;
using IpPbx.CLMgrLib;

namespace IpPbx.Client.PlugIns.ContactStore.Common.Clmgr
{
    public class ClmgrLineEventArgs : EventArgs
    {
        public int LineId { get; }
        public int CallId { get; }
        public CLMgrLineStates LineState { get; }
        public ClmgrMessage ClmgrEvent { get; }
        public string PeerNumber { get; }
        public bool IsIncomingCall { get; }
        public bool IsExternalCall { get; }

        public ClmgrLineEventArgs(int lineId, CLMgrLineStates lineState, string peerNumber, bool isIncomingCall, bool isExternalCall, int callId, ClmgrMessage clmgrEvent)
        {
            LineId = lineId;
            LineState = lineState;
            PeerNumber = peerNumber;
            IsIncomingCall = isIncomingCall;
            IsExternalCall = isExternalCall;
            CallId = callId;
            ClmgrEvent = clmgrEvent;
        }

        /// <summary>
        /// Writes every property to the trace log, one per line, framed by separator lines, with
        /// the caller's name in the heading.
        /// </summary>
        public void Trace(string callingMethod)
        {
            Tracer.TraceInformation("--------------------------------------------------");
            Tracer.TraceInformation("CLMGR LINE EVENT ARGS (" + callingMethod + ")");
            Tracer.TraceInformation("--------------------------------------------------");
            Tracer.TraceInformation($"ClmgrEvent:     {ClmgrEvent}");
            Tracer.TraceInformation($"LineId:         {LineId}");
            Tracer.TraceInformation($"LineState:      {LineState}");
            Tracer.TraceInformation($"CallId:         {CallId}");
            Tracer.TraceInformation("PeerNumber:     " + PeerNumber);
            Tracer.TraceInformation($"IsIncomingCall: {IsIncomingCall}");
            Tracer.TraceInformation($"IsExternalCall: {IsExternalCall}");
            Tracer.TraceInformation("----------------------------------------------------------");
        }
    }
}
