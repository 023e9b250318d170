using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using System.Net.Http;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    /// <summary>
    /// Contains methods for calling the 'api/v1.0/tenant/pmcscanning' URL
    /// </summary>
    public class PhoneManagerScanning
    {

        /// <summary>
        /// Shared by the GET and PUT below; each call asks it for a request typed to its own
        /// parameters and result.
        /// </summary>
        private IClientFactory clientFactory;
    
        /// <summary>
        /// Creates an instance of PhoneManagerScanning
        /// </summary>
        public PhoneManagerScanning(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }



        /// <summary>
        /// Calls the 'api/v1.0/tenant/pmcscanning' URL using the method: GET
        /// </summary>
        public async Task<RequestResponse<ScanningSettings>> PhoneManagerScanning_GetAsync(IRestApiExceptionHandler exceptionHandler = null)
        {
            // Reads the current scanning settings; no inputs are needed.
            return await clientFactory.Get<EmptyParametersRequest, ScanningSettings>().GetAsync(@"/ippbx/api/v1.0/tenant/pmcscanning", new EmptyParametersRequest(), exceptionHandler);
        }




        /// <summary>
        /// Calls the 'api/v1.0/tenant/pmcscanning' URL using the method: PUT
        /// </summary>
        public async Task<RequestResponse<object>> PhoneManagerScanning_PutAsync(PhoneManagerScanningPutParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // Writes the scanning settings; the result type is object because no typed body is
            // expected back.
            return await clientFactory.Get<PhoneManagerScanningPutParameters, object>().PutAsync(@"/ippbx/api/v1.0/tenant/pmcscanning", callParams, exceptionHandler);
        }

        /// <summary>
        /// Contains the PUT method parameter definitions to use when calling the 'pmcscanning' URL
        /// </summary>
        public class PhoneManagerScanningPutParameters : RequestParametersBase
        {

            #region Model Binding Parameters

            /// <summary>
            /// API Model Name: 'scanningSettings'
            /// </summary>
            public ScanningSettings ScanningSettings
            {
                get;
                set;
            }

            #endregion

            #region Protected Overrides

            /// <summary>
            /// Returns a list of key-value pairs that only contains the built-in 'Body' parameters: 'scanningSettings'
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInBodyParameters()
            {
                // Settings travel as JSON under 'scanningSettings'; a null value is still passed
                // to JsonSerialize rather than skipped here.
                return new KeyValuePair<string, string>[] {
					new KeyValuePair<string, string>("scanningSettings", JsonSerialize(ScanningSettings)),};
            }
            #endregion

			#region Helper method to support Multipart Contents

			/// <summary>
			/// Supports calling the API using MultipartContent
			/// </summary>
			public override HttpContent GetMultipartContent() => 
			    GetMultipartContent(ScanningSettings);

			#endregion

		}

    }
}
