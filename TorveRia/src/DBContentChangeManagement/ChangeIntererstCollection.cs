/*
 * Keeps a client-side register of change subscriptions, where each root interest may carry a tree
 * of nested sub-table interests, and routes incoming change notifications to the root whose
 * handlers must fire. Three dictionaries are kept in step: roots by subscription ID, every
 * interest at any depth by subscription ID, and per root a flat list of its whole tree. Add and
 * Remove keep these in step. computeTransportDataEx reads them to dispatch notifications.
 * toTransportArray hands the roots back in flat transport form.
 */
using TorveRia.WSConfigManager;
using TorroTia.Tracing;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
namespace TorveRia.DBContentChangeManagement
{
    /// <summary>
    /// Repackages flat transport array to a tree
    /// </summary>
    internal class ChangeIntererstCollection
    {
        private static STraceInfo GCTrace = new STraceInfo(TraceModules.BasicSystemTasks, typeof(ChangeIntererstCollection));
        private static STraceInfo ClassTrace = new STraceInfo(TraceModules.ServiceCalls, typeof(ChangeIntererstCollection));
        /// <summary>
        /// Only top-level interests, keyed by their own subscription ID; these are the objects
        /// whose events are raised.
        /// </summary>
        private Dictionary<Guid, ChangeInterest> m_RootInterests = null;
        /// <summary>
        /// Every interest, root or nested at any depth, keyed by subscription ID; used to recognise
        /// a notification that targets a sub table.
        /// </summary>
        private Dictionary<Guid, TInterest> m_Interests = null;
        /// <summary>
        /// Per root ID, every TInterest in that root's tree including the root itself, so Remove
        /// can drop the whole tree from m_Interests without walking SubTableInterests again.
        /// </summary>
        private Dictionary<Guid, List<TInterest>> m_SubInterestLists = null;
        public ChangeIntererstCollection()
        {
            m_RootInterests = new Dictionary<Guid, ChangeInterest>();
            m_Interests = new Dictionary<Guid, TInterest>();
            m_SubInterestLists = new Dictionary<Guid, List<TInterest>>();
        }
        public ChangeIntererstCollection(TInterest[] transportArray) : this()
        {
            // Each element is treated as a root; a repeated subscription ID replaces the earlier
            // entry instead of throwing.
            foreach (TInterest tInterest in transportArray)
            {
                Add(new ChangeInterest(tInterest));
            }
        }
        /// <summary>
        /// Get counts off internal interest structures
        /// </summary>
        public void TraceCounts()
        {
            if (ClassTrace.TraceSwitch.TraceVerbose == true)
            {
                ClassTrace.TraceVerbose("TraceCounts", "Tracing current local interest collection:");
                ClassTrace.TraceVerbose("TraceCounts", "RootInterests\t{0}", m_RootInterests.Count);
                ClassTrace.TraceVerbose("TraceCounts", "TInterests\t{0}", m_Interests.Count);
                ClassTrace.TraceVerbose("TraceCounts", "SubInterestLists\t{0}", m_SubInterestLists.Count);
                StringBuilder strBuildr = new StringBuilder();
                strBuildr.AppendLine("");
                // Lists every flat entry, so nested sub-table interests appear alongside their
                // roots.
                foreach (TInterest item in this.m_Interests.Values)
                {
                    strBuildr.AppendLine(String.Format("Table {0}, Subs {1}", item.TableName, item.SubscriptionID));
                }
                STrace.WriteBlock(ClassTrace, System.Diagnostics.TraceLevel.Verbose, strBuildr.ToString());
            }
        }
        /// <summary>
        /// Firstly look for the specific interest regarding the subscription ID. Secondly lookup the interest in root interests with the root and sub subscription id.
        /// </summary>
        /// <param name="transportArray"></param>
        public void computeTransportDataEx(TInterest[] transportArray)
        {
            if (ClassTrace.TraceSwitch.TraceVerbose == true)
            {
                TraceCounts();
            }
            ChangeInterest interest;
            ChangeInterest subInterest;
            foreach (TInterest tInterestSub in transportArray)
            {
                // A root match dispatches with a null sub interest, so handlers see the plain root
                // table name.
                if (this.m_RootInterests.ContainsKey(tInterestSub.SubscriptionID))
                {
                    interest = this.m_RootInterests[tInterestSub.SubscriptionID];
                    ClassTrace.TraceVerbose("computeTransportDataEx", "Process notification (root). Table: {0}, Main: {1}, EntryID: {2}, FoundEntryID: {3}",
                        interest.tInterest.TableName, interest.tInterest.IsMainTable, interest.tInterest.EntryId, interest.tInterest.FoundEntryID);
                    interest.computeTransportDataEx(tInterestSub, interest, null);
                }
                else if (this.m_Interests.ContainsKey(tInterestSub.SubscriptionID))
                {
                    // The root is looked up by the notification's RootSubscriptionID, not by
                    // anything stored locally; if that root is not registered, the indexer throws
                    // KeyNotFoundException.
                    interest = this.m_RootInterests[tInterestSub.RootSubscriptionID];
                    ClassTrace.TraceVerbose("computeTransportDataEx", "Process notification (root with sub). Table: {0}, Main: {1}, EntryID: {2}, FoundEntryID: {3}",
                        interest.tInterest.TableName, interest.tInterest.IsMainTable, interest.tInterest.EntryId, interest.tInterest.FoundEntryID);
                    // A temporary wrapper around the stored sub TInterest; passing it non-null
                    // makes the root report the table as "RootTable#SubTable" with the sub-table
                    // flag set.
                    subInterest = new ChangeInterest(this.m_Interests[tInterestSub.SubscriptionID]);
                    interest.computeTransportDataEx(tInterestSub, interest, subInterest);
                    // Clear drops only the wrapper's reference and its evaluators; the stored
                    // TInterest stays in m_Interests.
                    subInterest.Clear();
                }
                else
                {
                    // Unknown subscription IDs are only traced, so one stray notification does not
                    // stop the rest of the array.
                    ClassTrace.TraceWarning("computeTransportDataEx", "Process notification (root with sub) No local interest found!. Table: {0}, Main: {1}, EntryID: {2}, FoundEntryID: {3}",
                        tInterestSub.TableName, tInterestSub.IsMainTable, tInterestSub.EntryId, tInterestSub.FoundEntryID);
                }
            }
        }
        /// <summary>
        /// Adds interest to both lists root interests and flat interests
        /// </summary>
        /// <param name="interest"></param>
        public void Add(ChangeInterest interest)
        {
            ClassTrace.TraceVerbose("Add", "(Table: {0}, Subscription: {1})", interest.tInterest.TableName, interest.tInterest.SubscriptionID);
            // Re-adding an existing subscription ID replaces the root rather than throwing on a
            // duplicate key.
            if (this.m_RootInterests.ContainsKey(interest.TInterest.SubscriptionID))
            {
                this.m_RootInterests[interest.TInterest.SubscriptionID] = interest;
            }
            else
            {
                this.m_RootInterests.Add(interest.TInterest.SubscriptionID, interest);
            }
            // The root's list must exist and be empty before addTInterest runs, because
            // addTInterest appends to m_SubInterestLists[rootID] and would throw on a missing key.
            if (this.m_SubInterestLists.ContainsKey(interest.TInterest.SubscriptionID))
            {
                this.m_SubInterestLists[interest.TInterest.SubscriptionID].Clear();
            }
            else
            {
                this.m_SubInterestLists.Add(interest.TInterest.SubscriptionID, new List<TInterest>());
            }
            // For root R with subs A (child C) and B, R's list becomes [R, A, C, B] in depth-first
            // order, and m_Interests gains four entries.
            addTInterest(interest.TInterest.SubscriptionID, interest.TInterest);
            ClassTrace.TraceVerbose("Add", "()");
        }

        /// <summary>
        /// Updates the internal structure of all interests recursively
        /// </summary>
        private void addTInterest(Guid rootID, TInterest tInterest)
        {
            // Overwrites on a repeated subscription ID so a re-added tree replaces stale transport
            // objects.
            if (this.m_Interests.ContainsKey(tInterest.SubscriptionID))
            {
                this.m_Interests[tInterest.SubscriptionID] = tInterest;
            }
            else
            {
                this.m_Interests.Add(tInterest.SubscriptionID, tInterest);
            }
            // rootID is passed unchanged through the recursion, so every descendant is listed
            // under the top-level root, not under its direct parent.
            this.m_SubInterestLists[rootID].Add(tInterest);
            if (tInterest.SubTableInterests != null)
            {
                foreach (TInterest sub in tInterest.SubTableInterests)
                {
                    addTInterest(rootID, sub);
                }
            }
        }
        /// <summary>
        /// Removes the internal structure of all interests recursively
        /// </summary>
        private void removeTInterest(TInterest tInterest)
        {
            // The list also contains the root, so it is removed twice; Dictionary.Remove on a
            // missing key just returns false.
            this.m_Interests.Remove(tInterest.SubscriptionID);
            // Assumes the list exists; Add creates it together with the root entry, and Remove
            // only calls this for registered roots.
            foreach (TInterest sub in this.m_SubInterestLists[tInterest.SubscriptionID])
            {
                this.m_Interests.Remove(sub.SubscriptionID);
            }
            this.m_SubInterestLists[tInterest.SubscriptionID].Clear();
            this.m_SubInterestLists.Remove(tInterest.SubscriptionID);
        }
        /// <summary>
        /// Removes an interest with all sub interests
        /// </summary>
        /// <param name="interest"></param>
        public void Remove(ChangeInterest interest)
        {
            ClassTrace.TraceVerbose("Remove", "(Table: {0}, Subscription: {1})", interest.tInterest.TableName, interest.tInterest.SubscriptionID);
            // Matching is by subscription ID only, so a different ChangeInterest instance with the
            // same ID removes the stored one.
            if (m_RootInterests.ContainsKey(interest.tInterest.SubscriptionID))
            {
                ClassTrace.TraceVerbose("Remove", "()");
                // The stored instance is used for the tree walk, since its TInterest is the one
                // whose subs were registered.
                ChangeInterest ci = m_RootInterests[interest.tInterest.SubscriptionID];
                this.m_RootInterests.Remove(interest.TInterest.SubscriptionID);
                this.removeTInterest(ci.TInterest);
            }
            else
            {
                ClassTrace.TraceVerbose("Remove", "() Not found");
            }
        }
        /// <summary>
        /// Repackages the root interests to a flat transport array
        /// </summary>
        /// <returns>A flat transport object array</returns>
        public TInterest[] toTransportArray()
        {
            // Only roots are emitted; sub interests travel nested inside each root's
            // SubTableInterests, so two roots with three subs in total yield an array of length
            // two.
            TInterest[] tInterest = new TInterest[m_RootInterests.Count];
            int i = 0;
            foreach (ChangeInterest ci in this.m_RootInterests.Values)
            {
                tInterest[i++] = ci.TInterest;
            }
            return tInterest;
        }
    }
}
