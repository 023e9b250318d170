using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using System.Net.Http;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    /// <summary>
    /// Contains methods for calling the 'api/v1.0/tenant/pmcaddressranges' URL
    /// </summary>
    public class PhoneManagerAddressRanges
    {

        /// <summary>
        /// The factory is kept for the object's lifetime and asked for a fresh typed request on
        /// each call, so one instance serves all four verbs below.
        /// </summary>
        private IClientFactory clientFactory;
    
        /// <summary>
        /// Creates an instance of PhoneManagerAddressRanges
        /// </summary>
        public PhoneManagerAddressRanges(IClientFactory clientFactory)
        {
            // No null check is made here; a null factory only fails later, on the first call.
            this.clientFactory = clientFactory;
        }



        /// <summary>
        /// Calls the 'api/v1.0/tenant/pmcaddressranges' URL using the method: GET
        /// </summary>
        public async Task<RequestResponse<PhoneAddressRange[]>> PhoneManagerAddressRanges_GetAsync(IRestApiExceptionHandler exceptionHandler = null)
        {
            // GET takes no inputs, so an empty parameters object stands in for the request; the
            // reply is the full array of ranges.
            return await clientFactory.Get<EmptyParametersRequest, PhoneAddressRange[]>().GetAsync(@"/ippbx/api/v1.0/tenant/pmcaddressranges", new EmptyParametersRequest(), exceptionHandler);
        }




        /// <summary>
        /// Calls the 'api/v1.0/tenant/pmcaddressranges' URL using the method: PUT
        /// </summary>
        public async Task<RequestResponse<object>> PhoneManagerAddressRanges_PutAsync(PhoneManagerAddressRangesPutParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // PUT updates an existing range sent in the body and returns no typed value, hence
            // object as the result type.
            return await clientFactory.Get<PhoneManagerAddressRangesPutParameters, object>().PutAsync(@"/ippbx/api/v1.0/tenant/pmcaddressranges", callParams, exceptionHandler);
        }

        /// <summary>
        /// Contains the PUT method parameter definitions to use when calling the 'pmcaddressranges' URL
        /// </summary>
        public class PhoneManagerAddressRangesPutParameters : RequestParametersBase
        {

            #region Model Binding Parameters

            /// <summary>
            /// API Model Name: 'phoneAddressRange'
            /// </summary>
            public PhoneAddressRange PhoneAddressRange
            {
                get;
                set;
            }

            #endregion

            #region Protected Overrides

            /// <summary>
            /// Returns a list of key-value pairs that only contains the built-in 'Body' parameters: 'phoneAddressRange'
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInBodyParameters()
            {
                // The range goes into the body as JSON under the name 'phoneAddressRange';
                // renaming this key breaks the server's model binding.
                return new KeyValuePair<string, string>[] {
					new KeyValuePair<string, string>("phoneAddressRange", JsonSerialize(PhoneAddressRange)),};
            }
            #endregion

			#region Helper method to support Multipart Contents

			/// <summary>
			/// Supports calling the API using MultipartContent
			/// </summary>
			public override HttpContent GetMultipartContent() => 
			    GetMultipartContent(PhoneAddressRange);

			#endregion

		}



        /// <summary>
        /// Calls the 'api/v1.0/tenant/pmcaddressranges' URL using the method: POST
        /// </summary>
        public async Task<RequestResponse<int>> PhoneManagerAddressRanges_PostAsync(PhoneManagerAddressRangesPostParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // POST creates a range and the reply is typed as an int, which callers can take as the
            // new range's id for later DELETE calls.
            return await clientFactory.Get<PhoneManagerAddressRangesPostParameters, int>().PostAsync(@"/ippbx/api/v1.0/tenant/pmcaddressranges", callParams, exceptionHandler);
        }

        /// <summary>
        /// Contains the POST method parameter definitions to use when calling the 'pmcaddressranges' URL
        /// </summary>
        public class PhoneManagerAddressRangesPostParameters : RequestParametersBase
        {

            #region Model Binding Parameters

            /// <summary>
            /// API Model Name: 'phoneAddressRange'
            /// </summary>
            public PhoneAddressRange PhoneAddressRange
            {
                get;
                set;
            }

            #endregion

            #region Protected Overrides

            /// <summary>
            /// Returns a list of key-value pairs that only contains the built-in 'Body' parameters: 'phoneAddressRange'
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInBodyParameters()
            {
                // Same body shape as PUT; the two classes stay separate so each verb keeps its own
                // parameter type.
                return new KeyValuePair<string, string>[] {
					new KeyValuePair<string, string>("phoneAddressRange", JsonSerialize(PhoneAddressRange)),};
            }
            #endregion

			#region Helper method to support Multipart Contents

			/// <summary>
			/// Supports calling the API using MultipartContent
			/// </summary>
			public override HttpContent GetMultipartContent() => 
			    GetMultipartContent(PhoneAddressRange);

			#endregion

		}



        /// <summary>
        /// Calls the 'api/v1.0/tenant/pmcaddressranges/{addressRangeId}' URL using the method: DELETE
        /// </summary>
        public async Task<RequestResponse<object>> PhoneManagerAddressRanges_DeleteAsync(PhoneManagerAddressRangesDeleteParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // The '{addressRangeId}' placeholder in the path is filled from BuiltInPathParameters,
            // so the key there must match this name exactly.
            return await clientFactory.Get<PhoneManagerAddressRangesDeleteParameters, object>().DeleteAsync(@"/ippbx/api/v1.0/tenant/pmcaddressranges/{addressRangeId}", callParams, exceptionHandler);
        }

        /// <summary>
        /// Contains the DELETE method parameter definitions to use when calling the 'pmcaddressranges/{addressRangeId}' URL
        /// </summary>
        public class PhoneManagerAddressRangesDeleteParameters : RequestParametersBase
        {

            #region Model Binding Parameters

            /// <summary>
            /// API Model Name: 'addressRangeId'
            /// </summary>
            public int AddressRangeId
            {
                get;
                set;
            }

            #endregion

            #region Protected Overrides

            /// <summary>
            /// Returns a list of key-value pairs that only contains the built-in 'Path' parameters: 'addressRangeId'
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                // Only a path value is sent; an unset id is sent as 0, since the property is a
                // plain int.
                return new KeyValuePair<string, string>[] {
					new KeyValuePair<string, string>("addressRangeId", Serialize(AddressRangeId)) };
            }
            #endregion

        }

    }
}
