/*
 * Reads and replaces a tenant's default announcement settings through one GET and one PUT on the
 * same URI. Each method asks the injected factory for a client typed by its parameter class and
 * response type, then awaits the request with the caller's exception handler. The GET parameters
 * supply only the tenantId path pair. The PUT parameters also carry the settings model, serialized
 * to JSON for a body pair keyed "settings" and for a single-part multipart form, and the PUT reply
 * is left untyped.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Web.Script.Serialization;

using IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.ManagementAPI.Client.Models.Yealink;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;

using DefaultAnnouncementSettingsModel = IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.DefaultAnnouncementSettings;


namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants
{
    /// <summary>
    /// The class has the same name as the model, so the file refers to the model through the
    /// DefaultAnnouncementSettingsModel alias to keep the two apart.
    /// </summary>
    public class DefaultAnnouncementSettings
    {
        /// <summary>
        /// The only state, used by both methods to obtain a client per call.
        /// </summary>
        private readonly IClientFactory clientFactory;
        
        public DefaultAnnouncementSettings(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        /// <summary>
        /// Gets Default Announcement file settings.
        /// </summary>
        public async Task<RequestResponse<DefaultAnnouncementSettingsModel>> DefaultAnnouncementSettings_GetAsync(DefaultAnnouncementSettings_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // The GET and PUT share this template; only the verb and the parameter class differ.
            string requestUri = "/ippbx/api/v1.0/tenants/{tenantId}/defaultannouncement";

            // The reply is typed as the settings model itself, the same type the PUT sends.
            var client = clientFactory.Get<DefaultAnnouncementSettings_Get_Parameters, DefaultAnnouncementSettingsModel>();

            return await client.GetAsync(requestUri, callParams, exceptionHandler);
        }
        
        /// <summary>
        /// Updates Default Announcement file settings.
        /// </summary>
        public async Task<RequestResponse<object>> DefaultAnnouncementSettings_PutAsync(DefaultAnnouncementSettings_Put_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            string requestUri = "/ippbx/api/v1.0/tenants/{tenantId}/defaultannouncement";

            // object as the response type means the PUT hands back no typed settings; a caller
            // that needs the stored values can issue the GET again.
            var client = clientFactory.Get<DefaultAnnouncementSettings_Put_Parameters, object>();
            return await client.PutAsync(requestUri, callParams, exceptionHandler);
        }

        /// <summary>
        /// Call parameters for DefaultAnnouncementSettings_Get
        /// </summary>
        public class DefaultAnnouncementSettings_Get_Parameters : RequestParametersBase
        {
            /// <summary>
            /// Not included in any of the pair arrays built below.
            /// </summary>
            public string Authorization { get; set; }
            
            /// <summary>
            /// The identifier of the tenant.
            /// </summary>
            public int tenantId { get; set; }
            
            protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }

            /// <summary>
            /// The only path pair, named to match {tenantId} in the template.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuildInPathParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("tenantId", Serialize(tenantId))
                };
            }

            protected override KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }

            protected override KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }
        }
        
        /// <summary>
        /// Call parameters for DefaultAnnouncementSettings_Put
        /// </summary>
        public class DefaultAnnouncementSettings_Put_Parameters : RequestParametersBase
        {
            /// <summary>
            /// Not included in any of the pair arrays built below.
            /// </summary>
            public string Authorization { get; set; }
            
            /// <summary>
            /// The identifier of the tenant.
            /// </summary>
            public int tenantId { get; set; }
            
            /// <summary>
            /// The settings to store; it is serialized to JSON for both the body pair and the
            /// multipart part.
            /// </summary>
            public DefaultAnnouncementSettingsModel settings { get; set; }

            protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }

            /// <summary>
            /// Same single path pair as the GET class, so both calls target the same tenant
            /// resource.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuildInPathParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("tenantId", Serialize(tenantId))
                };
            }

            protected override KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }

            /// <summary>
            /// One body pair keyed "settings", holding the model's JSON text.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("settings", JsonSerialize(settings))
                };
            }
            
            /// <summary>
            /// Builds a multipart form whose one part is the settings JSON, serialized again here
            /// separately from the body pair.
            /// </summary>
            public override HttpContent GetMultipartContent()
            {
                var multipartContent = new MultipartFormDataContent();

                // The UTF-8 encoding and application/json media type give the part the
                // Content-Type application/json; charset=utf-8.
                var stringContent = new StringContent(JsonSerialize(settings), Encoding.UTF8, "application/json");
                multipartContent.Add(stringContent);

                // Copies header pairs onto the form's headers; because BuildInHeaderParameters
                // returns an empty array, this loop adds nothing.
                foreach (var parameter in BuildInHeaderParameters())
                {
                    multipartContent.Headers.Add(parameter.Key, parameter.Value);
                }

                return multipartContent;
            }
        }
        
    }
}
