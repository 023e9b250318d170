using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Models;
using System.Net.Http;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    /// <summary>
    /// Contains methods for calling the 'api/v1.0/tenant/providerprofiles' URL
    /// </summary>
    public class ProviderProfile
    {

        /// <summary>
        /// Used only for the profiles GET below.
        /// </summary>
        private IClientFactory clientFactory;
    
        /// <summary>
        /// Creates an instance of ProviderProfile
        /// </summary>
        public ProviderProfile(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }



        /// <summary>
        /// Calls the 'api/v1.0/tenant/providerprofiles' URL using the method: GET
        /// </summary>
        public async Task<RequestResponse<DomainListTenantDomainProviderProfile>> ProviderProfiles_GetAsync(ProviderProfilesGetParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // The reply is a domain list of provider profiles, filtered by the port bundle type in
            // the query.
            return await clientFactory.Get<ProviderProfilesGetParameters, DomainListTenantDomainProviderProfile>().GetAsync(@"/ippbx/api/v1.0/tenant/providerprofiles", callParams, exceptionHandler);
        }

        /// <summary>
        /// Contains the GET method parameter definitions to use when calling the 'providerprofiles' URL
        /// </summary>
        public class ProviderProfilesGetParameters : RequestParametersBase
        {

            #region Model Binding Parameters

            /// <summary>
            /// API Model Name: 'portBundleType'
            /// </summary>
            public string PortBundleType
            {
                get;
                set;
            }

            #endregion

            #region Protected Overrides

            /// <summary>
            /// Returns a list of key-value pairs that only contains the built-in 'Query' parameters: 'portBundleType'
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInQueryParameters()
            {
                // Unlike the other query builders, this value is passed raw rather than through
                // Serialize, so a null type goes through as a null value.
                return new KeyValuePair<string, string>[] {
					new KeyValuePair<string, string>("portBundleType", PortBundleType) };
            }
            #endregion

        }

    }
}
