/*
 * Reads and replaces the tenant password policy. The GET needs no input and sends an
 * EmptyParametersRequest. The PUT sends the policy model from PasswordPolicyPutParameters, both as
 * a JSON body value and as multipart content.
 */
using System.Net.Http;
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;


namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    /// <summary>
    /// This class shares its name with the model type, so inside it the model must be written as
    /// Models.TenantDomain.PasswordPolicy. The bare name would resolve to this class.
    /// </summary>
    public class PasswordPolicy
    {
        private readonly IClientFactory _clientFactory;
        
        public PasswordPolicy(IClientFactory clientFactory) { _clientFactory = clientFactory; }

        /// <returns>Returns the desired data.</returns>
        public async Task<RequestResponse<Models.TenantDomain.PasswordPolicy>> PasswordPolicy_GetAsync(IRestApiExceptionHandler exceptionHandler = null)
            => await _clientFactory.Get<EmptyParametersRequest, Models.TenantDomain.PasswordPolicy>().GetAsync("/ippbx/api/v1.0/tenant/passwordpolicy", new EmptyParametersRequest(), exceptionHandler);

        /// <summary>
        /// The result is typed object, so a success carries no policy back; read it again with
        /// PasswordPolicy_GetAsync.
        /// </summary>
        public async Task<RequestResponse<object>> PasswordPolicy_PutAsync(PasswordPolicyPutParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
            => await _clientFactory.Get<PasswordPolicyPutParameters, object>().PutAsync("/ippbx/api/v1.0/tenant/passwordpolicy", callParams, exceptionHandler);

        public class PasswordPolicyPutParameters : RequestParametersBase
        {
            public Models.TenantDomain.PasswordPolicy Policy { get; set; }

            public override HttpContent GetMultipartContent() => GetMultipartContent(this.Policy);

            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInBodyParameters() => new System.Collections.Generic.KeyValuePair<string, string>[]
            {
                new System.Collections.Generic.KeyValuePair<string, string>("policy", JsonSerialize(this.Policy)), 
            };
        }
    }
}
