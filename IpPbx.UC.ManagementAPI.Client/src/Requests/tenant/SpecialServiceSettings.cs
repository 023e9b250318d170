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
    public class SpecialServiceSettings
    {
        /// <summary>
        /// Get and put share one URI and differ only by HTTP verb.
        /// </summary>
        private IpPbx.UC.ManagementAPI.Client.RequestsBase.IClientFactory clientFactory;

        public SpecialServiceSettings(IpPbx.UC.ManagementAPI.Client.RequestsBase.IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }
        /// <summary>
        /// This operation is to return settings for all special service compiled.
        /// </summary>
        /// <param name="exceptionHandler">
        ///  Define specific error and data extraction handler,
        ///  if not defined, default one will be used
        /// </param>
        public async Task<RequestResponse<Models.TenantDomain.SpecialServiceSetting[]>> SpecialServiceSettings_GetAsync(IRestApiExceptionHandler exceptionHandler = null)
        {
            // The result is an array of all special service settings; it comes back as a whole,
            // not paged.
            return await clientFactory.Get<EmptyParametersRequest, Models.TenantDomain.SpecialServiceSetting[]>().GetAsync("/ippbx/api/v1.0/tenant/specialservicesettings", new EmptyParametersRequest(), exceptionHandler);
        }

        /// <summary>
        /// Update the settings for Common Area Phone and Auto attendant
        ///  </summary>
        /// <param name="callParams">
        ///  Structured container of call parameters
        ///  </param>
        /// <param name="exceptionHandler">
        ///  Define specific error and data extraction handler,
        ///  if not defined, default one will be used
        /// </param>
        public async Task<RequestResponse<object>> SpecialServiceSettings_PutAsync(SpecialServiceSettingsPutParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // The put sends the array given and answers with an untyped object, so the caller
            // reads the new state through another get.
            return await clientFactory.Get<SpecialServiceSettingsPutParameters, object>().PutAsync("/ippbx/api/v1.0/tenant/specialservicesettings", callParams, exceptionHandler);
        }

        /// <summary>
        /// Parameter class for SpecialServiceSettings_Put
        /// </summary>
        public class SpecialServiceSettingsPutParameters : RequestParametersBase
        {
            /// <summary>
            /// The updated service settings. 
            ///  Required.
            ///  </summary>
            public Models.TenantDomain.SpecialServiceSetting[] ServiceSettings { get; set; }

            /// <summary>
            /// The whole array is serialized as one JSON value under "serviceSettings"; an empty
            /// array and a null array serialize differently and reach the server as different
            /// values.
            /// </summary>
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInBodyParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[]
                {
                    new System.Collections.Generic.KeyValuePair<string, string>("serviceSettings", IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestParametersBase.JsonSerialize(ServiceSettings)),
                };
            }

            /// <summary>
            /// The multipart form is built from the array itself rather than from the body
            /// key/value pair.
            /// </summary>
            public override HttpContent GetMultipartContent()
            {
                return this.GetMultipartContent(ServiceSettings);
            }
        }

    }
}
