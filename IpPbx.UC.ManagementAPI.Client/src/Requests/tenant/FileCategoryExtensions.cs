/*
 * Reads the tenant's file category extensions with a GET to a fixed path. A new
 * EmptyParametersRequest is passed because the factory's client is typed by a parameter class, and
 * the response is an array.
 */
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant;

public class FileCategoryExtensions
{
    private readonly IClientFactory _clientFactory;

    public FileCategoryExtensions(IClientFactory clientFactory)
    {
        _clientFactory = clientFactory;
    }

    public async Task<RequestResponse<FileCategoryExtension[]>> FileCategoryExtensions_GetAsync(IRestApiExceptionHandler exceptionHandler=null)
    {
        return await _clientFactory.Get<EmptyParametersRequest, FileCategoryExtension[]>()
            .GetAsync("/ippbx/api/v1.0/tenant/filecategoryextensions", new EmptyParametersRequest(), exceptionHandler);
    }
}
