/*
 * Builds and owns the application's Ninject kernel. WebActivatorEx calls Start before the
 * application starts, which registers the request modules and builds the kernel through
 * CreateKernel, and calls Stop at shutdown. The kernel binds configuration, an HTTP client factory
 * and call monitor taken from a separate Microsoft DI container, singleton facades, session-bound
 * API services and a singleton AutoMapper mapper. Session-bound services are created on each
 * resolution from the IManagementSession in the current request's OWIN context, and resolve to
 * null when there is none. GetService resolves from the same kernel for code outside constructor
 * injection, and the binding factories use it too, so Start must have run first.
 */
using AutoMapper;
using IpPbx.UC.ManagementAPI;
using IpPbx.UC.ManagementAPI.Services;
using IpPbx.UC.ManagementAPI.Services.Implementation;
using IpPbx.UC.ManagementAPI.Session;
using IpPbx.UC.ManagementAPI.Session.Licensing;
using IpPbx.UC.Portal.Infrastructure.Configuration;
using Microsoft.Extensions.DependencyInjection;
using IpPbx.UC.ManagementAPI.Client;
using IpPbx.UC.Portal.Parsers;
using Microsoft.AspNet.Identity.Owin;
using Microsoft.Web.Infrastructure.DynamicModuleHelper;
using Ninject;
using Ninject.Web.Common;
using System;
using System.Net.Http;
using System.Web;
using System.Web.WebPages;

[assembly: WebActivatorEx.PreApplicationStartMethod(typeof(IpPbx.UC.Portal.App_Start.NinjectWebCommon), "Start")]
[assembly: WebActivatorEx.ApplicationShutdownMethod(typeof(IpPbx.UC.Portal.App_Start.NinjectWebCommon), "Stop")]

namespace IpPbx.UC.Portal.App_Start
{
    public static class NinjectWebCommon
    {
        /// <summary>
        /// Holds the kernel once Initialize has run; GetService and the session-bound factories
        /// resolve through its Kernel.
        /// </summary>
        private static readonly Bootstrapper bootstrapper = new Bootstrapper();

        public static void Start()
        {
            // Both modules are registered before the kernel exists. OnePerRequestHttpModule ends
            // request-scoped objects when their request finishes.
            DynamicModuleUtility.RegisterModule(typeof(OnePerRequestHttpModule));
            DynamicModuleUtility.RegisterModule(typeof(NinjectHttpModule));
            bootstrapper.Initialize(CreateKernel);
        }

        public static void Stop()
        {
            bootstrapper.ShutDown();
        }

        public static T GetService<T>()
        {
            // Relies on Start having initialized the bootstrapper.
            return bootstrapper.Kernel.Get<T>();
        }

        private static IKernel CreateKernel()
        {
            var kernel = new StandardKernel();
            try
            {
                // Each call makes a new Bootstrapper only to read its Kernel, which is the kernel
                // that Initialize set up.
                kernel.Bind<Func<IKernel>>().ToMethod(ctx => () => new Bootstrapper().Kernel);
                kernel.Bind<IHttpModule>().To<HttpApplicationInitializationHttpModule>();
                // Needed because BindToService and Bind return null when no session exists.
                // Without this setting, Ninject rejects a null from a provider instead of
                // injecting it.
                kernel.Settings.AllowNullInjection = true;

                RegisterServices(kernel);
                RegisterAutoMapper(kernel);

                return kernel;
            }
            catch
            {
                // Disposes the partly configured kernel before the exception propagates, so a
                // failed registration leaves no kernel behind.
                kernel.Dispose();
                throw;
            }
        }

        private static void RegisterServices(IKernel kernel)
        {
            // The concrete type is the singleton and the interface resolves to it, so both names
            // share one instance.
            // The settings are read from appsettings.json (GlobalConfigurationSettings.Current); the
            // "mgmt" HttpClient of the REST factory points at their ManagementServiceUri.
            kernel.Bind<IGlobalConfiguration>().ToMethod(context => GlobalConfigurationSettings.Current);
            // The second configuration interface resolves to the same Current object as
            // IGlobalConfiguration.
            kernel.Bind<VelbeNo.UC.ManagementAPI.IGlobalConfigurationSettings>().ToMethod(context => GlobalConfigurationSettings.Current);
            // This container exists only to run AddManagementApi. The two objects taken from it
            // become constants, so every request shares those instances.
            var managementApi = new ServiceCollection().AddManagementApi(GlobalConfigurationSettings.Current).BuildServiceProvider();
            kernel.Bind<IHttpClientFactory>().ToConstant(managementApi.GetRequiredService<IHttpClientFactory>());
            kernel.Bind<IApiCallMonitor>().ToConstant(managementApi.GetRequiredService<IApiCallMonitor>());

            kernel.Bind<RestApiFactory>().ToSelf().InSingletonScope();
            kernel.Bind<IRestApiFactory>().ToMethod(context => context.Kernel.Get<RestApiFactory>());

            kernel.Bind<CipherUtility>().ToSelf().InSingletonScope();
            kernel.Bind<ICipherUtility>().ToMethod(context => context.Kernel.Get<CipherUtility>());

            kernel.Bind<ManagementService>().ToSelf().InSingletonScope();
            kernel.Bind<IManagementService>().ToMethod(context => context.Kernel.Get<ManagementService>());

            kernel.Bind<SessionManager>().ToSelf().InSingletonScope();
            kernel.Bind<ISessionManager>().ToMethod(context => context.Kernel.Get<SessionManager>());

            // Each service gets a client factory bound to the current session's access token.
            // LocationsService and ReadOnlyUserRelationshipsService take the tenant id first,
            // while LicensingService takes it second.
            BindToService<IUsersService>(kernel, context => new UsersService(context.ClientFactory));
            BindToService<IGroupsService>(kernel, context => new GroupsService(context.ClientFactory));
            BindToService<INumbersService>(kernel, context => new NumbersService(context.ClientFactory));
            BindToService<ILocationsService>(kernel, context => new LocationsService(context.TenantId, context.ClientFactory));
            BindToService<IUserNumbersService>(kernel, context => new UserNumbersService(context.ClientFactory));
            BindToService<IDeskPhoneService>(kernel, context => new DeskPhoneService(context.ClientFactory));
            BindToService<IVelvodexPhoneService>(kernel, context => new VelvodexPhoneService(context.ClientFactory));
            BindToService<IButtonsService>(kernel, context => new ButtonsService(context.ClientFactory));
            BindToService<IFilesService>(kernel, context => new FilesService(context.ClientFactory));
            BindToService<IFirmwaresService>(kernel, context => new FirmwaresService(context.ClientFactory));
            BindToService<ITrunksService>(kernel, context => new TrunksService(context.ClientFactory));
            BindToService<ISystemSettingsService>(kernel, context => new SystemSettingsService(context.ClientFactory));
            BindToService<ICallDetailRecordsService>(kernel, context => new CallDetailRecordsService(context.ClientFactory));
            BindToService<IConferenceRoomsService>(kernel, context => new ConferenceRoomsService(context.ClientFactory));
            BindToService<ILicensingService>(kernel, context => new LicensingService(context.ClientFactory, context.TenantId));
            // Services of the current service layer that the screens in the build take.
            BindToService<IRemoteConnectorService>(kernel, context => new RemoteConnectorService(context.ClientFactory));
            BindToService<IPersonalPhonebookService>(kernel, context => new PersonalPhonebookService(context.ClientFactory));
            BindToService<IPhoneBookService>(kernel, context => new PhoneBookService(context.ClientFactory));
            BindToService<IReadOnlyUsersRelationshipsService>(kernel, context => new ManagementAPI.Services.ReadOnlyUserRelationshipsService(context.TenantId, context.ClientFactory));
            BindToService<IDectService>(kernel, context => new ManagementAPI.Services.Implementation.DectService(context.ClientFactory));
            BindToService<IDectHandsetService>(kernel, context => new ManagementAPI.Services.Implementation.DectHandsetService(context.ClientFactory));
            BindToService<IMaintenanceService>(kernel, context => new MaintenanceService(context.ClientFactory));
            BindToService<IScstService>(kernel, context => new ScstService(context.ClientFactory));
            BindToService<IActiveCallService>(kernel, context => new ActiveCallService(context.ClientFactory));
            BindToService<IActiveDeviceService>(kernel, context => new ActiveDeviceService(context.ClientFactory));
            
            // Combines the singleton ManagementService with the current session, so alerts are per
            // session.
            Bind(kernel, context => new SessionLicensingAlerts(context.ManagementService,context.Session));

            // The CSV handler uses no session data, but it goes through BindToService and so also
            // resolves to null when there is no session.
            BindToService<ICsvHandler<ManagementAPI.Client.Models.TenantDomain.PhoneBookItemInfo>>(kernel, context => new PhoneBookCsvHandler());
        }

        /// <summary>
        /// The factory runs on every resolution and reads HttpContext.Current, so it only works on
        /// a thread that is serving a request.
        /// </summary>
        private static void BindToService<TServiceContract>(IKernel kernel, Func<ServiceConstructorContext, TServiceContract> serviceConstructor)
        {
            kernel.Bind<TServiceContract>().ToMethod(context =>
            {
                var session = HttpContext.Current.GetOwinContext().Get<IManagementSession>();
                if (session != null)
                {
                    // The factory is a singleton, but the request handler it returns is built for
                    // this session's token on each resolution.
                    var clientFactory = GetService<IRestApiFactory>().GetRequestHandler(session.AccessToken);
                    return serviceConstructor(new ServiceConstructorContext { TenantId = session.TenantId, ClientFactory = clientFactory });
                }

                // For the interface contracts bound here this is null, which AllowNullInjection
                // lets through to the consumer.
                return default(TServiceContract);
            });
        }

        /// <summary>
        /// Follows the same pattern as BindToService for ISessionLicensingAlerts, passing the
        /// management service instead of a client factory.
        /// </summary>
        private static void Bind(IKernel kernel, Func<ClassConstructorContext, ISessionLicensingAlerts> constructor)
        {
            kernel.Bind<ISessionLicensingAlerts>().ToMethod(context =>
            {
                var session = HttpContext.Current.GetOwinContext().Get<IManagementSession>();
                if (session != null)
                {
                    var managementService = GetService<IManagementService>();
                    return constructor(new ClassConstructorContext { ManagementService = managementService, Session = session });
                }

                return null;
            });
        }

        private static void RegisterAutoMapper(IKernel kernel)
        {
            // The configuration is built on first resolution, and InSingletonScope then reuses the
            // one mapper.
            kernel.Bind<IMapper>().ToMethod(context =>
            {
                var config = new MapperConfiguration(cfg =>
                {
                    // Every mapping profile built into the portal (one generation of each is
                    // built; the older App_Start copies stay out).
                    cfg.AddMaps(typeof(NinjectWebCommon).Assembly);
                    // Resolvers and converters named in profiles come from the kernel, so they can
                    // take injected dependencies.
                    cfg.ConstructServicesUsing(t => kernel.Get(t));
                });

                // Compiles every map up front, at the first resolution, rather than each map on
                // first use.
                config.CompileMappings();

                return config.CreateMapper();
            }).InSingletonScope();
        }

        /// <summary>
        /// Carries session-derived values into the constructor lambdas passed to BindToService.
        /// </summary>
        private class ServiceConstructorContext
        {
            public IpPbx.UC.ManagementAPI.Client.RequestsBase.IClientFactory ClientFactory { get; set; }
            public int TenantId { get; set; }
        }

        /// <summary>
        /// Carries the management service and session into the SessionLicensingAlerts constructor.
        /// </summary>
        private class ClassConstructorContext
        {
            public IManagementService ManagementService { get; set; }
            public IManagementSession Session { get; set; }
        }
    }
}
