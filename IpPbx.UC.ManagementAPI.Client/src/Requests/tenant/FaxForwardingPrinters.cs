/*
 * Reads the tenant's fax forwarding printers with a GET that takes no parameters. A new
 * EmptyParametersRequest fills the parameter slot that the factory's typed client needs, and the
 * result is an array.
 */
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant;

public class FaxForwardingPrinters
{
    private readonly IClientFactory _clientFactory;

    public FaxForwardingPrinters(IClientFactory clientFactory)
    {
        _clientFactory = clientFactory;
    }

    public async Task<RequestResponse<FaxForwardingPrinter[]>> FaxForwardingPrinters_GetAsync(IRestApiExceptionHandler exceptionHandler=null)
    {
        return await _clientFactory.Get<EmptyParametersRequest, FaxForwardingPrinter[]>()
            .GetAsync("/ippbx/api/v1.0/tenant/faxforwardingprinters", new EmptyParametersRequest(), exceptionHandler);
    }
}
