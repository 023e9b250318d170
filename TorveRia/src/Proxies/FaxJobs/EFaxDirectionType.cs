/*
 * Outbound and incoming fax jobs at 0x1 and 0x2; zero is unnamed.
 */
namespace TorveRia.Proxies.FaxJobs
{
    public enum EFaxDirectionType
    {
        OutboundJob = 0x1,
        IncommingJob = 0x2
    }
}
