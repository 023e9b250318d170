/*
 * Owners User (1) and PrinterGateway (2) share their destination-type numbers.
 */
namespace TorveRia.Proxies.FaxJobs
{
    public enum EFaxJobOwnerType
    {
        User = 1,
        PrinterGateway = 2,
    }
}
