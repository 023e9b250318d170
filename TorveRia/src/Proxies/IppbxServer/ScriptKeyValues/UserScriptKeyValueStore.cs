/*
 * Script key-value store that also carries a settable user id.
 */
using System.Collections.Concurrent;

namespace TorveRia.Proxies.IppbxServer.ScriptKeyValues
{
    internal class UserScriptKeyValueStore : ScriptKeyValueStore
    {
        public int UserId { get; set; }
    }
}
