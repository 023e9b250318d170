using System.Collections.Generic;
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.ManagementAPI.Client.Models.TorveRia.WSAdminFacade;
using System.Net.Http;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    /// <summary>
    /// CommPilot Management API Description, version v1.0
    /// 
    ///   </summary>
    public class RemoteServices
    {
        /// <summary>
        /// Requests are created per call from this factory; nothing is cached in this class.
        /// </summary>
        private IpPbx.UC.ManagementAPI.Client.RequestsBase.IClientFactory clientFactory;

        public RemoteServices(IpPbx.UC.ManagementAPI.Client.RequestsBase.IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }
        /// <summary>
        /// Get the federation configuration data for this domain
        ///  </summary>
        /// <param name="exceptionHandler">
        ///  Define specific error and data extraction handler,
        ///  if not defined, default one will be used
        /// </param>
        public async Task<RequestResponse<FederationConfig>> RemoteServices_GetAsync(IRestApiExceptionHandler exceptionHandler = null)
        {
            // The read takes no parameters, so an EmptyParametersRequest is passed to satisfy the
            // generic request signature.
            return await clientFactory.Get<EmptyParametersRequest, FederationConfig>().GetAsync("/ippbx/api/v1.0/tenant/remoteservices", new EmptyParametersRequest(), exceptionHandler);
        }

        /// <summary>
        /// Enable/disable the federation synchronization with Partner PBX.
        ///  </summary>
        /// <param name="callParams">
        ///  Structured container of call parameters
        ///  </param>
        /// <param name="exceptionHandler">
        ///  Define specific error and data extraction handler,
        ///  if not defined, default one will be used
        /// </param>
        public async Task<RequestResponse<FederationConfig>> RemoteServices_PutAsync(RemoteServicesPutParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            string uri = "/ippbx/api/v1.0/tenant/remoteservices";
            // The put returns the resulting federation configuration, so the caller can read the
            // new state without a second get.
            return await clientFactory.Get<RemoteServicesPutParameters, FederationConfig>().PutAsync(uri, callParams, exceptionHandler);
        }

        /// <summary>
        /// Parameter class for RemoteServices_Put
        /// </summary>
        public class RemoteServicesPutParameters : RequestParametersBase
        {
            /// <summary>
            /// Connect with Partner PBX.
            ///  Required.
            ///  </summary>
            public bool Connect { get; set; }

            /// <summary>
            /// Connect travels in the query string, not the body, even though this is a PUT; a bool
            /// always serializes, so the key is never absent.
            /// </summary>
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInQueryParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[]
                {
                    new System.Collections.Generic.KeyValuePair<string, string>("connect", IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestParametersBase.Serialize( Connect)),
                };
            }
        }

    }
}
