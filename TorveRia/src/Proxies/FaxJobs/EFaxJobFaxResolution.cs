/*
 * Fax resolution: Standard (0), the default, or High (1).
 */
namespace TorveRia.Proxies.FaxJobs
{
    public enum EFaxJobFaxResolution
    {
        Standard = 0,
        High = 1
    }
}
