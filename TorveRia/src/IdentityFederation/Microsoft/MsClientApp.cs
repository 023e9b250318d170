/*
 * Implements the client-app contract with MSAL against a configured authority. It uses a public
 * client application whose token cache is persisted to a file under roaming application data.
 * AcquireToken looks for a cached account matching the given name or home account id, tries
 * silently when allowed, and otherwise shows an account-selection prompt; failures become null.
 * RefreshToken is silent only and turns a UI-required exception into InteractiveLoginRequired.
 * ForceInteractiveOnNextLogin sets a flag that disables silent attempts until an interactive login
 * succeeds.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Identity.Client;
using Microsoft.Identity.Client.Extensions.Msal;
using TorveRia.IdentityFederation.Auth0;
using TorveRia.IdentityFederation.Auth0Client;
using TorveRia.WSAuth0;
using TorroTia.Tracing;

namespace TorveRia.IdentityFederation.Microsoft
{
    internal class MsClientApp : IClientApp
    {
        private readonly IPublicClientApplication _clientApp;

        private static STraceInfo ClassTrace = new STraceInfo(TraceModules.IpPbxClientLib, typeof(MsClientApp));

        private bool _forceInteractiveLogin;

        internal MsClientApp(string applicationId, string authorizationEndPoint)
        {
            ApplicationId = applicationId;
            AuthorizationEndPoint = authorizationEndPoint;
            // The true argument enables authority validation.
            _clientApp = PublicClientApplicationBuilder.Create(applicationId)
                .WithAuthority(new Uri(authorizationEndPoint), true)
                .WithRedirectUri("swyxware://auth")
                .Build();

            // The cache file takes LibManager.AppName plus a .velvodex extension and lives in a
            // Velvodex folder under roaming application data.
            var storageCreationProperties =
                new StorageCreationPropertiesBuilder(LibManager.AppName + ".velvodex", Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Velvodex"))
                    .WithCacheChangedEvent(applicationId, authorizationEndPoint)
                    .Build();
            // Blocks on the async helper creation. VerifyPersistence throws if the cache file
            // cannot be written and read back, so a broken cache store fails construction.
            var cacheHelper = MsalCacheHelper.CreateAsync(storageCreationProperties).Result;

            cacheHelper.VerifyPersistence();
            // Binds MSAL's user token cache to the file, so cached accounts persist across runs.
            cacheHelper.RegisterCache(_clientApp.UserTokenCache);
        }

        internal string ApplicationId { get; private set; }

        internal string AuthorizationEndPoint { get; private set; }

        private async Task<AuthenticationResult> AcquireTokenMs(string uniquePrincipalName, bool trySilent)
        {

            string[] scopes = { "api://" + ApplicationId + "/VelvodexWare" };

            if (_forceInteractiveLogin)
            {
                trySilent = false;
            }

            var accounts = await _clientApp.GetAccountsAsync();
            var accountList = accounts.ToList();
            // An account matches when its username or home account identifier equals the given
            // name; a null name matches nothing.
            var account = accountList.ToList().FirstOrDefault(x => uniquePrincipalName != null && (x.Username == uniquePrincipalName || x.HomeAccountId.Identifier == uniquePrincipalName));
            var emailVal = new EmailAddressAttribute();
            if (account == null && trySilent)
            {

                if (string.IsNullOrEmpty(uniquePrincipalName) || !emailVal.IsValid(uniquePrincipalName))
                {
                    ClassTrace.Trace("AcquireToken", string.IsNullOrEmpty(uniquePrincipalName) ? "Try silent with any existing account because accountId is not provided." : $"Try silent with any existing account because accountId '{uniquePrincipalName}' is not a valid upn.");
                    account = accountList.FirstOrDefault();
                }

            }
            ClassTrace.Trace("AcquireToken", $"uniquePrincipalName: {uniquePrincipalName}, account: {account?.Username}, accounts: {string.Join(", ", accounts.Select(x => x.Username))}");
            AuthenticationResult authResult = null;
            if (trySilent && account != null)
            {
                // Null means the silent attempt did not succeed, so control falls through to the
                // interactive prompt below.
                authResult = await TryAcquireTokenSilent(scopes, account);
                if (authResult != null)
                {
                    return authResult;
                }
            }

            try
            {
                // The prompt is preset with the first cached account, not the one matched above,
                // and always lets the user pick.
                authResult = await _clientApp.AcquireTokenInteractive(scopes)
                    .WithAccount(accountList.FirstOrDefault())
                    .WithPrompt(Prompt.SelectAccount)
                    .ExecuteAsync();
                // Only a successful interactive login clears the force flag; a failed prompt keeps
                // silent attempts disabled.
                _forceInteractiveLogin = false;
                return authResult;
            }
            catch (MsalException ex)
            {
                ClassTrace.TraceError("AcquireToken", $"Failed with MsalException: {ex.Message}");
                ClassTrace.TraceException(ex);
            }

            return null;
        }

        /// <summary>
        /// UI-required and other MSAL errors both yield null, the first traced as information and
        /// the second as an error with its exception; other exception types propagate.
        /// </summary>
        private async Task<AuthenticationResult> TryAcquireTokenSilent(string[] scopes, IAccount account)
        {
            try
            {
                return await _clientApp.AcquireTokenSilent(scopes, account).ExecuteAsync();
            }
            catch (MsalUiRequiredException ex)
            {
                ClassTrace.Trace("TryAcquireTokenSilent", $"MsalUiRequiredException: {ex.Message}");
            }
            catch (MsalException ex)
            {
                ClassTrace.TraceError("TryAcquireTokenSilent", $"Failed with MsalException: {ex.Message}");
                ClassTrace.TraceException(ex);
            }

            return null;
        }

        /// <summary>
        /// Looks up the account by identifier. When it is absent, the cached home account ids are
        /// traced as one verbose block, joined without separators, and false is returned.
        /// </summary>
        internal async Task<bool> RemoveCurrentTokenCacheMs(string tokenId)
        {
            var account = await _clientApp.GetAccountAsync(tokenId);
            if (account == null)
            {
                ClassTrace.Trace("RemoveCurrentTokenCache", $"{tokenId} not found in cache. Ids in cache:");
                var accounts = await _clientApp.GetAccountsAsync();
                var sb = new System.Text.StringBuilder();
                accounts.Select(x => x.HomeAccountId).ToList().ForEach(x => sb.Append(x.Identifier));
                STrace.WriteBlock(ClassTrace, TraceLevel.Verbose, sb.ToString());
                return false;
            }

            await _clientApp.RemoveAsync(account);
            return true;
        }

        public async Task<UserFederationAuthenticationResult> AcquireToken(string accountId, bool trySilent)
        {
            var result = await AcquireTokenMs(accountId, trySilent);
            // A null sign-in result is passed on as null rather than wrapped.
            if (result == null)
            {
                return null;
            }
            return new MsAuthenticationResult(result);
        }

        /// <summary>
        /// Picks the account whose username equals accountId, else the first cached one. Unlike
        /// AcquireToken, it ignores home account ids and the force flag.
        /// </summary>
        public async Task<UserFederationAuthenticationResult> RefreshToken(string accountId)
        {
            AuthenticationResult authResult = null;
            string[] scopes = { "api://" + ApplicationId + "/VelvodexWare" };
            var account = await _clientApp.GetAccountsAsync();
            var accountList = account.ToList();
            var account2 = (accountList.ToList().FirstOrDefault(x =>
                       accountId != null && x.Username == accountId) ??
                   accountList.ToList().FirstOrDefault());

            try
            {
                // With no cached account, a null account reaches MSAL, which rejects it with
                // MsalUiRequiredException, giving InteractiveLoginRequired.
                authResult = await _clientApp.AcquireTokenSilent(scopes, account2).ExecuteAsync();
            }
            catch (MsalUiRequiredException ex)
            {
                ClassTrace.TraceWarning("RefreshToken", $"MsalUiRequiredException: {ex.Message}");
                return new ErrorAuthenticationResult { ErrorType = ResultType.InteractiveLoginRequired };
            }
            catch (Exception ex)
            {
                ClassTrace.TraceError("RefreshToken", $"Failed: {ex.Message}");
                ClassTrace.TraceException(ex);

                return null;
            }
            return new MsAuthenticationResult(authResult);
        }


        /// <summary>
        /// Reports success without touching the MSAL cache.
        /// </summary>
        public async Task<bool> RemoveCurrentTokenCache(string tokenId)
        {
            return await Task.FromResult(true);
        }

        public void ForceInteractiveOnNextLogin()
        {
            _forceInteractiveLogin = true;
        }

        /// <summary>
        /// No helper process to stop here.
        /// </summary>
        public void ClientShutdown()
        {
        }
    }
}
