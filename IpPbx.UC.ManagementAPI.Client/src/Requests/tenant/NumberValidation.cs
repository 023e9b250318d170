/*
 * Asks the tenant API whether a number is valid with a GET to the number/validate route. The
 * client taken from the factory is typed to return a bool, and the only input is Number, sent as
 * the query value number.
 */
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;


namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    public class NumberValidation
    {
        private readonly IClientFactory _clientFactory;
        
        public NumberValidation(IClientFactory clientFactory) { _clientFactory = clientFactory; }

        /// <returns>Returns the desired data.</returns>
        public async Task<RequestResponse<bool>> NumberValidation_GetAsync(NumberValidationGetParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
            => await _clientFactory.Get<NumberValidationGetParameters, bool>().GetAsync("/ippbx/api/v1.0/tenant/number/validate", callParams, exceptionHandler);

        public class NumberValidationGetParameters : RequestParametersBase
        {
            /// <summary>
            /// A reference type, so it may be null or empty; either is handed as it stands to the
            /// inherited Serialize.
            /// </summary>
            public string Number { get; set; }
            
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInQueryParameters() => new System.Collections.Generic.KeyValuePair<string, string>[]
            {
                new System.Collections.Generic.KeyValuePair<string, string>("number", Serialize(this.Number)), 
            };
        }
    }
}
