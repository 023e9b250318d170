/*
 * Reads and changes a tenant's license activation through one route,
 * tenants/{tenantId}/license/activation. The GET returns a LicenseActivationStatus and the POST
 * returns a bool. Each method has its own nested parameters class, and each holds tenantId as a
 * string path pair. The POST parameters also carry a type value, which is emitted both as a JSON
 * body pair and, through GetMultipartContent, as a UTF-8 JSON form part.
 */
using System.Net.Http;
using System.Text;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants
{
    public class LicenseActivation
    {
        private readonly IClientFactory clientFactory;

        public LicenseActivation(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        public async System.Threading.Tasks.Task<RequestResponse<IpPbx.UC.ManagementAPI.Client.Models.IpPbx.Configuration.Model.Info.LicenseActivationStatus>> LicenseActivation_GetAsync(LicenseActivation_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            string actionPath = "/ippbx/api/v1.0/tenants/{tenantId}/license/activation";
            return await clientFactory.Get<LicenseActivation_Get_Parameters, IpPbx.UC.ManagementAPI.Client.Models.IpPbx.Configuration.Model.Info.LicenseActivationStatus>().GetAsync(actionPath, callParams, exceptionHandler);
        }

        /// <summary>
        /// Shares the route text with the GET above; only the HTTP method, the parameters type and
        /// the bool result differ. It calls PostAsync rather than PostMultipartAsync.
        /// </summary>
        public async System.Threading.Tasks.Task<RequestResponse<bool>> LicenseActivation_PostAsync(LicenseActivation_Post_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            string actionPath = "/ippbx/api/v1.0/tenants/{tenantId}/license/activation";
            return await clientFactory.Get<LicenseActivation_Post_Parameters, bool>().PostAsync(actionPath, callParams, exceptionHandler);
        }

        public class LicenseActivation_Get_Parameters : RequestParametersBase
        {
            public string Authorization { get; set; }
            /// <summary>
            /// Both parameter classes in this file take tenantId as a string, unlike the int used
            /// in several sibling request classes.
            /// </summary>
            public string tenantId { get; set; }

            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[]
                {
                };
            }

            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInPathParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[]
                {
                    new System.Collections.Generic.KeyValuePair<string, string>("tenantId", Serialize(tenantId)),
                };
            }

            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[]
                {
                };
            }

            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[]
                {
                };
            }
        }

        /// <summary>
        /// Adds a type value to the tenantId used by the GET parameters. The same value is offered
        /// in two ways: as the body pair and as the multipart form part.
        /// </summary>
        public class LicenseActivation_Post_Parameters : RequestParametersBase
        {
            public string Authorization { get; set; }
            public string tenantId { get; set; }
            /// <summary>
            /// Passed through JsonSerialize in both the body pair and the form part, while tenantId
            /// goes through Serialize.
            /// </summary>
            public string type { get; set; }

            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[]
                {
                };
            }

            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInPathParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[]
                {
                    new System.Collections.Generic.KeyValuePair<string, string>("tenantId", Serialize(tenantId)),
                };
            }

            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[]
                {
                };
            }

            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[]
                {
                    new System.Collections.Generic.KeyValuePair<string, string>("type", JsonSerialize(type)),
                };
            }

            public override HttpContent GetMultipartContent()
            {
                var content = new MultipartFormDataContent();

                // Added through the overload that takes no field name or file name, so the part is
                // marked only by its application/json content type.
                var type_StringContent = new StringContent(JsonSerialize(type), Encoding.UTF8, "application/json");
                content.Add(type_StringContent);

                // The header set is empty here, so as the code stands no headers are added to the
                // multipart content.
                foreach (var param in BuildInHeaderParameters())
                {
                    content.Headers.Add(param.Key, param.Value);
                }

                return content;
            }
        }
    }
}
