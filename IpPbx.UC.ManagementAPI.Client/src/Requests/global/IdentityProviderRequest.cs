/*
 * Reads, replaces and removes the tenant's enterprise identity provider configuration, and lists
 * the identity provider types that can be configured. Each method gets a client from the shared
 * factory, keyed by its parameter class and response type, then sends GET, PUT or DELETE to one of
 * two routes under identityproviderconfiguration. GET and DELETE fill the {federationType} segment
 * from a path pair their parameter classes build. PUT has no segment and sends the whole
 * configuration as one JSON body field. The type list needs no input and uses
 * EmptyParametersRequest.
 */
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Client.Requests.global
    {
       public class IdentityProviderRequest
       {
        /// <summary>
        /// Assigned once in the constructor and shared by all four calls.
        /// </summary>
        private readonly IClientFactory clientFactory;

        public IdentityProviderRequest(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        /// <summary>
        /// Returns the enterprise identity provider configuration.
        /// </summary>
        public async Task<RequestResponse<Models.TenantDomain.IdentityProviderConfiguration>> IdentityProvider_GetAsync(IdentityProviderGetParameters callParams, IRestApiExceptionHandler exceptionHandler = default)
        {        
              // The federation type in callParams selects which configuration comes back. The
              // placeholder here and the key in IdentityProviderGetParameters must keep identical
              // spelling.
              var getResponse = await clientFactory.Get<IdentityProviderGetParameters, Models.TenantDomain.IdentityProviderConfiguration>()
               .GetAsync("/ippbx/api/v1.0/tenant/identityproviderconfiguration/{federationType}", callParams, exceptionHandler);

           return getResponse;
        }

        /// <summary>
        /// Updates the enterprise tenant identity provider configuration.
        /// </summary>
        public async Task<RequestResponse<Models.TenantDomain.IdentityProviderConfiguration>> IdentityProvider_PutAsync(IdentityProviderPutParameters callParams, IRestApiExceptionHandler exceptionHandler = default)
        {        
              // Unlike GET and DELETE, the PUT route has no federation segment, so everything
              // travels in the JSON body built by IdentityProviderPutParameters. The response is
              // typed as the configuration model.
              var putResponse = await clientFactory.Get<IdentityProviderPutParameters, Models.TenantDomain.IdentityProviderConfiguration>()
                .PutAsync("/ippbx/api/v1.0/tenant/identityproviderconfiguration", callParams, exceptionHandler);

           return putResponse;
        }

        /// <summary>
        /// Removes the enterprise tenant identity provider configuration.
        /// </summary>
        public async Task<RequestResponse<object>> IdentityProvider_DeleteAsync(IdentityProviderDeleteParameters callParams, IRestApiExceptionHandler exceptionHandler = default)
        {        
              // Typed to object because no response model is read. Only the federation type in the
              // path identifies what is removed.
              var deleteResponse = await clientFactory.Get<IdentityProviderDeleteParameters, object>()
                .DeleteAsync("/ippbx/api/v1.0/tenant/identityproviderconfiguration/{federationType}", callParams, exceptionHandler);

           return deleteResponse;
        }

        /// <summary>
        /// Returns the identity provider types that can be configured for Management API and User Portal Enterprise login.
        /// </summary>
        public async Task<RequestResponse<List<Models.TenantDomain.FederationEndpointListType>>> IdentityProviderTypes_GetAsync(
            IRestApiExceptionHandler exceptionHandler = default)
        {        
            // Same base route as the PUT, but sent as a GET with no segment. A fresh empty
            // parameter object is created on each call because the route has nothing to fill.
            var getResponse = await clientFactory.Get<EmptyParametersRequest, List<Models.TenantDomain.FederationEndpointListType>>()
                .GetAsync("/ippbx/api/v1.0/tenant/identityproviderconfiguration", new EmptyParametersRequest(), exceptionHandler);

            return getResponse;
        }

        public class IdentityProviderGetParameters : RequestParametersBase
        {

            /// <summary>
            /// The federation endpoint that is defined in the IdentityProviderTypes endpoint.
            /// </summary>
            public Models.TenantDomain.FederationEndpointType FederationType { get; set; }
            /// <summary>
            /// Builds one path pair; the enum becomes route text through the base Serialize helper.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                   new KeyValuePair<string, string>("federationType", Serialize(FederationType))
                };
            }
        }

        public class IdentityProviderPutParameters : RequestParametersBase
        {        

            /// <summary>
            /// The unique identity provider configuration to be modified.
            /// </summary>
            public Models.TenantDomain.IdentityProviderConfiguration IdentityProviderConfiguration { get; set; }
            /// <summary>
            /// The body field name federationEndpointConfiguration differs from the property name.
            /// Its value is JSON text of the whole configuration object, and a null configuration
            /// is handed to JsonSerialize as it is.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInBodyParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                   new KeyValuePair<string, string>("federationEndpointConfiguration", JsonSerialize(IdentityProviderConfiguration))
                };
            }
        }

        public class IdentityProviderDeleteParameters : RequestParametersBase
        {

            /// <summary>
            /// The identity provider that is to be deleted.
            /// </summary>
            public Models.TenantDomain.FederationEndpointType FederationType { get; set; }
            /// <summary>
            /// Builds the same path pair as the GET parameters, so GET and DELETE for one
            /// federation type address the same route.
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
