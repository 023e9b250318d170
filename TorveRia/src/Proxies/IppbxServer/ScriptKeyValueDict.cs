/*
 * Ordered, size-bounded key/value dictionary for script values, guarded by a reader-writer lock.
 * Add and Insert check the key and value lengths against the limits in TenantScriptValueStore
 * before taking the lock, then check the entry count inside the write lock. Outcomes are reported
 * as ScriptKeyValueResult codes, and lookups, position and count run under the read lock.
 */
using System;
using System.Collections.Specialized;

namespace TorveRia.Proxies.IppbxServer
{
    using System.Threading;
    using TorveRia.Proxies.IppbxServer.ScriptKeyValues;

    public class ScriptKeyValueDict
    {
        internal ScriptValueKey ScriptKey { get; set; }

        /// <summary>
        /// OrderedDictionary keeps insertion order and supports inserting at an index; keys are
        /// compared by default equality, which for strings is case-sensitive.
        /// </summary>
        readonly OrderedDictionary _keyvalueDict = new OrderedDictionary();

        readonly ReaderWriterLockSlim _lock = new ReaderWriterLockSlim();

        public ScriptKeyValueResult Add(string key, string value)
        {
            // A key needs 1 to MaxKeyLength characters (50 at present); null and empty keys are
            // rejected.
            if (string.IsNullOrEmpty(key) || key.Length > TenantScriptValueStore.MaxKeyLength)
            {
                return ScriptKeyValueResult.KeyInvalid;
            }

            if (string.IsNullOrEmpty(value) || value.Length > TenantScriptValueStore.MaxValueLength)
            {
                return ScriptKeyValueResult.ValueInvalid;
            }

            _lock.EnterWriteLock();
            try
            {
                // The count is checked under the write lock so concurrent adds cannot push past
                // MaxDictLength; with 300 entries the next add is refused.
                if (_keyvalueDict.Count >= TenantScriptValueStore.MaxDictLength)
                {
                    return ScriptKeyValueResult.MaxDictSizeExceeded;
                }

                _keyvalueDict.Add(key, value);
            }
            finally
            {
                _lock.ExitWriteLock();
            }

            return ScriptKeyValueResult.Ok;
        }

        public ScriptKeyValueResult Insert(int idx, string key, string value)
        {
            if (string.IsNullOrEmpty(key) || key.Length > TenantScriptValueStore.MaxKeyLength)
            {
                return ScriptKeyValueResult.KeyInvalid;
            }

            if (string.IsNullOrEmpty(value) || value.Length > TenantScriptValueStore.MaxValueLength)
            {
                return ScriptKeyValueResult.ValueInvalid;
            }

            _lock.EnterWriteLock();
            try
            {
                if (_keyvalueDict.Count >= TenantScriptValueStore.MaxDictLength)
                {
                    return ScriptKeyValueResult.MaxDictSizeExceeded;
                }

                // Valid indexes run from 0 to Count, e.g. with 3 entries index 3 appends; index 4
                // throws ArgumentOutOfRangeException, which the catch below turns into
                // DictKeyInvalid.
                _keyvalueDict.Insert(idx, key, value);
            }
            catch (ArgumentOutOfRangeException)
            {
                return ScriptKeyValueResult.DictKeyInvalid;
            }
            finally
            {
                _lock.ExitWriteLock();
            }
            
            return ScriptKeyValueResult.Ok;
        }

        public ScriptKeyValueResult TryGet(string key, out string value)
        {
            _lock.EnterReadLock();
            try
            {
                // Stored values are always non-empty strings, so a null from the indexer means the
                // key is absent; the Count check skips the lookup on an empty dictionary.
                if (_keyvalueDict.Count > 0 && _keyvalueDict[key] != null)
                {
                    value = _keyvalueDict[key].ToString();
                    return ScriptKeyValueResult.Ok;
                }
                value = String.Empty;
                return ScriptKeyValueResult.DictKeyInvalid;
            }
            finally
            {
                _lock.ExitReadLock();
            }
        }

        public ScriptKeyValueResult GetPosition(string key, out int position)
        {
            // Starting at zero leaves the position at 0 on every failure path.
            position = 0;

            _lock.EnterReadLock();
            try
            {
                if (_keyvalueDict.Count > 0)
                {
                    // Position is one-based; when the key is not present the result is
                    // DictKeyInvalid.
                    bool found = false;
                    // Counts keys in insertion order with ordinal string equality; for keys A, B,
                    // C, looking up "C" ends with position 3.
                    foreach (var item in _keyvalueDict.Keys)
                    {
                        position++;
                        if (item.Equals(key))
                        {
                            found = true;
                            break;
                        }
                    }
                    if (!found)
                    {
                        position = 0;
                        return ScriptKeyValueResult.DictKeyInvalid;
                    }
                }
                else
                {
                    return ScriptKeyValueResult.DictKeyInvalid;
                }
            }
            finally
            {
                _lock.ExitReadLock();
            }
            return ScriptKeyValueResult.Ok;
        }

        public bool Remove(string key)
        {
            _lock.EnterWriteLock();
            try
            {
                // Returns true only when the key was there.
                if (_keyvalueDict.Contains(key))
                {
                    _keyvalueDict.Remove(key);
                    return true;
                }
                return false;
            }
            finally
            {
                _lock.ExitWriteLock();
            }
        }

        public void Clear()
        {
            _lock.EnterWriteLock();
            try
            {
                _keyvalueDict.Clear();
            }
            finally
            {
                _lock.ExitWriteLock();
            }
        }

        public int Count()
        {
            _lock.EnterReadLock();
            try
            {
                // The count can change as soon as the lock is released.
                return _keyvalueDict.Count;
            }
            finally
            {
                _lock.ExitReadLock();
            }
        }
    }
}
