/*
 * Fax job states, each a distinct single bit from 0x1 to 0x4000, except New at 0. The type has no
 * [Flags] attribute, so ToString on an OR of two states prints a number, not names.
 */
namespace TorveRia.Proxies.FaxJobs
{
    public enum EFaxJobStatus
    {
        New = 0x00000000,
        Scheduled = 0x00000001,
        Waiting = 0x00000002,
        Paused = 0x00000004,

        Ready = 0x00000008,
        Sending = 0x00000010,
        Receiving = 0x00000020,
        Read = 0x00000040,

        SendPostponed = 0x00000080,

        Error = 0x00000100,
        Failed = 0x00000200,
        Delivered = 0x00000400,
        Received = 0x00000800,

        Removing = 0x00001000,
        FailedRead = 0x00002000,

        Removed = 0x00004000,
    }
}
