/*
 * Fetches the users' file category extensions with one GET to a fixed path that has no
 * placeholders, so the call takes no parameters object. Instead a new EmptyParametersRequest is
 * created for each call, and the result is an array of FileCategoryExtension.
 */
using IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Client.Requests.users
{
    public class UserFileCategoryExtensions
    {
        
        private readonly IClientFactory _clientFactory;
        

        public  UserFileCategoryExtensions (IClientFactory clientFactory)
        {
            this._clientFactory = clientFactory;
        }
        
        public async Task<RequestResponse<FileCategoryExtension[]>> UserFileCategoryExtensions_GetAsync(IRestApiExceptionHandler exceptionHandler = default)
        {
            return await _clientFactory.Get<EmptyParametersRequest, FileCategoryExtension[]>().GetAsync("/ippbx/api/v1.0/users/filecategoryextensions", new EmptyParametersRequest(), exceptionHandler);
        }
    }
}
