/*
 * Process-wide cache-or-compute helper over MemoryCache.Default. GetAsync and Get return a cached
 * value of type T when present; otherwise they run the supplied factory and store a non-null
 * result with an absolute expiry. GetAsync serializes misses per key with a semaphore from
 * KeyLocks and checks the cache again after acquiring it, so concurrent callers wait for a single
 * factory call. Remove and Reset evict entries, and Reset also drops the per-key semaphores.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Caching;
using System.Threading;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Utils
{
    public static class MemCacheHandler
    {
        private static readonly MemoryCache MemCache = MemoryCache.Default;

        // One lock per cache key. Prevents cache stampedes when many concurrent callers
        // miss the cache at the same time.
        private static readonly ConcurrentDictionary<string, SemaphoreSlim> KeyLocks = new ConcurrentDictionary<string, SemaphoreSlim>();

        public static async Task<T> GetAsync<T>(string key, int cacheDurationInSeconds, Func<Task<T>> requestToCache)
            where T : class
        {
            // All callers share one cache, so the cast throws InvalidCastException if the key
            // already holds a value of another type.
            T cachedObject = (T)CheckCacheForObject(key);
            if (cachedObject != null)
            {
                return cachedObject;
            }

            // A null factory turns a miss into a plain lookup that returns null.
            if (requestToCache == null)
            {
                return null;
            }

            // Semaphores stay in KeyLocks after use, one for each distinct key that ever missed,
            // until Reset clears them.
            SemaphoreSlim keyLock = KeyLocks.GetOrAdd(key, _ => new SemaphoreSlim(1, 1));
            await keyLock.WaitAsync();
            try
            {
                // Double-checked locking: another waiter may have populated the cache while we
                // blocked on the per-key semaphore.
                cachedObject = (T)CheckCacheForObject(key);
                if (cachedObject != null)
                {
                    return cachedObject;
                }

                // If the factory throws, finally still releases the lock, nothing is cached and
                // the exception reaches this caller; the next waiter then runs the factory itself.
                T item = await requestToCache();

                // Null results are not stored, so a factory that returns null runs again on the
                // next call.
                if (item != null)
                {
                    // The expiry is absolute: with 3600 seconds set at 10:00, the entry ends at
                    // 11:00 however often it is read.
                    MemCache.Set(key, item, new CacheItemPolicy { AbsoluteExpiration = DateTimeOffset.Now.AddSeconds(cacheDurationInSeconds) });
                }

                return item;
            }
            finally
            {
                keyLock.Release();
            }
        }

        /// <summary>
        /// Synchronous cache-or-compute. Unlike <see cref="GetAsync{T}"/>, no dedup is
        /// performed between concurrent misses with the same key.
        /// </summary>
        public static T Get<T>(string key, int cacheDurationInSeconds, Func<T> requestToCache)
            where T : class
        {
            T cachedObject = (T)CheckCacheForObject(key);
            if (cachedObject != null)
            {
                return cachedObject;
            }

            if (requestToCache == null)
            {
                return null;
            }

            T item = requestToCache();

            if (item != null)
            {
                MemCache.Set(key, item, new CacheItemPolicy { AbsoluteExpiration = DateTimeOffset.Now.AddSeconds(cacheDurationInSeconds) });
            }

            return item;
        }

        public static void Remove(string key)
        {
            if (MemCache.Contains(key))
            {
                MemCache.Remove(key);
            }
        }

        public static long GetCount() => MemCache.GetCount();

        public static void Reset()
        {
            List<string> keys = MemCache.Select(x => x.Key).ToList();

            foreach (string key in keys)
            {
                MemCache.Remove(key);
            }

            KeyLocks.Clear();
        }

        private static object CheckCacheForObject(string key)
        {
            // A missing key and a null entry both count as a miss. The cache is read again on
            // return, so an entry that expires in between yields null, which callers also treat as
            // a miss.
            if (!MemCache.Contains(key) || MemCache[key] == null)
            {
                return default;
            }

            return MemCache[key];
        }
    }
}
