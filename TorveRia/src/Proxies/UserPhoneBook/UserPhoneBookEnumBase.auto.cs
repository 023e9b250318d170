/*
 * Client-side base for an enumeration of user phone book entries that are kept in a local primary
 * collection and synchronized with a remote service through a WCF client. Public members lock the
 * instance through MonitorEnter/MonitorExit, so the cursor and the collection change under one
 * lock. Monitor locks are reentrant, so nested calls on the same thread, such as Update calling
 * GetExistingEntry and PrimaryCollection, do not block themselves. Update and Reload send the
 * current and removed entries to the service, then rebuild the list from the returned transport
 * objects, reusing existing entry objects that have the same EntryID. Each service call takes a
 * CallContext, releases it in a finally block, and rethrows any failure as the exception built by
 * SSoapException.getException.
 */
using System;
using System.ServiceModel;
using TorveRia.Data;
using TorveRia.WCF;
using TorveRia.WSUserPhoneBook;
using TorroTia.Exceptions;
using TorroTia.Tracing;
using TUserPhoneBookEntry = TorveRia.WSUserPhoneBook.TUserPhoneBookEnum.TUserPhoneBookEntry;

namespace TorveRia.Proxies.UserPhoneBook
{
    public abstract class UserPhoneBookEnumBase : SWCFEnum<UserPhoneBookEnumClient, IUserPhoneBookEnum>
    {
       
        /// <summary>
        /// Static, so a single OrderByList fetched from the service serves every instance. It stays
        /// null until the first initOrderByList call.
        /// </summary>
        protected static OrderByList _OrderByList = null;
        /// <summary>
        /// The local entry list that Count, GetCurrentObject, Clear and the update methods work on.
        /// Its contents are replaced through UpdateList, not by assigning a new collection.
        /// </summary>
        protected UserPhoneBookPrimaryCollection objectList;
        public UserPhoneBookEnumBase(LibManager libManager)
            : base(libManager)
        {
            // The downcast lets the base pass itself as the concrete UserPhoneBookEnum.
            // It would fail if a different subclass were used.
            objectList = new UserPhoneBookPrimaryCollection((UserPhoneBookEnum)this);
        }

        public virtual UserPhoneBookPrimaryCollection PrimaryCollection
        {
            get
            {
                object mutex_Object = MonitorEnter("PrimaryCollection,Get");
                try 
                {
                    return objectList;
                }
                finally
                {
                    MonitorExit(mutex_Object);
                }
            }
        }
      
        /// <summary>
        /// Fetches the sort-order list from the service only while the shared static cache is
        /// empty. Later calls on any instance reuse the cached list.
        /// </summary>
        internal override void initOrderByList()
        {
            try
            {
                if (_OrderByList == null)
                {
                    CallContext callContext = null;
                    try
                    {
                        callContext = GetCallContext(false);
                        _OrderByList = new OrderByList(callContext.m_Client.getOrderByList());
                    }
                    finally
                    {
                        // The context is released even if getOrderByList throws. The null check
                        // covers a failure inside GetCallContext itself.
                        if (callContext != null)
                            callContext.Release();
                    }
                }

                // The shared list is copied into this instance's field on every call, including
                // calls that found it already cached.
                this.orderByList = _OrderByList;
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
        }
        protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.CLIENT_LIB, typeof(UserPhoneBookEnum));
        
        public virtual UserPhoneBookEntry GetCurrentObject()
        {
            object mutex_Object = MonitorEnter("GetCurrentObject");
            try
            {
                // A CurIdx of -1 means the cursor has not been placed yet. The two checks choose
                // between a message for an unstarted, non-empty enum and one for an empty enum.
                // Any other out-of-range index is left to the collection indexer.
                if (CurIdx == -1 && objectList.Count > 0)
                    throw new SBaseException("Enum not initialized. Invoke MoveFirst or MoveNext before invoke GetCurrentObject");

                if (CurIdx == -1 && objectList.Count == 0)
                    throw new SBaseException("Enum not initialized. Enum contains no items.");

                return objectList[CurIdx];
            }
            finally
            {
                MonitorExit(mutex_Object);
            }
        }

        /// <summary>
        /// Saves a single entry. The transport object is passed by ref, so the service can return a
        /// changed copy, which then replaces the entry's data.
        /// </summary>
        internal virtual void Update(UserPhoneBookEntry entry, bool validateAndSave)
        {            
            CallContext callContext = null;
            try
            {                
                callContext = GetCallContext(false);                
                TUserPhoneBookEntry tEntry = entry.TUserPhoneBookEntry;
                callContext.m_Client.updateEntry(ref tEntry, validateAndSave);
                try
                {
                    // The entry is removed from the key dictionaries under its old values before
                    // the new transport object is applied, then re-added under the new values.
                    // Errors in either step are swallowed, and the new transport object is applied
                    // regardless.
                    PrimaryCollection.RemoveFromKeyDictionaries(entry);
                }
                catch (Exception) { }
                entry.SetTransportObject(tEntry);
                try
                {
                    PrimaryCollection.AddToKeyDictionaries(entry);
                }
                catch (Exception) { }
            }            
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callContext != null)
                    callContext.Release();
            }
        }        

        /// <summary>
        /// Maps a returned transport object to an entry object, keeping object identity where
        /// possible. For example, if the list holds EntryIDs 3 and 7 and the service returns 7 and
        /// 9, entry 7 is refreshed in place and entry 9 is created new.
        /// </summary>
        protected virtual UserPhoneBookEntry GetExistingEntry(TUserPhoneBookEntry tEntry)
        {
            object mutex_Object = MonitorEnter("GetExistingEntry");
            try
            {
                if (PrimaryCollection.ContainsObjectByPrimaryKey(tEntry.m_EntryID))
                {
                    UserPhoneBookEntry entry = PrimaryCollection.GetObjectByPrimaryKey(tEntry.m_EntryID);
                    entry.SetTransportObject(tEntry);
                    return entry;
                }
                else
                {
                    UserPhoneBookEntry entry = GetCustomExistingEntry(tEntry);
                    if (entry != null)
                    {
                        // An entry found by the custom hook is taken out of the local collection
                        // before refresh, since the caller adds it to the rebuilt collection.
                        PrimaryCollection.RemoveFromLocalCollection(entry, false);
                        entry.SetTransportObject(tEntry);
                        return entry;
                    }
                    return new UserPhoneBookEntry((UserPhoneBookEnum)this, tEntry);
                }
            }
            finally
            {
                MonitorExit(mutex_Object);
            }
        }
        /// <summary>
        /// Hook for subclasses to match entries by something other than the primary key. The base
        /// version always returns null, so only primary-key matches are reused.
        /// </summary>
        protected virtual UserPhoneBookEntry GetCustomExistingEntry(TUserPhoneBookEntry tEntry) 
        {
            object mutex_Object = MonitorEnter("GetCustomExistingEntry");
            try
            {
                return null;
            }
            finally
            {
                MonitorExit(mutex_Object);
            }
        }

        public virtual void Update()
        {
            object mutex_Object = MonitorEnter("Update");
            try 
            {
                CallContext callContext = null;
                try
                {
                    callContext = GetCallContext(false);
                    TUserPhoneBookEnum tEnum = new TUserPhoneBookEnum();
                    // Both arrays are sized to the current live and removed counts, so each slot
                    // is filled by the loops below.
                    tEnum.UserPhoneBookEntries = new TUserPhoneBookEntry[objectList.Count];
                    tEnum.UserPhoneBookDeletedEntries = new TUserPhoneBookEntry[objectList.RemovedObjects.Count];
                    for (int i = 0; i < objectList.Count; i++)
                    {
                        tEnum.UserPhoneBookEntries[i] = objectList[i].m_TUserPhoneBookEntry;
                        UserPhoneBookEntry.fillTransportObjectsCollections(tEnum.UserPhoneBookEntries[i], objectList[i]);
                    }
                    for (int i = 0; i < objectList.RemovedObjects.Count; i++)
                        tEnum.UserPhoneBookDeletedEntries[i] = ((UserPhoneBookEntry)objectList.RemovedObjects[i]).m_TUserPhoneBookEntry;

                    // The service receives live and deleted entries together. Because tEnum is
                    // passed by ref, it comes back holding the resulting entry set.
                    callContext.m_Client.updateEnum(ref tEnum);
                    UserPhoneBookPrimaryCollection c = new UserPhoneBookPrimaryCollection((UserPhoneBookEnum)this);
                    for (int i = 0; i < tEnum.UserPhoneBookEntries.Length; i++)
                        c.Add(GetExistingEntry(tEnum.UserPhoneBookEntries[i]));
                    // The rebuilt collection replaces the contents of objectList. The temporary
                    // collection is then detached from this enum by clearing its owner.
                    objectList.UpdateList(c);
                    c.ownerEnum = null;
                }
                catch (Exception e)
                {
                    throw SSoapException.getException(e, ClassTrace, m_LibManager);
                }
                finally
                {
                    if (callContext != null)
                        callContext.Release();
                }
            }
            finally
            {
                MonitorExit(mutex_Object);
            }
        }

        public virtual void Reload()
        {
            object mutex_Object = MonitorEnter("Reload");
            try 
            {
                CallContext callContext = null;
                try
                {
                    callContext = GetCallContext(false);
                    TUserPhoneBookEnum tEnum = new TUserPhoneBookEnum();
                    tEnum.UserPhoneBookEntries = new TUserPhoneBookEntry[objectList.Count];
                    tEnum.UserPhoneBookDeletedEntries = new TUserPhoneBookEntry[objectList.RemovedObjects.Count];
                    for (int i = 0; i < objectList.Count; i++)
                    {
                        tEnum.UserPhoneBookEntries[i] = objectList[i].m_TUserPhoneBookEntry;
                        UserPhoneBookEntry.fillTransportObjectsCollections(tEnum.UserPhoneBookEntries[i], objectList[i]);
                    }
                    for (int i = 0; i < objectList.RemovedObjects.Count; i++)
                        tEnum.UserPhoneBookDeletedEntries[i] = ((UserPhoneBookEntry)objectList.RemovedObjects[i]).m_TUserPhoneBookEntry;

                    UserPhoneBookPrimaryCollection c = new UserPhoneBookPrimaryCollection((UserPhoneBookEnum)this);
                    // Same packing as Update, but the service call reloads the entries instead of
                    // saving them. The returned set replaces the local list in the same way.
                    callContext.m_Client.reloadEnum(ref tEnum);
                    for (int i = 0; i < tEnum.UserPhoneBookEntries.Length; i++)
                        c.Add(GetExistingEntry(tEnum.UserPhoneBookEntries[i]));

                    objectList.UpdateList(c);
                    c.ownerEnum = null;
                }
                catch (Exception e)
                {
                    throw SSoapException.getException(e, ClassTrace, m_LibManager);
                }
                finally
                {
                    if (callContext != null)
                        callContext.Release();
                }
            }
            finally
            {
                MonitorExit(mutex_Object);
            }
        }
        
        public override int Count()
        {
            object mutex_Object = MonitorEnter("Count");
            try
            {
                return objectList.Count;
            }
            finally
            {
                MonitorExit(mutex_Object);
            }
        }
        public override void Clear()
        {
            object mutex_Object = MonitorEnter("Clear");
            try
            {
                this.objectList.Clear();
                // Resetting the cursor makes GetCurrentObject throw until the enum is moved again.
                this.CurIdx = -1;
            }
            finally
            {
                MonitorExit(mutex_Object);
            }
        }
        public virtual UserPhoneBookEntry GetObjectByPrimaryKey(Int32 EntryID)
        {
            object mutex_Object = MonitorEnter("GetObjectByPrimaryKey");
            try
            {
                return this.PrimaryCollection.GetObjectByPrimaryKey(EntryID);
            }
            finally
            {
                MonitorExit(mutex_Object);
            }
        }
        public virtual OrderByList GetOrderByList()
        {
            object mutex_Object = MonitorEnter("GetOrderByList");
            try
            {
                this.initOrderByList();
                // Returns the shared static list, which initOrderByList has just filled if it was
                // empty.
                return _OrderByList;
            }
            finally
            {
                MonitorExit(mutex_Object);
            }
        }

        internal virtual Object MonitorEnter(string methodName)
        {
            // The lock object is the enum instance itself. Every locked member and any outside
            // code locking the same instance are therefore serialized.
            object mutex_Object = (UserPhoneBookEnum)this;
            if (mutex_Object == null)
                return null;
            System.Threading.Monitor.Enter(mutex_Object);

            return mutex_Object;
        }

        internal virtual void MonitorExit(Object mutex)
        {
            // A null mutex means MonitorEnter took no lock, so there is nothing to release.
            if (mutex != null)
            {
                System.Threading.Monitor.Exit(mutex);
            }
        }
    }
}
