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
    public class S3Configuration
    {
        /// <summary>
        /// All three operations share one URI and differ only by HTTP verb.
        /// </summary>
        private IpPbx.UC.ManagementAPI.Client.RequestsBase.IClientFactory clientFactory;

        public S3Configuration(IpPbx.UC.ManagementAPI.Client.RequestsBase.IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }
        /// <summary>
        /// Get the S3 configuration
        ///  </summary>
        /// <param name="exceptionHandler">
        ///  Define specific error and data extraction handler,
        ///  if not defined, default one will be used
        /// </param>
        public async Task<RequestResponse<S3ConfigurationInfo>> S3ConfigurationInfo_GetAsync(IRestApiExceptionHandler exceptionHandler = null)
        {
            // No parameters are sent; the tenant is implied by the client's own credentials and
            // URI.
            return await clientFactory.Get<EmptyParametersRequest, S3ConfigurationInfo>().GetAsync("/ippbx/api/v1.0/tenant/s3configuration", new EmptyParametersRequest(), exceptionHandler);
        }

        /// <summary>
        /// Update existing S3 configuration
        ///  </summary>
        /// <param name="callParams">
        ///  Structured container of call parameters
        ///  </param>
        /// <param name="exceptionHandler">
        ///  Define specific error and data extraction handler,
        ///  if not defined, default one will be used
        /// </param>
        public async Task<RequestResponse<S3ConfigurationInfo>> S3Configuration_PutAsync(S3ConfigurationPutParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // The put returns the stored configuration as the server saw it, which may differ from
            // the values sent.
            return await clientFactory.Get<S3ConfigurationPutParameters, S3ConfigurationInfo>().PutAsync("/ippbx/api/v1.0/tenant/s3configuration", callParams, exceptionHandler);
        }

        /// <summary>
        /// Delete the S3 configuration
        ///  </summary>
        /// <param name="exceptionHandler">
        ///  Define specific error and data extraction handler,
        ///  if not defined, default one will be used
        /// </param>
        public async Task<RequestResponse<bool>> S3Configuration_DeleteAsync(IRestApiExceptionHandler exceptionHandler = null)
        {
            // The delete answers with a bool and needs no parameters, as the tenant has only one
            // storage configuration at this URI.
            return await clientFactory.Get<EmptyParametersRequest, bool>().DeleteAsync("/ippbx/api/v1.0/tenant/s3configuration", new EmptyParametersRequest(), exceptionHandler);
        }

        /// <summary>
        /// Parameter class for S3Configuration_Put
        /// </summary>
        public class S3ConfigurationPutParameters : RequestParametersBase
        {
            /// <summary>
            /// The new S3 configuration. 
            ///  Required.
            ///  </summary>
            public Models.TenantDomain.S3Configuration Configuration { get; set; }

            /// <summary>
            /// The configuration goes out as one JSON value under "configuration"; unlike the other
            /// parameter classes here, no multipart override is given, so the base class decides
            /// that form.
            /// </summary>
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInBodyParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[]
                {
                    new System.Collections.Generic.KeyValuePair<string, string>("configuration", IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestParametersBase.JsonSerialize(Configuration)),
                };
            }
        }

    }
}
