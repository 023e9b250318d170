using System.Collections.Generic;
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using System.Net.Http;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    /// <summary>
    /// CommPilot Management API Description, version v1.0
    /// 
    ///   </summary>
    public class RemoteConnector
    {
        /// <summary>
        /// All calls go through this factory; the class only supplies URIs and parameter objects.
        /// </summary>
        private IpPbx.UC.ManagementAPI.Client.RequestsBase.IClientFactory clientFactory;

        public RemoteConnector(IpPbx.UC.ManagementAPI.Client.RequestsBase.IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }
        /// <summary>
        /// Create/update the authentication information (certificate) on the targeted Enterprise Office.
        ///  </summary>
        /// <param name="callParams">
        ///  Structured container of call parameters
        ///  </param>
        /// <param name="exceptionHandler">
        ///  Define specific error and data extraction handler,
        ///  if not defined, default one will be used
        /// </param>
        public async Task<RequestResponse<bool>> RemoteConnector_PostAsync(RemoteConnectorPostParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // Posting the certificate both creates and replaces it; the server answers with a bool
            // rather than the stored certificate.
            return await clientFactory.Get<RemoteConnectorPostParameters, bool>().PostAsync("/ippbx/api/v1.0/tenant/remoteConnector", callParams, exceptionHandler);
        }

        /// <summary>
        /// Get the remote connector properties for a specific user
        ///   </summary>
        /// <param name="callParams">
        ///  Structured container of call parameters
        ///  </param>
        /// <param name="exceptionHandler">
        ///  Define specific error and data extraction handler,
        ///  if not defined, default one will be used
        /// </param>
        public async Task<RequestResponse<RemoteConnectorInfo>> RemoteConnector_GetAsync(RemoteConnectorGetParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // The path placeholder is {UserId} with a capital U, matching the "UserId" path key
            // below; changing either one alone leaves the placeholder unfilled.
            return await clientFactory.Get<RemoteConnectorGetParameters, RemoteConnectorInfo>().GetAsync("/ippbx/api/v1.0/tenant/remoteConnector/{UserId}", callParams, exceptionHandler);
        }

        /// <summary>
        /// Parameter class for RemoteConnector_Post
        /// </summary>
        public class RemoteConnectorPostParameters : RequestParametersBase
        {
            /// <summary>
            /// Content of the certificate, must be DER encoded then in pem format . 
            ///  Required.
            ///  </summary>
            public Models.TenantDomain.ClientCertificateInfo ClientCertificateInfo { get; set; }

            /// <summary>
            /// The certificate model goes out as a single JSON value under "clientCertificateInfo";
            /// its content is expected to be DER data in PEM form, as stated on the property.
            /// </summary>
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInBodyParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[]
                {
                    new System.Collections.Generic.KeyValuePair<string, string>("clientCertificateInfo", IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestParametersBase.JsonSerialize(ClientCertificateInfo)),
                };
            }

            /// <summary>
            /// Multipart content is produced from the model object directly, not from the body
            /// key/value pairs.
            /// </summary>
            public override HttpContent GetMultipartContent()
            {
                return this.GetMultipartContent(ClientCertificateInfo);
            }
        }

        /// <summary>
        /// Parameter class for RemoteConnector_Get
        /// </summary>
        public class RemoteConnectorGetParameters : RequestParametersBase
        {
            /// <summary>
            /// specify the Id value returned in the UserId field on the Get User operation which returns a user’s basic information. Required.
            ///  Required.
            ///  </summary>
            public int UserId { get; set; }

            /// <summary>
            /// UserId is a plain int, so leaving it unset sends 0 in the path.
            /// </summary>
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[]
                {
                    new System.Collections.Generic.KeyValuePair<string, string>("UserId", IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestParametersBase.Serialize( UserId)),
                };
            }
        }

    }
}
