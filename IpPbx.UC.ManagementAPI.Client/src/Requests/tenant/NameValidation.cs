/*
 * Asks the tenant API whether a name is valid. NameValidation_GetAsync takes a client from the
 * injected factory, typed for these parameters and a bool result, and sends a GET to the
 * namevalidate route. Name, EntityType and Id travel as query values.
 */
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;


namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    public class NameValidation
    {
        private readonly IClientFactory _clientFactory;
        
        public NameValidation(IClientFactory clientFactory) { _clientFactory = clientFactory; }

        /// <returns>Returns the desired data.</returns>
        public async Task<RequestResponse<bool>> NameValidation_GetAsync(NameValidationGetParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
            => await _clientFactory.Get<NameValidationGetParameters, bool>().GetAsync("/ippbx/api/v1.0/tenant/namevalidate", callParams, exceptionHandler);

        public class NameValidationGetParameters : RequestParametersBase
        {
            public string Name { get; set; }
            public string EntityType { get; set; }
            /// <summary>
            /// Nullable, so the caller may leave it unset. The id pair is still built, and the
            /// inherited Serialize decides what a null becomes.
            /// </summary>
            public int? Id { get; set; }
            
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInQueryParameters() => new System.Collections.Generic.KeyValuePair<string, string>[]
            {
                new System.Collections.Generic.KeyValuePair<string, string>("name", Serialize(this.Name)), 
                new System.Collections.Generic.KeyValuePair<string, string>("entityType", Serialize(this.EntityType)), 
                new System.Collections.Generic.KeyValuePair<string, string>("id", Serialize(this.Id)), 
            };
        }
    }
}
