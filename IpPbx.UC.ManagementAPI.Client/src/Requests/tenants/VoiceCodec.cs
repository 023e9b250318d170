/*
 * Reads and replaces a tenant's voice codec configuration at one URL that both methods share.
 * VoiceCodec_GetAsync sends a GET and returns a VoiceCodecConfiguration, while VoiceCodec_PutAsync
 * sends a PUT whose body is the configuration serialized to JSON and returns an untyped Object.
 * Each method gets a client from the injected factory, typed by its nested parameter class and
 * response type. Each parameter class supplies tenantId as its only path value. Because both use
 * the same model type, a caller can GET a configuration, edit the returned model and PUT it back.
 */
namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
    using IpPbx.UC.ManagementAPI.Client.RequestsBase;

    public class VoiceCodec
    {
        private readonly IClientFactory clientFactory;

        public VoiceCodec(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        /// <summary>
        /// Same URL as the PUT below; only the HTTP verb and the parameter class differ.
        /// </summary>
        public async Task<RequestResponse<VoiceCodecConfiguration>> VoiceCodec_GetAsync(VoiceCodec_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            var url = "/ippbx/api/v1.0/tenants/{tenantId}/voicecodec";
            var requestResponse = await this.clientFactory.Get<VoiceCodec_Get_Parameters, VoiceCodecConfiguration>().GetAsync(url, callParams, exceptionHandler);
            return requestResponse;
        }

        /// <summary>
        /// The response is typed as Object, so callers get no codec model back from the write.
        /// </summary>
        public async Task<RequestResponse<System.Object>> VoiceCodec_PutAsync(VoiceCodec_Put_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            var url = "/ippbx/api/v1.0/tenants/{tenantId}/voicecodec";
            var requestResponse = await this.clientFactory.Get<VoiceCodec_Put_Parameters, Object>().PutAsync(url, callParams, exceptionHandler);
            return requestResponse;
        }

        public class VoiceCodec_Get_Parameters : RequestParametersBase
        {
            public String Authorization { get; set; }

            /// <summary>
            /// Int32, so it defaults to 0 and is then sent as tenant 0.
            /// </summary>
            public System.Int32 tenantId { get; set; }

            protected override KeyValuePair<String, String>[] BuildInHeaderParameters()
            {
                return new KeyValuePair<String, String>[]
                {
                };
            }

            protected override KeyValuePair<String, String>[] BuildInPathParameters()
            {
                return new[]
                {
                    new KeyValuePair<String, String>("tenantId", Serialize(this.tenantId)),
                };
            }

            protected override KeyValuePair<String, String>[] BuildInQueryParameters()
            {
                return new KeyValuePair<String, String>[]
                {
                };
            }

            protected override KeyValuePair<String, String>[] BuildInBodyParameters()
            {
                return new KeyValuePair<String, String>[]
                {
                };
            }
        }

        public class VoiceCodec_Put_Parameters : RequestParametersBase
        {
            public String Authorization { get; set; }

            public System.Int32 tenantId { get; set; }

            /// <summary>
            /// Same model type the GET returns, so a read result can be edited and sent back as is.
            /// </summary>
            public IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.VoiceCodecConfiguration codecConfiguration { get; set; }

            protected override KeyValuePair<String, String>[] BuildInHeaderParameters()
            {
                return new KeyValuePair<String, String>[]
                {
                };
            }

            protected override KeyValuePair<String, String>[] BuildInPathParameters()
            {
                return new[]
                {
                    new KeyValuePair<String, String>("tenantId", Serialize(this.tenantId)),
                };
            }

            protected override KeyValuePair<String, String>[] BuildInQueryParameters()
            {
                return new KeyValuePair<String, String>[]
                {
                };
            }

            /// <summary>
            /// The configuration is turned into JSON under the key codecConfiguration, while
            /// tenantId stays in the path.
            /// </summary>
            protected override KeyValuePair<String, String>[] BuildInBodyParameters()
            {
                return new[]
                {
                    new KeyValuePair<String, String>("codecConfiguration", JsonSerialize(this.codecConfiguration)),
                };
            }

            /// <summary>
            /// Alternative body form: one multipart part holding the configuration as UTF-8
            /// application/json, plus any header pairs copied onto the multipart headers, of which
            /// the override above returns none.
            /// </summary>
            public override System.Net.Http.HttpContent GetMultipartContent()
            {
                var multipartFormData = new System.Net.Http.MultipartFormDataContent();
                var codecConfigurationContent = new System.Net.Http.StringContent(JsonSerialize(this.codecConfiguration), System.Text.Encoding.UTF8, "application/json");
                multipartFormData.Add(codecConfigurationContent);
                {
                    foreach (var h in this.BuildInHeaderParameters())
                    {
                        multipartFormData.Headers.Add(h.Key, h.Value);
                    }
                }

                return multipartFormData;
            }
        }
    }
}
