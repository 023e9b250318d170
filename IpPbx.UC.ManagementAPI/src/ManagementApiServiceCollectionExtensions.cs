using IpPbx.UC.ManagementAPI.Client;
using IpPbx.UC.ManagementAPI.Session;
using Microsoft.Extensions.DependencyInjection;

namespace IpPbx.UC.ManagementAPI
{
    /// <summary>
    /// Registers the named HttpClient "mgmt" that <see cref="RestApiFactory"/> asks for, with the
    /// management API's address as its base, and the session services over it.
    /// </summary>
    public static class ManagementApiServiceCollectionExtensions
    {
        public static IServiceCollection AddManagementApi(this IServiceCollection services, IGlobalConfiguration configuration)
        {
            services.AddSingleton(configuration);
            services.AddHttpClient("mgmt", client => client.BaseAddress = new Uri(configuration.ManagementServiceUri));
            services.AddSingleton<IApiCallMonitor, ApiCallMonitor>();
            services.AddSingleton<IRestApiFactory, RestApiFactory>();
            services.AddSingleton<ICipherUtility, CipherUtility>();
            services.AddSingleton<IManagementService, ManagementService>();
            services.AddSingleton<SessionManager>();
            services.AddSingleton<ISessionManager>(provider => provider.GetRequiredService<SessionManager>());
            return services;
        }
    }
}
