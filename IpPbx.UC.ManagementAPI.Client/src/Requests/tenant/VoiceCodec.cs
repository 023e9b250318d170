/*
 * Reads and replaces the tenant's voice codec configuration on a single route through the shared
 * client factory. GET takes no input. PUT hands the factory a VoiceCodecPutParameters object,
 * which can render the configuration both as a named JSON body field and as multipart content. The
 * PUT result is typed as object, so callers get no configuration back from an update.
 */
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
    {
       public class VoiceCodec
       {
        private readonly IClientFactory clientFactory;

        public VoiceCodec(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        /// <summary>
        /// Gets the tenant supported voice codecs and their attributes.
        /// </summary>
        public async Task<RequestResponse<Models.TenantDomain.VoiceCodecConfiguration>> VoiceCodec_GetAsync(
            IRestApiExceptionHandler exceptionHandler = default)
        {        
            // Returns the same model type that the PUT parameters carry, so a read, edit and write
            // round trip needs no conversion between types.
            var getResponse = await clientFactory.Get<EmptyParametersRequest, Models.TenantDomain.VoiceCodecConfiguration>()
                .GetAsync("/ippbx/api/v1.0/tenant/voicecodec", new EmptyParametersRequest(), exceptionHandler);

            return getResponse;
        }

        /// <summary>
        /// Updates the tenant supported voice codec and attributes.
        /// </summary>
        public async Task<RequestResponse<object>> VoiceCodec_PutAsync(VoiceCodecPutParameters callParams, IRestApiExceptionHandler exceptionHandler = default)
        {
            string resourcePath = "/ippbx/api/v1.0/tenant/voicecodec";

            var putResponse = await clientFactory.Get<VoiceCodecPutParameters, object>()
                .PutAsync(resourcePath, callParams, exceptionHandler);

            return putResponse;
        }    

        public class VoiceCodecPutParameters : RequestParametersBase
        {        

            /// <summary>
            /// The new voice codec list and attributes.
            /// </summary>
            public Models.TenantDomain.VoiceCodecConfiguration CodecConfiguration { get; set; }
            /// <summary>
            /// Puts JSON text of the whole configuration into the body field codecConfiguration.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInBodyParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                   new KeyValuePair<string, string>("codecConfiguration", JsonSerialize(CodecConfiguration))
                };
            }
            /// <summary>
            /// Among these request classes, only this one overrides multipart content. It delegates
            /// to the base overload with the configuration object, so the multipart form is built
            /// from the same object as the JSON body field.
            /// </summary>
            public override HttpContent GetMultipartContent() { return GetMultipartContent(CodecConfiguration); }
        }
        }
    }
