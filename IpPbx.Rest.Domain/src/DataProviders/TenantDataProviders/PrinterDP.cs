/*
 * Lists the fax printers known to the fax admin facade as FaxForwardingPrinter items holding
 * printer name, gateway name and printer id.
 */
using System.Collections.Generic;
using System.Linq;
using IpPbx.Rest.Domain.UserDomain;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    public class PrinterDP : DataProvider, IPrinterDP
    {
        public PrinterDP(DataProviderContext dpc)
            : base(dpc)
        {
        }

        public ICollection<FaxForwardingPrinter> GetAvailablePrinters()
        {
            // ToList materialises the result, so the facade enumeration is read once before
            // returning.
            return libManager.GetFaxAdminFacade().EnumFaxPrinters().Cast<TorveRia.Proxies.FaxServerConfig.FaxPrinterEntry>().Select(p => new FaxForwardingPrinter()
                {
                    PrinterName = p.PrinterName,
                    GatewayName = p.GatewayName,
                    PrinterId = p.PrinterID
                }).ToList();
        }
    }
}
