using System;

namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    /// <summary>
    /// Each state is one bit so filters can combine them, e.g. NotSent | Sent is 3; All (0xFFFFFF)
    /// covers all 24 low bits. No member is 0, so an unset value matches no named state.
    /// </summary>
    [Flags]
    public enum ProvTaskState
    {
        /// <summary>
        /// the Task wasn't sent to server
        /// </summary>
        NotSent = 1 << 0,
        
        /// <summary>
        /// the Task was sent to the server but not responded yet
        /// </summary>
        Sent = 1 << 1,

        /// <summary>
        /// the Task has been responded from server to client and have no results
        /// </summary>
        Finished = 1 << 2,

        /// <summary>
        /// the Task has a cancelling request
        /// </summary>
        Cancelling = 1 << 3,

        /// <summary>
        /// all States
        /// </summary>
        All = 0xFFFFFF
    }
}
