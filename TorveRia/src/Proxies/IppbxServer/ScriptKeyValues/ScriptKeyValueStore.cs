/*
 * Holds two independent thread-safe maps keyed by ScriptValueKey: one for single string values and
 * one for named ScriptKeyValueDict instances. Keys match by their Key string alone, so Flags play
 * no part in lookup. Missing keys are reported as KeyUnknown rather than thrown.
 */
using System.Collections.Concurrent;

namespace TorveRia.Proxies.IppbxServer.ScriptKeyValues
{
    internal class ScriptKeyValueStore
    {
        private ConcurrentDictionary<ScriptValueKey, string> _keyValueMap = new ConcurrentDictionary<ScriptValueKey, string>();
        private ConcurrentDictionary<ScriptValueKey, ScriptKeyValueDict> _keyValueDict = new ConcurrentDictionary<ScriptValueKey, ScriptKeyValueDict>();

        public void SetValue(ScriptValueKey key, string value)
        {
            // Overwrites any existing value for the key.
            _keyValueMap[key] = value;
        }

        public ScriptKeyValueResult TryGetValue(ScriptValueKey key, out string value)
        {
            if(_keyValueMap.TryGetValue(key, out value))
            {
                return ScriptKeyValueResult.Ok;
            }

            value = string.Empty;
            return ScriptKeyValueResult.KeyUnknown;
        }

        public ScriptKeyValueResult KeyValueDelete(ScriptValueKey key)
        {
            // The removed value is discarded; only whether something was removed matters.
            string value = string.Empty;
            if(_keyValueMap.TryRemove(key, out value))
            {
                return ScriptKeyValueResult.Ok;
            }
            return ScriptKeyValueResult.KeyUnknown;
        }

        public ScriptKeyValueResult CreateKeyValueDict(ScriptValueKey key, out ScriptKeyValueDict dict)
        {
            dict = new ScriptKeyValueDict();

            // Check and insert happen in one atomic step, so only one racing caller gets Ok.
            if(!_keyValueDict.TryAdd(key, dict))
            {
                // The dictionary created above is discarded and the caller gets the one already
                // stored.
                dict = _keyValueDict[key];
                return ScriptKeyValueResult.KeyExists;
            }


            // The caller gets the instance that was just stored.
            return ScriptKeyValueResult.Ok;
        }

        public ScriptKeyValueResult TryGetKeyValueDict(ScriptValueKey key, out ScriptKeyValueDict dict)
        {
            if(_keyValueDict.TryGetValue(key, out dict))
            {
                return ScriptKeyValueResult.Ok;
            }

            return ScriptKeyValueResult.KeyUnknown;
        }

        /// <summary>
        /// The two maps are cleared one after the other, so another thread can briefly see one
        /// cleared and the other not.
        /// </summary>
        public virtual void Clear()
        {
            _keyValueDict.Clear();
            _keyValueMap.Clear();
        }

    }
}
