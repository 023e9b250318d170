/*
 * Fetches the identity provider signing certificate from the tenant management API as a file
 * download. The public method asks the injected client factory for a client typed by the parameter
 * class and FileResponse. It then calls the file GET with a route whose {federationType} segment
 * matches the one path pair the nested parameter class builds from its enum property.
 */
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using FileResponse = IpPbx.UC.ManagementAPI.Client.RequestsBase.FileResponse;

namespace IpPbx.UC.ManagementAPI.Client.Requests.global
    {
       public class IdentityProviderAuthCert
       {
        /// <summary>
        /// Set once in the constructor and used for every request this class sends.
        /// </summary>
        private readonly IClientFactory clientFactory;

        public IdentityProviderAuthCert(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        /// <summary>
        /// Returns the signing certificate for communicating with the identity provider.
        /// </summary>
        public async Task<RequestResponse<FileResponse>> IdentityProvider_GetCertAsync(IdentityProviderAuthCertGetParameters callParams, IRestApiExceptionHandler exceptionHandler = default)
        {        
            // FileResponse as the result type goes with GetFileAsync rather than GetAsync. The
            // exception handler is null unless the caller supplies one, and it is passed through
            // unchanged.
            var getResponse = await clientFactory.Get<IdentityProviderAuthCertGetParameters, FileResponse>()
               .GetFileAsync("/ippbx/api/v1.0/tenant/identityproviderauthcert/{federationType}", callParams, exceptionHandler);

           return getResponse;
        }    

        public class IdentityProviderAuthCertGetParameters : RequestParametersBase
        {

            /// <summary>
            /// The federation endpoint but not required against this endpoint.
            /// </summary>
            public Models.TenantDomain.FederationEndpointType FederationType { get; set; }
            /// <summary>
            /// The key must stay spelled federationType to match the route placeholder. The value
            /// is the enum turned into text by the base Serialize helper.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                   new KeyValuePair<string, string>("federationType", Serialize(FederationType))
                };
            }
            }
        }
    }
