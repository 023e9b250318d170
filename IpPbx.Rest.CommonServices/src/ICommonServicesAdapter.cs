using System.Net.Http;
using System.Runtime.CompilerServices;
using IpPbx.Rest.CommonServices.FirmwareInfoService;
using IpPbx.Rest.CommonServices.PowerCloudApiService;

namespace IpPbx.Rest.CommonServices
{
    /// <summary>
    /// Gives access to service clients built from the common configuration or from a per-call
    /// configuration.
    /// </summary>
    public interface ICommonServicesAdapter
    {
        /// <summary>
        /// Whether the ServiceClient is enabled
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        bool IsServiceEnabled<T>() where T : class, IServiceClient;

        /// <summary>
        /// Get the configured ServiceClient
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        T GetServiceClient<T>() where T : class, IServiceClient;

        /// <summary>
        /// Create a new ServiceClient configured with the passed-in custom configuration
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="cfg"></param>
        /// <returns>
        /// Null if the service is not enabled or any configuration is missing.
        /// </returns>
        /// <remarks>
        /// NEVER use this method to create a singleton that will stay in memory longer than a "per-request" lifetime,
        /// this method is meant to "override" the common configuration (i.e.: from the AMS) for a short and finite period of time.
        /// Any singleton instance created in this manner WILL have a skewed common configuration that WILL persit and will
        /// not reflect the common configuration should it be updated from the AMS
        /// </remarks>
        T GetServiceClientWithDynamicConfig<T>(CommonServiceConfig cfg) where T : class, IServiceClient;
    }
}
