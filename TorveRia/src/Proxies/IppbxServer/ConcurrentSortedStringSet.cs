/*
 * Keeps a sorted set of strings behind a reader-writer lock, so that mutations are exclusive while
 * any number of queries run together. Order and duplicate detection follow the comparer given at
 * construction, but every prefix query compares with the invariant culture, ignoring case. Prefix
 * matching works in two directions: entries that start with the argument, or entries that the
 * argument starts with.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace TorveRia.Proxies.IppbxServer
{
    using System.Threading;

    class ConcurrentSortedStringSet
    {
        private SortedSet<string> _set;
        private ReaderWriterLockSlim _lock = new ReaderWriterLockSlim();

        /// <summary>
        /// The comparer decides both the sort order and which strings count as duplicates.
        /// </summary>
        public ConcurrentSortedStringSet(StringComparer comaparer)
        {
            _set = new SortedSet<string>(comaparer);
        }
        public bool Remove(string value)
        {
            _lock.EnterWriteLock();
            try
            {
                return _set.Remove(value);
            }
            finally
            {
                _lock.ExitWriteLock();
            }
        }
        public void Add(string address)
        {
            _lock.EnterWriteLock();
            try
            {
                // Adding a string the comparer deems already present leaves the set unchanged.
                _set.Add(address);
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
                _set.Clear();
            }
            finally
            {
                _lock.ExitWriteLock();
            }
        }

        public int CountStringsInListStartingWith(string addressPart)
        {
            _lock.EnterReadLock();
            try
            {
                // Example: set {"123", "1234", "99"} with argument "12" gives 2.
                return _set.Count(x => x.StartsWith(addressPart, StringComparison.InvariantCultureIgnoreCase));
            }
            finally
            {
                _lock.ExitReadLock();
            }
        }

        public int CountStringsInListValueIsStartingWith(string addressPart)
        {
            _lock.EnterReadLock();
            try
            {
                // Example: argument "1234567" against {"12", "1234", "99"} gives 2; an
                // empty-string entry would match any argument.
                return _set.Count(x => addressPart.StartsWith(x, StringComparison.InvariantCultureIgnoreCase));
            }
            finally
            {
                _lock.ExitReadLock();
            }
        }

        public string FirstStringsInListStartingWith(string addressPart)
        {
            _lock.EnterReadLock();
            try
            {
                // Returns the first match in comparer order, or null when none matches.
                return _set.FirstOrDefault(x => x.StartsWith(addressPart, StringComparison.InvariantCultureIgnoreCase));
            }
            finally
            {
                _lock.ExitReadLock();
            }
        }

        public string FirstStringsInListValueIsStartingWith(string addressPart)
        {
            _lock.EnterReadLock();
            try
            {
                // With an ordinal-like comparer, a shorter matching entry such as "12" sorts
                // before "1234" and is the one returned.
                return _set.FirstOrDefault(x => addressPart.StartsWith(x, StringComparison.InvariantCultureIgnoreCase));
            }
            finally
            {
                _lock.ExitReadLock();
            }
        }

        internal ICollection<string> GetAddressCollection()
        {
            _lock.EnterReadLock();
            try
            {
                // Copies into a new list under the read lock so callers can enumerate without
                // holding it; later set changes do not show up in the copy.
                var res = new List<string>();
                foreach (var item in _set)
                {
                    res.Add(item);
                }

                return res;
            }
            finally
            {
                _lock.ExitReadLock();
            }
        }
    }  
}
