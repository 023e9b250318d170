/*
 * Holds the FaxForwardingEntry items of one UserEntry and turns them back into a
 * TFaxForwardingEnum transport object. The internal constructor wraps each received record in an
 * entry bound to the same UserEnum. Add and the indexer stamp each entry with the collection's
 * parent. asTEntryEnum later gathers the current entries and RemovedObjects, writes the parent's
 * UserID into each record and validates the current ones. Members lock the UserEnum when one is
 * set and run unlocked otherwise.
 */
using System;

using System.Threading;
using System.Xml.Schema;
using TorroTia;
using TorroTia.Exceptions;
using TorroTia.Tracing;
using TorveRia.WSUser;


namespace TorveRia.Proxies.Users
{
  public class FaxForwardingEntryCollection : SArrayList
  {
        //REMARK: ATTENTION EntryCollections may only be used after enums have returned successfully,
        //else the methods with calls to Monitor.xx will run into deadlocks!
        private UserEntry parentEntry;
        /// <summary>
        /// Lock object for members, also passed to each wrapped entry; null for a collection built
        /// with the parameterless constructor.
        /// </summary>
        internal UserEnum m_UserEnum;

        public FaxForwardingEntryCollection()
        {
        }
        /// <summary>
        /// Each entry goes through Add, so it gets parentEntry and the same check as any other
        /// addition. With a null parentEntry, any record whose row id is set makes Add throw.
        /// </summary>
        internal FaxForwardingEntryCollection( UserEntry parentEntry, UserEnum m_UserEnum, TFaxForwardingEnum.TFaxForwardingEntry[] tEntries)
        {
            this.parentEntry = parentEntry;
            this.m_UserEnum = m_UserEnum;

            for (int i = 0; i < tEntries.Length; i++)
            {
                this.Add( new FaxForwardingEntry( m_UserEnum, tEntries[i] ));
            }
        }

        protected virtual long ProxyNumber
        {
            get
            {
                if ( m_UserEnum == null )
                    return 0;
                return m_UserEnum.ProxyNumber;
            }
        }

        /// <summary>
        /// The setter stores the entry and then points its parentEntry at this collection's parent,
        /// as Add does, but without the row id check that Add makes.
        /// </summary>
        public virtual FaxForwardingEntry this[Int32 Index]
        {
            get
            {
                Object mutex = MonitorEnter( "this[int Index],Get" );
                try
                {
                    return (FaxForwardingEntry) getItem(Index); 
                }
                finally
                {
                    MonitorExit( mutex );
                }
            }
            set
            {
                Object mutex = MonitorEnter( "this[int Index],Set" );
                try
                {
                    setItem(Index, value);
                    ((FaxForwardingEntry)this.List[Index]).parentEntry = parentEntry;
                }
                finally
                {
                    MonitorExit( mutex );
                }
            }
        }

        /// <summary>
        /// Both arrays are sized from Count and RemovedObjects.Count before filling. Each record
        /// gets the parent's UserID and a cleared null flag, so parentEntry must be set whenever
        /// either list holds items. Only current entries are validated, after the stamp, so the
        /// first entry without a Type throws SConfigDataException; removed entries are not checked.
        /// </summary>
        internal virtual TFaxForwardingEnum asTEntryEnum()
        {
            TFaxForwardingEnum tEntries = new TFaxForwardingEnum();
            tEntries.FaxForwardingEntries = new TFaxForwardingEnum.TFaxForwardingEntry[Count];
            tEntries.FaxForwardingDeletedEntries = new TFaxForwardingEnum.TFaxForwardingEntry[RemovedObjects.Count];
            for (int i = 0; i < Count; i++)
            {
                tEntries.FaxForwardingEntries[i] = this[i].TFaxForwardingEntry;
                tEntries.FaxForwardingEntries[i].m_UserID =  parentEntry.UserID ;
                tEntries.FaxForwardingEntries[i].m_UserID_Is_Null =  false ;
                this[i].ValidateNotNullMembers();
            }
            for (int i = 0; i < RemovedObjects.Count; i++)
            {
                tEntries.FaxForwardingDeletedEntries[i] = ((FaxForwardingEntry)RemovedObjects[i]).TFaxForwardingEntry;
                tEntries.FaxForwardingDeletedEntries[i].m_UserID =  parentEntry.UserID ;
                tEntries.FaxForwardingDeletedEntries[i].m_UserID_Is_Null =  false ;
            }
            return tEntries;
        }

        public virtual void Remove (FaxForwardingEntry entry)
        {
            Object mutex = MonitorEnter( "Remove" );
            try
            {
                base.Remove( entry );
            }
            finally
            {
                MonitorExit( mutex );
            }
        }

        /// <summary>
        /// A collection without parentEntry only accepts entries whose row id is empty, such as new
        /// or cloned ones. Any parent an entry had before is overwritten.
        /// </summary>
        public virtual void Add( FaxForwardingEntry entry )
        {
            Object mutex = MonitorEnter( "Add" );
            try
            {
                if ( parentEntry == null && entry.m_TFaxForwardingEntry.m_DataRowId != Guid.Empty)
                    throw new SSystemCodeException( "Adding entry to collection without enum reference is no allowed" );
                
                entry.parentEntry = parentEntry;
                base.Add( entry );
            }
            finally
            {
                MonitorExit( mutex );
            }
        }


        /// <summary>
        /// Appends to the existing items rather than replacing them, and each clone keeps its
        /// FaxForwardingID. This collection's lock is held while each sourceCol[i] read takes the
        /// source's own lock.
        /// </summary>
        public virtual void CopyFrom(FaxForwardingEntryCollection sourceCol)
        {
            Object mutex = MonitorEnter( "CopyFrom" );
            try
            {
                for (int i = 0; i < sourceCol.Count ; i++)
                {
                    // use FaxForwardingEntry Clone method to have entry in new collection but
                    // not referred by any enum (i.e. the entries may be editable now)
                    this.Add( sourceCol[i].Clone());
                }
            }
            finally
            {
                MonitorExit( mutex );
            }
        }


        
        
        #region sortable filtered collection access methods
        /// <summary>
        /// The key is the ID as decimal text, 42 giving "42", the same string
        /// FaxForwardingEntry.ToString returns for an entry whose ID is set.
        /// </summary>
        public virtual FaxForwardingEntry GetObjectByPrimaryKey(Int32  FaxForwardingID)
        {
            Object mutex = MonitorEnter( "GetObjectByPrimaryKey" );
            try
            {
                string key = "";
                key += FaxForwardingID.ToString();
                return (FaxForwardingEntry)GetObjectByKey( key);
            }
            finally
            {
                MonitorExit( mutex );
            }
        }
        
        public virtual bool ContainsObjectByPrimaryKey(Int32  FaxForwardingID)
        {
            Object mutex = MonitorEnter( "ContainsObjectByPrimaryKey" );
            try
            {
                string key = "";
                key += FaxForwardingID.ToString();
                return ContainsObjectByKey( key);
            }
            finally
            {
                MonitorExit( mutex );
            }
        }

        /// <summary>
        /// Builds a FaxForwardingEntrySortableCollection from this collection while holding the
        /// lock.
        /// </summary>
        public virtual FaxForwardingEntrySortableCollection CreateSortableFilterCollection()
        {
            Object mutex = MonitorEnter( "CreateSortableFilterCollection" );
            try
            {
                return new FaxForwardingEntrySortableCollection(this);
            }
            finally
            {
                MonitorExit( mutex );
            }
        }
        #endregion sortable filtered collection access methods
     
        #region private collection methods for handling secondary indices
       /// <summary>
       /// No secondary keys are kept for this entry type, so these three hooks do nothing beyond
       /// the cast, which throws InvalidCastException for any other item type.
       /// </summary>
       internal override void AddToKeyDictionaries( object entry )
        {
            FaxForwardingEntry thisEntry = (FaxForwardingEntry)entry;
            
        }
        internal override void RemoveFromKeyDictionaries( object entry )
        {
            FaxForwardingEntry thisEntry = (FaxForwardingEntry)entry;
            
        }			
        internal override void ClearKeyDictionaries()
        {
            
        }
        #endregion private collection methods for handling secondary indices
        /// <summary>
        /// The mutex is captured before m_UserEnum is cleared, so the same enum is released
        /// afterwards; later calls then run unlocked.
        /// </summary>
        public virtual void Dispose()
        {
            Object mutex = MonitorEnter("Dispose");
            try
            {
                Clear();
                parentEntry = null;
                m_UserEnum = null;
            }
            finally
            {
                MonitorExit( mutex );
            }
        }
        /// <summary>
        /// Unlike FaxForwardingEntry.MonitorEnter, this never throws: without an enum it returns
        /// null and the member runs unlocked.
        /// </summary>
        internal override Object MonitorEnter( string methodName )
        {
            Object mutex = m_UserEnum;
            if (mutex != null)
            {
                Monitor.Enter(mutex);
                return mutex;
            }
            else
                return null;
        }

        internal override void MonitorExit(Object mutex)
        {
            if (mutex == null)
                return;
            Monitor.Exit(mutex);
        }
        protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.USER_MODULE, typeof(FaxForwardingEntryCollection));

    }

}
