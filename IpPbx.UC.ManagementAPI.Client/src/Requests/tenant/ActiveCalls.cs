// auto-generated using IpPbxRestampper.tt
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.SharedProperties;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    /// <summary>
    /// Endpoints in the tenant category
    /// </summary>
    public class ActiveCalls
    {
        #region -------------- Constructors -------------

        /// <summary>
        /// Factory used for listing and disconnecting calls.
        /// </summary>
        private IClientFactory _clientFactory;
        /// <summary>
        /// Create an instance for the caller to access the endpoints in the category
        /// </summary>
        /// <param name="clientFactory">Client factory created by HttpClientFactory</param>
        public ActiveCalls(IClientFactory clientFactory)
        {
            _clientFactory = clientFactory;
        }

        #endregion
        #region -------------- API methods -------------

        /// <summary>
        /// <para>List all active calls for this user&apos;s enterprise/provider.</para>
        /// </summary>
        public async Task<RequestResponse<IEnumerable<ActiveCallInfo>>> ActiveCalls_GetAsync(IRestApiExceptionHandler exceptionHandler = null)
        {
            // Takes no input, so an empty parameter object is passed only to satisfy the generic
            // client.
            return await _clientFactory.Get<EmptyParametersRequest, IEnumerable<ActiveCallInfo>>().GetAsync("/ippbx/api/v1.0/tenant/activecalls", new EmptyParametersRequest(), exceptionHandler);
        }

        /// <summary>
        /// <para>Disconnect an active call for a tenant (enterprise or service provider).</para>
        /// </summary>
        public async Task<object> ActiveCalls_DeleteAsync(int id, IRestApiExceptionHandler exceptionHandler = null)
        {
            // The call id goes in the query string as "callId", not in the path, so the same route
            // is used for listing and disconnecting. Unlike the other methods, this one returns a
            // plain object rather than a RequestResponse.
            return await _clientFactory.Get<ActiveCalls.ActiveCallsDeleteParameters, object>().DeleteAsync("/ippbx/api/v1.0/tenant/activecalls", new ActiveCalls.ActiveCallsDeleteParameters() {Id = id}, exceptionHandler);
        }

        #endregion
        #region -------------- Parameter classes -------------

        /// <summary>
        /// Parameter class for <see cref="ActiveCalls_DeleteAsync"/>
        /// </summary>
        public class ActiveCallsDeleteParameters : RequestParametersBase
        {
            protected override KeyValuePair<string, string>[] BuiltInQueryParameters() 
            {
                // Query key "callId" is what the server expects; the property is named Id only on
                // the client side.
                return new KeyValuePair<string, string>[]{new ("callId", Serialize(Id))};
            }
            /// <summary>(required) Call to disconnect</summary>
            public int Id { get; set; }

            public ActiveCallsDeleteParameters() {}
        }

        #endregion
    }
}
