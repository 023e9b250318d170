/*
 * Fax job states as bit flags, so one value can combine several states; New is zero, meaning no
 * bits set, and HasFlag(New) is always true.
 */
using System;

namespace IpPbx.Web.Model
{
    [Flags]
    public enum FaxJobState
    {
        New = 0,
        Scheduled = 1,
        Waiting = 2,
        Paused = 4,
        Ready = 8,
        Sending = 16,
        Receiving = 32,
        Read = 64,
        SendPostponed = 128,
        Error = 256,
        Failed = 512,
        Delivered = 1024,
        Received = 2048,
        Removing = 4096,
        FailedRead = 8192,
        Removed = 16384
    }
}
