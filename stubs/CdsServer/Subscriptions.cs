// Stand-in for the configuration server: change notifications (ChangeManagement). A client
// subscribes over the duplex callback contract (net.tcp) to a kind of data, for one entity or all
// (id 0); each change of a stored user, group, location, trunk or internal number is sent to the
// matching subscriptions as OnNotifyChanged.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using TorveRia.WSCDS;

namespace CdsServer
{
    public partial class CdsStore
    {
        public class Subscription
        {
            public Guid SubscriptionId, SubscriberId;
            public SubscriptionType Type;
            public int EntityId;
            public ICallbackFacadeCallback Callback;
            public long NotifyCount;
        }

        public readonly List<Subscription> Subscriptions = new List<Subscription>();

        /// <summary>Joins the tables to the subscriptions of their kind of data.</summary>
        private void NotifyChangesOf<T>(EntityTable<T> table, SubscriptionType type) where T : class
        {
            table.Changed += (id, modification) => Notify(type, id, modification);
        }

        /// <summary>Sends a change to each subscription of its kind (for this entity or all), without waiting for the clients.</summary>
        public void Notify(SubscriptionType type, int entityId, DataModification modification)
        {
            List<Subscription> matching;
            lock (Subscriptions)
                matching = Subscriptions.Where(s => s.Type == type && (s.EntityId == 0 || s.EntityId == entityId)).ToList();
            foreach (Subscription subscription in matching)
            {
                TChangeInfo info = new TChangeInfo
                {
                    SubscriptionID = subscription.SubscriptionId, EntityID = entityId, Changed = DateTime.UtcNow, DataModification = modification,
                    Created = modification == DataModification.Created, Deleted = modification == DataModification.Deleted,
                    NotifyCount = Interlocked.Increment(ref subscription.NotifyCount)
                };
                ThreadPool.QueueUserWorkItem(state =>
                {
                    try { subscription.Callback.OnNotifyChanged(info, new string[0]); }
                    catch (Exception) { lock (Subscriptions) Subscriptions.Remove(subscription); }
                });
            }
        }
    }

    /// <summary>Subscriptions of a client, with the callback channel of its connection.</summary>
    [Serves(typeof(ICallbackFacade))]
    public partial class CallbackService
    {
        private readonly CdsStore m_Store;

        public CallbackService(CdsStore store) { m_Store = store; }

        public Guid Subscribe(Guid SubscriberID, SubscriptionType Type, int ID)
        {
            CdsStore.Subscription subscription = new CdsStore.Subscription
            {
                SubscriptionId = Guid.NewGuid(), SubscriberId = SubscriberID, Type = Type, EntityId = ID,
                Callback = OperationContext.Current.GetCallbackChannel<ICallbackFacadeCallback>()
            };
            lock (m_Store.Subscriptions)
                m_Store.Subscriptions.Add(subscription);
            return subscription.SubscriptionId;
        }

        /// <summary>A subscription to a stored user's data.</summary>
        public Guid UserSubscribe(int userID, Guid subscriberID, SubscriptionType type, int id)
        {
            m_Store.Users.Get(userID);
            return Subscribe(subscriberID, type, id);
        }

        public void UnSubscribe(SubscriptionType Type, Guid gID)
        {
            lock (m_Store.Subscriptions)
                m_Store.Subscriptions.RemoveAll(s => s.SubscriptionId == gID);
        }

        public void UnSubscribeAll(Guid SubscriberID)
        {
            lock (m_Store.Subscriptions)
                m_Store.Subscriptions.RemoveAll(s => s.SubscriberId == SubscriberID);
        }

        /// <summary>The stand-in sends no server control events.</summary>
        public void SubscribeForServerControl(bool value) { }
    }
}
