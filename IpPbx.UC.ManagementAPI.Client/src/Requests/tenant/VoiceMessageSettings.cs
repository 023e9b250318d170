/*
 * Reads and updates the tenant's voice message settings through one route under the tenant path.
 * Each call gets a client from the shared factory, typed by its parameter class and result. GET
 * needs no parameters. PUT wraps the settings model in VoiceMessageSettingsPutParameters, which
 * sends it as a single JSON body field. Unlike the codec update, this PUT result is typed as bool.
 */
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Models;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
    {
       public class VoiceMessageSettings
       {
        private readonly IClientFactory clientFactory;

        public VoiceMessageSettings(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        /// <summary>
        /// Gets the tenant voice message settings.
        /// </summary>
        public async Task<RequestResponse<Models.TenantDomain.VoiceMessageSettings>> VoiceMessageSettings_GetAsync(
            IRestApiExceptionHandler exceptionHandler = default)
        {        
            // The full model name is needed because this request class has the same name as the
            // settings model.
            var getResponse = await clientFactory.Get<EmptyParametersRequest, Models.TenantDomain.VoiceMessageSettings>()
                .GetAsync("/ippbx/api/v1.0/tenant/voicemessagesettings", new EmptyParametersRequest(), exceptionHandler);

            return getResponse;
        }

        /// <summary>
        /// Updates the user voice mail settings that are available to the tenant.
        /// </summary>
        public async Task<RequestResponse<bool>> VoiceMessageSettings_PutAsync(VoiceMessageSettingsPutParameters callParams, IRestApiExceptionHandler exceptionHandler = default)
        {        
            // The response is typed as bool rather than as the settings model, so the updated
            // settings are not handed back to the caller.
            var putResponse = await clientFactory.Get<VoiceMessageSettingsPutParameters, bool>()
                .PutAsync("/ippbx/api/v1.0/tenant/voicemessagesettings", callParams, exceptionHandler);

            return putResponse;
        }    

        public class VoiceMessageSettingsPutParameters : RequestParametersBase
        {        

            /// <summary>
            /// The new integrated voice messaging settings.
            /// </summary>
            public Models.TenantDomain.VoiceMessageSettings Settings { get; set; }
            /// <summary>
            /// The settings are JSON serialized under the field name settings. The route has no
            /// segment, so no path pairs are built.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInBodyParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                   new KeyValuePair<string, string>("settings", JsonSerialize(Settings))
                };
            }
        }
        }
    }
