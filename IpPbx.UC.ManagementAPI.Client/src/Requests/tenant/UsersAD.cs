/*
 * Fetches string suggestions from the tenant usersAD route. The caller's Suggestion text is sent
 * as the only query value, and the reply is read as a string array.
 */
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Models;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    public class UsersAD
    {
        private IClientFactory _clientFactory;

        public UsersAD(IClientFactory clientFactory)
        {
            _clientFactory = clientFactory;
        }

        public async Task<RequestResponse<string[]>> UsersAD_GetAsync(UsersAdGetParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // A GET with no path placeholders, so the query pair is the only input.
            return await _clientFactory.Get<UsersAdGetParameters, string[]>().GetAsync("/ippbx/api/v1.0/tenant/usersAD", callParams, exceptionHandler);
        }

        public class UsersAdGetParameters : RequestParametersBase
        {
            public string Suggestion { get; set; }

            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInQueryParameters()
            {
                // The key is lowercase suggestion while the property is PascalCase. The pair is
                // returned even when Suggestion is null, which leaves its written form to
                // Serialize.
                return new System.Collections.Generic.KeyValuePair<string, string>[] { new System.Collections.Generic.KeyValuePair<string, string>("suggestion", Serialize(Suggestion)) };
            }
        }
    }
}
