/*
 * Lists the session states, numbered from 1 upward, so SessionFailure is 5.
 */
using System;
using System.Runtime.InteropServices;

namespace CollaborationToolPluginInterface
{
    [Guid("B1F6A03E-A9A5-40A8-9622-8B93FE34C58B")]
    public enum SessionStates
    {
        SessionNone = 1,
        SessionPending,
        SessionRunning,
        SessionPaused,
        SessionFailure
    }
}
