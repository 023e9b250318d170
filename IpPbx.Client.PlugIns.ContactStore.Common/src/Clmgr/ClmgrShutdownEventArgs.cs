/*
 * Event data for the registration-state event, carrying only the state value passed to the
 * constructor.
 */
using System;

namespace IpPbx.Client.PlugIns.ContactStore.Common.Clmgr
{
    public class ClmgrShutdownEventArgs : EventArgs
    {
        public ClmgrRegistrationState State { get; }

        public ClmgrShutdownEventArgs(ClmgrRegistrationState state)
        {
            State = state;
        }
    }
}
