using System.Net.Http;
namespace IpPbx.UC.ManagementAPI.Client.RequestsBase
{
    /// <summary>
    /// Hands out client wrappers that share one HttpClient (its base address and token), the
    /// default exception handler, the logging and the call monitor.
    /// </summary>
    public class ClientFactory : IClientFactory
    {
        private readonly HttpClient httpClient;
        private readonly IRestApiExceptionHandler exceptionHandler;
        private readonly IRestApiLogging logging;
        private readonly IApiCallMonitor apiCallMonitor;

        public ClientFactory(HttpClient httpClient, IRestApiExceptionHandler exceptionHandler, IRestApiLogging logging, IApiCallMonitor apiCallMonitor)
        {
            this.httpClient = httpClient;
            this.exceptionHandler = exceptionHandler;
            this.logging = logging;
            this.apiCallMonitor = apiCallMonitor;
        }

        public ClientWrapper<TRequestParameters, TResponseParameters> Get<TRequestParameters, TResponseParameters>()
            where TRequestParameters : RequestParametersBase
        {
            return new ClientWrapper<TRequestParameters, TResponseParameters>(httpClient, exceptionHandler, logging, apiCallMonitor);
        }
    }
}
