using System;
using System.Net.Http;

namespace IpPbx.Rest.CommonServices
{
    /// <summary>
    /// Base of the service clients: one HttpClient addressed at the configured Url, so the clients
    /// call relative paths. With SslCheck off the service's certificate is not checked.
    /// </summary>
    public abstract class GenericHttpClient : IServiceClient
    {
        protected readonly HttpClient client;

        protected GenericHttpClient(CommonServiceConfig serviceConfig)
        {
            var handler = new HttpClientHandler();
            if (!serviceConfig.SslCheck)
            {
                handler.ServerCertificateCustomValidationCallback = (message, certificate, chain, errors) => true;
            }

            var url = serviceConfig.Url;
            client = new HttpClient(handler) { BaseAddress = new Uri(url.EndsWith("/") ? url : url + "/") };
        }

        public void Dispose()
        {
            client.Dispose();
        }
    }
}
