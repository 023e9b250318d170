using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Net.Http;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    /// <summary>
    /// Contains methods for calling the 'api/v1.0/tenant/publicnumber/validatelength' URL
    /// </summary>
    public class PublicNumberLengthValidation
    {

        /// <summary>
        /// Used only for the length validation GET.
        /// </summary>
        private IClientFactory clientFactory;
    
        /// <summary>
        /// Creates an instance of PublicNumberLengthValidation
        /// </summary>
        public PublicNumberLengthValidation(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }



        /// <summary>
        /// Calls the 'api/v1.0/tenant/publicnumber/validatelength' URL using the method: GET
        /// </summary>
        public async Task<RequestResponse<string>> PublicNumberLengthValidation_GetAsync(PublicNumberLengthValidationGetParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // The reply is typed as a string, not a bool, so the outcome comes back as text.
            return await clientFactory.Get<PublicNumberLengthValidationGetParameters, string>().GetAsync(@"/ippbx/api/v1.0/tenant/publicnumber/validatelength", callParams, exceptionHandler);
        }

        /// <summary>
        /// Contains the GET method parameter definitions to use when calling the 'publicnumber/validatelength' URL
        /// </summary>
        public class PublicNumberLengthValidationGetParameters : RequestParametersBase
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

            #endregion

            #region Protected Overrides

            /// <summary>
            /// Returns a list of key-value pairs that only contains the built-in 'Query' parameters: 'publicNumber'
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInQueryParameters()
            {
                // Only the number is sent; the length rule itself lives on the server.
                return new KeyValuePair<string, string>[] {
					new KeyValuePair<string, string>("publicNumber", Serialize(PublicNumber)) };
            }
            #endregion

        }

    }
}
