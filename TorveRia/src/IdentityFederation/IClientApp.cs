/*
 * Contract shared by the Auth0 and Microsoft client apps for acquiring, refreshing and removing
 * tokens, plus the ResultType values an error result can carry.
 */
using System.Threading.Tasks;

namespace TorveRia.IdentityFederation
{
    interface IClientApp
    {
        Task<UserFederationAuthenticationResult> AcquireToken(string accountId, bool trySilent);
        Task<UserFederationAuthenticationResult> RefreshToken(string accountId);

        Task<bool> RemoveCurrentTokenCache(string tokenId);
        void ForceInteractiveOnNextLogin();
        void ClientShutdown();
    }

    public enum ResultType
    {
        Success,
        InteractiveLoginRequired,
        Failed
    }
}
