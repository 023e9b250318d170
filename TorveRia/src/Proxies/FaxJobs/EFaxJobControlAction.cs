/*
 * Fax job actions numbered 1 to 7; the default 0 is unnamed.
 */
namespace TorveRia.Proxies.FaxJobs
{
    public enum EFaxJobControlAction
    {
        Schedule = 1,
        Pause = 2,
        Resume = 3,
        Remove = 4,
        Error = 5,
        MarkRead = 6,
        MarkFail = 7
    }
}
