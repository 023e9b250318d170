/*
 * Reads and replaces the tenant call-detail-record configuration at one endpoint; the get sends no
 * values and returns the configuration model. The put carries a model in cfg, which is emitted
 * both as a JSON body pair and, through GetMultipartContent, as a JSON part of a multipart form.
 * The model type is written fully qualified throughout because inside this class the bare name
 * CallDetailRecordsConfiguration means the class itself. Both calls share the factory injected in
 * the constructor.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System;
using System.Net.Http;
using System.Text;
namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants
{
    public class CallDetailRecordsConfiguration
    {
        private readonly IClientFactory clientFactory;

        public CallDetailRecordsConfiguration(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        /// <summary>
        /// Uses the same URI as the put; only the verb, the parameter type and the result type
        /// differ.
        /// </summary>
        public async System.Threading.Tasks.Task<RequestResponse<Models.TenantDomain.CallDetailRecordsConfiguration>> CallDetailRecordsConfiguration_GetAsync(CallDetailRecordsConfiguration_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = default(IRestApiExceptionHandler))
        {
            var relativeUri = "/ippbx/api/v1.0/tenants/calldetailrecordsconfiguration";
            return await clientFactory.Get<CallDetailRecordsConfiguration_Get_Parameters, Models.TenantDomain.CallDetailRecordsConfiguration>().GetAsync(relativeUri, callParams, exceptionHandler);
        }

        /// <summary>
        /// The result is typed as object, so callers get no typed configuration back from the put.
        /// </summary>
        public async System.Threading.Tasks.Task<RequestResponse<object>> CallDetailRecordsConfiguration_PutAsync(CallDetailRecordsConfiguration_Put_Parameters callParams, IRestApiExceptionHandler exceptionHandler = default(IRestApiExceptionHandler))
        {
            var relativeUri = "/ippbx/api/v1.0/tenants/calldetailrecordsconfiguration";
            return await clientFactory.Get<CallDetailRecordsConfiguration_Put_Parameters, object>().PutAsync(relativeUri, callParams, exceptionHandler);
        }

        /// <summary>
        /// All four builders are empty, so the get sends no parameter values.
        /// </summary>
        public class CallDetailRecordsConfiguration_Get_Parameters : RequestParametersBase
        {

            public string Authorization { get; set; }

            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[] { };
            }
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInPathParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[] { };
            }
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[] { };
            }
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[] { };
            }
        }
        public class CallDetailRecordsConfiguration_Put_Parameters : RequestParametersBase
        {

            public string Authorization { get; set; }
            /// <summary>
            /// The configuration to store. It is not checked for null here before being serialized.
            /// </summary>
            public Models.TenantDomain.CallDetailRecordsConfiguration cfg { get; set; }

            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[] { };
            }
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInPathParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[] { };
            }
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[] { };
            }
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                // The body pair is keyed "cfg", the property name. The model goes through
                // JsonSerialize rather than Serialize because it is an object, not a scalar.
                return new System.Collections.Generic.KeyValuePair<string, string>[] {
                        new System.Collections.Generic.KeyValuePair<string, string>("cfg", JsonSerialize(cfg))
                };
            }
            /// <summary>
            /// Builds the multipart form of the same body: one part holding the JSON of cfg, tagged
            /// as UTF-8 application/json.
            /// </summary>
            public override HttpContent GetMultipartContent()
            {
                var multipartFormDataContent = new MultipartFormDataContent();
                var cfgContent = new StringContent(JsonSerialize(cfg), Encoding.UTF8, "application/json");
                multipartFormDataContent.Add(cfgContent);
                // Copies any header pairs onto the multipart content's headers.
                // BuildInHeaderParameters returns an empty array, so this loop adds nothing.
                foreach (var headerParam in BuildInHeaderParameters())
                {
                    multipartFormDataContent.Headers.Add(headerParam.Key, headerParam.Value);
                }
                return multipartFormDataContent;
            }
        }
    }
}
