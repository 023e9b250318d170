/*
 * Starts and stops the plug-in's local SignalR server for the phone client through COM. Initialize
 * reads the settings and builds the shared services once in a TinyIoC container, then hands those
 * same objects to the web host. It then starts Kestrel, records the port actually bound, wires the
 * event distributor and starts the app runner. UnInitialize undoes this in reverse order and copes
 * with a partial or repeated start. Both methods return 0 or E_FAIL and never throw to the COM
 * caller.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.InteropServices;
using AppRunner;
using CalbeVel;
using CalbeVel.TokenRetrieval;
using ComSocket.Api.Types.Hubs;
using IpPbx.Client.Interfaces;
using IpPbx.Client.Plugin.ComSocket.EventHandlers.ClientLineMgr;
using IpPbx.Client.Plugin.ComSocket.HubConnectionData;
using IpPbx.Client.Plugin.ComSocket.Hubs;
using IpPbx.Client.Plugin.ComSocket.Hubs.Interfaces;
using IpPbx.Client.Plugin.ComSocket.Model;
using IpPbx.Client.Plugin.ComSocket.Services;
using IpPbx.Client.Plugin.ComSocket.Services.Interfaces;
using IpPbx.Shared.WinApiHelper.ProcessCache;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using NLog;
using TinyIoC;

namespace IpPbx.Client.Plugin.ComSocket
{
    /// <summary>
    /// The add-in that the phone client loads. Initialize starts the local web host (Kestrel on
    /// the loopback, port from the setting ComSocketPort, any free port when it is 0 or missing)
    /// with AccessVerifyMiddleware and the three hubs; the port in use is then kept under that
    /// setting. Settings come from ComSocket.json beside the assembly and from environment
    /// variables. UnInitialize tells the clients and stops the host.
    /// </summary>
    [ComVisible(true)]
    [Guid("B3A1E0C4-5D2F-4A8B-9C61-7E0F2D4A9B13")]
    [ProgId("IpPbx.Client.Plugin.ComSocket")]
    [ClassInterface(ClassInterfaceType.None)]
    public class ComSocketAddIn : IClientAddInLoader
    {
        /// <summary>
        /// The COM HRESULT E_FAIL, returned to the client on failure; 0 is S_OK.
        /// </summary>
        private const int E_FAIL = unchecked((int)0x80004005);
        private const string SettingsFileName = "ComSocket.json";

        private static readonly Logger Log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// The assembly version, which hub clients also receive through GetVersionInfo.
        /// </summary>
        public static readonly string Version = typeof(ComSocketAddIn).Assembly.GetName().Version.ToString();

        private TinyIoCContainer container;
        private IWebHost webHost;

        public int Initialize(int reserved)
        {
            try
            {
                // The settings file is looked up beside this assembly, not in the host process's
                // working folder.
                var folder = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath) ?? string.Empty;
                // The file is optional. Environment variables are added after it, so they win over
                // the file for the same key.
                IConfiguration configuration = new ConfigurationBuilder()
                    .AddJsonFile(Path.Combine(folder, SettingsFileName), true)
                    .AddEnvironmentVariables()
                    .Build();

                container = new TinyIoCContainer();
                container.Register(configuration);
                container.Register<IClientLineManagerProvider, ClientLineManagerProvider>();
                container.Register<ICdsRestApiAccess, CdsRestApiAccess>();
                container.Register<ConnectionDataStoreForComSocketForVelvodex, ConnectionDataStoreForComSocketForVelvodex>();
                container.Register<IAppRunner, AppRunner.AppRunner>();
                container.Register<IProcessCache, ProcessCache>();

                // Only the loopback address is bound, so the hubs can be reached from this machine
                // alone.
                webHost = new WebHostBuilder()
                    .UseKestrel(options => options.Listen(IPAddress.Loopback, configuration.GetValue<int>(SharedConst.ActualListenPort)))
                    .ConfigureServices(services =>
                    {
                        services.AddSingleton(configuration);
                        // Each service is resolved from the container once here, and that object
                        // becomes the singleton that the hubs and middleware receive.
                        services.AddSingleton(container.Resolve<IClientLineManagerProvider>());
                        services.AddSingleton(container.Resolve<ICdsRestApiAccess>());
                        services.AddSingleton(container.Resolve<ConnectionDataStoreForComSocketForVelvodex>());
                        services.AddSingleton(container.Resolve<IAppRunner>());
                        services.AddSingleton(container.Resolve<IProcessCache>());
                        // These four are created by the web host's own container, not by TinyIoC.
                        services.AddSingleton<IUserAppearanceUpdateQueue, UserAppearanceUpdateQueue>();
                        services.AddSingleton<IVelvodexItHubBack, VelvodexItHubBack>();
                        services.AddSingleton<IVelvodexMessenger, VelvodexMessenger>();
                        services.AddSingleton<ICLMgrEventDistributor, ClMgrEventDistributor>();
                        services.AddSignalR();
                    })
                    .Configure(app => app
                        .UseMiddleware<AccessVerifyMiddleware>()
                        .UseSignalR(routes =>
                        {
                            routes.MapHub<VelvodexItHub>(VelvodexItHubConst.HubPath);
                            routes.MapHub<WebExtensionHub>(WebExtensionHubConst.HubPath);
                            routes.MapHub<MessengerHub>(MessengerHubConst.HubPath);
                        }))
                    .Build();
                // Start returns once Kestrel is bound, so the bound address can be read next.
                webHost.Start();

                var address = webHost.ServerFeatures.Get<IServerAddressesFeature>().Addresses.First();
                configuration[SharedConst.ActualListenPort] = new Uri(address).Port.ToString();
                Log.Info($"ComSocket listens on {address}");

                // Done after Start, once webHost.Services holds the built provider.
                webHost.Services.GetRequiredService<ICLMgrEventDistributor>().SetServiceProvider(webHost.Services);
                // Started last, after the port has been recorded in the configuration.
                webHost.Services.GetRequiredService<IVelvodexMessenger>().StartAppRunner();
                return 0;
            }
            catch (Exception ex)
            {
                Log.Error(ex, "ComSocket did not start");
                // Clears whatever was built before the failure; UnInitialize copes with a null
                // host or container.
                UnInitialize(0);
                return E_FAIL;
            }
        }

        public int GetName(out string name)
        {
            name = "ComSocket";
            return 0;
        }

        public int GetVersion(out string version)
        {
            version = Version;
            return 0;
        }

        public int UnInitialize(int reserved)
        {
            try
            {
                if (webHost != null)
                {
                    // Clients are told while the host still runs, before StopAsync closes their
                    // connections.
                    webHost.Services.GetRequiredService<IVelvodexItHubBack>().Shutdown();
                    webHost.StopAsync().Wait();
                    (webHost.Services.GetService<ICLMgrEventDistributor>() as IDisposable)?.Dispose();
                    webHost.Dispose();
                    // The fields are nulled so that a second call, or one after a failed
                    // Initialize, skips what is already gone.
                    webHost = null;
                }

                container?.Dispose();
                container = null;
                return 0;
            }
            catch (Exception ex)
            {
                // Any failure is logged and reported as E_FAIL, and the remaining steps are not
                // run.
                Log.Error(ex, "ComSocket did not stop cleanly");
                return E_FAIL;
            }
        }
    }
}
