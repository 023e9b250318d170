using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using System.Net.Http;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    /// <summary>
    /// Contains methods for calling the 'api/v1.0/tenant/publicnumber/validate' URL
    /// </summary>
    public class PublicNumberValidation
    {

        /// <summary>
        /// Used only for the public number validation GET.
        /// </summary>
        private IClientFactory clientFactory;
    
        /// <summary>
        /// Creates an instance of PublicNumberValidation
        /// </summary>
        public PublicNumberValidation(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }



        /// <summary>
        /// Calls the 'api/v1.0/tenant/publicnumber/validate' URL using the method: GET
        /// </summary>
        public async Task<RequestResponse<PublicNumberValidationResult>> PublicNumberValidation_GetAsync(PublicNumberValidationGetParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // The reply is a result object, so more than pass or fail can be returned.
            return await clientFactory.Get<PublicNumberValidationGetParameters, PublicNumberValidationResult>().GetAsync(@"/ippbx/api/v1.0/tenant/publicnumber/validate", callParams, exceptionHandler);
        }

        /// <summary>
        /// Contains the GET method parameter definitions to use when calling the 'publicnumber/validate' URL
        /// </summary>
        public class PublicNumberValidationGetParameters : RequestParametersBase
        {

            #region Model Binding Parameters

            /// <summary>
            /// API Model Name: 'publicNumber'
            /// </summary>
            public string PublicNumber
            {
                get;
                set;
            }

            /// <summary>
            /// API Model Name: 'internalNumberId'
            /// </summary>
            public int? InternalNumberId
            {
                // Nullable so the check can run with or without an internal number id.
                get;
                set;
            }

            #endregion

            #region Protected Overrides

            /// <summary>
            /// Returns a list of key-value pairs that only contains the built-in 'Query' parameters: 'publicNumber', 'internalNumberId'
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInQueryParameters()
            {
                // Both values go in the query string, the id included even when null.
                return new KeyValuePair<string, string>[] {
					new KeyValuePair<string, string>("publicNumber", Serialize(PublicNumber)),
					new KeyValuePair<string, string>("internalNumberId", Serialize(InternalNumberId)) };
            }
            #endregion

        }

    }
}
