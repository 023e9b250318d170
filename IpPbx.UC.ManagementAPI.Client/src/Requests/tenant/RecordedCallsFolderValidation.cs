using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Net.Http;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    /// <summary>
    /// Contains methods for calling the 'api/v1.0/tenant/recordedcallsfoldervalidate' URL
    /// </summary>
    public class RecordedCallsFolderValidation
    {

        /// <summary>
        /// Used only for the folder validation GET.
        /// </summary>
        private IClientFactory clientFactory;
    
        /// <summary>
        /// Creates an instance of RecordedCallsFolderValidation
        /// </summary>
        public RecordedCallsFolderValidation(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }



        /// <summary>
        /// Calls the 'api/v1.0/tenant/recordedcallsfoldervalidate' URL using the method: GET
        /// </summary>
        public async Task<RequestResponse<bool>> RecordedCallsFolderValidation_GetAsync(RecordedCallsFolderValidationGetParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // The server checks the folder and replies with a single bool.
            return await clientFactory.Get<RecordedCallsFolderValidationGetParameters, bool>().GetAsync(@"/ippbx/api/v1.0/tenant/recordedcallsfoldervalidate", callParams, exceptionHandler);
        }

        /// <summary>
        /// Contains the GET method parameter definitions to use when calling the 'recordedcallsfoldervalidate' URL
        /// </summary>
        public class RecordedCallsFolderValidationGetParameters : RequestParametersBase
        {

            #region Model Binding Parameters

            /// <summary>
            /// API Model Name: 'recordedCallsFolder'
            /// </summary>
            public string RecordedCallsFolder
            {
                get;
                set;
            }

            #endregion

            #region Protected Overrides

            /// <summary>
            /// Returns a list of key-value pairs that only contains the built-in 'Query' parameters: 'recordedCallsFolder'
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInQueryParameters()
            {
                // The folder path is sent as a query value, so it must survive URL encoding.
                return new KeyValuePair<string, string>[] {
					new KeyValuePair<string, string>("recordedCallsFolder", Serialize(RecordedCallsFolder)) };
            }
            #endregion

        }

    }
}
