using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Net.Http;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    /// <summary>
    /// Contains methods for calling the 'api/v1.0/tenant/pmcaddressrangevalidate' URL
    /// </summary>
    public class PmcAddressRangeValidation
    {

        /// <summary>
        /// Used only for the validation GET below.
        /// </summary>
        private IClientFactory clientFactory;
    
        /// <summary>
        /// Creates an instance of PmcAddressRangeValidation
        /// </summary>
        public PmcAddressRangeValidation(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }



        /// <summary>
        /// Calls the 'api/v1.0/tenant/pmcaddressrangevalidate' URL using the method: GET
        /// </summary>
        public async Task<RequestResponse<bool>> PmcAddressRangeValidation_GetAsync(PmcAddressRangeValidationGetParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // The check runs on the server and the reply is a single bool for the given range.
            return await clientFactory.Get<PmcAddressRangeValidationGetParameters, bool>().GetAsync(@"/ippbx/api/v1.0/tenant/pmcaddressrangevalidate", callParams, exceptionHandler);
        }

        /// <summary>
        /// Contains the GET method parameter definitions to use when calling the 'pmcaddressrangevalidate' URL
        /// </summary>
        public class PmcAddressRangeValidationGetParameters : RequestParametersBase
        {

            #region Model Binding Parameters

            /// <summary>
            /// API Model Name: 'fromAddress'
            /// </summary>
            public string FromAddress
            {
                get;
                set;
            }

            /// <summary>
            /// API Model Name: 'toAddress'
            /// </summary>
            public string ToAddress
            {
                get;
                set;
            }

            /// <summary>
            /// API Model Name: 'addressRangeId'
            /// </summary>
            public int? AddressRangeId
            {
                // Nullable so a new range can be checked with no id, while an existing range
                // passes its own id.
                get;
                set;
            }

            #endregion

            #region Protected Overrides

            /// <summary>
            /// Returns a list of key-value pairs that only contains the built-in 'Query' parameters: 'fromAddress', 'toAddress', 'addressRangeId'
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInQueryParameters()
            {
                // All three values go in the query string, including a null id; how an empty value
                // is written is up to Serialize.
                return new KeyValuePair<string, string>[] {
					new KeyValuePair<string, string>("fromAddress", Serialize(FromAddress)),
					new KeyValuePair<string, string>("toAddress", Serialize(ToAddress)),
					new KeyValuePair<string, string>("addressRangeId", Serialize(AddressRangeId)) };
            }
            #endregion

        }

    }
}
