/*
 * Fax job destinations numbered from 1: user, printer gateway, email.
 */
namespace TorveRia.Proxies.FaxJobs
{
    public enum EFaxJobDestinationType
    {
        User = 1,
        PrinterGateway = 2,
        Email = 3,
    }
}
