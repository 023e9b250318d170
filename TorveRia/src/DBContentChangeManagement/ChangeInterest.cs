using TorveRia.Proxies.ComplexDataTypes;
using TorveRia.WSConfigManager;
using System;
using TorroTia.Tracing;

namespace TorveRia.DBContentChangeManagement
{
    /// <summary>
    /// Gets instanciated if a new specific change interest is needed
    /// </summary>
    public class ChangeInterest : SObject
    {
        /// <summary>
        /// GCTrace is not referenced in this class.
        /// </summary>
        private static STraceInfo GCTrace = new STraceInfo(TraceModules.BasicSystemTasks, typeof(ChangeInterest));
        private static STraceInfo ClassTrace = new STraceInfo(TraceModules.ServiceCalls, typeof(ChangeInterest));

        internal TorveRia.WSConfigManager.TInterest TInterest { get { return this.tInterest; } set { this.tInterest = value; } }

        /// <summary>
        /// Notifies the client if a single entry of a table was changed
        /// </summary>
        public event EntryChanged SingleEntryChanged;
        /// <summary>
        /// Notifies the client if an entry of a subscribed subtable was changed/inserted/deleted
        /// </summary>
        public event EntryChanged TableChanged;
        /// <summary>
        /// Notifies the client if an entry of a subscribed subtable was changed. 
        /// Call back is called from incoming change notification thread context! 
        /// Keep your call back function as light as possible!
        /// </summary>
        protected event DBChangeMessageEvaluator changeEvaluator;

        /// <summary>
        /// Holds the actual data of the change interest
        /// </summary>
        protected internal TInterest tInterest;

        /// <summary>
        /// Instanciates a data object for Change Interests.
        /// </summary>
        public ChangeInterest() : base()
        {
            tInterest = new TInterest();
            // A fresh random ConsumerId also becomes the SubscriptionID, so a new interest is a
            // root with its own ID and no parent.
            tInterest.ConsumerId = Guid.NewGuid();
            tInterest.Changed = false;
            tInterest.Deleted = false;
            // NewerThan starts at construction time, so changes before that moment are not of
            // interest.
            tInterest.NewerThan = DateTime.Now;
            tInterest.TableName = "";
            // -1 means no single entry; computeTransportDataEx treats any EntryId of 0 or below as
            // a whole table subscription.
            tInterest.EntryId = -1;
            tInterest.SubscriberID = Guid.Empty;
            tInterest.SubscriptionID = tInterest.ConsumerId;
            tInterest.RootSubscriptionID = Guid.Empty;
            tInterest.SubsrciberText = "";
            tInterest.SubsrciberNum = 0;
            tInterest.IsMainTable = true;
        }

        /// <summary>
        /// Constructor for internal use with internal object TInterest
        /// </summary>
        /// <remarks>
        /// Constructor for internal use with internal object TInterest, like received as response to a subscription request
        /// </remarks>
        /// <param name="interest">
        /// this constructor is used by <see cref="ForceDataSubscriber.RegisterForClientDataChanges"/> to generate the result value to the client software. 
        /// This constructor is <u>not</u> meant to be used by software developers implementing the configuration client.</param>
        internal ChangeInterest(TorveRia.WSConfigManager.TInterest interest)
        {
            // Wraps the given object without copying; changes made through this wrapper mutate the
            // caller's TInterest.
            tInterest = interest;
        }


        /// <summary>
        /// Gets an unique hashcode. Needed for using the change interest as a key within hash tables
        /// </summary>
        /// <returns>The unique consumerId hashcode</returns>
        public override int GetHashCode()
        {
            // Hashes ConsumerId while Equals compares SubscriptionID; both agree only while those
            // two IDs are equal, as the default constructor sets them.
            return tInterest.ConsumerId.GetHashCode();
        }

        /// <summary>
        /// Checks if objected to be compared is also a TChangeInterest and if its id is the same. Needed for using the change interest as a key
        /// within hash tables
        /// </summary>
        /// <param name="obj">Object to be compared to this object</param>
        public override bool Equals(Object obj)
        {
            if (obj is ChangeInterest)
                return tInterest.SubscriptionID.Equals(((ChangeInterest)obj).TInterest.SubscriptionID);
            else
                return false;
        }



        /// <summary>
        /// Check all interests and its sub tables for changes, beginning with the root interests. This method is called from 
        /// <see cref="ForceDataSubscriber.IForceDataNotificationService_ChangeNotificationRequest"/> which is registered as change callback in the web service.
        /// Instanciated by <see cref=" ForceDataSubscriber.RegisterForClientDataChanges"/>
        /// </summary>
        /// <param name="tInterest">Transport Object</param>
        /// <param name="mainInterest">The root interest whose handlers are notified</param>
        /// <param name="subInterest">The sub table interest that was changed, or null if the root table itself was changed</param>
        internal void computeTransportDataEx(TInterest tInterest, ChangeInterest mainInterest, ChangeInterest subInterest)
        {
            // Stays false when no handler or callback ran, which produces the warning at the end.
            bool bNotificationSend = false;
            // A transport entry with Changed false triggers nothing and only logs the warning.
            if (tInterest.Changed == true)
            {
                string tableName;
                this.tInterest.NewerThan = tInterest.NewerThan;
                tableName = mainInterest.TInterest.TableName;
                if (subInterest != null)
                    tableName = tableName + "#" + subInterest.TInterest.TableName;
                // EntryId above 0 selects the single entry event; 0 or -1 selects the table event.
                if (mainInterest.TInterest.EntryId > 0)
                {
                    if (mainInterest.SingleEntryChanged != null)
                    {
                        ClassTrace.TraceInfo("computeTransportDataEx", "SingleEntryChanged: {0} invoking delegate", mainInterest.tInterest.TableName);
                        mainInterest.SingleEntryChanged(this, new DBChangeEventArgs(DBChangeEventArgs.ChangeTypeEnum.Entry,
                                    mainInterest.tInterest.EntryId, tInterest.NewerThan, tInterest.Deleted,
                                    tableName, mainInterest.tInterest.SubscriberID, mainInterest.tInterest.SubsrciberNum, mainInterest.tInterest.SubsrciberText,
                                    subInterest != null));
                        bNotificationSend = true;
                    }
                }
                else
                {
                    if (mainInterest.TableChanged != null)
                    {
                        ClassTrace.TraceInfo("computeTransportDataEx", "TableChanged: {0} invoking delegate", mainInterest.tInterest.TableName);
                        mainInterest.TableChanged(this, new DBChangeEventArgs(DBChangeEventArgs.ChangeTypeEnum.Table,
                                    tInterest.FoundEntryID, tInterest.NewerThan, tInterest.Deleted,
                                    tableName, mainInterest.tInterest.SubscriberID, mainInterest.tInterest.SubsrciberNum, mainInterest.tInterest.SubsrciberText,
                                    subInterest != null));
                        bNotificationSend = true;
                    }
                }
                // The evaluator runs in addition to whichever event fired above, not instead of
                // it.
                if (mainInterest.changeEvaluator != null)
                {
                    int foundEntryId;
                    foundEntryId = mainInterest.TInterest.EntryId;
                    // For a single entry subscription the subscribed EntryId is reported;
                    // otherwise the entry ID found by the server, e.g. EntryId -1 and FoundEntryID
                    // 42 give 42.
                    if (foundEntryId <= 0)
                    {
                        foundEntryId = tInterest.FoundEntryID;
                    }

                    // Only the evaluator is guarded; an exception from a SingleEntryChanged or
                    // TableChanged handler propagates to the caller.
                    try
                    {
                        ClassTrace.TraceInfo("computeTransportDataEx", "ChangeEvaluator (unmanaged): {0} invoking callback", mainInterest.tInterest.TableName);
                        mainInterest.changeEvaluator(tableName, foundEntryId,
                            tInterest.Deleted, new SDateTime(tInterest.NewerThan), mainInterest.tInterest.SubsrciberNum, mainInterest.tInterest.SubsrciberText);
                        bNotificationSend = true;
                    }
                    catch (Exception changeEvaluatorEx)
                    {
                        ClassTrace.TraceWarning ("Exception in calling callback changeEvaluator:" + changeEvaluatorEx.Message);
                    }
                }
                // State is reset so the same flags are not reported again.
                this.tInterest.Changed = false;
                this.tInterest.Deleted = false;
                this.tInterest.NewerThan = tInterest.NewerThan;
            }
            if (bNotificationSend == false)
            {
                ClassTrace.TraceWarning("computeTransportDataEx", "No change notification send because no local subscription found {0},{1}", mainInterest.TInterest.TableName, mainInterest.TInterest.EntryId);
            }
        }
        /// <summary>
        /// Returns whether any evaluator was attached, so callers can tell if the change was
        /// delivered.
        /// </summary>
        internal bool SendChangeEvaluatorEvent(string tableName, int ID, bool Deleted, SDateTime NewerThan, int iSubscriberID, string strSubscriberText)
        {
            if (this.changeEvaluator != null)
            {
                this.changeEvaluator(tableName, ID, Deleted, NewerThan, iSubscriberID, strSubscriberText);
                return true;
            }
            return false;
        }
        internal bool SendChangeEvaluatorEvent(string tableName, int ID, bool Deleted, SDateTime NewerThan)
        {
            if (this.changeEvaluator != null)
            {
                this.changeEvaluator(tableName, ID, Deleted, NewerThan, tInterest.SubsrciberNum, tInterest.SubsrciberText);
                return true;
            }
            return false;
        }
        internal bool SendSingleEntryChangedEvent(DBChangeEventArgs args)
        {
            if (this.SingleEntryChanged != null)
            {
                this.SingleEntryChanged(this, args);
                return true;
            }
            return false;
        }
        internal bool SendTableChangedEvent(DBChangeEventArgs args)
        {
            if (this.TableChanged != null)
            {
                this.TableChanged(this, args);
                return true;
            }
            return false;
        }
        internal bool bIsEventHandlerAttached
        {
            get
            {
                if (this.SingleEntryChanged != null)
                    return true;
                if (this.TableChanged != null)
                    return true;
                if (this.changeEvaluator != null)
                    return true;
                return false;
            }
        }



        /// <summary>
        /// Check all interests and its sub tables for changes, beginning with the root interests. This method is called from 
        /// <see cref="ForceDataSubscriber.IForceDataNotificationService_ChangeNotificationRequest"/> which is registered as change callback in the web service.
        /// Instanciated by <see cref=" ForceDataSubscriber.RegisterForClientDataChanges"/>
        /// </summary>
        /// <param name="tInterest">Transport Object</param>
        /// <param name="mainInterest">The root interest whose handlers are notified</param>
        internal void computeTransportData(TInterest tInterest, ChangeInterest mainInterest)
        {
            if (tInterest.Changed == true)
            {
                this.tInterest.NewerThan = tInterest.NewerThan;
                // Unlike computeTransportDataEx, this tests the transport EntryId with >= 0, so
                // entry 0 counts as a single entry.
                if (tInterest.EntryId >= 0)
                {
                    //Single enty
                    if (mainInterest.SingleEntryChanged != null)
                    {
                        mainInterest.SingleEntryChanged(this, new DBChangeEventArgs(DBChangeEventArgs.ChangeTypeEnum.Entry,
                                    mainInterest.tInterest.EntryId, tInterest.NewerThan, tInterest.Deleted,
                                    tInterest.TableName, mainInterest.tInterest.SubscriberID, mainInterest.tInterest.SubsrciberNum, mainInterest.tInterest.SubsrciberText,
                                    this != mainInterest));
                    }
                }
                else
                {
                    //whole table
                    if (mainInterest.TableChanged != null)
                    {
                        mainInterest.TableChanged(this, new DBChangeEventArgs(DBChangeEventArgs.ChangeTypeEnum.Table,
                                    tInterest.FoundEntryID, tInterest.NewerThan, tInterest.Deleted,
                                    tInterest.TableName, mainInterest.tInterest.SubscriberID, mainInterest.tInterest.SubsrciberNum, mainInterest.tInterest.SubsrciberText,
                                    this != mainInterest));
                    }
                }
                if (mainInterest.changeEvaluator != null)
                {
                    string tableName;
                    if (this != mainInterest)
                        tableName = mainInterest.tInterest.TableName + "#" + tInterest.TableName;
                    else
                        tableName = tInterest.TableName;

                    int foundEntryId = tInterest.FoundEntryID;
                    // FoundEntryID 0 means none was found and falls back to the subscribed
                    // EntryId.
                    if (tInterest.FoundEntryID == 0)
                    {
                        foundEntryId = mainInterest.tInterest.EntryId;
                    }
                    mainInterest.changeEvaluator(tableName, foundEntryId,
                        tInterest.Deleted, new SDateTime(tInterest.NewerThan), mainInterest.tInterest.SubsrciberNum, mainInterest.tInterest.SubsrciberText);
                }
                this.tInterest.Changed = false;
                this.tInterest.Deleted = false;
                this.tInterest.NewerThan = tInterest.NewerThan;
            }
            // Recurses over the transport sub array but indexes the local array with the same
            // index, so both must have equal length and order.
            if (this.tInterest.SubTableInterests != null)
            {
                ChangeInterest currentSubInterest;
                for (int i = 0; i < tInterest.SubTableInterests.Length; i++)
                {
                    currentSubInterest = new ChangeInterest(this.tInterest.SubTableInterests[i]);
                    currentSubInterest.computeTransportData(tInterest.SubTableInterests[i], mainInterest);
                }
            }
        }
        /// <summary>
        /// Adjusts actual change request interest
        /// </summary>
        /// <param name="TableName">Name of the table</param>
        public void SetTableOfInterest(string TableName)
        {
            TInterest.TableName = TableName;
        }

        /// <summary>
        /// Adjusts actual change request interest
        /// </summary>
        /// <param name="EntryId">Id of the entry</param>
        public void SetEntryIdOfInterest(int EntryId)
        {
            TInterest.EntryId = EntryId;
        }

        /// <summary>
        /// Notifies the client if an entry of a subscribed subtable was changed. 
        /// Call back is called from incoming change notification thread context! 
        /// Keep your call back function as light as possible!
        /// </summary>
        /// <param name="evaluator">The call back with the event signature <see cref="DBChangeMessageEvaluator"/> </param>
        public void AddDBChangeMessageEvaluator(DBChangeMessageEvaluator evaluator)
        {
            this.changeEvaluator += evaluator;
        }

        /// <summary>
        /// Removes a <see cref="changeEvaluator"/>
        /// </summary>
        /// <param name="evaluator">The change evaluator to be removed</param>
        public void RemoveDBChangeMessageEvaluator(DBChangeMessageEvaluator evaluator)
        {
            this.changeEvaluator -= evaluator;
        }

        #region set subscriber information helper methods
        /// <summary>
        /// Sets identification for subscriber. To be set by the subscriber to be used by the publisher to determine the subscribtion responsible 
        /// for the table/record change.
        /// </summary>
        public string SubscriberText { set { this.tInterest.SubsrciberText = value; } }
        /// <summary>
        /// Sets identification for subscriber. To be set by the subscriber to be used by the publisher to determine the subscribtion responsible 
        /// for the table/record change.
        /// </summary>
        public int SubscriberNum { set { this.tInterest.SubsrciberNum = value; } }
        /// <summary>
        /// Gets the id the server has set for tracing purposes / to identify each client
        /// </summary>
        public Guid SubscriberId { get { return tInterest.SubscriberID; } }
        #endregion

        /// <summary>
        /// Disposes internal allocated resources/objects recursively
        /// </summary>
        internal void Dispose(TorveRia.WSConfigManager.TInterest tinterestDisp)
        {
            if (tinterestDisp == null)
                return;
            if (tinterestDisp.SubTableInterests == null)
                return;
            // Recursion clears SubTableInterests at every level, bottom up.
            foreach (TInterest tInterestSubRoot in tinterestDisp.SubTableInterests)
            {
                Dispose(tInterestSubRoot);
            }
            tinterestDisp.SubTableInterests = null;
        }

        public void Dispose()
        {
            ClassTrace.TraceInfo("Dispose()");
            if (changeEvaluator != null)
            {
                // Each delegate is removed one by one, leaving changeEvaluator null;
                // SingleEntryChanged and TableChanged handlers stay attached.
                Delegate[] delList = changeEvaluator.GetInvocationList();
                DBChangeMessageEvaluator changeEvaluatorRemove;

                foreach (Delegate del in delList)
                {
                    changeEvaluatorRemove = (DBChangeMessageEvaluator)del;
                    changeEvaluator -= changeEvaluatorRemove;
                }
            }
            Dispose(this.tInterest);
        }

        /// <summary>
        /// Just empties the local register without sending unsubscribe to server
        /// </summary>
        public void Clear()
        {
            if (changeEvaluator != null)
            {
                Delegate[] delList = changeEvaluator.GetInvocationList();
                DBChangeMessageEvaluator changeEvaluatorRemove;

                foreach (Delegate del in delList)
                {
                    changeEvaluatorRemove = (DBChangeMessageEvaluator)del;
                    changeEvaluator -= changeEvaluatorRemove;
                }
            }
            // After Clear, tInterest is null, so any member reading it, such as GetHashCode or
            // Equals, throws NullReferenceException.
            this.tInterest = null;
        }

    }

}
