using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;


namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    /// <summary>
    /// Takes no parameters, so an EmptyParametersRequest is passed to satisfy the generic factory
    /// signature.
    /// </summary>
    public class NextFreeNumber
    {
        private readonly IClientFactory _clientFactory;
        
        /// <summary>
        /// The factory is shared; this class holds no other state.
        /// </summary>
        public NextFreeNumber(IClientFactory clientFactory) { _clientFactory = clientFactory; }

        /// <summary>
        /// Returns the next free number in tenant environment context.
        /// </summary>
        /// <returns>Returns the desired data.</returns>
        public async Task<RequestResponse<string>> NextFreeNumber_GetAsync(IRestApiExceptionHandler exceptionHandler = null)
            => await _clientFactory.Get<EmptyParametersRequest, string>().GetAsync("/ippbx/api/v1.0/tenant/nextfreenumber", new EmptyParametersRequest(), exceptionHandler);
    }
}
