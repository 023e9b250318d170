/*
 * Returns the printers available for fax forwarding as FaxForwardingPrinter entries.
 */
using System.Collections.Generic;
using IpPbx.Rest.Domain.UserDomain;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    public interface IPrinterDP
    {
        ICollection<FaxForwardingPrinter> GetAvailablePrinters();
    }
}
