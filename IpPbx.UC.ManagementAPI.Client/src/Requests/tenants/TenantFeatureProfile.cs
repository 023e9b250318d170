/*
 * Fetches the feature profiles of one tenant as an array through a single GET. The call method
 * takes a requester from the injected client factory, typed by the parameter class and the model
 * array. It then passes the requester the tenant-scoped URL template and the parameter object.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants
{
    public class TenantFeatureProfile
    {
        private readonly IClientFactory clientFactory;
    
        public TenantFeatureProfile(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }
    
        /// <summary>
        /// The model type is written with its namespace because inside this class the bare name
        /// TenantFeatureProfile refers to the class itself, not the model.
        /// </summary>
        public async Task<RequestResponse<Models.TenantDomain.TenantFeatureProfile[]>> TenantFeatureProfile_GetAsync(TenantFeatureProfile_Get_Parameters callParams, IRestApiExceptionHandler? exceptionHandler = null)
        {
            // Number of parameters: 2
    
            const string url = "/ippbx/api/v1.0/tenants/{tenantId}/featureprofiles";
            var m = clientFactory.Get<TenantFeatureProfile_Get_Parameters, Models.TenantDomain.TenantFeatureProfile[]>();
            return await m.GetAsync(url, callParams, exceptionHandler);
        }
    
    #region Request Parameter Objects

        public class TenantFeatureProfile_Get_Parameters : RequestParametersBase
        {
            public string? Authorization { get; set; }
    
            /// <summary>
            /// tenantId defaults to 0 when the caller does not set it.
            /// </summary>
            public int tenantId { get; set; }

    
            protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                // Number of HeaderParameters: 0
                return new KeyValuePair<string, string>[]
                {
                };
            }
    
            /// <summary>
            /// Builds a single path pair keyed tenantId for the one placeholder in the template.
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
