/*
 * Keeps a two-level store of software device records, keyed by user id and then device id, and
 * separately debounces change notifications before they reach a data cache subscription.
 * NotifyFilter groups each incoming CallbackEventArgs by its runtime type and EntryID. The first
 * event for a pair starts a one-shot timer, and later events for that pair join the same group.
 * When the timer fires, only the group's first event is forwarded and the group is removed. Both
 * of NotifyFilter's entry points share one write lock.
 */
using IpPbx.Configuration.Model.Entities;
using System.Collections.Concurrent;
using System.Collections.Generic;
using TorveRia.Proxies.ChangeManagement.Subscriptions;
using System;
using System.Timers;
using System.Threading;

namespace TorveRia.Proxies.IppbxServer
{

    class IpPbxSoftwareDevices
    {

        ConcurrentDictionary<int, ConcurrentDictionary<string, UserSoftwareDevice>> _devices;

        internal IpPbxSoftwareDevices()
        {
            _devices = new ConcurrentDictionary<int, ConcurrentDictionary<string, UserSoftwareDevice>>();
        }

        /// <summary>
        /// Upserts the record: the device replaces any earlier record with the same DeviceId under
        /// the same UserId.
        /// </summary>
        internal void AddOrModify(UserSoftwareDevice device)
        {
            ConcurrentDictionary<string, UserSoftwareDevice> userDevices = null;

            if (!_devices.TryGetValue(device.UserId, out userDevices))
            {
                userDevices = new ConcurrentDictionary<string, UserSoftwareDevice>();
                _devices[device.UserId] = userDevices;
            }

            userDevices[device.DeviceId] = device;

        }

        internal void RemoveUser(int userId)
        {
            ConcurrentDictionary<string, UserSoftwareDevice> userDevices = null;
            // Drops every device of the user at once; an unknown user id leaves the store
            // unchanged.
            _devices.TryRemove(userId, out userDevices);
        }



        internal UserSoftwareDevice GetUserDevice(int userId, string deviceId)
        {
            ConcurrentDictionary<string, UserSoftwareDevice> userDevices = null;
            UserSoftwareDevice device;

            if (_devices.TryGetValue(userId, out userDevices) && userDevices.TryGetValue(deviceId, out device))
            {
                return device;
            }
            // A missing user or device yields a new record carrying only the two ids. It is not
            // stored, so changes to it are kept only if it is later passed to AddOrModify.
            return new UserSoftwareDevice { UserId = userId, DeviceId = deviceId };
        }

    }


    class NotifyFilter
    {
        /// <summary>
        /// Holds the events collected for one type and EntryID during one delay window.
        /// </summary>
        private class EntitiyMap : List<CallbackEventArgs>
        {
            private System.Timers.Timer timer;
            private NotifyFilter filter;

            internal EntitiyMap(NotifyFilter filter, CallbackEventArgs args)
            {
                this.filter = filter;
                Add(args);

                timer = new System.Timers.Timer();
                timer.AutoReset = false;
                timer.Elapsed += new ElapsedEventHandler(timer_Elapsed);
                timer.Enabled = true;
                timer.Interval = filterDelay.TotalMilliseconds;
                timer.Start();
            }

            void timer_Elapsed(object sender, ElapsedEventArgs e)
            {
                timer.Dispose();
                // Runs on a timer thread and forwards only the first collected event; the events
                // appended during the window are dropped. ProccessNotify waits for the lock while
                // AddNotify holds it.
                filter.ProccessNotify(this[0]);
                Clear();
            }
        }


        /// <summary>
        /// Length of each window. For example, events for id 7 at 0 ms and 200 ms give one forward
        /// near 500 ms, and an event at 600 ms opens a new window.
        /// </summary>
        static TimeSpan filterDelay = TimeSpan.FromMilliseconds(500);

        DataCacheSubscription changeSubscription;
        Dictionary<Type, Dictionary<int, EntitiyMap>> eventArgsMap;

        ReaderWriterLockSlim lockObj = new ReaderWriterLockSlim();

        internal NotifyFilter()
        {
            changeSubscription = null;
            eventArgsMap = new Dictionary<Type, Dictionary<int, EntitiyMap>>();

        }

        internal void SetChangeSubscription(DataCacheSubscription changeSubscription)
        {
            this.changeSubscription = changeSubscription;
        }

        internal void AddNotify(CallbackEventArgs eventArgs)
        {


            lockObj.EnterWriteLock();

            try
            {
                Type argsType = eventArgs.GetType();
                if (!eventArgsMap.ContainsKey(argsType))
                {
                    eventArgsMap.Add(argsType, new Dictionary<int, EntitiyMap>());
                }

                var allIds = eventArgsMap[argsType];
                if (!allIds.ContainsKey(eventArgs.EntryID))
                {
                    // A new group is created with this event already added, so the return avoids
                    // adding it a second time.
                    allIds.Add(eventArgs.EntryID, new EntitiyMap(this, eventArgs));
                    return;
                }
                allIds[eventArgs.EntryID].Add(eventArgs);

            }
            finally
            {
                lockObj.ExitWriteLock();
            }


        }

        internal void ProccessNotify(CallbackEventArgs eventArgs)
        {
            lockObj.EnterWriteLock();

            try
            {
                // With no subscription set, the event is discarded, but its group is still removed
                // below so a later event opens a fresh window.
                if (changeSubscription != null)
                {
                    changeSubscription.NotifyDataCacheChanged(eventArgs);
                }

                Type argsType = eventArgs.GetType();
                if (eventArgsMap.ContainsKey(argsType))
                {
                    var allIds = eventArgsMap[argsType];
                    allIds.Remove(eventArgs.EntryID);
                }
            }
            finally
            {
                lockObj.ExitWriteLock();
            }

        }

    }
}
