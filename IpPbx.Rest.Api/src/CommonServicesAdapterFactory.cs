/*
 * Reads the PowerCloud API settings from the configuration once, at construction. Each GetAdapter
 * call then returns a new CommonServicesAdapter built on those same settings.
 */
using IpPbx.Rest.Api.Infrastructure.Configuration;
using IpPbx.Rest.CommonServices;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api
{
    internal class CommonServicesAdapterFactory : ICommonServicesAdapterFactory
    {
        private readonly CommonServiceConfig powerCloudApiConfig;
        public CommonServicesAdapterFactory(IConfiguration configuration)
        {
            powerCloudApiConfig = configuration.GetPowerCloudApiConfig();
        }
        public ICommonServicesAdapter GetAdapter()
        {
            return new CommonServicesAdapter(powerCloudApiConfig);
        }
    }
}
