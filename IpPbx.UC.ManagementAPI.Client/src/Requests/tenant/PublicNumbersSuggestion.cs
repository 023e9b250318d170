using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Net.Http;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    /// <summary>
    /// Contains methods for calling the 'api/v1.0/tenant/publicnumbers/suggestions' URL
    /// </summary>
    public class PublicNumbersSuggestion
    {

        /// <summary>
        /// Used only for the suggestions GET.
        /// </summary>
        private IClientFactory clientFactory;
    
        /// <summary>
        /// Creates an instance of PublicNumbersSuggestion
        /// </summary>
        public PublicNumbersSuggestion(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }



        /// <summary>
        /// Calls the 'api/v1.0/tenant/publicnumbers/suggestions' URL using the method: GET
        /// </summary>
        public async Task<RequestResponse<string[]>> PublicNumbersSuggestion_GetMatchingUnassignedPublicNumberAsync(PublicNumbersSuggestionGetMatchingUnassignedPublicNumberParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // Returns an array of unassigned public numbers matching the inputs; it may be empty
            // if none match.
            return await clientFactory.Get<PublicNumbersSuggestionGetMatchingUnassignedPublicNumberParameters, string[]>().GetAsync(@"/ippbx/api/v1.0/tenant/publicnumbers/suggestions", callParams, exceptionHandler);
        }

        /// <summary>
        /// Contains the GET method parameter definitions to use when calling the 'publicnumbers/suggestions' URL
        /// </summary>
        public class PublicNumbersSuggestionGetMatchingUnassignedPublicNumberParameters : RequestParametersBase
        {

            #region Model Binding Parameters

            /// <summary>
            /// API Model Name: 'internalNumber'
            /// </summary>
            public string InternalNumber
            {
                get;
                set;
            }

            /// <summary>
            /// API Model Name: 'externalNumber'
            /// </summary>
            public string ExternalNumber
            {
                get;
                set;
            }

            #endregion

            #region Protected Overrides

            /// <summary>
            /// Returns a list of key-value pairs that only contains the built-in 'Query' parameters: 'internalNumber', 'externalNumber'
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInQueryParameters()
            {
                // Both numbers go in the query string; either may be null and is still sent
                // through Serialize.
                return new KeyValuePair<string, string>[] {
					new KeyValuePair<string, string>("internalNumber", Serialize(InternalNumber)),
					new KeyValuePair<string, string>("externalNumber", Serialize(ExternalNumber)) };
            }
            #endregion

        }

    }
}
