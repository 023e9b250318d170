/*
 * Starts the messenger process through an app runner, keeps it alive, and relays chat-related
 * requests to hub clients through IVelvodexItHubBack. StartAppRunner registers either the apps
 * listed in the "VelvodexMessenger" configuration section or a default VelvodexMessenger.exe
 * beside this assembly, then starts monitoring. ShowChatApplication and OpenChatTo forward to the
 * hub and then bring a messenger window to the front. The connection-state call first closes all
 * CDS REST accesses.
 */
using AppRunner;
using IpPbx.Client.Plugin.ComSocket.Hubs.Interfaces;
using Microsoft.Extensions.Configuration;
using NLog;
using System;
using System.IO;
using System.Reflection;
using CalbeVel.TokenRetrieval;

namespace IpPbx.Client.Plugin.ComSocket.Model
{
    public class VelvodexMessenger : IVelvodexMessenger
    {
        /// <summary>
        /// Configuration section read as an AppWithArgs array. When it is present and non-empty, it
        /// replaces the default messenger entry.
        /// </summary>
        private const string AppsToRunSectionName = "VelvodexMessenger";
        // WindowTitle => "VelvodexMessenger – " contains ' EN DASH', no keyboard button for that in DE but in US et al.
        private static readonly string[] VelvodexMessengerWindowNames = { @"VelvodexMessenger – ", @"Velvodex Messenger – " };

        private static readonly Logger Log = LogManager.GetLogger(MethodBase.GetCurrentMethod()?.DeclaringType?.FullName);
        private static readonly string ClassName = MethodBase.GetCurrentMethod()?.DeclaringType?.Name;

        private const string VelvodexMessengerExeName = "VelvodexMessenger.exe";

        private readonly IVelvodexItHubBack velvodexItHubBack;
        private readonly ICdsRestApiAccess cdsAccess;
        private readonly IConfiguration configuration;
        private readonly IAppRunner appRunner;

        public VelvodexMessenger(IConfiguration aConfig, IAppRunner aAppRunner, IVelvodexItHubBack aVelvodexItHubBack, ICdsRestApiAccess aCdsAccess)
        {
            this.appRunner = aAppRunner ?? throw new ArgumentNullException(nameof(aAppRunner));
            this.configuration = aConfig ?? throw new ArgumentNullException(nameof(aConfig));
            this.velvodexItHubBack = aVelvodexItHubBack ?? throw new ArgumentNullException(nameof(aVelvodexItHubBack));
            this.cdsAccess = aCdsAccess ?? throw new ArgumentNullException(nameof(aCdsAccess));
        }

        public void StartAppRunner()
        {
            Log.Trace(ClassName + ".StartAppRunner");

            // Optional start/keep-alive of VelvodexMessenger.exe
            var appsToRun = configuration
                .GetSection(AppsToRunSectionName)
                .Get<AppWithArgs[]>();

            // A missing section yields null and an empty one has length 0; both fall back to the
            // default entry.
            if (appsToRun != null && appsToRun.Length > 0)
            {
                appRunner.AddApps(appsToRun);
            }
            else
            {
                // Keep-Alive VelvodexMessenger.exe
                var comSocketPortArgument = configuration["ComSocketPort"];
                // Without a ComSocketPort value no argument is built. A port of 5000 becomes
                // "--ComSocketPort:5000".
                if (!String.IsNullOrEmpty(comSocketPortArgument))
                {
                    comSocketPortArgument = "--ComSocketPort:" + comSocketPortArgument;
                }

                // The executable is expected in the same folder as the running assembly. A null
                // folder becomes an empty string, which leaves just the file name after
                // Path.Combine.
                var assemblyFolder = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath) ?? string.Empty;
                var asiVelvodexMessengerInstance = new AppWithArgs
                {
                    FileName = Path.Combine(assemblyFolder, VelvodexMessengerExeName),
                    Arguments = comSocketPortArgument
                };

                appRunner.AddApps(new[] { asiVelvodexMessengerInstance });
            }

            // Monitoring starts in both branches, after the apps are registered.
            appRunner.StartMonitoring();
        }

        public bool ShowChatApplication()
        {
            Log.Trace(ClassName + ".ShowChatApplication");

            var response = velvodexItHubBack.ShowChatApp();
            // The hub result is returned whether or not focusing finds a window.
            FocusMessenger();

            return response;
        }

        public bool OpenChatTo(string chatUserId)
        {
            Log.Trace(ClassName + ".OpenChatTo(chatUserId:" + chatUserId + ")");

            // Null or empty ids are rejected before they reach the hub.
            if (string.IsNullOrEmpty(chatUserId))
            {
                Log.Debug(ClassName + ".OpenChatTo: Wrong chatUserId value. Returning FALSE.");
                return false;
            }

            var response = velvodexItHubBack.OpenChatTo(chatUserId);
            FocusMessenger();

            return response;
        }

        public bool UserAppearanceChanged(VelvodexUserAppearance sua)
        {
            Log.Trace($"{ClassName}.{nameof(UserAppearanceChanged)}({sua})");
            return velvodexItHubBack.UserAppearanceChanged(sua);
        }

        public bool VelvodexServerConnectionStateChanged(bool isUp)
        {
            Log.Trace($"{ClassName}.{nameof(VelvodexServerConnectionStateChanged)}({isUp})");
            // Prune all existing authentications to enforce recreation or any cached information
            // ...as a measure against broken authentications since the 'up' state here is not sufficient for CDS
            cdsAccess.CloseAll();
            return velvodexItHubBack.VelvodexServerConnectionStateChanged(isUp);
        }

        private void FocusMessenger()
        {
            // Clicks the taskbar icon whose caption contains either variant of the messenger
            // title.
            CalbeVel.WinAutomationHelper.ClickTaskBarIcon(caption =>
                CalbeVel.WinAutomationHelper.ContainsAnyOf(caption, VelvodexMessengerWindowNames));
        }
    }
}
