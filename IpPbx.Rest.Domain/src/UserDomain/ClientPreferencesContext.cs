/*
 * Holds the state used while applying ClientPreferences to one user: the user id, the incoming
 * preferences, the phone client facade, a new UserEntry, and the user's blob settings, which are
 * fetched from the facade inside the constructor. Callers can set UserHasChanges to record that
 * changes are pending. Dispose releases the blob settings and the UserEntry, so the context
 * belongs in a using block.
 */
using System;
using TorveRia.Proxies.PhoneClient;
using IpPbx.Rest.Domain.Extensions;
using IpPbx.Rest.Domain.Infrastructure;

namespace IpPbx.Rest.Domain.UserDomain
{
    public sealed class ClientPreferencesContext : IDisposable
    {
        public ClientPreferencesContext(int userId, ClientPreferences clientPreferences,
            PhoneClientFacade phoneClientFacade)
        {
            UserId = userId;
            ClientPreferences = clientPreferences;
            PhoneClientFacade = phoneClientFacade;
            UserEntry = new UserEntry();
            BlobUserSettings = PhoneClientFacadeExtensions.GetBlobUserSettings(phoneClientFacade, userId);
        }

        public int UserId { get; }
        public ClientPreferences ClientPreferences { get; }
        public PhoneClientFacade PhoneClientFacade { get; }
        public UserEntry UserEntry { get; }
        public bool UserHasChanges { get; set; }
        public BlobUserSettings BlobUserSettings { get; }

        public void Dispose()
        {
            BlobUserSettings.Dispose();
            UserEntry.Dispose();
        }
    }
}
