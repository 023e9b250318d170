/*
 * Keeps one subscriber registered on a configuration web service so that the client is told about
 * changes to database tables it is interested in, and passes those change notices to a local
 * interest collection. AddInterest and RemoveInterest only put interests into two queues, each
 * locked on itself, so callers never wait on the server. CheckItEx, serialised by a separate lock,
 * sends a capped batch of queued additions and removals to the server in one call, together with
 * the async worker's pending work items. It then polls the server for changed interests and hands
 * them to the collection. If the batch call fails, the interests go back into the queues and the
 * work items go back to the worker for the next pass.
 */
namespace TorveRia.Proxies
{
    using TorroTia.Exceptions;
    using TorroTia.Tracing;
    using System;
    using System.Collections;
    using System.Diagnostics;
    using System.ServiceModel;
    using System.Threading;
    using TorveRia.DBContentChangeManagement;
    using TorveRia.WCF;

    /// <summary>
    /// Notifier for content changes in tables where the service can propagate
    /// modification notification via groupware through a datasubscriber.
    /// </summary>
    internal class ContentChangeNotifier :
        SWCFProxy<WSConfigManager.GlobalConfigEnumClient,
                  WSConfigManager.IGlobalConfigEnum>
    {
        /// <summary>
        /// Trace source used by every method for logging and for turning caught exceptions into the
        /// exceptions that are rethrown.
        /// </summary>
        internal static TorroTia.Tracing.STraceInfo ClassTrace = new TorroTia.Tracing.STraceInfo(TorroTia.Tracing.TraceModules.Proxies, typeof(ContentChangeNotifier));
        /// <summary>
        /// Identifies this notifier to the server on every call. It is Guid.Empty when the
        /// parameterless constructor is used, and a fresh Guid for each instance built from a
        /// LibManager.
        /// </summary>
        protected Guid SubscriberID;
        static private string ms_BaseURL = "ConfigDataStore/CGlobalConfigEnumImpl";
        /// <summary>
        /// Holds the work items that ProcessAllAsyncDataTransfer sends with each batch. It is null
        /// when the parameterless constructor is used.
        /// </summary>
        private AsyncDataWorker m_AsyncWorker;

        protected override string m_BaseUrl
        {
            get { return ContentChangeNotifier.ms_BaseURL; }
        }

        protected override WSConfigManager.GlobalConfigEnumClient
            CreateClient(System.ServiceModel.Channels.Binding binding, EndpointAddress endpointAdrress)
        {
            return new TorveRia.WSConfigManager.GlobalConfigEnumClient(binding, endpointAdrress);
        }

        protected override void PingService(WSConfigManager.GlobalConfigEnumClient client)
        {
            client.Ping();
        }

        /// <summary>
        /// Any failure is traced and replaced by LibManager.MinRequestTimeout instead of being
        /// passed to the caller.
        /// </summary>
        protected override TimeSpan GetServerRequestTimeout(WSConfigManager.GlobalConfigEnumClient client)
        {
            try
            {
                return client.GetServerRequestTimeOut();
            }
            catch (System.Exception e)
            {
                SSoapException.getException(e, ClassTrace);
                ClassTrace.TraceError("GetServerRequestTimeout", "Failed - Returning min. value! Error: {0}", e.Message);
                return LibManager.MinRequestTimeout;
            }
        }
        /// <summary>
        /// Only traces. The queues, the local collection and the subscriber stay as they are.
        /// </summary>
        public override void FreeForReuse()
        {
            ClassTrace.Trace("FreeForReuse", "()");
        }

        /// <summary>
        /// Serialises CheckItEx passes. It is kept apart from the queue locks so that queueing
        /// interests never waits for a server round trip.
        /// </summary>
        private Object m_Lock = new Object();

        /// <summary>
        /// Interests waiting to be registered on the server. Each queue object is also the lock
        /// that guards it, in every method that touches it.
        /// </summary>
        protected Queue addInterestQueue = new Queue();
        protected Queue removeInterestQueue = new Queue();
        /// <summary>
        /// Interests the server has confirmed. CheckItEx feeds it the changed interests, and
        /// removals are taken out of it as soon as they are batched.
        /// </summary>
        protected ChangeIntererstCollection interestCol = new ChangeIntererstCollection();

        /// <summary>
        /// Per-pass batch caps. For example, with 120 queued additions a pass sends 50 and leaves
        /// 70, which are counted in CheckItEx's return value.
        /// </summary>
        int ms_MaxAddInterestCount = 50;
        int ms_MaxRemoveInterestCount = 100;
        /// <summary>
        /// Counts CheckItEx calls in a row that could not get m_Lock in time. It is set back to 0
        /// once the lock is held.
        /// </summary>
        long FailureCounter = 0;

        public ContentChangeNotifier()
            : base(null)
        {
            // Without a LibManager there is no real subscriber ID and no async worker.
            SubscriberID = Guid.Empty;
            m_AsyncWorker = null;
        }

        internal ContentChangeNotifier(LibManager libManager)
            : base(libManager)
        {
            // The worker gets the same ID, so its work items belong to this subscriber.
            SubscriberID = Guid.NewGuid();
            m_AsyncWorker = new AsyncDataWorker(SubscriberID);
        }

        internal AsyncDataWorker AsyncDataWorker
        {
            get { return m_AsyncWorker; }
        }

        /// <summary>
        /// The Datasubscriber is destryed.
        /// </summary>
        public virtual void Dispose()
        {
            // Asks the server to drop this subscriber. Errors are converted and thrown, the call
            // context is released in every case, and the local queues and collection are left
            // untouched.
            SWCFProxy<WSConfigManager.GlobalConfigEnumClient, WSConfigManager.IGlobalConfigEnum>.CallContext ms_client = null;
            try
            {
                ms_client = this.GetCallContext();
                ms_client.m_Client.RemoveSubscriber(SubscriberID);
            }
            catch (System.Exception e)
            {
                throw SSoapException.getException(e, ClassTrace); ;
            }
            finally
            {
                if (ms_client != null)
                {
                    ms_client.Release();
                }
            }
        }

        /// <summary>
        /// Sets the SubscriberID of the given Interest recursively.
        /// </summary>
        /// <remarks>
        /// If subscriber ID is Empty Guid generate new ID.
        /// </remarks>
        /// <param name="interest"></param>
        public void setSubscriberID(WSConfigManager.TInterest interest, bool mainTable)
        {
            // An ID that is already set is kept, so interests that have been prepared before keep
            // their IDs. The root gets the main-table flag from AddInterest and sub-tables get
            // false. Any node whose table name is "portbundle", in any letter case, is forced to
            // true. For example, root A with subs B (portbundle) and C ends as A true, B true, C
            // false.
            if (interest.SubscriptionID.Equals(Guid.Empty))
            {
                interest.SubscriptionID = Guid.NewGuid();
            }
            interest.IsMainTable = mainTable;
            if (interest.TableName.ToLower().Equals("portbundle"))
            {
                interest.IsMainTable = true;
            }

            // Recurses through every level of SubTableInterests. A null TableName at any level
            // makes ToLower throw.
            if (interest.SubTableInterests != null)
            {
                foreach (WSConfigManager.TInterest i in interest.SubTableInterests)
                {
                    setSubscriberID(i, false);
                }
            }
        }

        /// <summary>
        /// Subscribes notifications on server for the given change interest.
        /// </summary>
        /// <remarks>
        /// Before registering the interest its subscription IDs are set.
        /// </remarks>
        public void AddInterest(ChangeInterest interest)
        {
            // Only prepares the IDs and queues the interest. The server learns of it on the next
            // CheckItEx pass.
            Monitor.Enter(addInterestQueue);
            try
            {
                setSubscriberID(interest.TInterest, true);

                ClassTrace.TraceInfo("AddInterest", "({0},{1})",
                    interest.tInterest.TableName, interest.tInterest.SubscriptionID);
                addInterestQueue.Enqueue(interest);
            }
            catch (System.Exception e)
            {
                throw SSoapException.getException(e, ClassTrace);
            }
            finally
            {
                Monitor.Exit(addInterestQueue);
            }
        }

        /// <summary>
        /// Queues the interest unchanged, keeping whatever subscription IDs and main-table flags it
        /// already carries.
        /// </summary>
        internal void AddInterestNoNewIDs(ChangeInterest interest)
        {
            Monitor.Enter(addInterestQueue);
            try
            {
                ClassTrace.TraceInfo("AddInterestNoNewIDs", "({0},{1})",
                    interest.tInterest.TableName, interest.tInterest.SubscriptionID);
                addInterestQueue.Enqueue(interest);
            }
            catch (System.Exception e)
            {
                throw SSoapException.getException(e, ClassTrace);
            }
            finally
            {
                Monitor.Exit(addInterestQueue);
            }
        }

        /// <summary>
        /// Executes all uncatched AddInterests commands.
        /// </summary>
        private void AddInterestsFromQueue()
        {
            // Drains the whole add queue with no cap and registers it through AddInterests, apart
            // from any work items.
            ChangeInterest[] newInterests = new ChangeInterest[0];
            Monitor.Enter(addInterestQueue);
            try
            {
                newInterests = new ChangeInterest[addInterestQueue.Count];
                for (int i = 0; i < newInterests.Length; i++)
                {
                    newInterests[i] = (ChangeInterest)addInterestQueue.Dequeue();
                }
            }
            finally
            {
                Monitor.Exit(addInterestQueue);
            }

            // outside the lock add the interests to the server
            try
            {
                if (newInterests.Length > 0)
                {
                    WSConfigManager.TInterest[] interests = new WSConfigManager.TInterest[newInterests.Length];
                    int pos = 0;
                    foreach (ChangeInterest i in newInterests)
                    {
                        interests[pos++] = i.tInterest;
                    }

                    WSConfigManager.TInterest[] res = null;
                    SWCFProxy<WSConfigManager.GlobalConfigEnumClient, WSConfigManager.IGlobalConfigEnum>.CallContext context = null;
                    try
                    {
                        context = this.GetCallContext();
                        // The server's answer is matched to the request by position. Both arrays
                        // come from newInterests in the same order.
                        res = context.m_Client.AddInterests(SubscriberID, interests);
                    }
                    finally
                    {
                        if (context != null)
                        {
                            context.Release();
                        }
                        context = null;
                    }

                    //rewrite responses in new array and process it
                    pos = 0;
                    foreach (ChangeInterest i in newInterests)
                    {
                        // The server's copy replaces the local TInterest before the interest goes
                        // into the collection.
                        i.tInterest = res[pos++];
                        interestCol.Add(i);
                    }
                }
            }
            catch (System.Exception e)
            {
                throw SSoapException.getException(e, ClassTrace);
            }
        }

        /// <summary>
        /// Removes the given interest.
        /// </summary>
        public void RemoveInterest(ChangeInterest interest)
        {
            // An interest with an empty ID has no server-side subscription to remove, so it is
            // only traced and dropped.
            if (interest.TInterest.SubscriptionID.Equals(Guid.Empty))
            {
                ClassTrace.TraceError("RemoveInterest", "Interests with empty subscriptionID can not be removed. Table {0}",
                    interest.tInterest.TableName);
                return;
            }

            // Only queues the interest. The server call and the removal from the collection happen
            // in ProcessAllAsyncDataTransfer.
            Monitor.Enter(removeInterestQueue);
            try
            {
                ClassTrace.TraceInfo("RemoveInterest", "({0},{1})",
                    interest.tInterest.TableName, interest.TInterest.SubscriptionID);
                removeInterestQueue.Enqueue(interest);
            }
            catch (System.Exception e)
            {
                throw SSoapException.getException(e, ClassTrace);
            }
            finally
            {
                Monitor.Exit(removeInterestQueue);
            }
        }

        public void CheckItEx()
        {
            // Waits up to 20 milliseconds for the lock.
            this.CheckItEx(20);
        }

        /// <summary>
        /// A negative wait blocks until the lock is free. Returns how many queued additions and
        /// removals are still left after this pass, or 0 if the lock was not obtained.
        /// </summary>
        public int CheckItEx(int WaitForMutex)
        {
            //at the beginning reset the result of the whole operation
            int res = 0;
            WSConfigManager.TInterest[] changedInterests = new WSConfigManager.TInterest[0];

            Object mutex;
            if (WaitForMutex >= 0)
                mutex = MonitorEnter("CheckItEx", WaitForMutex);
            else
                mutex = MonitorEnter("CheckItEx");

            // Another pass holds the lock. This call gives up without contacting the server, and
            // the queued work waits for a later call.
            if (mutex == null)
            {
                System.Threading.Interlocked.Increment(ref FailureCounter);
                ClassTrace.TraceWarning("CheckItEx", "Getting mutex failed. {0} Times", FailureCounter);
                return res;
            }
            SWCFProxy<WSConfigManager.GlobalConfigEnumClient,
                      WSConfigManager.IGlobalConfigEnum>.CallContext context = null;
            try
            {
                context = GetCallContext();
                FailureCounter = 0;

                //do all pending async transfers before receiving new, so that the return values match interests
                res = ProcessAllAsyncDataTransfer(context);

                // Polls only after the batch has gone through, so the notices already cover the
                // interests that were just registered.
                changedInterests = context.m_Client.CheckSubscriberInterests(SubscriberID);
            }
            catch (System.Exception e)
            {
                throw SSoapException.getException(e, ClassTrace);
            }
            finally
            {
                // Releasing here lets the notices be processed outside m_Lock, so another pass may
                // start while computeTransportDataEx runs.
                this.MonitorExit(mutex);
                if (context != null)
                {
                    context.Release();
                }
            }

            try
            {
                ClassTrace.TraceInfo("CheckItEx", "Process {0} incomming notifications", changedInterests.Length);
                // Hands the server's changed interests to the local collection. An empty array is
                // passed as well.
                interestCol.computeTransportDataEx(changedInterests);
            }
            catch (System.Exception e)
            {
                throw SSoapException.getException(e, ClassTrace);
            }
            return res;
        }



        /// <summary>
        /// This method and the three below share one pattern: take a call context, make a single
        /// service call, convert any exception and release the context in finally.
        /// </summary>
        public void InitTriggers()
        {
            SWCFProxy<WSConfigManager.GlobalConfigEnumClient,
                      WSConfigManager.IGlobalConfigEnum>.CallContext context = null;
            try
            {
                context = GetCallContext();
                context.m_Client.InitTriggers();
            }
            catch (System.Exception e)
            {
                throw SSoapException.getException(e, ClassTrace);
            }
            finally
            {
                if (context != null)
                {
                    context.Release();
                }
            }
        }

        public void ReinitChangeTable()
        {
            SWCFProxy<WSConfigManager.GlobalConfigEnumClient,
                      WSConfigManager.IGlobalConfigEnum>.CallContext context = null;
            try
            {
                context = GetCallContext();
                context.m_Client.ReinitChangeTable();
            }
            catch (System.Exception e)
            {
                throw SSoapException.getException(e, ClassTrace);
            }
            finally
            {
                if (context != null)
                {
                    context.Release();
                }
            }
        }

        public void CheckForNewProviderFiles()
        {
            SWCFProxy<WSConfigManager.GlobalConfigEnumClient,
                      WSConfigManager.IGlobalConfigEnum>.CallContext context = null;
            try
            {
                context = GetCallContext();
                // Triggers the server's CheckProfileFiles operation.
                context.m_Client.CheckProfileFiles();
            }
            catch (System.Exception e)
            {
                throw SSoapException.getException(e, ClassTrace);
            }
            finally
            {
                if (context != null)
                {
                    context.Release();
                }
            }
        }

        internal bool HasCurrentUserRole(WSConfigManager.BuildInRoles role)
        {
            SWCFProxy<WSConfigManager.GlobalConfigEnumClient,
                      WSConfigManager.IGlobalConfigEnum>.CallContext context = null;
            try
            {
                context = GetCallContext();
                // Returns the server's answer for the current user and the given built-in role.
                return context.m_Client.HasRole(role);
            }
            catch (System.Exception e)
            {
                throw SSoapException.getException(e, ClassTrace);
            }
            finally
            {
                if (context != null)
                {
                    context.Release();
                }
            }
        }

        /// <summary>
        /// Blocks until m_Lock is free and returns it as the token for MonitorExit.
        /// </summary>
        internal virtual Object MonitorEnter(string methodName)
        {
            Object lockObject = m_Lock;
            Monitor.Enter(lockObject);
            return lockObject;
        }

        /// <summary>
        /// Returns null when the lock is not obtained within the timeout in milliseconds. CheckItEx
        /// treats that as a skipped pass.
        /// </summary>
        internal virtual Object MonitorEnter(string methodName, int timeout)
        {
            Object lockObject = m_Lock;
            if (!Monitor.TryEnter(lockObject, timeout))
            {
                return null;
            }
            return lockObject;
        }

        internal virtual void MonitorExit(Object mutex)
        {
            // Accepts the null token from a timed-out enter.
            if (mutex == null)
                return;
            Monitor.Exit(mutex);
        }

        /// <summary>
        /// Called by CheckItEx while it holds m_Lock and an open call context. For example, with 60
        /// additions and 10 removals queued, it sends 50 and 10 and returns 10. If the server call
        /// fails, everything is queued again and the exception is thrown.
        /// </summary>
        private int ProcessAllAsyncDataTransfer(SWCFProxy<WSConfigManager.GlobalConfigEnumClient, WSConfigManager.IGlobalConfigEnum>.CallContext cCallContext)
        {
            ChangeInterest[] newInterests = new ChangeInterest[0];
            ChangeInterest[] removedInterests = new ChangeInterest[0];

            int result = 0;

            Monitor.Enter(addInterestQueue);
            try
            {
                int c = addInterestQueue.Count;
                if (c > ms_MaxAddInterestCount)
                {
                    c = ms_MaxAddInterestCount;
                }
                newInterests = new ChangeInterest[c];
                for (int i = 0; i < c; i++)
                {
                    newInterests[i] = (ChangeInterest)addInterestQueue.Dequeue();
                }
                // Additions left over after the cap, added to the return value.
                result += addInterestQueue.Count;
                ClassTrace.TraceInfo("ProcessAllAsync", "{0} new interests", c);
            }
            finally
            {
                Monitor.Exit(addInterestQueue);
            }

            // Kept in the same order as newInterests so the server's rewritten array can be
            // matched back by position.
            WSConfigManager.TInterest[] insertedInterests = new WSConfigManager.TInterest[newInterests.Length];
            int pos = 0;
            foreach (ChangeInterest ci in newInterests)
            {
                insertedInterests[pos++] = ci.tInterest;
            }

            Monitor.Enter(removeInterestQueue);
            try
            {
                int c = removeInterestQueue.Count;
                if (c > ms_MaxRemoveInterestCount)
                {
                    c = ms_MaxRemoveInterestCount;
                }
                removedInterests = new ChangeInterest[c];
                for (int i = 0; i < c; i++)
                {
                    removedInterests[i] = (ChangeInterest)removeInterestQueue.Dequeue();
                }
                result += removeInterestQueue.Count;
                ClassTrace.TraceInfo("ProcessAllAsync", "{0} interests to be removed", c);
            }
            finally
            {
                Monitor.Exit(removeInterestQueue);
            }

            Guid[] removeID = new Guid[removedInterests.Length];

            pos = 0;
            foreach (ChangeInterest ci in removedInterests)
            {
                removeID[pos++] = ci.TInterest.SubscriptionID;
                // Removals leave the local collection before the server confirms them, so no
                // further notices reach them even if the call fails.
                interestCol.Remove(ci);
            }

            // Takes the worker's current pending items for this pass.
            WSConfigManager.TCDSWorkItemList workItemList = m_AsyncWorker.GetList();

            try
            {
                // One round trip carries the work items, the removals and the additions. The
                // server rewrites insertedInterests in place, and the returned flag reports failed
                // work items.
                bool someWorkItemFailed = cCallContext.m_Client.ProcessCDSWorkItemListAndChangeNotificationSubscriptions(SubscriberID, ref insertedInterests, removeID, workItemList);

                pos = 0;
                foreach (ChangeInterest ci in newInterests)
                {
                    ci.tInterest = insertedInterests[pos++];
                    try
                    {
                        // An empty subscription ID coming back means the server did not register
                        // the interest. It is traced and dropped, not queued again.
                        if (ci.tInterest.SubscriptionID != Guid.Empty)
                        {
                            interestCol.Add(ci);
                        }
                        else
                        {
                            ClassTrace.TraceError("ProcessAllAsyncDataTransfer", "Interest on {0} returns with empty subscription",
                                ci.TInterest.TableName);
                        }
                    }
                    catch (System.Exception e)
                    {
                        // A failure for one interest is traced without stopping the others.
                        ClassTrace.TraceError("ProcessAllAsyncDataTransfer", "Interest: Table:{0}, EntryID:{1} could not added to local collection: {2}",
                                ci.TInterest.TableName, ci.tInterest.EntryId, e.Message);
                        if (ClassTrace.TraceSwitch.TraceVerbose)
                        {
                            ClassTrace.TraceException(e, true);
                        }
                    }
                }

                pos = 0;
                foreach (ChangeInterest ci in removedInterests)
                {
                    removeID[pos++] = ci.TInterest.SubscriptionID;
                    interestCol.Remove(ci);
                }

                // Failed work items are only reported here and are not handed back for retry.
                if (someWorkItemFailed)
                {
                    ClassTrace.Function = "ProcessAllAsyncDataTransfer";
                    ClassTrace.TraceError("One or more WorkItems failed. See TraceFile of IpPbxCDSService for details");
                    ClassTrace.Function = "";
                }
            }
            catch (System.Exception e)
            {
                // The call failed, so the work items go back to the worker and the batch is queued
                // again. Requeued entries go behind anything queued in the meantime, and each one
                // adds to result before the exception is thrown.
                m_AsyncWorker.AddListForRetry(workItemList);

                Monitor.Enter(addInterestQueue);
                try
                {
                    foreach (ChangeInterest i in newInterests)
                    {
                        result++;
                        addInterestQueue.Enqueue(i);
                    }
                }
                finally
                {
                    Monitor.Exit(addInterestQueue);
                }

                Monitor.Enter(removeInterestQueue);
                try
                {
                    foreach (ChangeInterest r in removedInterests)
                    {
                        result++;
                        removeInterestQueue.Enqueue(r);
                    }
                }
                finally
                {
                    Monitor.Exit(removeInterestQueue);
                }

                throw SSoapException.getException(e, ClassTrace);
            }

            return result;
        }
    }
}
