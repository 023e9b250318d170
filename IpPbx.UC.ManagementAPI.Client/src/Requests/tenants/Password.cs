/*
 * Changes a user's password within a tenant through one PUT call. The path carries both the tenant
 * id and the user id. The PasswordChange model travels in the body, either as a JSON entry named
 * "password" or as a one-part multipart form holding that JSON. The response is read as a plain
 * object.
 */
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants
{
    public class Password
    {

        private readonly IClientFactory clientFactory;

        public Password(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        public async Task<RequestResponse<object>> Password_PutAsync(Password_Put_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            string url = "/ippbx/api/v1.0/tenants/{tenantId}/password/{userId}";

            // The result type is object, so no model is mapped from the reply.
            return await this.clientFactory.Get<Password_Put_Parameters, object>().PutAsync(url, callParams, exceptionHandler);
        }

        public class Password_Put_Parameters : RequestParametersBase
        {
            public string Authorization { get; set; }
            public int tenantId { get; set; }
            /// <summary>
            /// Selects the user whose password is changed; it is sent in the path after tenantId.
            /// </summary>
            public int userId { get; set; }
            /// <summary>
            /// The whole PasswordChange object is serialized into the body; none of its fields are
            /// placed in the path or query.
            /// </summary>
            public Models.TenantDomain.PasswordChange password { get; set; }
            protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                return new KeyValuePair<string, string>[]{
                };
            }

            protected override KeyValuePair<string, string>[] BuildInPathParameters()
            {
                // Two path entries whose keys correspond to {tenantId} and {userId} in the
                // template. For example, tenantId = 3 and userId = 42 supply one value for each
                // placeholder.
                return new KeyValuePair<string, string>[]{
                    new KeyValuePair<string, string>("tenantId", Serialize(this.tenantId)),
                    new KeyValuePair<string, string>("userId", Serialize(this.userId)),
                };
            }

            protected override KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                return new KeyValuePair<string, string>[]{
                };
            }

            protected override KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                // A single body entry named "password" holding the JSON of the PasswordChange
                // object.
                return new KeyValuePair<string, string>[] {
                    new KeyValuePair<string, string>("password",JsonSerialize(this.password)),
                };
            }

            /// <summary>
            /// Wraps the serialized PasswordChange in a single unnamed UTF-8 application/json part.
            /// It reads the same property as BuildInBodyParameters.
            /// </summary>
            public override HttpContent GetMultipartContent()
            {
                var formData = new MultipartFormDataContent();
                var requestContent = new StringContent(JsonSerialize(password), Encoding.UTF8, "application/json");
                formData.Add(requestContent);

                foreach (var headerParameter in BuildInHeaderParameters())
                {
                    // Header parameters go on the form's headers; BuildInHeaderParameters returns
                    // none here, so nothing is added.
                    formData.Headers.Add(headerParameter.Key, headerParameter.Value);
                }

                return formData;
            }
        }
    }

}
