/*
 * Wraps reading and replacing service-provider system settings at a single URL.
 * SystemSettings_GetAsync sends a GET with no parameters and reads the reply as a SystemSettings
 * model. SystemSettings_PutAsync sends the caller's SystemSettings object back with PUT. Each
 * method pairs a nested parameter class with a client taken from the shared IClientFactory, and
 * both use the same URL, so only the verb tells them apart.
 */
using System;
using System.Net.Http;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Text;
using System.Net;

using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Models.ServiceProviderDomain;

namespace IpPbx.UC.ManagementAPI.Client.Requests.serviceprovider
{
    public class SystemSettings
    {
        /// <summary>
        /// The GET request carries no values: every builder in this class returns an empty array.
        /// </summary>
        public class SystemSettings_Get_Parameters : RequestParametersBase
        {
            public string Authorization { get; set; }

            protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }

            protected override KeyValuePair<string, string>[] BuildInPathParameters()
            {
                return new KeyValuePair<string, string>[]
                {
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

        public async Task<RequestResponse<Models.ServiceProviderDomain.SystemSettings>> SystemSettings_GetAsync(SystemSettings_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            const string url = "/ippbx/api/v1.0/serviceprovider/systemsettings";
            return await clientFactory.Get<SystemSettings_Get_Parameters, Models.ServiceProviderDomain.SystemSettings>().GetAsync(url, callParams, exceptionHandler);
        }


        /// <summary>
        /// Parameters for the PUT, whose only payload is the systemSettings object serialized as
        /// JSON.
        /// </summary>
        public class SystemSettings_Put_Parameters : RequestParametersBase
        {
            public string Authorization { get; set; }
            public Models.ServiceProviderDomain.SystemSettings systemSettings { get; set; }

            protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }

            protected override KeyValuePair<string, string>[] BuildInPathParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }

            protected override KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }

            /// <summary>
            /// The settings go out as one body entry keyed systemSettings, holding the JSON text of
            /// the whole object rather than its fields one by one.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("systemSettings", JsonSerialize(systemSettings)),
                };
            }

            /// <summary>
            /// Alternative body form: a multipart/form-data container with one JSON part built from
            /// systemSettings.
            /// </summary>
            public override HttpContent GetMultipartContent()
            {
                var multipartContent = new MultipartFormDataContent();

                // The JSON is serialized again here from the property's current value, and the
                // part is labelled application/json with UTF-8 encoding.
                var systemSettingsPart = new StringContent(JsonSerialize(systemSettings), Encoding.UTF8, "application/json");
                multipartContent.Add(systemSettingsPart);

                // Header parameters are copied onto the multipart content's own headers. Because
                // the header builder returns an empty array, this loop adds nothing for this
                // request.
                foreach (var header in BuildInHeaderParameters())
                {
                    multipartContent.Headers.Add(header.Key, header.Value);
                }

                return multipartContent;
            }
        }

        public async Task<RequestResponse<object>> SystemSettings_PutAsync(SystemSettings_Put_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            const string url = "/ippbx/api/v1.0/serviceprovider/systemsettings";
            // The reply is typed as object, so a caller gets no settings model back from a PUT.
            return await clientFactory.Get<SystemSettings_Put_Parameters, object>().PutAsync(url, callParams, exceptionHandler);
        }

        private readonly IClientFactory clientFactory;

        public SystemSettings(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }
    }
}
