/*
 * Reads and replaces a tenant's media-on-hold settings through one URL template. The read call
 * returns the settings model. The replace call sends that same model type back and reads the
 * response as a plain object. Both parameter classes put the tenant id in the path. Only the
 * replace class carries a body, offered as a single JSON entry named "settings" or as a one-part
 * multipart form holding the same JSON.
 */
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants
{
    public class MediaOnHoldSettings
    {

        private readonly IClientFactory clientFactory;

        public MediaOnHoldSettings(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        public async Task<RequestResponse<Models.TenantDomain.MediaOnHoldSettings>> MediaOnHoldSettings_GetAsync(MediaOnHoldSettings_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            string url = "/ippbx/api/v1.0/tenants/{tenantId}/mediaonhold";

            // The result type is the MediaOnHoldSettings model, which is also the payload type of
            // the PUT parameters below.
            return await this.clientFactory.Get<MediaOnHoldSettings_Get_Parameters, Models.TenantDomain.MediaOnHoldSettings>().GetAsync(url, callParams, exceptionHandler);
        }

        /// <summary>
        /// Shares the GET template; only the verb differs. Because the same model type is read and
        /// written, a value from the GET call can be edited and passed back here.
        /// </summary>
        public async Task<RequestResponse<object>> MediaOnHoldSettings_PutAsync(MediaOnHoldSettings_Put_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            string url = "/ippbx/api/v1.0/tenants/{tenantId}/mediaonhold";

            // The result type is object, so the PUT response body is not mapped to a model.
            return await this.clientFactory.Get<MediaOnHoldSettings_Put_Parameters, object>().PutAsync(url, callParams, exceptionHandler);
        }

        public class MediaOnHoldSettings_Get_Parameters : RequestParametersBase
        {
            public string Authorization { get; set; }
            public int tenantId { get; set; }
            protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                return new KeyValuePair<string, string>[]{
                };
            }

            protected override KeyValuePair<string, string>[] BuildInPathParameters()
            {
                return new KeyValuePair<string, string>[]{
                    new KeyValuePair<string, string>("tenantId", Serialize(this.tenantId)),
                };
            }

            protected override KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                return new KeyValuePair<string, string>[]{
                };
            }

            protected override KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                return new KeyValuePair<string, string>[] { };
            }
        }

        public class MediaOnHoldSettings_Put_Parameters : RequestParametersBase
        {
            public string Authorization { get; set; }
            public int tenantId { get; set; }
            /// <summary>
            /// Serialized whole into the body; no field of it becomes a path or query value.
            /// </summary>
            public Models.TenantDomain.MediaOnHoldSettings settings { get; set; }
            protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                return new KeyValuePair<string, string>[]{
                };
            }

            protected override KeyValuePair<string, string>[] BuildInPathParameters()
            {
                return new KeyValuePair<string, string>[]{
                    new KeyValuePair<string, string>("tenantId", Serialize(this.tenantId)),
                };
            }

            protected override KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                return new KeyValuePair<string, string>[]{
                };
            }

            protected override KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                // One body entry named "settings" holding the full JSON of the object.
                return new KeyValuePair<string, string>[] {
                    new KeyValuePair<string, string>("settings",JsonSerialize(this.settings)),
                };
            }

            /// <summary>
            /// Builds the multipart alternative: a form with one unnamed part carrying the JSON of
            /// settings as UTF-8 application/json.
            /// </summary>
            public override HttpContent GetMultipartContent()
            {
                var formData = new MultipartFormDataContent();
                // Serializes settings separately from BuildInBodyParameters; both read the same
                // property, so the two body forms stay alike.
                var requestContent = new StringContent(JsonSerialize(settings), Encoding.UTF8, "application/json");
                formData.Add(requestContent);

                // Copies header parameters onto the form's headers; with the empty list from
                // BuildInHeaderParameters, nothing is added.
                foreach (var headerParameter in BuildInHeaderParameters())
                {
                    formData.Headers.Add(headerParameter.Key, headerParameter.Value);
                }

                return formData;
            }
        }
    }

}
