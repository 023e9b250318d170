using IpPbx.Shared.WinApiHelper;
using IpPbx.Shared.WinApiHelper.ProcessCache;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;
using System;
using System.Linq;
using System.Security.Principal;
using System.Threading.Tasks;

namespace IpPbx.Client.Plugin.ComSocket
{
    /// <summary>String identifier for externally given information about process and origin</summary>
    /// <remarks>
    /// This main reason for the string identifier approach is to break the internal dependencies
    /// of IpPbx.Shared.WinApiHelper.ProcessCache from the ComSocketToken.SupportedAppId.
    /// Adding generics or other modification to propagate the ComSocketToken.SupportedAppId up the stack
    /// seems to be only introducing more dependencies.
    /// </remarks>
    public class ProcessAndOrigin
    {
        /// <summary>
        /// Identifier key for the client application identifier in HTTP-context items.
        /// </summary>
        public const string ProcessIdKey = "ClientProcessIs";
        /// <summary>Process name of the permitted process</summary>
        public string ProcessName { get; set; }
        /// <summary>The origin from which the requests are sent</summary>
        /// <remarks>
        /// The origin is not required to identify a specific process (due to e.g. multiple instances of Chrome).
        /// Therefore the origin is optional (can be empty) in this class.
        /// </remarks>
        public string Origin { get; set; }
        /// <summary>An identifier string used internally for specific handling of a given origin</summary>
        public ComSocketToken.SupportedAppId AppId { get; set; }
    }

    /// <summary>
    /// This middleware intends to restrict communication to permitted process/origin combinations.
    /// </summary>
    public class AccessVerifyMiddleware
    {
        /// <summary>
        /// Each dependency is kept for the lifetime of the middleware, which ASP.NET Core creates
        /// once per pipeline.
        /// </summary>
        private readonly RequestDelegate nextMiddleware;
        private readonly ILogger<AccessVerifyMiddleware> log;
        private readonly IProcessCache processCache;
        /// <summary>
        /// This is captured once at construction, so every request is compared with the identity
        /// the host process started under.
        /// </summary>
        private readonly string currentUserSid;

        public AccessVerifyMiddleware(RequestDelegate next, ILogger<AccessVerifyMiddleware> logger, IProcessCache cache)
        {
            nextMiddleware = next;
            log = logger ?? throw new ArgumentException(nameof(logger));
            processCache = cache ?? throw new ArgumentException(nameof(cache));
            // User can be null for some identities. That case stops startup instead of letting the
            // comparison match a null SID later.
            var sid = UserMethods.GetCurrentUserSid();
            if (sid == null)
            {
                throw new InvalidOperationException("Fatal: can not get the SID of the current user");
            }
            currentUserSid = sid;
            log.LogTrace($"The current user SID is <{currentUserSid}>");
        }

        /// <summary>
        /// The checks run in order: loopback address, then owning user, then the process/origin
        /// pair. Each failure ends the request with 403 and the next middleware is not called.
        /// </summary>
        public async Task Invoke(HttpContext context)
        {
            var remoteIpAddress = context.Connection.RemoteIpAddress;
            // A remote caller is rejected before any port-to-process lookup, because that lookup
            // only makes sense for local ports.
            if (Forbidden(context, !System.Net.IPAddress.IsLoopback(remoteIpAddress), $"{remoteIpAddress} is not Localhost"))
            {
                return;
            }

            var remotePort = context.Connection.RemotePort;
            // The client's source port is mapped back to the local process that owns it, so the
            // caller is identified by the process, not by anything it sends.
            var pid = UserMethods.GetOwningPidForLocalhostPort(remotePort);
            // An unknown PID gives the empty record, whose SID does not equal the current user
            // SID, so the request fails the next check.
            var processData = (processCache?[pid]) ?? ProcessCacheRecord.Empty;

            // A missing Origin header gives an empty string, which is the form the native-app
            // entries expect.
            var origin = context.Request.Headers["Origin"].ToString();
            log.LogTrace($"AccessVerify: Connection {context.Connection.Id}. Request from {remoteIpAddress}:{remotePort}, Origin: {origin}, User: {processData.UserName}, SID: <{processData.UserSid}> Process: {processData.ProcessName}");

            // The service account (e.g. 'LocalSytem' might/should be allowed as well
            // Nevertheless, at this point we decided to have the service running and communicating with the Client under user identity.

            if (Forbidden(context, currentUserSid != processData.UserSid, "Not from current user"))
            {
                return;
            }

            var processOriginIdent = AllowedProcessOrigins.FirstOrDefault(po => 
                po.ProcessName == processData.ProcessName && po.Origin == origin);

            if (Forbidden(context, processOriginIdent == null, "Process/Origin not allowed"))
            {
                return;
            }
            log.LogTrace($"AccessVerify: Application is classified as <{processOriginIdent?.AppId}>.");

            // Later handlers read the app classification under this key to apply app-specific
            // behavior.
            context.Items[ProcessAndOrigin.ProcessIdKey] = processOriginIdent?.AppId;

            await nextMiddleware.Invoke(context);
        }

        /// <summary>
        /// Returns true and sets 403 when the condition holds. The caller must return immediately
        /// so the response is not passed on.
        /// </summary>
        private bool Forbidden(HttpContext context, bool condition, string reason)
        {
            if (!condition)
            {
                return false;
            }
            log.LogWarning("AccessVerify: Request for connection " + context.Connection.Id + " is forbidden: " + reason);
            context.Response.StatusCode = 403; // Explicit correct response
            return true;
        }

        // ADD DEVELOPER ENTRIES HERE !
        // The following list defines pairs of processes and origins allowed to access the ComSocket.
        private static readonly ProcessAndOrigin[] AllowedProcessOrigins =
        {
            /* internal dev-service: */
            new ProcessAndOrigin {ProcessName = "Teams", Origin = "https://msteams-dev.devlab.example", AppId = ComSocketToken.SupportedAppId.MsTeams},
            new ProcessAndOrigin {ProcessName = "Teams.exe", Origin = "https://msteams-dev.devlab.example", AppId = ComSocketToken.SupportedAppId.MsTeams},
            new ProcessAndOrigin {ProcessName = "Teams", Origin = "https://msteams-dev.staging.example", AppId = ComSocketToken.SupportedAppId.MsTeams},
            new ProcessAndOrigin {ProcessName = "Teams.exe", Origin = "https://msteams-dev.staging.example", AppId = ComSocketToken.SupportedAppId.MsTeams},
            new ProcessAndOrigin {ProcessName = "Teams", Origin = "https://msteams-qa.staging.example", AppId = ComSocketToken.SupportedAppId.MsTeams},
            new ProcessAndOrigin {ProcessName = "Teams.exe", Origin = "https://msteams-qa.staging.example", AppId = ComSocketToken.SupportedAppId.MsTeams},

            /* app deployment: */
            new ProcessAndOrigin {ProcessName = "Teams", Origin = "https://msteams-app-beta.vendor.example", AppId = ComSocketToken.SupportedAppId.MsTeams},
            new ProcessAndOrigin {ProcessName = "Teams.exe", Origin = "https://msteams-app-beta.vendor.example", AppId = ComSocketToken.SupportedAppId.MsTeams},
            new ProcessAndOrigin {ProcessName = "Teams", Origin = "https://msteams-app.vendor.example", AppId = ComSocketToken.SupportedAppId.MsTeams},
            new ProcessAndOrigin {ProcessName = "Teams.exe", Origin = "https://msteams-app.vendor.example", AppId = ComSocketToken.SupportedAppId.MsTeams},

            /* native app: */
            new ProcessAndOrigin {ProcessName = "Teams", Origin = "", AppId = ComSocketToken.SupportedAppId.MsTeams},
            new ProcessAndOrigin {ProcessName = "Teams.exe", Origin = "", AppId = ComSocketToken.SupportedAppId.MsTeams},
            new ProcessAndOrigin {ProcessName = "VelvodexMessenger.exe", Origin = "", AppId = ComSocketToken.SupportedAppId.Messenger},
            new ProcessAndOrigin {ProcessName = "VelvodexMessenger.exe", Origin = "file://", AppId = ComSocketToken.SupportedAppId.Messenger},

            /* internal dev-urls of browsers */
            new ProcessAndOrigin {ProcessName = "chrome", Origin = "https://msteams-dev.devlab.example", AppId = ComSocketToken.SupportedAppId.MsTeams},
            new ProcessAndOrigin {ProcessName = "chrome.exe", Origin = "https://msteams-dev.devlab.example", AppId = ComSocketToken.SupportedAppId.MsTeams},

            /* native app: */
            new ProcessAndOrigin {ProcessName = "chrome", Origin = "", AppId = ComSocketToken.SupportedAppId.MsTeams},
            new ProcessAndOrigin {ProcessName = "chrome.exe", Origin = "", AppId = ComSocketToken.SupportedAppId.MsTeams},
        };
    }
}
