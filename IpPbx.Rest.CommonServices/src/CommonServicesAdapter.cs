/*
 * Hands out clients for three known service interfaces, built from the adapter's own configuration
 * or from one passed per call. A client is made only when the configuration exists, reports itself
 * configured, and the requested interface is one of the three. Otherwise callers get null and must
 * check for it.
 */
using System;
using IpPbx.Rest.CommonServices.FirmwareInfoService;
using IpPbx.Rest.CommonServices.PowerCloudApiService;
using IpPbx.Rest.CommonServices.RedirectProvisioningService;

namespace IpPbx.Rest.CommonServices
{
    /// <summary>
    /// Makes the service clients from the common configuration (or a per-call one). A service runs
    /// only when configured: without a Url no client is made and null is returned.
    /// </summary>
    public class CommonServicesAdapter : ICommonServicesAdapter
    {
        private readonly CommonServiceConfig commonConfig;

        public CommonServicesAdapter(CommonServiceConfig commonConfig)
        {
            this.commonConfig = commonConfig;
        }

        public bool IsServiceEnabled<T>() where T : class, IServiceClient
        {
            return commonConfig != null && commonConfig.IsConfigured && IsKnown(typeof(T));
        }

        public T GetServiceClient<T>() where T : class, IServiceClient
        {
            return IsServiceEnabled<T>() ? Create<T>(commonConfig) : null;
        }

        public T GetServiceClientWithDynamicConfig<T>(CommonServiceConfig cfg) where T : class, IServiceClient
        {
            // Applies the same checks as IsServiceEnabled but to the given configuration; the
            // adapter's own configuration is not consulted.
            return cfg != null && cfg.IsConfigured && IsKnown(typeof(T)) ? Create<T>(cfg) : null;
        }

        private static bool IsKnown(Type type)
        {
            return type == typeof(IPowerCloudApiServiceClient) || type == typeof(IFirmwareInfoService)
                || type == typeof(IRedirectProvisioningService);
        }

        private static T Create<T>(CommonServiceConfig cfg) where T : class, IServiceClient
        {
            // Any type that passes IsKnown and is not one of the first two interfaces is built as
            // the redirect provisioning client. A new interface therefore needs a branch here and
            // an entry in IsKnown together.
            if (typeof(T) == typeof(IPowerCloudApiServiceClient))
            {
                return new PowerCloudApiServiceClient(cfg) as T;
            }
            if (typeof(T) == typeof(IFirmwareInfoService))
            {
                return new FirmwareInfoService.FirmwareInfoService(cfg) as T;
            }
            return new RedirectProvisioningService.RedirectProvisioningService(cfg) as T;
        }
    }
}
