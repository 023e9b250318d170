/*
 * Reads and replaces the organization-wide system settings through one route, using GET for the
 * read and PUT for the write. Both calls get a typed client from the injected factory. The read
 * sends no parameters. The write wraps the settings model in a nested parameters class, and the
 * caller must build that object and set its SystemSettings property before calling.
 */
namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    using Newtonsoft.Json;
    using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
    using IpPbx.UC.ManagementAPI.Client.RequestsBase;
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Threading.Tasks;

    /// <summary>
    /// GET/PUT: Gets or sets the system-wide settings for the organization.
    /// </summary>
    public class SystemSettings
    {
        private IClientFactory clientFactory;

        public SystemSettings(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        public async Task<RequestResponse<IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.SystemSettings>> SystemSettings_GetAsync(IRestApiExceptionHandler exceptionHandler = null)
        {
            return await clientFactory.Get<EmptyParametersRequest, IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.SystemSettings>().GetAsync("/ippbx/api/v1.0/tenant/systemsettings", new EmptyParametersRequest(), exceptionHandler);
        }

        /// <summary>
        /// The response is typed as object, so the caller gets the outcome through RequestResponse
        /// and no parsed settings model.
        /// </summary>
        public async Task<RequestResponse<object>> SystemSettings_PutAsync(SystemSettingsPutParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            return await clientFactory.Get<SystemSettingsPutParameters, object>().PutAsync("/ippbx/api/v1.0/tenant/systemsettings", callParams, exceptionHandler);
        }

        /// <summary>
        /// Carries the settings for the PUT. The named body field and the multipart content are
        /// both built from the same SystemSettings reference, so the two encodings hold the same
        /// data. A null value is handed to both serializers unchecked.
        /// </summary>
        public class SystemSettingsPutParameters : RequestParametersBase
        {
            public IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.SystemSettings SystemSettings { get; set; }

            protected override KeyValuePair<string, string>[] BuiltInBodyParameters()
            {
                return new KeyValuePair<string, string>[] {
                    new KeyValuePair<string, string>("systemSettings", JsonSerialize(this.SystemSettings))
                };
            }

            public override HttpContent GetMultipartContent()
            {
                return GetMultipartContent(this.SystemSettings);
            }
        }
    }
}
