/*
 * Builds the three data providers of one instance over a single shared DataProviderContext. That
 * context holds the tenant domain, the connection, a common services adapter, the URL helper and
 * the API version. Nothing is created until a provider property is first read. The context itself
 * is made only when the first provider needs it.
 */
using System;
using System.Web.Http.Routing;
using IpPbx.Rest.CommonServices;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.DataProviders;

namespace IpPbx.Rest.Api.Infrastructure.DataProvidersFactory
{
    /// <summary>
    /// The data providers of one request, over the connection (LibManager), tenant domain and
    /// cloud service settings of the caller's token. Each provider is built on first use.
    /// </summary>
    public class DataProvidersContext
    {
        /// <summary>
        /// All three providers share this one context, so they work over the same instance rather
        /// than separate copies.
        /// </summary>
        private readonly Lazy<DataProviderContext> context;
        private readonly Lazy<ITenantDataProvider> tenantDataProvider;
        private readonly Lazy<IUserDataProvider> userDataProvider;
        private readonly Lazy<IServiceAdministrationDataProvider> serviceAdministrationDataProvider;

        public DataProvidersContext(ServicesConfig servicesConfig, UrlHelper urlHelper, Version apiVersion)
        {
            // The lambdas capture the constructor arguments, so servicesConfig is read when the
            // context is first built, not here. A null servicesConfig therefore fails only at
            // first use.
            context = new Lazy<DataProviderContext>(() => new DataProviderContext(servicesConfig.TenantDomain,
                servicesConfig.LibManager, new CommonServicesAdapter(servicesConfig.CloudServiceConfig), urlHelper, apiVersion));
            tenantDataProvider = new Lazy<ITenantDataProvider>(() => new TenantDataProvider(context.Value));
            userDataProvider = new Lazy<IUserDataProvider>(() => new UserDataProvider(context.Value));
            serviceAdministrationDataProvider = new Lazy<IServiceAdministrationDataProvider>(() => new ServiceAdministrationDataProvider(context.Value));
        }

        public ITenantDataProvider TenantDataProvider => tenantDataProvider.Value;

        public IUserDataProvider UserDataProvider => userDataProvider.Value;

        public IServiceAdministrationDataProvider ServiceAdministrationDataProvider => serviceAdministrationDataProvider.Value;
    }
}
