/*
 * Confirmation content: parameters only (0), plus first page (1), or entire fax (2).
 */
namespace TorveRia.Proxies.FaxJobs
{
    public enum EFaxJobConfirmationMode
    {
        OnlyParameters = 0,
        ParametersAndFirstPage = 1,
        ParametersAndEntireFax = 2
    }
}
