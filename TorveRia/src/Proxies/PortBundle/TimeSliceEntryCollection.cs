/*
 * Holds the TimeSliceEntry objects of one routed-number entry in an SArrayList, giving each added
 * entry the collection's parentEntry and locking on the PortBundleEnum when there is one. The
 * internal constructor wraps received transport records. asTEntryEnum turns live and removed
 * entries back into a TTimeSliceEnum, stamping the parent's RoutedNumbersEntryID and validating
 * the live ones. CopyFrom adds clones, and CreateSortableFilterCollection hands out a sortable
 * view over the current contents.
 */
using System;
using System.Diagnostics;
using System.Threading;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using TorroTia;
using TorroTia.Tracing;
using TorroTia.Exceptions;
using TorveRia.WSPortBundle;
using TTimeSliceEntry = TorveRia.WSPortBundle.TTimeSliceEnum.TTimeSliceEntry;



namespace TorveRia.Proxies.PortBundle
{
    /// <summary>
    /// A strongly typed collection which contains business logic objects
    /// </summary>
    public class TimeSliceEntryCollection : SArrayList
    {
 
        /// <summary>
        /// Assigned to every entry added or set; asTEntryEnum reads its RoutedNumbersEntryID.
        /// </summary>
        private RoutedNumberEntry parentEntry;

        /// <summary>
        /// Lock object; null for a collection made by the public constructor, which then takes no
        /// lock.
        /// </summary>
        internal PortBundleEnum m_PortBundleEnum;
       
        //***********************************
        // Static Trace object for this class
        //***********************************
        protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.EnterPriseSoap,
                                                              typeof(TimeSliceEntryCollection));
 
        /// <summary>
        /// Constructs an empty Time Slice business logic collection
        /// </summary>
        public TimeSliceEntryCollection()
            : base()
        {
 
        }


        /// <summary>
        /// Both fields are set before the loop so that Add locks on the enum and gives each wrapped
        /// entry this parent; a null tEntries throws NullReferenceException.
        /// </summary>
        internal TimeSliceEntryCollection(RoutedNumberEntry parentEntry, PortBundleEnum m_PortBundleEnum, TTimeSliceEntry[] tEntries)
        {
            this.parentEntry = parentEntry;
            this.m_PortBundleEnum = m_PortBundleEnum;

            for (int i = 0; i < tEntries.Length; i++)
                Add(new TimeSliceEntry(m_PortBundleEnum, tEntries[i]));
        }

        // accessor methods needed for pooled connections (optimized data access)
        protected virtual long ProxyNumber
        {
            get
            {
                // Unlinked collections report 0.
                if (m_PortBundleEnum == null) return 0;
                else return m_PortBundleEnum.ProxyNumber;
            }
        }

        public virtual TimeSliceEntry this[int Index]
        {
            get
            {
                object mutex = MonitorEnter("this[int Index],Get");
                try
                {
                    return (TimeSliceEntry)getItem(Index);
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
            set
            {
                object mutex = MonitorEnter("this[int Index],Set");
                try
                {
                    // After storing, the entry at Index gets this collection's parentEntry, as Add
                    // does.
                    setItem(Index, value);
                    ((TimeSliceEntry)this.List[Index]).parentEntry = this.parentEntry;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }

        /// <summary>
        /// Takes no lock itself; the indexer and ValidateNotNullMembers lock per call. parentEntry
        /// must be set whenever there are live or removed entries, since its RoutedNumbersEntryID
        /// is read for each.
        /// </summary>
        internal virtual TTimeSliceEnum asTEntryEnum()
        {
            TTimeSliceEnum result = new TTimeSliceEnum();
            result.TimeSlicesEntries = new TTimeSliceEntry[this.Count];
            result.TimeSlicesDeletedEntries = new TTimeSliceEntry[this.RemovedObjects.Count];

            for (int i = 0; i < this.Count; i++)
            {
                result.TimeSlicesEntries[i] = this[i].TTimeSlicesEntry;
                // Each outgoing record gets the parent's key and a cleared null flag whatever the
                // entry held; with parent 17, every record carries 17.
                result.TimeSlicesEntries[i].m_RoutedNumbersEntryID = this.parentEntry.RoutedNumbersEntryID;
                result.TimeSlicesEntries[i].m_RoutedNumbersEntryID_Is_Null = false;
                // Validation runs after the record is placed in the array; the first entry missing
                // DayOfWeek, StartMinOfDay or EndMinOfDay throws SConfigDataException and no
                // result is returned.
                this[i].ValidateNotNullMembers();
            }

            // Removed entries are stamped with the parent key but not validated.
            for (int i = 0; i < this.RemovedObjects.Count; i++)
            {
                result.TimeSlicesDeletedEntries[i] = ((TimeSliceEntry)this.RemovedObjects[i]).TTimeSlicesEntry;
                result.TimeSlicesDeletedEntries[i].m_RoutedNumbersEntryID = this.parentEntry.RoutedNumbersEntryID;
                result.TimeSlicesDeletedEntries[i].m_RoutedNumbersEntryID_Is_Null = false;
            }

            return result;
        }

        
        /// <summary>
        /// Removes a specific business logic object from the collection.
        /// </summary>
        /// <param name="entry">A reference to the business logic object to be removed</param>
        public virtual void Remove(TimeSliceEntry entry)
        {
            object mutex = MonitorEnter("Remove");
            try
            {
                base.Remove(entry);
            }
            finally
            {
                MonitorExit(mutex);
            }
        }
              

        /// <summary>
        /// Adds a TimeSliceEntry object to the Time Slice collection
        /// </summary>
        /// <param name="entry">A reference to the TimeSliceEntry to be added to the collection</param>
        public virtual void Add(TimeSliceEntry entry)
        {
            object mutex = MonitorEnter("Add");
            try
            {
                // An entry carrying a DataRowId may only join a collection that has a parent;
                // unlinked entries (Guid.Empty), such as clones and new entries, may be added
                // anywhere.
                if (parentEntry == null && entry.m_TTimeSliceEntry.m_DataRowId != System.Guid.Empty)
                    throw new SSystemCodeException("Adding entry to collection without enum reference is no allowed");

                // Overwrites any parent the entry had, with null when this collection has none.
                entry.parentEntry = this.parentEntry;
                base.Add(entry);
            }
            finally
            {
                MonitorExit(mutex);
            }
        }


        /// <summary>
        /// Adds copies of the entries of the supplied collection
        /// </summary>
        /// <param name="sourceCol">An existing business collection to be copied</param>
        public virtual void CopyFrom(TimeSliceEntryCollection sourceCol)
        {
            object mutex = MonitorEnter("CopyFrom");
            try
            {
                // Each entry is cloned, so the copies are unlinked and pass the DataRowId check in
                // Add; they take this collection's parent but not its PortBundleEnum.
                for (int i = 0; i < sourceCol.Count; i++)
                    Add(sourceCol[i].Clone());
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        public virtual TimeSliceEntry GetObjectByPrimaryKey(int EntryID)
        {
            object mutex = MonitorEnter("GetObjectByPrimaryKey");
            try
            {
                // The key is the decimal text of EntryID, so 42 gives "42", resolved by the base
                // class's GetObjectByKey.
                string PrimaryKey = "";
                PrimaryKey += EntryID.ToString();


                return (TimeSliceEntry)this.GetObjectByKey(PrimaryKey);
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        public virtual bool ContainsObjectByPrimaryKey(int EntryID)
        {
            object mutex = MonitorEnter("ContainsObjectByPrimaryKey");
            try
            {
                string PrimaryKey = "";
                PrimaryKey += EntryID.ToString();

                return this.ContainsObjectByKey(PrimaryKey);
            }
            finally
            {
                MonitorExit(mutex);
            }
        }


        public virtual TimeSliceEntrySortableCollection CreateSortableFilterCollection()
        {
            object mutex = MonitorEnter("CreateSortableFilterCollection");
            try
            {
                // The view references this collection and copies its current entries when built;
                // later changes here appear there only after FillFromPrimaryCollection.
                return new TimeSliceEntrySortableCollection(this);
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        
        /// <summary>
        /// dictionary providing primary key access to child objects; call from derived classes
        /// </summary>
        internal override void AddToKeyDictionaries(object entry)
        {
            TimeSliceEntry myEntry = (TimeSliceEntry)entry;
        }

        /// <summary>
        /// access provided as above 
        /// </summary>
        internal override void RemoveFromKeyDictionaries(object entry)
        {
            TimeSliceEntry myEntry = (TimeSliceEntry)entry;
        }

        internal override void ClearKeyDictionaries()
        {
          
        }

        /// <summary>
        /// Dispose; to free Mutex references, eg.
        /// </summary>
        public virtual void Dispose()
        {
            object mutex = MonitorEnter("Dispose");
            try
            {
                // Clear runs while the enum lock is still held; the references are dropped
                // afterwards.
                Clear();

                // free list
                parentEntry = null;

                // release references to PortBundleEnum
                m_PortBundleEnum = null;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        /// <summary>
        /// Unlike TimeSliceEntry.MonitorEnter, a collection without an enum never throws and simply
        /// runs unlocked.
        /// </summary>
        internal override object MonitorEnter(string methodName)
        {
            Object useMe = this.m_PortBundleEnum;
            if (useMe == null) return null;

            Monitor.Enter(useMe);
            return useMe;
        }
        internal override void MonitorExit(object mutex)
        {
            if (mutex == null) return;
            Monitor.Exit(mutex);
        }
       
    }
   
}
