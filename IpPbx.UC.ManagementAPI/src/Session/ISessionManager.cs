using System.Security.Claims;

namespace IpPbx.UC.ManagementAPI.Session
{
    /// <summary>
    /// Creates, looks up, refreshes and converts portal sessions.
    /// </summary>
    public interface ISessionManager
    {
        /// <summary>
        /// Returns the current <see cref="IManagementSession"/> represented by the specified <see cref="ClaimsIdentity"/>.
        /// </summary>
        /// <param name="identity">Represents the logged in user, after passing a successful <c>Authorize</c> attribute.</param>
        /// <param name="forLogout">Flag used when invalidating current session.</param>
        Task<IManagementSession?> GetSessionAsync(ClaimsIdentity? identity, bool forLogout = false);

        /// <summary>
        /// Renews the session's tokens and expiry in place.
        /// </summary>
        Task RefreshSessionAsync(IManagementSession session);

        /// <summary>
        /// Generates a <see cref="ClaimsIdentity"/> from the specified <see cref="IManagementSession"/>.
        /// </summary>
        ClaimsIdentity GenerateClaimIdentity(IManagementSession session);

        /// <summary>
        /// Null means login failed; with a second factor, the result carries the token
        /// SecondFactorLoginAsync needs.
        /// </summary>
        Task<IManagementSession?> LoginAsync(string username, string password);
        
        /// <summary>
        /// The second step of a second-factor login: needs the first-factor access token plus the
        /// PIN.
        /// </summary>
        Task<IManagementSession?> SecondFactorLoginAsync(string username, string firstFactorAccessToken, string pin);
    }
}
