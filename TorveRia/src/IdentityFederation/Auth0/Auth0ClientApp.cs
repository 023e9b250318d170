/*
 * Implements the client-app contract for Auth0 by driving a separate helper executable,
 * Scac.Auth0.App, over a service client. Every public operation first calls EnsureProcess. If a
 * version probe on the current connection succeeds, that connection is reused; otherwise a helper
 * in the current Windows session is found or started, reconnected and initialised with the
 * tenant's application and domain ids. Token calls send login requests, turn error replies into
 * null or an interactive-login-required result, and wrap successful replies in
 * Auth0AuthenticationResult.
 */
using TorveRia.Extensions;
using TorveRia.IdentityFederation.Auth0Client;
using TorveRia.WSAuth0;
using TorroTia.Tracing;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using IpPbx.Configuration.Model.Info;

namespace TorveRia.IdentityFederation.Auth0
{

    public class Auth0ClientApp : IClientApp
    {
        private static STraceInfo ClassTrace = new STraceInfo(TraceModules.IpPbxClientLib, typeof(Auth0ClientApp));

        private readonly TenantFederationInfo _info;
        private Process _process;
        private Auth0ClientAppClient _client;
        private static string _icipPath;

        /// <summary>
        /// Defaults to Auth0Client\Scac.Auth0.App.exe beside this assembly, computed on first read;
        /// setting null or empty brings that default back on the next read. The backing field is
        /// static, so all instances share it.
        /// </summary>
        public static string ScacPath
        {
            get
            {
                if (string.IsNullOrEmpty(_icipPath))
                {
                    var fi = new FileInfo(typeof(Auth0ClientApp).Assembly.Location);
                    _icipPath = Path.Combine(fi.Directory.FullName, "Auth0Client", "Scac.Auth0.App.exe");
                }

                return _icipPath;
            }
            set => _icipPath = value;
        }

        /// <summary>
        /// Connects eagerly, so construction throws if the helper cannot be reached within
        /// EnsureProcess's retries.
        /// </summary>
        public Auth0ClientApp(TenantFederationInfo info)
        {
            _info = info;
            EnsureProcess();
        }

        /// <summary>
        /// Any exception from the version call counts as a dead connection; it is traced and
        /// swallowed so EnsureProcess can rebuild the connection.
        /// </summary>
        private bool TestConnection()
        {
            try
            {
                _client.GetVersionInfo();
                ClassTrace.TraceInfo("TestConnection", "Succeeded");
                return true;
            }
            catch (Exception ex)
            {
                ClassTrace.TraceInfo("TestConnection", $"Failed: {ex.Message}");
                return false;
            }
        }

        public void EnsureProcess()
        {
            //Resurrect the process if it is still running

            if (_process != null && _client != null)
                if (TestConnection())
                    return;

            // Only a helper in this session is reused; one running in another session is ignored
            // and a new one is started.
            var session = Process.GetCurrentProcess().SessionId;
            _process = Process.GetProcessesByName("Scac.Auth0.App").FirstOrDefault(x => x.SessionId == session) ?? Auth0ClientProcess.Start(ScacPath);
            ClassTrace.TraceInfo("EnsureProcess", $"Process: {_process.Id}, Session: {_process.SessionId}");

            // Five connection attempts, 300 ms apart. Each TryConnect may itself wait up to 10
            // seconds on the helper's mutex, so the worst case runs far beyond 1.5 seconds.
            var failures = 5;
            while (failures > 0 && !Auth0ClientProcess.TryConnect(out _client))
            {
                failures--;
                System.Threading.Thread.Sleep(300);
            }

            if (failures <= 0)
                throw new SystemException("Cannot connect to Scac.Auth0.App.exe");
            // Runs on every reconnect, including when an already running helper was reused.
            _client.InitClient(new ScacInitClientRequest
            { ClientId = _info.ApplicationId, Domain = _info.DomainId, Scope = "VelvodexWare" });
        }


        /// <summary>
        /// trySilent with an empty account gives SilentWithAnyAccountId, with a named account gives
        /// Silent, and trySilent false gives NonSilent. A login_required error is retried once in
        /// Default mode; any error left after that yields null.
        /// </summary>
        public async Task<UserFederationAuthenticationResult> AcquireToken(string accountId, bool trySilent)
        {
            EnsureProcess();
            ScacLoginReply result;
            result = await _client.LoginAsync(new ScacLoginRequest
            {
                Connection = Connection.Last,
                AccountId = accountId,
                //Mandatory for Scac because it's a singleton for the whole user session
                LoginMode = string.IsNullOrEmpty(accountId) && trySilent ? LoginMode.SilentWithAnyAccountId : trySilent ? LoginMode.Silent : LoginMode.NonSilent
            });

            if (result == null)
                return null;

            if (result.IsError && "login_required".Equals(result.Error, StringComparison.OrdinalIgnoreCase))
            {
                ClassTrace.TraceInfo("AcquireToken", "Failed: Interactive Login Required");
                result = await _client.LoginAsync(new ScacLoginRequest
                {
                    Connection = Connection.Last,
                    AccountId = accountId,
                    //Mandatory for Scac because it's a singleton for the whole user session
                    LoginMode = LoginMode.Default
                });
            }

            if (result.IsError)
            {
                ClassTrace.TraceInfo("AcquireToken", $"Failed: {result.Error} {result.ErrorDescription}");
                return null;
            }

            return new Auth0AuthenticationResult(result);
        }

        /// <summary>
        /// Always silent: instead of falling back to a prompt, it reports login_required as an
        /// InteractiveLoginRequired error result.
        /// </summary>
        public async Task<UserFederationAuthenticationResult> RefreshToken(string accountId)
        {
            EnsureProcess();
            ScacLoginReply reply;
            reply = await _client.LoginAsync(new ScacLoginRequest
            {
                Connection = Connection.Last,
                AccountId = accountId,
                //Mandatory for Scac because it's a singleton for the whole user session
                LoginMode = LoginMode.Silent
            });

            if (reply == null)
                return null;

            if (reply.IsError && "login_required".Equals(reply.Error, StringComparison.OrdinalIgnoreCase))
            {
                ClassTrace.TraceInfo("RefreshToken", "Failed: Interactive Login Required");
                return new ErrorAuthenticationResult { ErrorType = ResultType.InteractiveLoginRequired };
            }

            if (reply.IsError)
            {
                ClassTrace.TraceInfo("RefreshToken", $"Failed: {reply.Error} {reply.ErrorDescription}");
                return null;
            }

            // Ensure that the account we refreshed the token is still active
            if (string.CompareOrdinal(reply.AccountId, accountId) != 0)
            {
                // The ordinal comparison is case-sensitive, so a difference in case alone rejects
                // the reply.
                ClassTrace.TraceError("RefreshToken", $"Refreshing token with different user is not allowed. Current account: {accountId}  account from refresh token: {reply.AccountId}");
                return null;
            }


            return new Auth0AuthenticationResult(reply);
        }

        /// <summary>
        /// Asks the helper to drop cached tokens for the given account id and returns its answer as
        /// is.
        /// </summary>
        public async Task<bool> RemoveCurrentTokenCache(string tokenId)
        {
            EnsureProcess();
            var reply = await _client.RemoveFromCacheAsync(new ScacRemoveFromCacheRequest { AccountId = tokenId });
            return reply;
        }

        /// <summary>
        /// Has no effect for Auth0.
        /// </summary>
        public void ForceInteractiveOnNextLogin()
        {
        }

        public string GetVersion()
        {
            EnsureProcess();
            return _client.GetVersionInfo().AssemblyVersion;
        }

        public void ClientShutdown()
        {
            EnsureProcess();
            // Reconnects first, then sends the shutdown without awaiting it, so this returns
            // before the helper has handled it.
            _client.ShutdownAsync();
        }
    }
}
