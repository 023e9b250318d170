/*
 * Posts a UserValueValidation model to the tenant uservalidate route. The reply is typed as
 * object, so the outcome is read from the RequestResponse wrapper rather than from a typed result.
 * ValidationRequest is the only value the request carries.
 */
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Models;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    public class UserValidation
    {
        private IClientFactory _clientFactory;

        public UserValidation(IClientFactory clientFactory)
        {
            _clientFactory = clientFactory;
        }

        /// <summary>
        /// No path or query values are involved, so the route string has no placeholders to fill.
        /// </summary>
        public async Task<RequestResponse<object>> UserValidation_PostAsync(UserValidationPostParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            return await _clientFactory.Get<UserValidationPostParameters, object>().PostAsync("/ippbx/api/v1.0/tenant/uservalidate", callParams, exceptionHandler);
        }

        public class UserValidationPostParameters : RequestParametersBase
        {
            public IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.UserValueValidation ValidationRequest { get; set; }

            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInBodyParameters()
            {
                // The model is JSON-serialized under the body name validationRequest.
                return new System.Collections.Generic.KeyValuePair<string, string>[] { new System.Collections.Generic.KeyValuePair<string, string>("validationRequest", JsonSerialize(ValidationRequest))
                };
            }

            public override System.Net.Http.HttpContent GetMultipartContent()
            {
                // Multipart content is built from the same ValidationRequest object that feeds the
                // JSON body value.
                return GetMultipartContent(ValidationRequest);
            }
        }
    }
}
