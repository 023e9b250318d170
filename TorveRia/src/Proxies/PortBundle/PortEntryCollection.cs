/*
 * Holds the port entries of one port bundle entry and turns them into the TPortEnum message sent
 * to the data server, plus a list view that a data grid can sort. PortEntryCollection builds
 * PortEntry objects from TPortEntry records and stamps each added entry with its parent
 * PortBundleEntry. It serialises both live and removed entries, and recurses into each entry's
 * number range, parameter and published item collections. Its locking members go through
 * MonitorEnter/MonitorExit, which lock on the owning PortBundleEnum, so locked members that call
 * each other nest on one re-entrant lock. PortEntrySortableCollection copies the entry references
 * into a List<PortEntry> and implements IBindingList sorting by matching a property name to a
 * per-attribute comparer.
 */
using System;
using System.Diagnostics;
using System.Threading;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using TorveRia.WSPortBundle;
using PortEnumEntry = TorveRia.WSPortBundle.TPortEnum.TPortEntry;


using TorroTia.Tracing;
using TorroTia.ExceptionHandling;
using TorroTia.Exceptions;


namespace TorveRia.Proxies.PortBundle
{
    #region PortEntryCollection
    /// <summary>
    /// Represents a collection of Port objects. Used to store a list of Port objects
    /// </summary>
    public class PortEntryCollection: SArrayList
    {
        //Trace information for diagnostic purpose - see SDiagTrace class for more information on tracing
        protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.DataModuleTrace, typeof(PortEntryCollection));

        /// <summary>
        /// Parent entry. The entry owning this collection.
        /// </summary>
        private PortBundleEntry parentEntry = null;

        /// <summary>
        /// pointer to the owner of this collection
        /// </summary>
        internal PortBundleEnum m_PortBundleEnum = null;
       
        #region constructors
        /// <summary>
        /// Allocate a collection of Port objects
        /// </summary>
        public PortEntryCollection() : base() { }

        #endregion

        #region constructor for internal use

        /// <summary>
        /// creates a PortEntryCollection from an array of PortEnumEntry. Used when the 
        /// collection is created from a DataEnum
        /// </summary>
        internal PortEntryCollection(PortBundleEntry parentEntry, PortBundleEnum m_PortBundleEnum, PortEnumEntry[] tEntries) : base()
        {
            // Both fields are set before the loop because Add reads parentEntry to stamp and check
            // each new entry, and MonitorEnter locks on m_PortBundleEnum. If they were set
            // afterwards, entries with an m_DataRowId other than Guid.Empty would be rejected, and
            // the adds would run without the enum lock.
            this.parentEntry = parentEntry;
            this.m_PortBundleEnum = m_PortBundleEnum;
            // One PortEntry is created per record, in order, so tEntries[0] becomes this[0]. An
            // empty array gives an empty collection, while a null array throws on Length.
            for (int tel = 0; tel < tEntries.Length; tel++)
            {
                this.Add(new PortEntry(m_PortBundleEnum, tEntries[tel]));
            }
        }
        #endregion

        #region Proxy number
        /// <summary>
        /// internal access to proxy number
        /// </summary>
        protected virtual long ProxyNumber
        {
          get
          {
            // Returns 0 when there is no owning enum, as after Dispose or for a collection made by
            // the public constructor; otherwise it returns the enum's own value.
            if (m_PortBundleEnum == null)
              return 0;
            else
              return this.m_PortBundleEnum.ProxyNumber;
          }
        }

        #endregion

        #region Indexer
        /// <summary>
        /// Indexer
        /// </summary>
        public virtual PortEntry this[int Index]
        {
            get
            {
                // The lock is taken on the owning enum, not on this list, so every collection that
                // shares that enum is serialised with it.
                object mutex = MonitorEnter("this[int Index],Get");
                try
                {
                    // The stored object is cast to PortEntry, so anything else stored through the
                    // base class throws InvalidCastException here.
                    return (PortEntry)this.getItem(Index);
                }
                finally
                {
                    // Releasing in finally means an out-of-range index or a failed cast still
                    // frees the enum lock.
                    MonitorExit(mutex);
                }
            }
            set
            {
                object mutex = MonitorEnter("this[int Index],Set");
                try
                {
                    // After setItem stores the value, the entry read back at that index is given
                    // this collection's parentEntry, so an entry placed through the indexer is
                    // owned the same way as one passed to Add.
                    setItem(Index,value);
                    ((PortEntry)List[Index]).parentEntry = parentEntry;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }
        #endregion

        #region asTEntryEnum()
        /// <summary>
        /// returns a TEntryEnum to be used in comunication with data server.
        /// All entries are also returned as Soap encoded
        /// </summary>
        internal virtual TPortEnum asTEntryEnum()
        {
            TPortEnum tEnum;

            // This method takes no lock of its own; each this[tel] access below locks and releases
            // separately. Both arrays are sized up front: for example, 3 live entries and 1
            // removed one give a PortEntries array of length 3 and a PortDeletedEntries array of
            // length 1.
            tEnum = new TPortEnum();
            tEnum.PortEntries = new PortEnumEntry[this.Count];
            tEnum.PortDeletedEntries = new PortEnumEntry[RemovedObjects.Count];

            for(int tel = 0; tel < this.Count; tel ++)
            {
                // parentEntry is dereferenced for every entry here and in the removed loop, so a
                // collection holding any live or removed entries must have a parent, or a
                // NullReferenceException follows.
                tEnum.PortEntries[tel] = this[tel].TPortEntry;
                // the primary key is part of the sk string, but is only 
                // visible server side
                tEnum.PortEntries[tel].m_PortBundleID = this.parentEntry.PortBundleID;
                // The bundle key is always marked present because it is copied from the parent
                // bundle rather than taken from the entry's own state.
                tEnum.PortEntries[tel].m_PortBundleID_Is_Null = false;
                
                // Only live entries are validated; removed entries are serialised without this
                // check. A failing entry stops the whole build, so no partly filled enum is
                // returned.
                this[tel].ValidateNotNullMembers();
                // Each child collection converts itself the same way, so every port record carries
                // its own nested number ranges, parameters and published items, both live and
                // removed.
                tEnum.PortEntries[tel].m_TPortNumberRangeEnum = this[tel].PortNumberRangeEntryCollection.asTEntryEnum();
                tEnum.PortEntries[tel].m_TPortParameterEnum = this[tel].PortParameterEntryCollection.asTEntryEnum();
                tEnum.PortEntries[tel].m_TPublishedItemEnum = this[tel].PublishedItemEntryCollection.asTEntryEnum();
            }

            // Removed entries go into PortDeletedEntries with the same bundle ID stamping, so one
            // TPortEnum tells the server both what remains and what was taken out.
            for (int tel = 0; tel < this.RemovedObjects.Count; tel++)
            {
                tEnum.PortDeletedEntries[tel] = ((PortEntry)RemovedObjects[tel]).TPortEntry;
                // the primary key is part of the sk string, but is only 
                // visible server side
                tEnum.PortDeletedEntries[tel].m_PortBundleID = this.parentEntry.PortBundleID;
                tEnum.PortDeletedEntries[tel].m_PortBundleID_Is_Null = false;

                // The child collections of a removed port are still converted, so their contents
                // travel together with the deleted port record.
                tEnum.PortDeletedEntries[tel].m_TPortNumberRangeEnum = ((PortEntry)RemovedObjects[tel]).PortNumberRangeEntryCollection.asTEntryEnum();
                tEnum.PortDeletedEntries[tel].m_TPortParameterEnum = ((PortEntry)RemovedObjects[tel]).PortParameterEntryCollection.asTEntryEnum();
                tEnum.PortDeletedEntries[tel].m_TPublishedItemEnum = ((PortEntry)RemovedObjects[tel]).PublishedItemEntryCollection.asTEntryEnum();
            }

            return tEnum;
        }        
        #endregion

        #region Remove()
        /// <summary>
        /// Removes the specified entry.
        /// </summary>
        public virtual void Remove(PortEntry entry)
        {
            object mutex = MonitorEnter("Remove");
            try
            {
                // The base removal runs inside the enum lock. The removed entry's parentEntry is
                // not cleared here, so asTEntryEnum can still pair it with the bundle.
                base.Remove(entry);
            }
            finally
            {
                MonitorExit(mutex);
            }
        }
        #endregion

        #region Add()
        /// <summary>
        /// Adds the specified entry.
        /// </summary>
        public virtual void Add(PortEntry entry)
        {
            object mutex = MonitorEnter("Add");
            try
            {
                // An entry whose m_DataRowId differs from Guid.Empty is accepted only when this
                // collection has a parent entry; otherwise an SSystemCodeException is thrown,
                // nothing is added, and the finally block still releases the lock.
                if (this.parentEntry == null && entry.m_TPortEntry.m_DataRowId != Guid.Empty)
                {
                    throw new SSystemCodeException("Adding entry to collection without enum reference is no allowed");
                }
                // The parent is assigned before base.Add, and it is overwritten even when it is
                // null, so an entry moved here from another collection loses its earlier parent.
                entry.parentEntry = this.parentEntry;
                base.Add(entry);
            }
            finally
            {
                MonitorExit(mutex);
            }
        }
        #endregion

        #region CopyFrom()
        /// <summary>
        /// copies all enties from the specified collection and makes oneself a two holding seperate copies
        /// of all members. No dependency beween the two collections after this method
        /// has been applied.
        /// </summary>
        public virtual void CopyFrom(PortEntryCollection sourceCol)
        {
            object mutex = MonitorEnter("CopyFrom");
            try
            {
                // Existing entries are kept, so copying 2 entries into a collection of 3 gives 5.
                // Each clone goes through Add, which re-enters this collection's lock, as Monitor
                // allows for the owning thread, and applies the same parent stamping and
                // m_DataRowId check. sourceCol[tel] locks the source's own enum for each access.
                for (int tel = 0; tel < sourceCol.Count; tel++)
                {
                    this.Add(sourceCol[tel].Clone());
                }
            }
            finally
            {
                MonitorExit(mutex);
            }
        }
        #endregion

        #region primary key accessor(s)
        #region GetObjectByPrimaryKey()
        /// <summary>
        /// finds a Port from its primary key(s)
        /// </summary>
        public virtual PortEntry GetObjectByPrimaryKey(int PortID)
        {
            object mutex = MonitorEnter("GetObjectByPrimaryKey");
            try
            {
                string sk = "";
                // The key is the decimal text of PortID, so PortID 42 looks up "42". The result of
                // the base lookup is cast to PortEntry.
                sk += PortID.ToString();
                return (PortEntry)GetObjectByKey(sk);
            }
            finally
            {
                MonitorExit(mutex);
            }
        }
        #endregion

        #region containsObjectByPrimaryKey
        /// <summary>
        /// returns true if a Port is contained from its primary key(s)
        /// </summary>
        public virtual bool ContainsObjectByPrimaryKey(int PortID)
        {
            object mutex = MonitorEnter("ContainsObjectByPrimaryKey");
            try
            {
                string sk = "";
                // Builds the key the same way as GetObjectByPrimaryKey, so both methods agree on
                // which ports are present.
                sk += PortID.ToString();
                return ContainsObjectByKey(sk);
            }
            finally
            {
                MonitorExit(mutex);
            }
        }
        #endregion
        #endregion

        #region CreateSortableFilterCollection()
        /// <summary>
        /// Creates a copy of a collection, which may be used to sort a filter in a datagrid.
        /// This collection may be bound to a IBindingList component like a datagrid
        /// </summary>
        /// <returns>the created clone.</returns>
        public virtual PortEntrySortableCollection CreateSortableFilterCollection()
        {
            object mutex = MonitorEnter("CreateSortableFilterCollection");
            try
            {
                // The constructor fills the new list while this lock is held, so the snapshot is
                // taken in one locked pass. The new list holds the same PortEntry objects, not
                // clones, so edits to an entry are visible through both lists.
                return new PortEntrySortableCollection(this);
            }
            finally
            {
                MonitorExit(mutex);
            }
        }
        #endregion

        #region AddToKeyDictionaries()
        internal override void AddToKeyDictionaries(object entry)
        {
            PortEntry tEntry = (PortEntry)entry;
            
        }
        #endregion


        #region RemoveFromKeyDictionaries()
        internal override void RemoveFromKeyDictionaries(object entry)
        {
            PortEntry tEntry = (PortEntry)entry;
            
        }
        #endregion

        #region ClearKeyDictionaries()
        internal override void ClearKeyDictionaries()
        {
        }
        #endregion

        #region Dispose()
        /// <summary>
        /// Performs internal clean-up
        /// </summary>
        public virtual void Dispose()
        {
            object mutex = MonitorEnter("Dispose");
            try
            {
                // Entries are cleared while the enum lock is still held. The references are
                // dropped afterwards, so later calls find no enum and MonitorEnter takes no lock.
                this.Clear();

                this.parentEntry = null;
                // MonitorExit releases the mutex captured on entry rather than reading this field,
                // so nulling m_PortBundleEnum here does not leave the enum locked.
                this.m_PortBundleEnum = null;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }
        #endregion

        #region MonitorEnter()
        /// <summary>
        /// Enters the critical section, which is a synchronization block within methods lock, underlying mutex is returned   
        /// </summary>
        internal override object MonitorEnter(string methodName)
        {
            // The field is read once into a local, so the object entered is the same one returned
            // to the caller for MonitorExit even if the field changes in between. With no enum,
            // null is returned and no lock is taken.
            object lockObject = m_PortBundleEnum;
            if (lockObject != null)
                Monitor.Enter(lockObject);
            return lockObject;
        }
        #endregion

        #region MonitorExit()
        /// <summary>
        /// Exits the critical section, which is a synchronization block within methods lock    
        /// </summary>
        internal override void MonitorExit(object mutex)
        {
            // A null mutex means MonitorEnter took no lock, so there is nothing to release.
            // Passing an object this thread has not entered makes Monitor.Exit throw
            // SynchronizationLockException.
            if (mutex != null)
                Monitor.Exit(mutex);
        }
        #endregion

    }

    #endregion

    #region PortEntrySortableCollection
    /// <summary>
    /// sortable collection.
    /// </summary>
    public class PortEntrySortableCollection : List<PortEntry>, IBindingList {
        /// <summary>
        /// The original collection from which this collection was cloned from.
        /// </summary>
        protected PortEntryCollection m_OrigCollection;

        #region Sorting rules implemented by internal classes
        
        /// <summary>
        /// implements PortID sorting
        /// </summary>
        public class PortIDComparer : Comparer<PortEntry> {
            /// <summary>
            /// A null value sorts before every non-null one, and two nulls compare equal; otherwise
            /// the values' own CompareTo decides. For example, PortIDs null, 5 and 3 sort ascending
            /// as null, 3, 5. Every comparer below follows this same null-first rule for its own
            /// attribute.
            /// </summary>
            public override int Compare(PortEntry x, PortEntry y){
                if (x.IsPortIDNull && y.IsPortIDNull)
                    return 0;
                if (x.IsPortIDNull)
                    return -1;
                if (y.IsPortIDNull)
                    return 1;
                return x.PortID.CompareTo(y.PortID);
            }
        }

        /// <summary>
        /// implements PortBundleID sorting
        /// </summary>
        public class PortBundleIDComparer : Comparer<PortEntry> {
            public override int Compare(PortEntry x, PortEntry y){
                if (x.IsPortBundleIDNull && y.IsPortBundleIDNull)
                    return 0;
                if (x.IsPortBundleIDNull)
                    return -1;
                if (y.IsPortBundleIDNull)
                    return 1;
                return x.PortBundleID.CompareTo(y.PortBundleID);
            }
        }

        /// <summary>
        /// implements Name sorting
        /// </summary>
        public class NameComparer : Comparer<PortEntry> {
            public override int Compare(PortEntry x, PortEntry y){
                if (x.IsNameNull && y.IsNameNull)
                    return 0;
                if (x.IsNameNull)
                    return -1;
                if (y.IsNameNull)
                    return 1;
                return x.Name.CompareTo(y.Name);
            }
        }

        /// <summary>
        /// implements Host sorting
        /// </summary>
        public class HostComparer : Comparer<PortEntry> {
            public override int Compare(PortEntry x, PortEntry y){
                if (x.IsHostNull && y.IsHostNull)
                    return 0;
                if (x.IsHostNull)
                    return -1;
                if (y.IsHostNull)
                    return 1;
                return x.Host.CompareTo(y.Host);
            }
        }

        /// <summary>
        /// implements MaxIncommingCalls sorting
        /// </summary>
        public class MaxIncommingCallsComparer : Comparer<PortEntry> {
            public override int Compare(PortEntry x, PortEntry y){
                if (x.IsMaxIncommingCallsNull && y.IsMaxIncommingCallsNull)
                    return 0;
                if (x.IsMaxIncommingCallsNull)
                    return -1;
                if (y.IsMaxIncommingCallsNull)
                    return 1;
                return x.MaxIncommingCalls.CompareTo(y.MaxIncommingCalls);
            }
        }

        /// <summary>
        /// implements MaxOutgoingCalls sorting
        /// </summary>
        public class MaxOutgoingCallsComparer : Comparer<PortEntry> {
            public override int Compare(PortEntry x, PortEntry y){
                if (x.IsMaxOutgoingCallsNull && y.IsMaxOutgoingCallsNull)
                    return 0;
                if (x.IsMaxOutgoingCallsNull)
                    return -1;
                if (y.IsMaxOutgoingCallsNull)
                    return 1;
                return x.MaxOutgoingCalls.CompareTo(y.MaxOutgoingCalls);
            }
        }

        /// <summary>
        /// implements MaxCalls sorting
        /// </summary>
        public class MaxCallsComparer : Comparer<PortEntry> {
            public override int Compare(PortEntry x, PortEntry y){
                if (x.IsMaxCallsNull && y.IsMaxCallsNull)
                    return 0;
                if (x.IsMaxCallsNull)
                    return -1;
                if (y.IsMaxCallsNull)
                    return 1;
                return x.MaxCalls.CompareTo(y.MaxCalls);
            }
        }

        /// <summary>
        /// implements Enabled sorting
        /// </summary>
        public class EnabledComparer : Comparer<PortEntry> {
            public override int Compare(PortEntry x, PortEntry y){
                if (x.IsEnabledNull && y.IsEnabledNull)
                    return 0;
                if (x.IsEnabledNull)
                    return -1;
                if (y.IsEnabledNull)
                    return 1;
                return x.Enabled.CompareTo(y.Enabled);
            }
        }

        /// <summary>
        /// implements CodecG711 sorting
        /// </summary>
        public class CodecG711Comparer : Comparer<PortEntry> {
            public override int Compare(PortEntry x, PortEntry y){
                if (x.IsCodecG711Null && y.IsCodecG711Null)
                    return 0;
                if (x.IsCodecG711Null)
                    return -1;
                if (y.IsCodecG711Null)
                    return 1;
                return x.CodecG711.CompareTo(y.CodecG711);
            }
        }

        /// <summary>
        /// implements CodecG729 sorting
        /// </summary>
        public class CodecG729Comparer : Comparer<PortEntry> {
            public override int Compare(PortEntry x, PortEntry y){
                if (x.IsCodecG729Null && y.IsCodecG729Null)
                    return 0;
                if (x.IsCodecG729Null)
                    return -1;
                if (y.IsCodecG729Null)
                    return 1;
                return x.CodecG729.CompareTo(y.CodecG729);
            }
        }

        /// <summary>
        /// implements CodecT38 sorting
        /// </summary>
        public class CodecT38Comparer : Comparer<PortEntry> {
            public override int Compare(PortEntry x, PortEntry y){
                if (x.IsCodecT38Null && y.IsCodecT38Null)
                    return 0;
                if (x.IsCodecT38Null)
                    return -1;
                if (y.IsCodecT38Null)
                    return 1;
                return x.CodecT38.CompareTo(y.CodecT38);
            }
        }

        /// <summary>
        /// implements Description sorting
        /// </summary>
        public class DescriptionComparer : Comparer<PortEntry> {
            public override int Compare(PortEntry x, PortEntry y){
                if (x.IsDescriptionNull && y.IsDescriptionNull)
                    return 0;
                if (x.IsDescriptionNull)
                    return -1;
                if (y.IsDescriptionNull)
                    return 1;
                return x.Description.CompareTo(y.Description);
            }
        }

        /// <summary>
        /// implements NonMatchingNumberCallingNumber sorting
        /// </summary>
        public class NonMatchingNumberCallingNumberComparer : Comparer<PortEntry> {
            public override int Compare(PortEntry x, PortEntry y){
                if (x.IsNonMatchingNumberCallingNumberNull && y.IsNonMatchingNumberCallingNumberNull)
                    return 0;
                if (x.IsNonMatchingNumberCallingNumberNull)
                    return -1;
                if (y.IsNonMatchingNumberCallingNumberNull)
                    return 1;
                return x.NonMatchingNumberCallingNumber.CompareTo(y.NonMatchingNumberCallingNumber);
            }
        }

        /// <summary>
        /// implements NonMatchingNumberBehavior sorting
        /// </summary>
        public class NonMatchingNumberBehaviorComparer : Comparer<PortEntry> {
            public override int Compare(PortEntry x, PortEntry y){
                if (x.IsNonMatchingNumberBehaviorNull && y.IsNonMatchingNumberBehaviorNull)
                    return 0;
                if (x.IsNonMatchingNumberBehaviorNull)
                    return -1;
                if (y.IsNonMatchingNumberBehaviorNull)
                    return 1;
                return x.NonMatchingNumberBehavior.CompareTo(y.NonMatchingNumberBehavior);
            }
        }

        /// <summary>
        /// implements CodecG722 sorting
        /// </summary>
        public class CodecG722Comparer : Comparer<PortEntry> {
            public override int Compare(PortEntry x, PortEntry y){
                if (x.IsCodecG722Null && y.IsCodecG722Null)
                    return 0;
                if (x.IsCodecG722Null)
                    return -1;
                if (y.IsCodecG722Null)
                    return 1;
                return x.CodecG722.CompareTo(y.CodecG722);
            }
        }

        /// <summary>
        /// implements SiteConnectionType sorting
        /// </summary>
        public class SiteConnectionTypeComparer : Comparer<PortEntry> {
            public override int Compare(PortEntry x, PortEntry y){
                if (x.IsSiteConnectionTypeNull && y.IsSiteConnectionTypeNull)
                    return 0;
                if (x.IsSiteConnectionTypeNull)
                    return -1;
                if (y.IsSiteConnectionTypeNull)
                    return 1;
                return x.SiteConnectionType.CompareTo(y.SiteConnectionType);
            }
        }

        /// <summary>
        /// implements TransportDataType sorting
        /// </summary>
        public class TransportDataTypeComparer : Comparer<PortEntry> {
            public override int Compare(PortEntry x, PortEntry y){
                if (x.IsTransportDataTypeNull && y.IsTransportDataTypeNull)
                    return 0;
                if (x.IsTransportDataTypeNull)
                    return -1;
                if (y.IsTransportDataTypeNull)
                    return 1;
                return x.TransportDataType.CompareTo(y.TransportDataType);
            }
        }

        /// <summary>
        /// implements SyncDataType sorting
        /// </summary>
        public class SyncDataTypeComparer : Comparer<PortEntry> {
            public override int Compare(PortEntry x, PortEntry y){
                if (x.IsSyncDataTypeNull && y.IsSyncDataTypeNull)
                    return 0;
                if (x.IsSyncDataTypeNull)
                    return -1;
                if (y.IsSyncDataTypeNull)
                    return 1;
                return x.SyncDataType.CompareTo(y.SyncDataType);
            }
        }

        /// <summary>
        /// implements MediaEncryptionType sorting
        /// </summary>
        public class MediaEncryptionTypeComparer : Comparer<PortEntry> {
            public override int Compare(PortEntry x, PortEntry y){
                if (x.IsMediaEncryptionTypeNull && y.IsMediaEncryptionTypeNull)
                    return 0;
                if (x.IsMediaEncryptionTypeNull)
                    return -1;
                if (y.IsMediaEncryptionTypeNull)
                    return 1;
                return x.MediaEncryptionType.CompareTo(y.MediaEncryptionType);
            }
        }

        /// <summary>
        /// implements CodecTransparent sorting
        /// </summary>
        public class CodecTransparentComparer : Comparer<PortEntry> {
            public override int Compare(PortEntry x, PortEntry y){
                if (x.IsCodecTransparentNull && y.IsCodecTransparentNull)
                    return 0;
                if (x.IsCodecTransparentNull)
                    return -1;
                if (y.IsCodecTransparentNull)
                    return 1;
                return x.CodecTransparent.CompareTo(y.CodecTransparent);
            }
        }

        /// <summary>
        /// implements NoSupportOfInitialInvitesWithG711AndT38 sorting
        /// </summary>
        public class NoSupportOfInitialInvitesWithG711AndT38Comparer : Comparer<PortEntry> {
            public override int Compare(PortEntry x, PortEntry y){
                if (x.IsNoSupportOfInitialInvitesWithG711AndT38Null && y.IsNoSupportOfInitialInvitesWithG711AndT38Null)
                    return 0;
                if (x.IsNoSupportOfInitialInvitesWithG711AndT38Null)
                    return -1;
                if (y.IsNoSupportOfInitialInvitesWithG711AndT38Null)
                    return 1;
                return x.NoSupportOfInitialInvitesWithG711AndT38.CompareTo(y.NoSupportOfInitialInvitesWithG711AndT38);
            }
        }

        /// <summary>
        /// implements SupportsFaxmethod3 sorting
        /// </summary>
        public class SupportsFaxmethod3Comparer : Comparer<PortEntry> {
            public override int Compare(PortEntry x, PortEntry y){
                if (x.IsSupportsFaxmethod3Null && y.IsSupportsFaxmethod3Null)
                    return 0;
                if (x.IsSupportsFaxmethod3Null)
                    return -1;
                if (y.IsSupportsFaxmethod3Null)
                    return 1;
                return x.SupportsFaxmethod3.CompareTo(y.SupportsFaxmethod3);
            }
        }

        /// <summary>
        /// implements CodecG711_A_law sorting
        /// </summary>
        public class CodecG711_A_lawComparer : Comparer<PortEntry> {
            public override int Compare(PortEntry x, PortEntry y){
                if (x.IsCodecG711_A_lawNull && y.IsCodecG711_A_lawNull)
                    return 0;
                if (x.IsCodecG711_A_lawNull)
                    return -1;
                if (y.IsCodecG711_A_lawNull)
                    return 1;
                return x.CodecG711_A_law.CompareTo(y.CodecG711_A_law);
            }
        }

        /// <summary>
        /// implements CodecPreferenceMode sorting
        /// </summary>
        public class CodecPreferenceModeComparer : Comparer<PortEntry> {
            public override int Compare(PortEntry x, PortEntry y){
                if (x.IsCodecPreferenceModeNull && y.IsCodecPreferenceModeNull)
                    return 0;
                if (x.IsCodecPreferenceModeNull)
                    return -1;
                if (y.IsCodecPreferenceModeNull)
                    return 1;
                return x.CodecPreferenceMode.CompareTo(y.CodecPreferenceMode);
            }
        }
        #endregion

        #region SortableAttributesId
        /// <summary>
        /// All sortable atributes that may be detected by the SortableAttribute direction
        /// </summary>
        public enum SortableAttributes
        {
            /// <summary>
            /// ApplySort matches these member names against the grid's PropertyDescriptor.Name by
            /// exact string comparison. Renaming a member without also renaming the matching
            /// PortEntry property stops that column from sorting.
            /// </summary>
            PortID, PortBundleID, Name, Host, MaxIncommingCalls, MaxOutgoingCalls, MaxCalls, Enabled, CodecG711, CodecG729, CodecT38,
             Description, NonMatchingNumberCallingNumber, NonMatchingNumberBehavior, CodecG722, SiteConnectionType, TransportDataType, SyncDataType, MediaEncryptionType, CodecTransparent, NoSupportOfInitialInvitesWithG711AndT38, SupportsFaxmethod3, CodecG711_A_law, CodecPreferenceMode, 
        }

        #endregion

        #region constructors
        public PortEntrySortableCollection() {
            // With no original collection, FillFromPrimaryCollection only clears the list, so
            // RemoveSort on such an instance leaves it empty.
            m_OrigCollection = null;
        }
        internal PortEntrySortableCollection(PortEntryCollection EntryCollection) {
            // The list is filled at construction with the original collection's entries, in their
            // current order.
            m_OrigCollection = EntryCollection;
            FillFromPrimaryCollection();
        }
        #endregion constructors

        #region Properties
        /// <summary>
        /// Always true.
        /// </summary>
        public bool AllowEdit {
            get { return true; }
        }
        /// <summary>
        /// Always true.
        /// </summary>
        public bool AllowNew {
            get { return true; }
        }
        /// <summary>
        /// Always true.
        /// </summary>
        public bool AllowRemove {
            get { return true; }
        }
        /// <summary>
        /// Always true.
        /// </summary>
        public bool IsSorted {
            get { return true; }
        }

        /// <summary>
        /// Sorting directions used when collection is sorted .
        /// </summary>
        public ListSortDirection SortDirection {
            // Holds the direction given to the last ApplySort call; RemoveSort does not reset it.
            get { return m_SortDirection; }
        }

        /// <summary>
        /// The propert to sort on.
        /// </summary>
        public PropertyDescriptor SortProperty {
            // Stays null until ApplySort is called and becomes null again after RemoveSort.
            get { return m_SortPropertyDescriptor; }
        }
        /// <summary>
        /// Always false
        /// </summary>
        public bool SupportsChangeNotification {
            // Because change notification is not offered, a bound grid learns of changes only
            // through the Reset event raised by ApplySort and RemoveSort.
            get { return false; }
        }
        /// <summary>
        /// Always false.
        /// </summary>
        public bool SupportsSearching {
            get { return false; }
        }
        /// <summary>
        /// Always true.
        /// </summary>
        public bool SupportsSorting {
            get { return true; }
        }
        #endregion

        #region member variables supporting Sort

        /// <summary>
        /// Set by the public ApplySort and cleared by RemoveSort. The private ApplySort treats null
        /// as the instruction to restore the original order.
        /// </summary>
        private PropertyDescriptor m_SortPropertyDescriptor;

        /// <summary>
        /// Only Descending is tested, so any other value keeps the ascending order produced by
        /// Sort.
        /// </summary>
        private ListSortDirection m_SortDirection;

        // event arguments used to signal a reset of the whole list
        private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);

        #endregion

        #region event
        /// <summary>
        /// Backing delegate for the explicitly implemented ListChanged event; it is invoked only
        /// from OnListChanged.
        /// </summary>
        ListChangedEventHandler onListChanged;
        /// <summary>
        /// Because the event is implemented explicitly, subscribers must go through the
        /// IBindingList interface to attach.
        /// </summary>
        event ListChangedEventHandler IBindingList.ListChanged {add { onListChanged += value; } remove { onListChanged -= value; } }
        #endregion event


        #region public instance methods

        #region FillFromPrimaryCollection
        /// <summary>
        /// Fills this collection from its original master collection, or clears the collection if its has no master collection.
        /// </summary>
        public virtual void FillFromPrimaryCollection() {
            // Clearing first makes this a full reload: any applied order and any entries added
            // through AddNew are dropped, and the list takes the original collection's order.
            Clear();
            if ( m_OrigCollection == null) return;
            // Count is read again on every pass, and each indexer access locks the original's enum
            // separately.
            for (int tel=0; tel < m_OrigCollection.Count; tel ++)
                this.Add(m_OrigCollection[tel]);
        }
        #endregion FillFromPrimaryCollection

        #region sort
        /// <summary>
        /// Single-Attribute sorting of the outer list
        /// </summary>
        /// <param name="sorting">attribute to sort by</param>
        public virtual void Sort(SortableAttributes sorting) {
            IComparer<PortEntry> comparer = null;
            // The enum value selects one comparer, and base.Sort then reorders the list in place
            // with it.
            if (sorting == SortableAttributes.PortID)
                comparer = new PortIDComparer();
            else
            if (sorting == SortableAttributes.PortBundleID)
                comparer = new PortBundleIDComparer();
            else
            if (sorting == SortableAttributes.Name)
                comparer = new NameComparer();
            else
            if (sorting == SortableAttributes.Host)
                comparer = new HostComparer();
            else
            if (sorting == SortableAttributes.MaxIncommingCalls)
                comparer = new MaxIncommingCallsComparer();
            else
            if (sorting == SortableAttributes.MaxOutgoingCalls)
                comparer = new MaxOutgoingCallsComparer();
            else
            if (sorting == SortableAttributes.MaxCalls)
                comparer = new MaxCallsComparer();
            else
            if (sorting == SortableAttributes.Enabled)
                comparer = new EnabledComparer();
            else
            if (sorting == SortableAttributes.CodecG711)
                comparer = new CodecG711Comparer();
            else
            if (sorting == SortableAttributes.CodecG729)
                comparer = new CodecG729Comparer();
            else
            if (sorting == SortableAttributes.CodecT38)
                comparer = new CodecT38Comparer();
            else
            if (sorting == SortableAttributes.Description)
                comparer = new DescriptionComparer();
            else
            if (sorting == SortableAttributes.NonMatchingNumberCallingNumber)
                comparer = new NonMatchingNumberCallingNumberComparer();
            else
            if (sorting == SortableAttributes.NonMatchingNumberBehavior)
                comparer = new NonMatchingNumberBehaviorComparer();
            else
            if (sorting == SortableAttributes.CodecG722)
                comparer = new CodecG722Comparer();
            else
            if (sorting == SortableAttributes.SiteConnectionType)
                comparer = new SiteConnectionTypeComparer();
            else
            if (sorting == SortableAttributes.TransportDataType)
                comparer = new TransportDataTypeComparer();
            else
            if (sorting == SortableAttributes.SyncDataType)
                comparer = new SyncDataTypeComparer();
            else
            if (sorting == SortableAttributes.MediaEncryptionType)
                comparer = new MediaEncryptionTypeComparer();
            else
            if (sorting == SortableAttributes.CodecTransparent)
                comparer = new CodecTransparentComparer();
            else
            if (sorting == SortableAttributes.NoSupportOfInitialInvitesWithG711AndT38)
                comparer = new NoSupportOfInitialInvitesWithG711AndT38Comparer();
            else
            if (sorting == SortableAttributes.SupportsFaxmethod3)
                comparer = new SupportsFaxmethod3Comparer();
            else
            if (sorting == SortableAttributes.CodecG711_A_law)
                comparer = new CodecG711_A_lawComparer();
            else
            if (sorting == SortableAttributes.CodecPreferenceMode)
                comparer = new CodecPreferenceModeComparer();
            // List<T>.Sort is unstable, so entries that compare equal, such as two with a null
            // attribute, may end up in either order.
            base.Sort(comparer);
        }
        #endregion

        #region OnListChanged
        /// <summary>
        /// Should be called whenever the list changes. If any subscribes to the onListChanged
        /// event they are notified.
        /// </summary>
        /// <param name="ev"></param>
        protected virtual void OnListChanged(ListChangedEventArgs ev) {
            // Handlers run synchronously, with this list as the sender.
            if (onListChanged != null) {
                onListChanged(this, ev);
            }
        }
        #endregion OnListChanged
        #endregion public instance methods

        #region private instance methods

        /// <summary>
        /// Helper method to find out witch sorting method to call
        /// and then call sorting method
        /// </summary>
        private void ApplySort() {
            // A null descriptor means no sort is wanted, so the list is reloaded from the original
            // collection instead of being sorted.
            if ( m_SortPropertyDescriptor == null ) {
                FillFromPrimaryCollection();
                return;
            }
            // Each SortableAttributes member is tried in turn, and the first whose name equals the
            // descriptor's Name is used. A property with no matching member leaves the list in its
            // current order.
            System.Array v = Enum.GetValues(typeof (SortableAttributes));
            for ( int tel=0; tel < v.Length; tel ++)
            {
                if ( m_SortPropertyDescriptor.Name.Equals(((SortableAttributes)v.GetValue(tel)).ToString())) {
                    // Sorting works on the current list contents, not on a fresh copy of the
                    // original, so entries added through AddNew are included.
                    Sort((SortableAttributes)v.GetValue(tel));
                    // Descending order is produced by sorting ascending and then reversing, so
                    // nulls, which sort first, end up last: null, 3, 5 becomes 5, 3, null.
                    if (m_SortDirection == ListSortDirection.Descending)
                        Reverse();
                    break; // quit loop
                }
            }
        }
        #endregion PrivateMethods

        #region IBindingList Members
        /// <summary>
        /// Not Implemented method.
        /// </summary>
        public void AddIndex(System.ComponentModel.PropertyDescriptor property) {
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        /// <summary>
        /// Adds a new instance of PortEntry to the collection. 
        /// </summary>
        /// <returns>The newly added entry</returns>
        public object AddNew() {
            // The new entry is added only to this list, not to the original PortEntryCollection.
            // It therefore gets no parent, raises no ListChanged event, and disappears on the next
            // FillFromPrimaryCollection.
            PortEntry newEntry = new PortEntry();
            Add(newEntry);
            return newEntry;
        }

        /// <summary>
        /// Sorts the collection, and subsequently changes the order of the list.
        /// </summary>
        /// <param name="property">Property to sort on.</param>
        /// <param name="direction">Direction to sort in.</param>
        public void ApplySort(System.ComponentModel.PropertyDescriptor property, System.ComponentModel.ListSortDirection direction) {
            // The descriptor and direction are stored first because the private ApplySort reads
            // them from the fields rather than taking parameters.
            m_SortPropertyDescriptor = property;
            m_SortDirection = direction;
            ApplySort();
            // A single Reset event tells bound controls to reload the whole list rather than
            // follow individual moves. The same event args instance is reused on every call.
            OnListChanged(m_ResetEvent);
        }

        /// <summary>
        /// Not implemented method.
        /// </summary>
        public int Find(System.ComponentModel.PropertyDescriptor property, object key) {
            throw new NotImplementedException("The method or operation is not implemented.");
        }


        /// <summary>
        /// Not implemented method.
        /// </summary>
        public void RemoveIndex(System.ComponentModel.PropertyDescriptor property) {
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        /// <summary>
        /// Removes any sort previously applied to resort the collection.  
        /// </summary>
        public void RemoveSort() {
            // Clearing the descriptor makes the private ApplySort reload from the original
            // collection, which restores its order and drops any AddNew entries.
            m_SortPropertyDescriptor = null;
            ApplySort();
            OnListChanged(m_ResetEvent);
        }
        #endregion
    }

    #endregion
}
