/*
 * Adds to the script store the limits used by ScriptKeyValueDict and a per-user store map. The
 * first request for a user id creates and registers an empty user store, and later requests return
 * that one.
 */
using System.Collections.Concurrent;

namespace TorveRia.Proxies.IppbxServer.ScriptKeyValues
{
    internal class TenantScriptValueStore: ScriptKeyValueStore
    {
        /// <summary>
        /// These limits are static, so they apply to every tenant.
        /// </summary>
        internal static int MaxKeyLength = 50;
        internal static int MaxValueLength = 4096;
        internal static int MaxDictLength = 300;

        public int TenantId{ get; set; }

        readonly ConcurrentDictionary<int, UserScriptKeyValueStore> _userScriptKeyValueStores = new ConcurrentDictionary<int, UserScriptKeyValueStore>();

        public UserScriptKeyValueStore GetUserScriptKeyValueStore(int userId)
        {
            UserScriptKeyValueStore userStore;
            if (!_userScriptKeyValueStores.TryGetValue(userId, out userStore))
            {
                userStore = new UserScriptKeyValueStore();
                _userScriptKeyValueStores[userId] = userStore;
            }

            return userStore;
        }
    }
}
