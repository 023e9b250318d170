/*
 * Priorities in ascending order: Low (0) < Normal (1) < High (2).
 */
namespace TorveRia.Proxies.FaxJobs
{
    public enum EFaxJobPriority
    {
        Low = 0,
        Normal = 1,
        High = 2
    }
}
