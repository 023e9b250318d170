/*
 * Holds user entries in the list inherited from SArrayList and mirrors them into four lookup
 * dictionaries keyed by name, ObleRoPin, auto-login phone and H323 alias, all ignoring case. Each
 * public member brackets its work with MonitorEnter and MonitorExit, which lock on the owning
 * UserEnum, so collections sharing one owner serialize on the same monitor, and a collection with
 * no owner takes no lock. Entries that are added, or stored by index, get m_UserEnum set to this
 * collection's owner. The key-dictionary overrides are the hooks that fill, prune and clear the
 * lookups, while primary-key lookups go through the base's string-keyed search using the user ID's
 * decimal text.
 */
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Threading;
using TorroTia;
using TorroTia.Tracing;
namespace TorveRia.Proxies.Users
{
    using DataRow = System.Data.DataRow;
    using DataRowState = System.Data.DataRowState;
    using DataSet = System.Data.DataSet;
    public class UserPrimaryCollection : SArrayList
    {
        /// <summary>
        /// True only when built through the constructor that takes an owner; the parameterless
        /// constructor leaves it false.
        /// </summary>
        internal bool valid;
        
        /// <summary>
        /// Serves as the lock object for every guarded member, the source of ProxyNumber, and the
        /// value written into each stored entry's m_UserEnum; it may be null.
        /// </summary>
        internal UserEnum ownerEnum;
        
        /// <summary>
        /// All four lookups use InvariantCultureIgnoreCase, so "Alice" and "ALICE" are the same key
        /// and cannot both be present.
        /// </summary>
        internal Dictionary<string, UserEntry> m_NameDict;
        
        internal Dictionary<string, UserEntry> m_ObleRoPinDict;
        
        internal Dictionary<string, UserEntry> m_AutoLoginPhoneDict;
        
        internal Dictionary<string, UserEntry> m_H323AliasDict;
        /// <summary>
        /// Leaves ownerEnum null, so MonitorEnter returns null and no member of this instance takes
        /// a lock.
        /// </summary>
        public UserPrimaryCollection()
        {
            m_H323AliasDict = new Dictionary<string, UserEntry>(StringComparer.InvariantCultureIgnoreCase);
            
            m_AutoLoginPhoneDict = new Dictionary<string, UserEntry>(StringComparer.InvariantCultureIgnoreCase);
            
            m_ObleRoPinDict = new Dictionary<string, UserEntry>(StringComparer.InvariantCultureIgnoreCase);
            
            m_NameDict = new Dictionary<string, UserEntry>(StringComparer.InvariantCultureIgnoreCase);
            
            valid = false;
        }
        internal UserPrimaryCollection(UserEnum ownerEnum)
        {
            m_H323AliasDict = new Dictionary<string, UserEntry>(StringComparer.InvariantCultureIgnoreCase);
            
            m_AutoLoginPhoneDict = new Dictionary<string, UserEntry>(StringComparer.InvariantCultureIgnoreCase);
            
            m_ObleRoPinDict = new Dictionary<string, UserEntry>(StringComparer.InvariantCultureIgnoreCase);
            
            m_NameDict = new Dictionary<string, UserEntry>(StringComparer.InvariantCultureIgnoreCase);
            
            this.ownerEnum = ownerEnum;
            valid = true;
        }
        /// <summary>
        /// Falls back to 0 when the collection has no owner.
        /// </summary>
        protected virtual long ProxyNumber
        {
        get
            {
                if(null == ownerEnum)
                    return 0;
                return ownerEnum.ProxyNumber;
            }
        }
        public virtual bool Valid
        {
        get
            {
                object thisMonitor = MonitorEnter("Valid,Get");
                try 
                {
                    return valid;
                }
                finally
                {
                    MonitorExit(thisMonitor);
                }
            }
        }
      
        public virtual UserEntry this[int Index]
        {
        get
            {
                // Monitor.Enter is reentrant, so a thread that already holds the owner's lock can
                // call this freely, as Add(UserPrimaryCollection) does.
                object thisMonitor = MonitorEnter("this[int Index],Get");
                try 
                {
                    return (UserEntry)getItem(Index);
                }
                finally
                {
                    MonitorExit(thisMonitor);
                }
            }
        set
            {
                object thisMonitor = MonitorEnter("this[int Index],Set");
                try 
                {
                    // The owner is written onto the item read back from List after storing it, so
                    // the stored entry and not just the argument gets the link.
                    setItem(Index, value);
                    ((UserEntry)List[Index]).m_UserEnum = ownerEnum;
                }
                finally
                {
                    MonitorExit(thisMonitor);
                }
            }
        }
        public virtual void Remove(UserEntry entry)
        {
            object thisMonitor = MonitorEnter("Remove");
            try
            {
                base.Remove(entry);
            }
            finally
            {
                MonitorExit(thisMonitor);
            }
        }
        public virtual void Add(UserEntry entry)
        {
            object thisMonitor = MonitorEnter("Add");
            try
            {
                // Without an owner, only entries whose m_DataRowId is Guid.Empty may be added; any
                // other entry throws here before the list is touched.
                if((null == ownerEnum) && (entry.m_TUserEntry.m_DataRowId != Guid.Empty))
                     throw new TorroTia.Exceptions.SSystemCodeException("Adding entry to collection without enum reference is no allowed");
                base.Add(entry);
                // Runs after base.Add, so if the base throws, the entry keeps its previous
                // m_UserEnum.
                entry.m_UserEnum = ownerEnum;
            }
            finally
            {
                MonitorExit(thisMonitor);
            }
        }
        public virtual void Add(UserPrimaryCollection Collection)
        {
            object thisMonitor = MonitorEnter("Add");
            try
            {
                // Each Collection[i] read takes the source collection's owner monitor while this
                // collection's monitor is held, and each element goes through the single-entry Add
                // with its owner check.
                for (int i = 0; i < Collection.Count; i++)
                {
                    this.Add(Collection[i]);
                }
            }
            finally
            {
                MonitorExit(thisMonitor);
            }
        }
        
		public virtual UserEntrySortableCollection CreateSortableFilterCollection()
		{
            object thisMonitor = MonitorEnter("CreateSortableFilterCollection");
            try
            {
                return new UserEntrySortableCollection(this);
            }
            finally
            {
                MonitorExit(thisMonitor);
            }
		}
        
		//------------------------------------------------------------------
		// 
		// P U B L I C   I N D E X E D   M E T H O D S
		// 
		//------------------------------------------------------------------
		
        public virtual UserEntry GetObjectByPrimaryKey(  int UserID )
        {
            object thisMonitor = MonitorEnter("GetObjectByPrimaryKey");
            try
            {
            	// The key is the plain decimal text of the ID, so UserID 42 looks up "42" and -7
            	// looks up "-7".
            	string thisKey = "";
            	thisKey += UserID.ToString();
                return (UserEntry)GetObjectByKey( thisKey );
            }
            finally
            {
                MonitorExit(thisMonitor);
            }
        }
        public virtual bool ContainsObjectByPrimaryKey( int UserID )
        {
            object thisMonitor = MonitorEnter("ContainsObjectByPrimaryKey");
            try
            {
            	string thisKey = "";
            	thisKey += UserID.ToString();
                return ContainsObjectByKey( thisKey );
            }
            finally
            {
                MonitorExit(thisMonitor);
            }
        }
        /// <summary>
        /// The dictionary indexer throws KeyNotFoundException for a missing key and
        /// ArgumentNullException for a null one, so callers that may miss should test with the
        /// matching Contains method first.
        /// </summary>
        public virtual UserEntry GetEntryFromLocalCollectionByName( string key )
        {
            object thisMonitor = MonitorEnter("GetEntryFromLocalCollectionByName");
            try
            {
                return m_NameDict[ key ];
            }
            finally
            {
                MonitorExit(thisMonitor);
            }
        }
        /// <summary>
        /// Matching ignores case, so a key of "BOB" finds an entry named "bob".
        /// </summary>
        public virtual bool ContainsEntryInLocalCollectionByName( string key )
        {
            object thisMonitor = MonitorEnter("ContainsEntryInLocalCollectionByName");
            try
            {
                return m_NameDict.ContainsKey( key );
            }
            finally
            {
                MonitorExit(thisMonitor);
            }
        }
        /// <summary>
        /// Entries whose ObleRoPin is null never enter this dictionary, so they cannot be found
        /// here.
        /// </summary>
        public virtual UserEntry GetEntryFromLocalCollectionByObleRoPin( string key )
        {
            object thisMonitor = MonitorEnter("GetEntryFromLocalCollectionByObleRoPin");
            try
            {
                return m_ObleRoPinDict[ key ];
            }
            finally
            {
                MonitorExit(thisMonitor);
            }
        }
        public virtual bool ContainsEntryInLocalCollectionByObleRoPin( string key )
        {
            object thisMonitor = MonitorEnter("ContainsEntryInLocalCollectionByObleRoPin");
            try
            {
                return m_ObleRoPinDict.ContainsKey( key );
            }
            finally
            {
                MonitorExit(thisMonitor);
            }
        }
        /// <summary>
        /// Entries with a null AutoLoginPhone are absent from this lookup.
        /// </summary>
        public virtual UserEntry GetEntryFromLocalCollectionByAutoLoginPhone( string key )
        {
            object thisMonitor = MonitorEnter("GetEntryFromLocalCollectionByAutoLoginPhone");
            try
            {
                return m_AutoLoginPhoneDict[ key ];
            }
            finally
            {
                MonitorExit(thisMonitor);
            }
        }
        public virtual bool ContainsEntryInLocalCollectionByAutoLoginPhone( string key )
        {
            object thisMonitor = MonitorEnter("ContainsEntryInLocalCollectionByAutoLoginPhone");
            try
            {
                return m_AutoLoginPhoneDict.ContainsKey( key );
            }
            finally
            {
                MonitorExit(thisMonitor);
            }
        }
        /// <summary>
        /// Entries with a null H323Alias are absent from this lookup.
        /// </summary>
        public virtual UserEntry GetEntryFromLocalCollectionByH323Alias( string key )
        {
            object thisMonitor = MonitorEnter("GetEntryFromLocalCollectionByH323Alias");
            try
            {
                return m_H323AliasDict[ key ];
            }
            finally
            {
                MonitorExit(thisMonitor);
            }
        }
        public virtual bool ContainsEntryInLocalCollectionByH323Alias( string key )
        {
            object thisMonitor = MonitorEnter("ContainsEntryInLocalCollectionByH323Alias");
            try
            {
                return m_H323AliasDict.ContainsKey( key );
            }
            finally
            {
                MonitorExit(thisMonitor);
            }
        }
		//------------------------------------------------------------------
		// 
		// P R O T E C T E D   M E T H O D S
		// 

        internal override void AddToKeyDictionaries(object entry)
        {
            // Called without taking the monitor itself, so any locking is up to the caller.
            UserEntry uentry = (UserEntry )entry;
            // Name is always indexed; Dictionary.Add throws ArgumentException when another entry
            // already has the same name ignoring case, and ArgumentNullException when Name is
            // null.
            m_NameDict.Add( uentry.Name, uentry );
            // The three optional keys are indexed only when their null flag is clear, and each
            // still throws on a case-insensitive duplicate.
            if( !uentry.IsObleRoPinNull )
                m_ObleRoPinDict.Add( uentry.ObleRoPin, uentry );
            if( !uentry.IsAutoLoginPhoneNull )
                m_AutoLoginPhoneDict.Add( uentry.AutoLoginPhone, uentry );
            if( !uentry.IsH323AliasNull )
                m_H323AliasDict.Add( uentry.H323Alias, uentry );
        }
        internal override void RemoveFromKeyDictionaries(object entry)
        {
            // Lookups are removed by the entry's current key values, so those values must be the
            // ones it had when added or the old keys stay behind.
            UserEntry uentry = (UserEntry )entry;
            // Dictionary.Remove returns false instead of throwing when the key is absent, so
            // removing an entry that was never indexed is harmless.
            m_NameDict.Remove( uentry.Name );
            if( !uentry.IsObleRoPinNull )
                m_ObleRoPinDict.Remove( uentry.ObleRoPin );
            if( !uentry.IsAutoLoginPhoneNull )
                m_AutoLoginPhoneDict.Remove( uentry.AutoLoginPhone );
            if( !uentry.IsH323AliasNull )
                m_H323AliasDict.Remove( uentry.H323Alias );
        }
        internal override void ClearKeyDictionaries()
        {
            // Empties all four lookups and leaves the list itself to the caller.
            m_NameDict.Clear();
            m_ObleRoPinDict.Clear();
            m_AutoLoginPhoneDict.Clear();
            m_H323AliasDict.Clear();
        }
        /// <summary>
        /// The method name is accepted but not used; the returned object is what MonitorExit must
        /// receive, either the owner that was locked or null when there was nothing to lock.
        /// </summary>
        internal override object MonitorEnter(string methodName)
        {
            var mutex = ownerEnum;
            if (null == mutex)
                return null;
            Monitor.Enter(mutex);
            return mutex;
        }
        internal override void MonitorExit(object mutex)
        {
            // A null token means MonitorEnter took no lock, so there is nothing to release.
            if (null == mutex)
                return;
            Monitor.Exit(mutex);
        }
        /// <summary>
        /// Shared by every instance and tagged with the ConfigData trace module.
        /// </summary>
        protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.ConfigData, typeof(UserPrimaryCollection));

    }
}
