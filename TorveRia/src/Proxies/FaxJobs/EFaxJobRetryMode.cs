/*
 * Retry scope for a fax job; ServerDefault (0) is the unset value.
 */
namespace TorveRia.Proxies.FaxJobs
{
    public enum EFaxJobRetryMode
    {
        ServerDefault = 0,
        Complete = 1,
        Remaining = 2,
        FirstPageAndRemaining = 3
    }
}
