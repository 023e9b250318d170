using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using System.Net.Http;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    /// <summary>
    /// Contains methods for calling the 'api/v1.0/tenant/pap/validate' URL
    /// </summary>
    public class PublicAccessPrefixValidation
    {

        /// <summary>
        /// Used only for the prefix validation GET.
        /// </summary>
        private IClientFactory clientFactory;
    
        /// <summary>
        /// Creates an instance of PublicAccessPrefixValidation
        /// </summary>
        public PublicAccessPrefixValidation(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }



        /// <summary>
        /// Calls the 'api/v1.0/tenant/pap/validate' URL using the method: GET
        /// </summary>
        public async Task<RequestResponse<PublicAccessPrefixValidationResult>> PublicAccessPrefixValidation_GetAsync(PublicAccessPrefixValidationGetParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // The reply is a structured result object rather than a bool, so callers read the
            // outcome from its fields.
            return await clientFactory.Get<PublicAccessPrefixValidationGetParameters, PublicAccessPrefixValidationResult>().GetAsync(@"/ippbx/api/v1.0/tenant/pap/validate", callParams, exceptionHandler);
        }

        /// <summary>
        /// Contains the GET method parameter definitions to use when calling the 'pap/validate' URL
        /// </summary>
        public class PublicAccessPrefixValidationGetParameters : RequestParametersBase
        {

            #region Model Binding Parameters

            /// <summary>
            /// API Model Name: 'publicAccessPrefix'
            /// </summary>
            public string PublicAccessPrefix
            {
                get;
                set;
            }

            #endregion

            #region Protected Overrides

            /// <summary>
            /// Returns a list of key-value pairs that only contains the built-in 'Query' parameters: 'publicAccessPrefix'
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInQueryParameters()
            {
                // The prefix is sent as a query value; characters that need escaping are left to
                // the request layer.
                return new KeyValuePair<string, string>[] {
					new KeyValuePair<string, string>("publicAccessPrefix", Serialize(PublicAccessPrefix)) };
            }
            #endregion

        }

    }
}
