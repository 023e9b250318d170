/*
 * Holds ringing-sound entries keyed by their setting number and tracks which keys changed and
 * whether the total count changed since the baseline. The constructor or ResetChangeLog sets that
 * baseline. AddOrUpdate logs changed keys, SetTotalNumberOfRingingSounds trims entries above the
 * new count, and GetChanged reports both kinds of change.
 */
using IpPbx.Configuration.Model.Info;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace TorveRia.Proxies.PhoneClient
{
    internal class RingingSoundList
    {
        private ConcurrentDictionary<int, RingingSoundInfo> _map = new ConcurrentDictionary<int, RingingSoundInfo>();
        private HashSet<int> _changedEntries = new HashSet<int>();
        private int _totalNumberOfRingingSounds;
        private int _origTotalNumberOfRingingSounds;

        internal RingingSoundList()
        {
        }

        /// <summary>
        /// An entry without a setting number is left out of the map but still counted in the total.
        /// For example, three infos where one has no number give two map entries and a total of 3.
        /// </summary>
        internal RingingSoundList(ICollection<RingingSoundInfo> ringingSoundInfos)
        {
            foreach (var ringingSoundInfo in ringingSoundInfos)
            {
                if (ringingSoundInfo.RingingSoundSettingNumber.HasValue)
                {
                    _map[ringingSoundInfo.RingingSoundSettingNumber.Value] = ringingSoundInfo;
                }
            }
            _totalNumberOfRingingSounds = ringingSoundInfos.Count;
            _origTotalNumberOfRingingSounds = _totalNumberOfRingingSounds;
        }

        public void ResetChangeLog()
        {
            _changedEntries.Clear();
            _origTotalNumberOfRingingSounds = _totalNumberOfRingingSounds;
        }

        public void AddOrUpdate(RingingSoundInfo ringingSound, bool logChanges = true)
        {
            // An equal entry that is already stored is ignored, so it is not logged as changed. An
            // entry without a number is looked up under key -1.
            if (_map.TryGetValue(ringingSound.RingingSoundSettingNumber ?? -1, out var exists) && exists.Equals(ringingSound))
                return;

            if (logChanges)
            {
                // Entries without a number are stored under -1 but never logged, so GetChanged
                // never returns them.
                if (ringingSound.RingingSoundSettingNumber.HasValue)
                {
                    _changedEntries.Add(ringingSound.RingingSoundSettingNumber ?? -1);
                }
            }
            _map[ringingSound.RingingSoundSettingNumber ?? -1] = ringingSound;
        }

        public RingingSoundInfo Get(int iIndex)
        {
            return _map.TryGetValue(iIndex, out var item) ? item : null;
        }

        public List<RingingSoundInfo> GetChanged(out bool countChanged)
        {
            countChanged = _totalNumberOfRingingSounds != _origTotalNumberOfRingingSounds;
            // Only logged keys that are still in the map are returned, so a key trimmed by
            // SetTotalNumberOfRingingSounds drops out even though it stays in the log.
            return _map.Where(x => _changedEntries.Contains(x.Key)).Select(x => x.Value).ToList();
        }

        public int GetTotalNumberOfRingingSounds()
        {
            return _totalNumberOfRingingSounds;
        }

        public void SetTotalNumberOfRingingSounds(int value)
        {
            // Keys above the new count are removed. For example, with value 4, keys 5 and 6 go
            // while 4 stays, and a -1 entry is kept.
            var entriesToRemove = _map.Where(x => x.Key > value).Select(x => x.Key).ToList();
            foreach (var key in entriesToRemove)
            {
                _map.TryRemove(key, out _);
            }
            _totalNumberOfRingingSounds = value;
        }
    }
}
