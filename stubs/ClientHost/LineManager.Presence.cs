// Stand-in of the desktop phone client's line manager server (outside code that can't be had): the
// users whose presence it knows, the own user's address, the status names, and the presence
// subscriptions that COM clients made with their connection cookies.
using System;
using System.Collections.Generic;
using System.Linq;
using IpPbx.Client.Interop.ClientLineManager;

namespace ClientHost
{
    public partial class LineManager
    {
        private readonly Dictionary<int, IClientPresenceInformationEvents> presenceSinks = new Dictionary<int, IClientPresenceInformationEvents>();
        private readonly Dictionary<uint, HashSet<Tuple<int, int>>> presenceSubscriptions = new Dictionary<uint, HashSet<Tuple<int, int>>>();
        private int lastPresenceCookie;

        /// <summary>The users of the PBX that presence is known for.</summary>
        public IList<PresenceUser> PresenceUsers { get; } = new List<PresenceUser>();

        /// <summary>Address of the logged-in user.</summary>
        public string OwnEmailAddress { get; set; } = string.Empty;

        /// <summary>Display names of the presence states, by state number.</summary>
        public string[] StatusNames { get; set; } = { "Logged off", "Logged on", "Active", "No status", "Away", "Do not disturb" };

        public int LocaleId { get; set; } = 0x409;

        /// <summary>The user with this address (any case, "sip:" or not) or this number.</summary>
        public PresenceUser FindPresenceUser(string id)
        {
            id = (id ?? string.Empty).Trim();
            var address = id.ToLowerInvariant().Replace("sip:", string.Empty);
            var canonical = ConvertNumber(2, id);
            lock (sync)
            {
                return PresenceUsers.FirstOrDefault(u => string.Equals(u.Email, address, StringComparison.OrdinalIgnoreCase))
                    ?? PresenceUsers.FirstOrDefault(u => canonical.Length > 0 && ConvertNumber(2, u.Number) == canonical);
            }
        }

        /// <summary>A user's presence changes: every sink that subscribed the user hears it.</summary>
        public void SetPresence(string id, int status, string statusText)
        {
            var user = FindPresenceUser(id) ?? throw new InvalidOperationException($"No user {id}.");
            List<IClientPresenceInformationEvents> sinks;
            lock (sync)
            {
                user.Status = status;
                user.StatusText = statusText ?? string.Empty;
                var key = Tuple.Create(user.UserId, user.SiteId);
                sinks = presenceSubscriptions.Where(s => s.Value.Contains(key) && presenceSinks.ContainsKey((int)s.Key))
                    .Select(s => presenceSinks[(int)s.Key]).ToList();
            }

            foreach (var sink in sinks)
            {
                sink.OnSubscribedUserPresenceStateChanged(user.UserId, user.SiteId, user.Name, user.Status, user.StatusText);
            }
        }

        internal int AdvisePresence(IClientPresenceInformationEvents sink)
        {
            lock (sync)
            {
                presenceSinks[++lastPresenceCookie] = sink;
                return lastPresenceCookie;
            }
        }

        internal void UnadvisePresence(int cookie)
        {
            lock (sync)
            {
                presenceSinks.Remove(cookie);
                presenceSubscriptions.Remove((uint)cookie);
            }
        }

        /// <summary>False when the cookie has no sink or the user is unknown.</summary>
        internal bool SubscribePresence(uint cookie, int userId, int siteId, bool subscribe)
        {
            lock (sync)
            {
                if (!presenceSinks.ContainsKey((int)cookie) || !PresenceUsers.Any(u => u.UserId == userId && u.SiteId == siteId))
                {
                    return false;
                }

                HashSet<Tuple<int, int>> users;
                if (!presenceSubscriptions.TryGetValue(cookie, out users))
                {
                    presenceSubscriptions[cookie] = users = new HashSet<Tuple<int, int>>();
                }

                if (subscribe)
                {
                    users.Add(Tuple.Create(userId, siteId));
                    return true;
                }

                return users.Remove(Tuple.Create(userId, siteId));
            }
        }

        internal void UnsubscribeAllPresence(uint cookie)
        {
            lock (sync)
            {
                presenceSubscriptions.Remove(cookie);
            }
        }
    }

    public class PresenceUser
    {
        public int UserId { get; set; }

        public int SiteId { get; set; }

        public string Name { get; set; } = string.Empty;

        public string Email { get; set; } = string.Empty;

        public string Number { get; set; } = string.Empty;

        public int Status { get; set; }

        public string StatusText { get; set; } = string.Empty;
    }
}
