/*
 * Turns device registrations, sign-of-life updates, redial entries, phone calls and
 * callback-request changes into typed work items and holds them in one FIFO queue until a consumer
 * takes them as a batch. Each public method builds an item with createWorkItem, sets its type tag
 * and exactly one payload object, then passes it to AddWorkItem. GetList drains the whole queue
 * into an array, oldest first. If that batch cannot be delivered, AddListForRetry puts it back
 * ahead of items queued since. Every read or write of the queue happens inside a lock on the queue
 * itself, so producers and the draining consumer may run on different threads.
 */
using System;
using System.Collections.Generic;

using TorroTia.Tracing;

namespace TorveRia.Proxies
{
    /// <summary>
    /// One instance is created per subscriber ID; its only mutable state is the queue below.
    /// </summary>
    internal class AsyncDataWorker
    {
        /// <summary>
        /// Pending items in arrival order. This object is also the lock target for AddWorkItem,
        /// GetList and AddListForRetry, so it must not be reassigned after the constructor.
        /// </summary>
        private Queue<WSConfigManager.TCDSWorkItem> workItemInQueue;
        /// <summary>
        /// Set once in the constructor and not changed afterwards.
        /// </summary>
        private Guid SubscriberID;

        #region Ctor
        /// <summary>
        /// The queue starts empty, so GetList before any add returns a zero-length array.
        /// </summary>
        internal AsyncDataWorker(Guid SubscriberID)
        {
            this.SubscriberID = SubscriberID;
            // Create Queue
            workItemInQueue = new Queue<TorveRia.WSConfigManager.TCDSWorkItem>();
        }
        #endregion

        #region Methods to create Workitems
        public void AddCurrentUserDevice(
            System.Guid EntryID,
            int UserID,
            string Version,
            string IPAddress,
            string MACAddress,
            DateTime LoginTime,
            Int32 DeviceType,
            bool CTIMaster)
        {
            // createWorkItem stamps the UTC creation time and starts the type as Unknown, so the
            // tag must be set before enqueueing.
            WSConfigManager.TCDSWorkItem item = createWorkItem();

            // The type tag tells the receiver which payload member to read; for this type it is
            // m_CurrentUserDeviceWorkItem.
            item.m_ItemType = WSConfigManager.TCDSWorkItem.ItemType.AddCurrentUserDevice;
            item.m_CurrentUserDeviceWorkItem = new WSConfigManager.TCDSWorkItem.TCDSWorkItemCurrentUserDevice();
            item.m_CurrentUserDeviceWorkItem.m_CTIMaster = CTIMaster;
            item.m_CurrentUserDeviceWorkItem.m_DeviceType = DeviceType;
            item.m_CurrentUserDeviceWorkItem.m_EntryID = EntryID;
            item.m_CurrentUserDeviceWorkItem.m_IPAddress = IPAddress;
            item.m_CurrentUserDeviceWorkItem.m_LoginTime = LoginTime;
            item.m_CurrentUserDeviceWorkItem.m_MACAddress = MACAddress;
            item.m_CurrentUserDeviceWorkItem.m_UserID = UserID;
            item.m_CurrentUserDeviceWorkItem.m_Version = Version;

            this.AddWorkItem(item);
        }

        public void SetUserDeviceLastSignOfLife(Guid EntryID, DateTime Time)
        {
            WSConfigManager.TCDSWorkItem item = createWorkItem();
            // A sign of life is sent as a re-register item carrying only the entry ID and the time
            // given by the caller.
            item.m_ItemType = WSConfigManager.TCDSWorkItem.ItemType.ReRegisterUserDevice;
            item.m_ReRegisterUserDevice = new WSConfigManager.TCDSWorkItem.TCDSWorkItemReRegisterUserDevice();
            item.m_ReRegisterUserDevice.m_EntryID = EntryID;
            item.m_ReRegisterUserDevice.m_Time = Time;

            this.AddWorkItem(item);
        }

        public void DeleteCurrentUserDevice(Guid EntryID)
        {
            WSConfigManager.TCDSWorkItem item = createWorkItem();
            // A removal reuses the add payload type, but only EntryID carries data; every other
            // field is set explicitly to false, zero, null or DateTime.MinValue.
            item.m_ItemType = WSConfigManager.TCDSWorkItem.ItemType.RemoveCurrentUserDevice;
            item.m_CurrentUserDeviceWorkItem = new WSConfigManager.TCDSWorkItem.TCDSWorkItemCurrentUserDevice();
            item.m_CurrentUserDeviceWorkItem.m_CTIMaster = false;
            item.m_CurrentUserDeviceWorkItem.m_DeviceType = 0;
            item.m_CurrentUserDeviceWorkItem.m_EntryID = EntryID;
            item.m_CurrentUserDeviceWorkItem.m_IPAddress = null;
            item.m_CurrentUserDeviceWorkItem.m_LoginTime = DateTime.MinValue;
            item.m_CurrentUserDeviceWorkItem.m_MACAddress = null;
            item.m_CurrentUserDeviceWorkItem.m_UserID = 0;
            item.m_CurrentUserDeviceWorkItem.m_Version = null;

            this.AddWorkItem(item);
        }

        public void AddCurrentPortDevice(
            System.Guid EntryID,
            int PortID,
            string Version,
            string IPAddress,
            string MACAddress,
            DateTime LoginTime,
            Int32 DeviceType,
            bool CTIMaster)
        {
            WSConfigManager.TCDSWorkItem item = createWorkItem();

            // Same layout as the user-device add, with PortID in place of UserID and a port-device
            // payload.
            item.m_ItemType = WSConfigManager.TCDSWorkItem.ItemType.AddCurrentPortDevice;
            item.m_CurrentPortDeviceWorkItem = new WSConfigManager.TCDSWorkItem.TCDSWorkItemCurrentPortDevice();
            item.m_CurrentPortDeviceWorkItem.m_CTIMaster = CTIMaster;
            item.m_CurrentPortDeviceWorkItem.m_DeviceType = DeviceType;
            item.m_CurrentPortDeviceWorkItem.m_EntryID = EntryID;
            item.m_CurrentPortDeviceWorkItem.m_IPAddress = IPAddress;
            item.m_CurrentPortDeviceWorkItem.m_LoginTime = LoginTime;
            item.m_CurrentPortDeviceWorkItem.m_MACAddress = MACAddress;
            item.m_CurrentPortDeviceWorkItem.m_PortID = PortID;
            item.m_CurrentPortDeviceWorkItem.m_Version = Version;

            this.AddWorkItem(item);
        }

        public void SetPortDeviceLastSignOfLife(Guid EntryID, DateTime Time)
        {
            WSConfigManager.TCDSWorkItem item = createWorkItem();
            // Port counterpart of SetUserDeviceLastSignOfLife, using the port re-register payload.
            item.m_ItemType = WSConfigManager.TCDSWorkItem.ItemType.ReRegisterPortDevice;
            item.m_ReRegisterPortDevice = new WSConfigManager.TCDSWorkItem.TCDSWorkItemReRegisterPortDevice();
            item.m_ReRegisterPortDevice.m_EntryID = EntryID;
            item.m_ReRegisterPortDevice.m_Time = Time;

            this.AddWorkItem(item);
        }

        public void DeleteCurrentPortDevice(Guid EntryID)
        {
            WSConfigManager.TCDSWorkItem item = createWorkItem();
            // As with user devices, only EntryID identifies what to remove; the remaining fields
            // are set to false, zero, null or DateTime.MinValue.
            item.m_ItemType = WSConfigManager.TCDSWorkItem.ItemType.RemoveCurrentPortDevice;
            item.m_CurrentPortDeviceWorkItem = new WSConfigManager.TCDSWorkItem.TCDSWorkItemCurrentPortDevice();
            item.m_CurrentPortDeviceWorkItem.m_CTIMaster = false;
            item.m_CurrentPortDeviceWorkItem.m_DeviceType = 0;
            item.m_CurrentPortDeviceWorkItem.m_EntryID = EntryID;
            item.m_CurrentPortDeviceWorkItem.m_IPAddress = null;
            item.m_CurrentPortDeviceWorkItem.m_LoginTime = DateTime.MinValue;
            item.m_CurrentPortDeviceWorkItem.m_MACAddress = null;
            item.m_CurrentPortDeviceWorkItem.m_PortID = 0;
            item.m_CurrentPortDeviceWorkItem.m_Version = null;

            this.AddWorkItem(item);
        }

        public void AddRedialItem(int UserID, String Number, DateTime DateTime, String Name)
        {
            WSConfigManager.TCDSWorkItem item = createWorkItem();
            // The redial time comes from the caller and is separate from m_ItemDate, which records
            // when the item was built.
            item.m_ItemType = WSConfigManager.TCDSWorkItem.ItemType.AddRedialItem;
            item.m_RedialWorkItem = new WSConfigManager.TCDSWorkItem.TCDSWorkItemRedialItem();
            item.m_RedialWorkItem.m_UserID = UserID;
            item.m_RedialWorkItem.m_Name = Name;
            item.m_RedialWorkItem.m_DateTime = DateTime;
            item.m_RedialWorkItem.m_Number = Number;

            this.AddWorkItem(item);
        }

        public void AddUserPhoneCall(int IpPbxPhoneCallID, int UserID, string CallingNumber, string CallingName, short State, DateTime DateTime, string CalledNumber, string CalledName)
        {
            WSConfigManager.TCDSWorkItem item = createWorkItem();
            // State is passed through as a raw short; this method does not check its range.
            item.m_ItemType = WSConfigManager.TCDSWorkItem.ItemType.AddUserPhoneCall;
            item.m_AddPhoneCallWorkItem = new WSConfigManager.TCDSWorkItem.TCDSWorkItemAddUserPhoneCall();
            item.m_AddPhoneCallWorkItem.m_CalledName = CalledName;
            item.m_AddPhoneCallWorkItem.m_CalledNumber = CalledNumber;
            item.m_AddPhoneCallWorkItem.m_CallingName = CallingName;
            item.m_AddPhoneCallWorkItem.m_CallingNumber = CallingNumber;
            item.m_AddPhoneCallWorkItem.m_DateTime = DateTime;
            item.m_AddPhoneCallWorkItem.m_IpPbxPhoneCallID = IpPbxPhoneCallID;
            item.m_AddPhoneCallWorkItem.m_State = State;
            item.m_AddPhoneCallWorkItem.m_UserID = UserID;

            this.AddWorkItem(item);
        }


        public void AddUserPhoneCallbackRequest(Int32 IpPbxPhoneCallID, Int32 UserID, String CalledNumber, String CalledName, Int32 CalledUserID, short State)
        {
            WSConfigManager.TCDSWorkItem item = createWorkItem();
            // CalledUserID is stored next to the called number and name, so the callback can refer
            // to an internal user as well as a number.
            item.m_ItemType = WSConfigManager.TCDSWorkItem.ItemType.AddUserPhoneCallbackRequest;
            item.m_AddPhoneCallbackRequestWorkItem = new WSConfigManager.TCDSWorkItem.TCDSWorkItemAddUserPhoneCallbackRequest();
            item.m_AddPhoneCallbackRequestWorkItem.m_CalledName = CalledName;
            item.m_AddPhoneCallbackRequestWorkItem.m_CalledNumber = CalledNumber;
            item.m_AddPhoneCallbackRequestWorkItem.m_CalledUserID = CalledUserID;
            item.m_AddPhoneCallbackRequestWorkItem.m_IpPbxPhoneCallID = IpPbxPhoneCallID;
            item.m_AddPhoneCallbackRequestWorkItem.m_State = State;
            item.m_AddPhoneCallbackRequestWorkItem.m_UserID = UserID;

            this.AddWorkItem(item);
        }

        public void SetUserPhoneCallbackRequestState(int IpPbxPhoneCallID, short State)
        {
            WSConfigManager.TCDSWorkItem item = createWorkItem();
            // Only the call ID and the new state are sent, so the receiver must already know the
            // request created by AddUserPhoneCallbackRequest for that call ID.
            item.m_ItemType = WSConfigManager.TCDSWorkItem.ItemType.SetUserPhoneCallbackRequestState;
            item.m_SetUserPhoneCallbackRequestStateWorkItem = new WSConfigManager.TCDSWorkItem.TCDSWorkItemSetUserPhoneCallbackRequestState();
            item.m_SetUserPhoneCallbackRequestStateWorkItem.m_IpPbxPhoneCallID = IpPbxPhoneCallID;
            item.m_SetUserPhoneCallbackRequestStateWorkItem.m_State = State;

            this.AddWorkItem(item);
        }

        public void DeleteUserPhoneCallbackRequestByPeer(int UserID1, int UserID2)
        {
            WSConfigManager.TCDSWorkItem item = createWorkItem();
            // Both user IDs are passed in the order given; this method does not swap or sort them.
            item.m_ItemType = WSConfigManager.TCDSWorkItem.ItemType.DeletePhoneCallbackRequestByPeers;
            item.m_DeletePhoneCallbackRequestByPeersWorkItem = new WSConfigManager.TCDSWorkItem.TCDSWorkItemDeletePhoneCallbackRequestByPeers();
            item.m_DeletePhoneCallbackRequestByPeersWorkItem.m_UserID1 = UserID1;
            item.m_DeletePhoneCallbackRequestByPeersWorkItem.m_UserID2 = UserID2;

            this.AddWorkItem(item);
        }

        /// <summary>
        /// Common start for every item: timestamp taken now in UTC, type Unknown, and the device,
        /// redial and re-register payloads nulled so that only the payload set by the caller is
        /// filled.
        /// </summary>
        private WSConfigManager.TCDSWorkItem createWorkItem()
        {
            WSConfigManager.TCDSWorkItem item = new TorveRia.WSConfigManager.TCDSWorkItem();
            item.m_ItemDate = DateTime.UtcNow;
            item.m_ItemType = WSConfigManager.TCDSWorkItem.ItemType.Unknown;
            item.m_CurrentPortDeviceWorkItem = null;
            item.m_CurrentUserDeviceWorkItem = null;
            item.m_RedialWorkItem = null;
            item.m_ReRegisterPortDevice = null;
            item.m_ReRegisterUserDevice = null;

            return item;
        }
        #endregion

        #region Methods to handle WorkItemQueue
        internal void AddWorkItem(WSConfigManager.TCDSWorkItem workItem)
        {
            // Queue<T> is not thread-safe, so adding and draining share this lock and never
            // interleave.
            lock (workItemInQueue)
            {
                // Enqueue item 
                workItemInQueue.Enqueue(workItem);
                // The trace runs inside the lock, so trace lines follow the actual enqueue order.
                ClassTrace.TraceInfo(String.Format("WorkItem of type {0} enqueued.", workItem.m_ItemType.ToString()));
            }
        }

        /// <summary>
        /// Moves every queued item into a new array and leaves the queue empty. Once this returns,
        /// the caller owns the batch; items not handed back through AddListForRetry are no longer
        /// held here.
        /// </summary>
        internal WSConfigManager.TCDSWorkItemList GetList()
        {
            lock (workItemInQueue)
            {
                // Create List
                WSConfigManager.TCDSWorkItemList list = new TorveRia.WSConfigManager.TCDSWorkItemList();
                // The array is sized inside the same lock as the dequeue loop, so no add can
                // change Count between sizing and filling. For example, 3 queued items give
                // List[0..2], oldest first.
                list.List = new TorveRia.WSConfigManager.TCDSWorkItem[workItemInQueue.Count];

                Int32 count = 0;
                // Get and write all items from Queue to List
                while (workItemInQueue.Count > 0)
                {
                    // Dequeue returns the oldest item, so array order matches enqueue order.
                    list.List[count++] = workItemInQueue.Dequeue();
                }
                // Logs the array length, which is 0 when the queue was empty.
                ClassTrace.TraceInfo(String.Format("Getting WorkerList with {0} entries.", list.List.Length));
                return list;
            }
        }

        /// <summary>
        /// Retried items go ahead of anything enqueued since the batch was taken, so a retried item
        /// reaches the service before a newer change for the same entry, e.g. a logout queued
        /// after a failed login batch.
        /// </summary>
        internal void AddListForRetry(WSConfigManager.TCDSWorkItemList list)
        {
            // All three steps run under one lock, so no item added by another thread can land
            // between the snapshot, the clear and the re-enqueue.
            lock (workItemInQueue)
            {
                // ToArray copies the newer items oldest first, so clearing and re-adding them
                // keeps their relative order. For example, a queue holding C, D plus a retry list
                // A, B becomes A, B, C, D.
                WSConfigManager.TCDSWorkItem[] newerItems = workItemInQueue.ToArray();
                workItemInQueue.Clear();
                // Enqueue list items 
                foreach (WSConfigManager.TCDSWorkItem item in list.List)
                {
                    // Retried items keep the order they had in the batch, which was the order
                    // GetList dequeued them.
                    workItemInQueue.Enqueue(item);
                    ClassTrace.TraceInfo(String.Format("WorkItem of type {0} enqueued for retry.", item.m_ItemType.ToString()));
                }
                foreach (WSConfigManager.TCDSWorkItem item in newerItems)
                {
                    // Newer items are not traced again here because AddWorkItem already traced
                    // them when they were first enqueued.
                    workItemInQueue.Enqueue(item);
                }
            }
        }
        #endregion

        #region Logging
        /// <summary>
        /// Static, so all instances share a single trace source tagged with this class type.
        /// </summary>
        private static STraceInfo ClassTrace = new STraceInfo(TraceModules.None,
            typeof(AsyncDataWorker));
        #endregion
    }
}
