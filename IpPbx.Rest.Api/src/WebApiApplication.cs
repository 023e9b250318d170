using System;
using System.Linq;
using System.Web;
using System.Web.Http;
using System.Web.Http.Dispatcher;
using System.Web.Http.Filters;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Configuration;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Routing;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Api.Infrastructure.Versioning;
using IpPbx.Rest.Domain.Infrastructure;
using Ninject;
using Ninject.Web.WebApi;
using Ninject.Web.WebApi.Filter;

namespace IpPbx.Rest.Api
{
    /// <summary>
    /// The ASP.NET application of the API as a web service (Global.asax inherits it).
    /// </summary>
    public class WebApiApplication : HttpApplication
    {
        protected void Application_Start()
        {
            GlobalConfiguration.Configure(config => WebApiConfig.Register(config, new StandardKernel(), StartupType.WebService));
        }
    }

    /// <summary>
    /// Joins the API's parts to a Web API configuration: the services and [Inject] properties of
    /// controllers and filters, the namespace-aware controller selector, model validation, request
    /// logging (as a message handler in the web service; a Windows service host would run
    /// LoggingMiddleware in its OWIN pipeline) and the routes of each supported version.
    /// </summary>
    public static class WebApiConfig
    {
        public static readonly Version CurrentVersion = new Version(1, 0);

        public static void Register(HttpConfiguration config, IKernel kernel, StartupType startupType)
        {
            kernel.Bind<IConfiguration>().To<IpPbxConfiguration>().InSingletonScope();
            kernel.Bind<ITokenStorage>().To<InMemoryTokenStorage>().InSingletonScope();
            kernel.Bind<IAuthenticationHandler>().To<CpeAuthenticationHandler>().InSingletonScope();
            kernel.Bind<IDataProvidersContextFactory>().To<CpeDataProviersFactory>();
            kernel.Bind<ICommonServicesAdapterFactory>().To<CommonServicesAdapterFactory>();
            kernel.Bind<IRedirectProvisioningService>().To<CdsRedirectProvisioningService>();

            config.DependencyResolver = new NinjectDependencyResolver(kernel);
            var filterProviders = config.Services.GetFilterProviders().OfType<ActionDescriptorFilterProvider>().ToList();
            config.Services.RemoveAll(typeof(IFilterProvider), p => p is ActionDescriptorFilterProvider);
            config.Services.Add(typeof(IFilterProvider), new DefaultFilterProvider(kernel, filterProviders));
            config.Services.Replace(typeof(IHttpControllerSelector), new NamespaceHttpControllerSelector(config));
            config.Filters.Add(new ValidateModelStateAttribute());
            // [Required] is checked by the models' validation, not by the JSON reader: the management
            // client leaves out members it does not set (a new group's profile and location).
            config.Formatters.JsonFormatter.SerializerSettings.ContractResolver = new Newtonsoft.Json.Serialization.DefaultContractResolver();
            if (startupType == StartupType.WebService)
                config.MessageHandlers.Add(new LoggingHandler());

            if (!VersionManager.SupportedApiVersions.Any(v => v.Version == CurrentVersion))
            {
                var version = new ApiVersion { Version = CurrentVersion };
                version.RoutingModules.Add(new GlobalRoutingModule());
                version.RoutingModules.Add(new ServiceProviderRoutingModule());
                version.RoutingModules.Add(new TenantRoutingModule());
                version.RoutingModules.Add(new UserRoutingModule());
                VersionManager.SupportedApiVersions.Add(version);
            }
            VersionManager.ConfigureRouting(config);
            // Mono: the calls to the configuration server's login REST accept its certificate.
            TorveRia.LibManager.AcceptLoginRestCertificate();
        }
    }
}
