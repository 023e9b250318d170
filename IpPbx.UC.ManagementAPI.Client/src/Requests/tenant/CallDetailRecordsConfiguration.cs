// auto-generated using IpPbxRestampper.tt
using System;
using System.Collections.Generic;
using System.Net.Http;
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
    public class CallDetailRecordsConfiguration
    {
        #region -------------- Constructors -------------

        /// <summary>
        /// Factory used to read and write the CDR configuration.
        /// </summary>
        private IClientFactory _clientFactory;
        /// <summary>
        /// Create an instance for the caller to access the endpoints in the category
        /// </summary>
        /// <param name="clientFactory">Client factory created by HttpClientFactory</param>
        public CallDetailRecordsConfiguration(IClientFactory clientFactory)
        {
            _clientFactory = clientFactory;
        }

        #endregion
        #region -------------- API methods -------------

        /// <summary>
        /// Retrieves CDR configuration settings for this service provider.
        /// </summary>
        public async Task<RequestResponse<Models.TenantDomain.CallDetailRecordsConfiguration>> CallDetailRecordsConfiguration_GetAsync(IRestApiExceptionHandler exceptionHandler = null)
        {
            // Reads the tenant-wide settings; no parameters are needed.
            return await _clientFactory.Get<EmptyParametersRequest, Models.TenantDomain.CallDetailRecordsConfiguration>().GetAsync("/ippbx/api/v1.0/tenant/calldetailrecordsconfiguration", new EmptyParametersRequest(), exceptionHandler);
        }

        /// <summary>
        /// Modify CDR configuration settings for this service provider.
        /// </summary>
        public async Task<RequestResponse<object>> CallDetailRecordsConfiguration_PutAsync(CallDetailRecordsConfiguration.CallDetailRecordsConfigurationPutParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // Replaces the settings with the object in Cfg.
            return await _clientFactory.Get<CallDetailRecordsConfiguration.CallDetailRecordsConfigurationPutParameters, object>().PutAsync("/ippbx/api/v1.0/tenant/calldetailrecordsconfiguration", callParams, exceptionHandler);
        }

        #endregion
        #region -------------- Parameter classes -------------

        /// <summary>
        /// Parameter class for <see cref="CallDetailRecordsConfiguration_PutAsync"/>
        /// </summary>
        public class CallDetailRecordsConfigurationPutParameters : RequestParametersBase
        {
            protected override KeyValuePair<string, string>[] BuiltInBodyParameters() 
            {
                // Body key "cfg" is the name the server reads the settings under.
                return new KeyValuePair<string, string>[]{new ("cfg", JsonSerialize(Cfg))};
            }
            /// <summary>(required) Call detail records configuration settings for this service provider</summary>
            public Models.TenantDomain.CallDetailRecordsConfiguration Cfg { get; set; }

            public override HttpContent GetMultipartContent() 
            {
                // The multipart form is built from the same Cfg object as the JSON body.
                return GetMultipartContent(Cfg);
            }
            public CallDetailRecordsConfigurationPutParameters() {}
        }

        #endregion
    }
}
