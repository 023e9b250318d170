using AutoMapper;
using IpPbx.UC.ManagementAPI;
using IpPbx.UC.ManagementAPI.Services;
using IpPbx.UC.ManagementAPI.Services.Implementation;
using IpPbx.UC.ManagementAPI.Session;
using IpPbx.UC.ManagementAPI.Session.Licensing;
using IpPbx.UC.Portal.App_Start.ModelMappings;
using IpPbx.UC.Portal.Parsers;
using Microsoft.AspNet.Identity.Owin;
using Microsoft.Web.Infrastructure.DynamicModuleHelper;
using Ninject;
using Ninject.Web.Common;
using System;
using System.Web;
using System.Web.WebPages;

[assembly: WebActivatorEx.PreApplicationStartMethod(typeof(IpPbx.UC.Portal.App_Start.NinjectWebCommon), "Start")]
[assembly: WebActivatorEx.ApplicationShutdownMethod(typeof(IpPbx.UC.Portal.App_Start.NinjectWebCommon), "Stop")]

namespace IpPbx.UC.Portal.App_Start
{
    public static class NinjectWebCommon
    {
        private static readonly Bootstrapper bootstrapper = new Bootstrapper();

        public static void Start()
        {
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
            return bootstrapper.Kernel.Get<T>();
        }

        private static IKernel CreateKernel()
        {
            var kernel = new StandardKernel();
            try
            {
                // Each call builds a fresh Bootstrapper, whose Kernel property is static, so it
                // returns the same kernel.
                kernel.Bind<Func<IKernel>>().ToMethod(ctx => () => new Bootstrapper().Kernel);
                kernel.Bind<IHttpModule>().To<HttpApplicationInitializationHttpModule>();
                // Needed because the per-session bindings below return null when no management
                // session exists; without it Ninject throws on those injections.
                kernel.Settings.AllowNullInjection = true;

                RegisterServices(kernel);
                RegisterAutoMapper(kernel);

                return kernel;
            }
            catch
            {
                kernel.Dispose();
                throw;
            }
        }

        private static void RegisterServices(IKernel kernel)
        {
            // The concrete type is the singleton and the interface resolves to it, so both names
            // share one instance.
            kernel.Bind<GlobalConfigurationSettings>().ToSelf().InSingletonScope();
            kernel.Bind<IGlobalConfigurationSettings>().ToMethod(context => context.Kernel.Get<GlobalConfigurationSettings>());

            kernel.Bind<RestApiFactory>().ToSelf().InSingletonScope();
            kernel.Bind<IRestApiFactory>().ToMethod(context => context.Kernel.Get<RestApiFactory>());

            kernel.Bind<CipherUtiliy>().ToSelf().InSingletonScope();
            kernel.Bind<ICipherUtiliy>().ToMethod(context => context.Kernel.Get<CipherUtiliy>());

            kernel.Bind<ManagementService>().ToSelf().InSingletonScope();
            kernel.Bind<IManagementService>().ToMethod(context => context.Kernel.Get<ManagementService>());

            kernel.Bind<SessionManager>().ToSelf().InSingletonScope();
            kernel.Bind<ISessionManager>().ToMethod(context => context.Kernel.Get<SessionManager>());

            // These services are rebuilt on every resolve from the current session's tenant id and
            // access token, so none may be cached across requests or users.
            BindToService<IUsersService>(kernel, context => new UsersService(context.TenantId, context.ClientFactory));
            BindToService<IGroupsService>(kernel, context => new GroupsService(context.TenantId, context.ClientFactory));
            BindToService<INumbersService>(kernel, context => new NumbersService(context.TenantId, context.ClientFactory));
            BindToService<IPhoneBookService>(kernel, context => new PhoneBookService(context.TenantId, context.ClientFactory));
            BindToService<ILocationsService>(kernel, context => new LocationsService(context.TenantId, context.ClientFactory));
            BindToService<IRemoteConnectorService>(kernel, context => new RemoteConnectorService(context.TenantId, context.ClientFactory));
            BindToService<IUserNumbersService>(kernel, context => new UserNumbersService(context.TenantId, context.ClientFactory));
            BindToService<IDeskPhoneService>(kernel, context => new DeskPhoneService(context.TenantId, context.ClientFactory));
            BindToService<IVelvodexPhoneService>(kernel, context => new VelvodexPhoneService(context.TenantId, context.ClientFactory));
            BindToService<IButtonsService>(kernel, context => new ButtonsService(context.TenantId, context.ClientFactory));
            BindToService<IFilesService>(kernel, context => new FilesService(context.TenantId, context.ClientFactory));
            BindToService<IFirmwaresService>(kernel, context => new FirmwaresService(context.TenantId, context.ClientFactory));
            BindToService<ITrunksService>(kernel, context => new TrunkService(context.TenantId, context.ClientFactory));
            BindToService<ISystemSettingsService>(kernel, context => new SystemSettingsService(context.TenantId, context.ClientFactory));
            BindToService<ICallDetailRecordsService>(kernel, context => new CallDetailRecordsService(context.TenantId, context.ClientFactory));
            BindToService<IReadOnlyUsersRelationshipsService>(kernel, context => new ReadOnlyUserRelationshipsService(context.TenantId, context.ClientFactory));
            BindToService<IConferenceRoomsService>(kernel, context => new ConferenceRoomsService(context.TenantId, context.ClientFactory));
            BindToService<ILicensingService>(kernel, context => new LicensingService(context.TenantId, context.ClientFactory));
            
            // Licensing alerts need the singleton management service together with the current
            // session, not a per-token client.
            Bind(kernel, context => new SessionLicensingAlerts(context.ManagementService,context.Session));

            BindToService<ICsvHandler<ManagementAPI.Client.Models.TenantDomain.PhoneBookItemInfo>>(kernel, context => new PhoneBookCsvHandler());
        }

        /// <summary>
        /// Resolves through HttpContext.Current, so these services can only be resolved while a web
        /// request is running; outside one HttpContext.Current is null.
        /// </summary>
        private static void BindToService<TServiceContract>(IKernel kernel, Func<ServiceConstructorContext, TServiceContract> serviceConstructor)
        {
            kernel.Bind<TServiceContract>().ToMethod(context =>
            {
                var session = HttpContext.Current.GetOwinContext().Get<IManagementSession>();
                if (session != null)
                {
                    var clientFactory = GetService<IRestApiFactory>().GetRequestHandler(session.AccessToken);
                    return serviceConstructor(new ServiceConstructorContext { TenantId = session.TenantId, ClientFactory = clientFactory });
                }

                // With no management session the dependency is injected as null; consumers must be
                // behind an attribute that requires a session or check for null.
                return default(TServiceContract);
            });
        }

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
            // The mapper is built once on first resolve, so the global settings passed to
            // MappingProfile are read just that once.
            kernel.Bind<IMapper>().ToMethod(context =>
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.AddProfile(new MappingProfile(GetService<IGlobalConfigurationSettings>()));
                    cfg.AddProfile<GroupsMappingProfile>();
                    cfg.AddProfile<PhoneBookMappingProfile>();
                    cfg.AddProfile<NumbersMappingProfile>();
                    cfg.AddProfile<DeskPhonesMappingProfile>();
                    cfg.AddProfile<ButtonsMappingProfile>();
                    cfg.AddProfile<CallFowardingMappingProfile>();
                    cfg.AddProfile<GeneralSettingsMappingProfile>();
                    cfg.AddProfile<HomeMappingProfile>();
                    cfg.AddProfile<CallDetailRecordsConfigMappingProfile>();
                    cfg.AddProfile<TrunksMappingProfile>();
                    cfg.AddProfile<UserClientPreferencesMappingProfile>();
                    // Resolvers and converters the profiles ask for are built by the kernel, so
                    // they may take injected dependencies, including the per-session services
                    // above.
                    cfg.ConstructServicesUsing(t => kernel.Get(t));
                });

                // Compiling all maps up front moves the cost and any configuration errors to the
                // first resolve instead of each map's first use.
                config.CompileMappings();

                return config.CreateMapper();
            }).InSingletonScope();
        }

        private class ServiceConstructorContext
        {
            public IpPbx.UC.ManagementAPI.Client.RequestsBase.IClientFactory ClientFactory { get; set; }
            public int TenantId { get; set; }
        }

        private class ClassConstructorContext
        {
            public IManagementService ManagementService { get; set; }
            public IManagementSession Session { get; set; }
        }
    }
}
