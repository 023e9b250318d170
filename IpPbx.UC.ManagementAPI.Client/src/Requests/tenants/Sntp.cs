/*
 * Fetches a tenant's SNTP setting as a string through a GET to the tenant-scoped sntp endpoint.
 * The call method asks the injected client factory for a requester typed by Sntp_Get_Parameters
 * and string. It then hands the requester the URL template and the parameter object, whose only
 * path value is the tenant id.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

using IpPbx.UC.ManagementAPI.Client.RequestsBase;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants
{
    public class Sntp
    {
        private readonly IClientFactory clientFactory;
    
        public Sntp(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }
    
        /// <summary>
        /// The result is a plain string, so the caller has to interpret its content. A null
        /// exceptionHandler is passed on unchanged.
        /// </summary>
        public async Task<RequestResponse<string>> Sntp_GetAsync(Sntp_Get_Parameters callParams, IRestApiExceptionHandler? exceptionHandler = null)
        {
            // Number of parameters: 2
    
            const string url = "/ippbx/api/v1.0/tenants/{tenantId}/sntp";
            var m = clientFactory.Get<Sntp_Get_Parameters, string>();
            return await m.GetAsync(url, callParams, exceptionHandler);
        }
    
    #region Request Parameter Objects

        public class Sntp_Get_Parameters : RequestParametersBase
        {
            /// <summary>
            /// Not included in any of the pairs built below.
            /// </summary>
            public string? Authorization { get; set; }
    
            public int tenantId { get; set; }

    
            protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                // Number of HeaderParameters: 0
                return new KeyValuePair<string, string>[]
                {
                };
            }
    
            /// <summary>
            /// tenantId is an int, so when it is left unset it is 0 and still produces the pair for
            /// the {tenantId} placeholder.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuildInPathParameters()
            {
                // Number of PathParameters: 1
                return new[]
                {
                    new KeyValuePair<string, string>("tenantId", Serialize(tenantId)) 
                };
            }
    
            protected override KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                // Number of QueryParameters: 0
                return new KeyValuePair<string, string>[]
                {
                };
            }
    
            protected override KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                // Number of BodyParameters: 0
                return new KeyValuePair<string, string>[]
                {
                };
            }
    
        }

    #endregion
    }
}
