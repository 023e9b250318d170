/*
 * Defines the lifecycle of management sessions. LoginAsync creates a session from credentials,
 * GenerateClaimIdentity turns a session into a claims identity, and GetSessionAsync later resolves
 * or creates the session for such an identity. RefreshSessionAsync and RemoveSession act on an
 * existing session, and implementations are disposable.
 */
using VelbeNo.UC.ManagementAPI.Session;
using System;
using System.Security.Claims;
using System.Threading.Tasks;

namespace VelbeNo.UC.ManagementAPI
{
	/// <summary>
	/// Represents an interface for session managers.
	/// </summary>
	/// <seealso cref="System.IDisposable" />
	public interface ISessionManager : IDisposable
	{
		/// <summary>
		/// Gets or creates a session for the specified identity.
		/// </summary>
		/// <param name="identity">The identity.</param>
		/// <returns>An IManagementSession.</returns>
		Task<IManagementSession> GetSessionAsync(ClaimsIdentity identity);

		/// <summary>
		/// Refreshes the session.
		/// </summary>
		/// <param name="session">The session.</param>
		Task RefreshSessionAsync(IManagementSession session);

		/// <summary>
		/// Generates the claim identity.
		/// </summary>
		/// <param name="session">The current session.</param>
		/// <returns>A claims identity.</returns>
		ClaimsIdentity GenerateClaimIdentity(IManagementSession session);

		/// <summary>
		/// Logs in the specified username.
		/// </summary>
		/// <param name="username">The username.</param>
		/// <param name="password">The password.</param>
		Task<IManagementSession> LoginAsync(string username, string password);

		/// <summary>
		/// Unlike the other session operations this is synchronous and returns nothing, so callers
		/// get no result showing whether a session was removed.
		/// </summary>
		void RemoveSession(IManagementSession session);
	}
}
