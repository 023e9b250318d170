/*
 * Requests a phone PIN for a tenant as a string, with the wanted PIN length passed as a query
 * value. The call method obtains a requester from the injected client factory for the parameter
 * class and the string result. It then passes the requester the tenant-scoped URL template and the
 * parameter object.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

using IpPbx.UC.ManagementAPI.Client.RequestsBase;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants
{
    public class VelvodexPhonePin
    {
        private readonly IClientFactory clientFactory;
    
        public VelvodexPhonePin(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }
    
        /// <summary>
        /// The endpoint is set by the URL template, whose last segment differs from this class's
        /// name.
        /// </summary>
        public async Task<RequestResponse<string>> VelvodexPhonePin_GetAsync(VelvodexPhonePin_Get_Parameters callParams, IRestApiExceptionHandler? exceptionHandler = null)
        {
            // Number of parameters: 3
    
            const string url = "/ippbx/api/v1.0/tenants/{tenantId}/swyxphonepin";
            var m = clientFactory.Get<VelvodexPhonePin_Get_Parameters, string>();
            return await m.GetAsync(url, callParams, exceptionHandler);
        }
    
    #region Request Parameter Objects

        public class VelvodexPhonePin_Get_Parameters : RequestParametersBase
        {
            public string? Authorization { get; set; }
    
            public int tenantId { get; set; }
            /// <summary>
            /// pinLength has no range check here; when left unset it is 0 and is still sent.
            /// </summary>
            public int pinLength { get; set; }

    
            protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                // Number of HeaderParameters: 0
                return new KeyValuePair<string, string>[]
                {
                };
            }
    
            protected override KeyValuePair<string, string>[] BuildInPathParameters()
            {
                // Number of PathParameters: 1
                return new[]
                {
                    new KeyValuePair<string, string>("tenantId", Serialize(tenantId)) 
                };
            }
    
            /// <summary>
            /// One query pair is always built; for example, pinLength 6 gives a single pair keyed
            /// pinLength.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                // Number of QueryParameters: 1
                return new[]
                {
                    new KeyValuePair<string, string>("pinLength", Serialize(pinLength)) 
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
