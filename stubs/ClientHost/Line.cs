// Stand-in of a line of the desktop client's line manager (outside code that can't be had).
using System;
using IpPbx.CLMgrLib;

namespace ClientHost
{
    public class Line : ClientLine, IClientLine2, IClientLinePub
    {
        private readonly LineManager manager;

        internal Line(LineManager manager, int index)
        {
            this.manager = manager;
            Index = index;
        }

        public int Index { get; }

        public CLMgrLineStates State { get; internal set; }

        public int CallId { get; private set; }

        public bool IsOutgoing { get; private set; }

        public string PeerNumber { get; private set; } = string.Empty;

        public string PeerName { get; private set; } = string.Empty;

        public string AcknowledgedDialstring { get; private set; } = string.Empty;

        public DateTime ConnectedAt { get; internal set; }

        public DateTime FinishedAt { get; internal set; }

        public int DispState => (int)State;

        public string DispPeerNumber => PeerNumber;

        public int DispIsOutgoingCall => IsOutgoing ? 1 : 0;

        public int DispCallId => CallId;

        /// <summary>Takes the line off hook: it waits for digits; an idle line starts without the previous call's data.</summary>
        public void DispHookOff()
        {
            if (State == CLMgrLineStates.lsInactive)
            {
                StartCall(0, true, null, null);
            }

            manager.SetState(this, CLMgrLineStates.lsDialing);
            manager.NotifyDetails(this);
        }

        public void DispDial(string number)
        {
            manager.Dial(this, number);
        }

        /// <summary>Puts the line on hook: its call, if any, ends.</summary>
        public void DispHookOn()
        {
            manager.Release(Index);
        }

        public void DispHold()
        {
            manager.Hold(Index);
        }

        /// <summary>Takes the call on the line back from hold.</summary>
        public void DispActivate()
        {
            manager.Activate(Index);
        }

        public void GetState(out CLMgrLineStates state)
        {
            state = State;
        }

        public void GetDetails(out CLMgrLineDetails details)
        {
            details = new CLMgrLineDetails { m_sAcknowledgedDialstring = AcknowledgedDialstring, m_sPeerNumber = PeerNumber, m_sPeerName = PeerName };
        }

        public void PubGetState(out int piState)
        {
            piState = (int)State;
        }

        public void PubGetDetails(out PubCLMgrLineDetails pDetails)
        {
            // In this stub a call counts as internal unless its peer number starts with + or 0.
            // The times keep only the date and whole seconds.
            pDetails = new PubCLMgrLineDetails
            {
                m_sAcknowledgedDialstring = AcknowledgedDialstring,
                m_sPeerNumber = PeerNumber,
                m_sPeerName = PeerName,
                m_bIsOutgoing = IsOutgoing ? 1 : 0,
                m_bIsInternalCall = PeerNumber.StartsWith("+") || PeerNumber.StartsWith("0") ? 0 : 1,
                m_ConnectionStartTime = ToTime(ConnectedAt),
                m_ConnectionFinishedTime = ToTime(FinishedAt),
            };
        }

        internal void StartCall(int callId, bool outgoing, string peerNumber, string peerName)
        {
            CallId = callId;
            IsOutgoing = outgoing;
            PeerNumber = peerNumber ?? string.Empty;
            PeerName = peerName ?? string.Empty;
            AcknowledgedDialstring = outgoing ? PeerNumber : string.Empty;
            ConnectedAt = FinishedAt = default(DateTime);
        }

        private static __MIDL___MIDL_itf_CLMgr_0000_0000_0003 ToTime(DateTime time)
        {
            return new __MIDL___MIDL_itf_CLMgr_0000_0000_0003
            {
                year = (ushort)time.Year, month = (byte)time.Month, day = (byte)time.Day,
                hour = (byte)time.Hour, minute = (byte)time.Minute, second = (byte)time.Second,
            };
        }
    }
}
