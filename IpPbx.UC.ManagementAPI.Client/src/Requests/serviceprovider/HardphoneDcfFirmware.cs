/*
 * Wraps one management API endpoint for hard phone DCF firmware, with a GET that reads the entries
 * and a POST that sends updates. Each call takes a parameters object derived from
 * RequestParametersBase and passes it, with a fixed relative URL and an optional exception
 * handler, to the typed client the factory returns. The client's RequestResponse is returned
 * unchanged. The parameter classes choose where values go by overriding the header, path, query
 * and body builders. Only the POST class fills the body, and it also supplies its own multipart
 * form content.
 */
namespace IpPbx.UC.ManagementAPI.Client.Requests.serviceprovider
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using IpPbx.UC.ManagementAPI.Client.Models.ServiceProviderDomain;
    using IpPbx.UC.ManagementAPI.Client.RequestsBase;

    /// <summary>
    /// Lists DCF firmware entries for hard phones and posts updates to them, both on the same URL.
    /// </summary>
    public class HardphoneDcfFirmware
    {
        /// <summary>
        /// Both calls share this factory; each call asks it for a client typed by that call's
        /// parameter and result classes.
        /// </summary>
        private readonly IClientFactory clientFactory;

        /// <summary>
        /// The factory is stored as given with no null check, so a null factory fails only when a
        /// call is made.
        /// </summary>
        public HardphoneDcfFirmware(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        /// <summary>
        /// Returns a bare array rather than a domain list, so no paging parameters apply.
        /// </summary>
        public async Task<RequestResponse<IpPbx.UC.ManagementAPI.Client.Models.ServiceProviderDomain.DcfFirmwareInfo[]>> HardphoneDcfFirmware_GetAsync(HardphoneDcfFirmware_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            var url = "/ippbx/api/v1.0/serviceprovider/hardphones/dcffirmwares";
            // The type argument DcfFirmwareInfo[] sets the result type; the exception handler,
            // null by default, goes to the client unchanged.
            var requestResponse = await this.clientFactory.Get<HardphoneDcfFirmware_Get_Parameters, DcfFirmwareInfo[]>().GetAsync(url, callParams, exceptionHandler);
            return requestResponse;
        }

        public async Task<RequestResponse<System.Object>> HardphoneDcfFirmware_PostAsync(HardphoneDcfFirmware_Post_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            var url = "/ippbx/api/v1.0/serviceprovider/hardphones/dcffirmwares";
            // Object as the result type means the response is not mapped to a model; callers get
            // the RequestResponse wrapper with an untyped value.
            var requestResponse = await this.clientFactory.Get<HardphoneDcfFirmware_Post_Parameters, Object>().PostAsync(url, callParams, exceptionHandler);
            return requestResponse;
        }

        public class HardphoneDcfFirmware_Get_Parameters : RequestParametersBase
        {
            public String Authorization { get; set; }

            /// <summary>
            /// Each builder in this class returns an empty array, so the GET sends no header, path,
            /// query or body values from it.
            /// </summary>
            protected override KeyValuePair<String, String>[] BuildInHeaderParameters()
            {
                return new KeyValuePair<String, String>[]
                {
                };
            }

            protected override KeyValuePair<String, String>[] BuildInPathParameters()
            {
                return new KeyValuePair<String, String>[]
                {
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

        public class HardphoneDcfFirmware_Post_Parameters : RequestParametersBase
        {
            public String Authorization { get; set; }

            /// <summary>
            /// The whole array is serialized as one JSON value under firmwareInfoUpdates; a null or
            /// empty array is passed to JsonSerialize as it is.
            /// </summary>
            public IpPbx.UC.ManagementAPI.Client.Models.ServiceProviderDomain.DcfFirmwareInfoUpdate[] firmwareInfoUpdates { get; set; }

            protected override KeyValuePair<String, String>[] BuildInHeaderParameters()
            {
                return new KeyValuePair<String, String>[]
                {
                };
            }

            protected override KeyValuePair<String, String>[] BuildInPathParameters()
            {
                return new KeyValuePair<String, String>[]
                {
                };
            }

            protected override KeyValuePair<String, String>[] BuildInQueryParameters()
            {
                return new KeyValuePair<String, String>[]
                {
                };
            }

            /// <summary>
            /// The body has a single pair whose value is the serialized array, so the updates
            /// travel as one JSON string under one field name.
            /// </summary>
            protected override KeyValuePair<String, String>[] BuildInBodyParameters()
            {
                return new[]
                {
                    new KeyValuePair<String, String>("firmwareInfoUpdates", JsonSerialize(this.firmwareInfoUpdates)),
                };
            }

            /// <summary>
            /// Multipart form with the updates array as a single JSON part, not one part per item.
            /// </summary>
            public override System.Net.Http.HttpContent GetMultipartContent()
            {
                var multipartFormData = new System.Net.Http.MultipartFormDataContent();
                // The part is UTF-8 with an application/json content type, so the array is marked
                // as JSON rather than plain form text.
                var firmwareInfoUpdatesContent = new System.Net.Http.StringContent(JsonSerialize(this.firmwareInfoUpdates), System.Text.Encoding.UTF8, "application/json");
                multipartFormData.Add(firmwareInfoUpdatesContent, "firmwareInfoUpdates");
                {
                    // Header pairs go on the multipart content as a whole, not on the JSON part;
                    // with the empty header builder above, the loop adds nothing.
                    foreach (var h in this.BuildInHeaderParameters())
                    {
                        multipartFormData.Headers.Add(h.Key, h.Value);
                    }
                }

                // Disposing the returned form also disposes the JSON part it holds, so the caller
                // should dispose only the form.
                return multipartFormData;
            }
        }
    }
}
