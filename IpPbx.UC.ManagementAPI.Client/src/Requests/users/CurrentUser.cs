/*
 * Fetches the value at the currentuserid path, deserialized as an int. The call takes no
 * parameters, so a new EmptyParametersRequest is passed to the typed request from the client
 * factory.
 */
using System.Net.Http;
using System.Threading.Tasks;
namespace IpPbx.UC.ManagementAPI.Client.Requests.users
{
    public class CurrentUser
    {
        public CurrentUser(RequestsBase.IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

         private readonly RequestsBase.IClientFactory clientFactory;

        public async Task<RequestsBase.RequestResponse<int>> CurrentUser_GetAsync(RequestsBase.IRestApiExceptionHandler exceptionHandler = default)
        {
            return await clientFactory.Get<RequestsBase.EmptyParametersRequest, int>()
                .GetAsync(@"/ippbx/api/v1.0/users/currentuserid", new RequestsBase.EmptyParametersRequest(), exceptionHandler);
        }
    }
}
