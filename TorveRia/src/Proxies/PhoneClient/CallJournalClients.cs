/*
 * Caches one call-journal client per user and treats user id 0 as the local user, whose client is
 * kept apart from the others. Each client is created on first request and is given this container.
 * Clear and MarkForReload are passed on to the own client and to every cached client.
 */
using System.Collections.Concurrent;
using System.Linq;
using TorveRia.Proxies.ChangeManagement.Subscriptions;
using TorroTia.Tracing;

namespace TorveRia.Proxies.PhoneClient
{
    internal class CallJournalClients
    {
        private static STraceInfo ClassTrace = new STraceInfo(TraceModules.eTelephone, typeof(CallJournalClients));
        private ConcurrentDictionary<int, CallJournalUserClient> _userClients = new ConcurrentDictionary<int, CallJournalUserClient>();
        private CallJournalUserClient _ownClient;
        internal CallJournalClientSubscription LocalSubscription { get; set; }

        internal CallJournalUserClient GetCallJournalClient(LibManager libManager, int userId)
        {
            // Id 0 always maps to the own client, which is built once and then reused.
            if (userId == 0 && _ownClient != null)
                return _ownClient;

            if (userId == 0)
            {
                ClassTrace.Trace("GetCallJournalClient", "Create new client for user self");
                _ownClient = new CallJournalUserClient(libManager, this);
                return _ownClient;
            }

            // If the own client reports this nonzero id, it is returned, so no second client is
            // cached for the same user.
            if (_ownClient?.UserId == userId) return _ownClient;

            if (!_userClients.TryGetValue(userId, out var client))
            {
                client = new CallJournalUserClient(libManager, this);
                _userClients[userId] = client;
                ClassTrace.Trace("GetCallJournalClient", $"Create new client for user {userId}");
            }

            return client;
        }

        internal void Clear()
        {
            _ownClient?.Clear(true);
            // ToList takes a snapshot of the values before Clear(true) is called on each client.
            _userClients.Values.ToList().ForEach(x => x.Clear(true));
        }

        internal void MarkForReload()
        {
            _ownClient?.MarkForReload();
            _userClients.Values.ToList().ForEach(x => x.MarkForReload());
        }
    }
}
