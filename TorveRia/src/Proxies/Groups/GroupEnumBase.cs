/*
 * Keeps a client-side list of group entries that is filled, saved and reloaded through a WCF group
 * enumeration service. Every public member locks on the instance when it is a GroupEnum. That lock
 * is reentrant, so nested calls such as Update into GetExistingEntry do not deadlock. Update and
 * Reload both pack the live and removed entries into one transport enum, send it by reference, and
 * rebuild the list from what comes back. They reuse existing GroupEntry objects by GroupID, so
 * references held by callers stay valid. Each server call takes a call context, releases it in a
 * finally block, and rethrows failures through SSoapException.getException.
 */
using System.Threading;
using TorveRia.Data;
using TorveRia.WCF;
using TorveRia.WSGroup;
using TorroTia.Exceptions;
using TorroTia.Tracing;

namespace TorveRia.Proxies.Groups
{
    /// <summary>
    /// Locking and ownership both come from casting this to GroupEnum: the lock object in
    /// MonitorEnter and the owner given to the collection and to new entries. If a derived class is
    /// not a GroupEnum, both are null.
    /// </summary>
    public abstract class GroupEnumBase : SWCFEnum<GroupEnumClient, IGroupEnum>
    {
        /// <summary>
        /// Shared by every instance. The first initOrderByList call fills it from the server, and
        /// later calls from any instance reuse it.
        /// </summary>
        protected static OrderByList _OrderByList = null;
        /// <summary>
        /// Entries in their current order. Its RemovedObjects are sent as deletions on the next
        /// Update or Reload.
        /// </summary>
        protected GroupPrimaryCollection objectList;

        /// <summary>
        /// Klassentrace
        /// </summary>
        protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.IPPBXDATA, typeof(GroupEnum));

        public GroupEnumBase(LibManager libManager)
            : base(libManager)
        {
            // The collection is owned by this enum. If this is not a GroupEnum, the owner passed
            // is null.
            objectList = new GroupPrimaryCollection(this as GroupEnum);
        }

        public virtual GroupPrimaryCollection PrimaryCollection
        {
            get
            {
                // The lock is held only while the reference is read. The caller uses the returned
                // collection afterwards without it.
                object mutex = MonitorEnter(nameof(PrimaryCollection) + ",Get");
                try
                {
                    return objectList;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }

        internal override void initOrderByList()
        {
            try
            {
                // Only the first call reaches the server. Every later call just copies the cached
                // list into this instance's orderByList.
                if (_OrderByList == null)
                {
                    CallContext m_CallContext = null;
                    try
                    {
                        // The context is released even when getOrderByList throws. A failed fetch
                        // leaves _OrderByList null, so the next call tries the server again.
                        m_CallContext = GetCallContext(false);
                        _OrderByList = new OrderByList(m_CallContext.m_Client.getOrderByList());
                    }
                    finally
                    {
                        if (m_CallContext != null) m_CallContext.Release();
                    }
                }
                orderByList = _OrderByList;

            }
            catch (System.Exception e)
            {
                // Any failure, including one from GetCallContext, is converted by
                // SSoapException.getException and traced against this class.
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
        }

        /// <summary>
        /// Gibt das aktuelle Objekt zurück
        ///  
        /// Returns the current object</summary>
        public virtual GroupEntry GetCurrentObject()
        {
            object mutex = MonitorEnter(nameof(GetCurrentObject));
            try
            {
                // A CurIdx of -1 means the list has not been positioned. The two checks tell an
                // unpositioned list apart from an empty one. Any other index goes straight to the
                // collection indexer.
                if ((CurIdx == -1) && (objectList.Count > 0))
                    throw new SBaseException("Enum not initialized. Invoke MoveFirst or MoveNext before invoke GetCurrentObject");

                if ((CurIdx == -1) && (objectList.Count == 0))
                    throw new SBaseException("Enum not initialized. Enum contains no items.");

                return objectList[CurIdx];
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        //
        // Update einzelnes Element , value changed
        // 
        // update single Element , value changed
        //
        internal virtual void Update(GroupEntry entry, bool validateAndSave)
        {

            CallContext m_CallContext = null;
            try
            {
                m_CallContext = GetCallContext(false);
                // The transport entry is passed by reference, so after the call tentry may hold
                // what the server returned rather than what was sent.
                TGroupEnum.TGroupEntry tentry = entry.TGroupsEntry;
                m_CallContext.m_Client.updateEntry(ref tentry, validateAndSave);

                //Die Fremdschlüsselliste muss noch manuell bearbeitet werden
                //ein Update auf die Enumlist ist zum Aktualisieren
                //der Fremdeschlüssellisten notwendig
                try
                {
                    // Key lookups are built from the entry's current values. So the entry is
                    // removed from them before the server's record replaces its transport object,
                    // and added back afterwards. Errors from either step are swallowed, so a
                    // completed server update is not turned into an exception.
                    PrimaryCollection.RemoveFromKeyDictionaries(entry);
                }
                catch (System.Exception)
                {
                }
                entry.SetTransportObject(tentry);

                try
                {
                    PrimaryCollection.AddToKeyDictionaries(entry);
                }
                catch (System.Exception)
                {
                }

            }
            catch (System.Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                if (m_CallContext != null) m_CallContext.Release();
            }
        }

        //
        //Achtung GroupEnum setzen!!!!
        protected virtual GroupEntry GetExistingEntry(TGroupEnum.TGroupEntry tEntry)
        {
            object mutex = MonitorEnter(nameof(GetExistingEntry));
            try
            {
                // Reusing the object already held for this GroupID keeps caller references valid.
                // Only its transport data is swapped for the server's.
                if (PrimaryCollection.ContainsObjectByPrimaryKey(tEntry.m_GroupID))
                {
                    GroupEntry entry = PrimaryCollection.GetObjectByPrimaryKey(tEntry.m_GroupID);
                    entry.SetTransportObject(tEntry);
                    return entry;
                }

                // Second chance for a subclass to supply an existing object. It is taken out of
                // the local collection before being refreshed, and the caller then adds it to the
                // rebuilt list.
                GroupEntry customEntry = GetCustomExistingEntry(tEntry);

                if (customEntry != null)
                {
                    PrimaryCollection.RemoveFromLocalCollection(customEntry, false);
                    customEntry.SetTransportObject(tEntry);
                    return customEntry;
                }
                // No match by key or by hook, so a new entry wraps the server's record.
                return new GroupEntry(this as GroupEnum, tEntry);
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        /// <summary>
        /// Kann genutzt werden, um vorhandenes Entry aus Custom Enum zu nutzen
        ///  
        /// Can be used to get existing entry from custom enum to use it</summary>
        protected virtual GroupEntry GetCustomExistingEntry(TGroupEnum.TGroupEntry tEntry)
        {
            object mutex = MonitorEnter(nameof(GetCustomExistingEntry));
            try
            {
                // Base hook: returning null makes GetExistingEntry create a new entry. Overrides
                // return an object to reuse.
                return null;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        //
        // Update Liste
        //
        // update list
        //
        /// <summary>
        /// Sendet die Enumeration zum Server und speichert Änderungen
        ///  
        /// Sends the enumeration to server and save changes</summary>
        public virtual void Update()
        {
            object mutex = MonitorEnter(nameof(Update));
            try
            {
                CallContext m_CallContext = null;
                try
                {
                    m_CallContext = GetCallContext(false);
                    TGroupEnum tenum = new TGroupEnum();
                    // Arrays are sized from the current lists, e.g. 3 live and 1 removed entry
                    // give lengths 3 and 1. Removed entries are sent as they are, without
                    // fillTransportObjectsCollections.
                    tenum.GroupsEntries = new TGroupEnum.TGroupEntry[objectList.Count];
                    tenum.GroupsDeletedEntries = new TGroupEnum.TGroupEntry[objectList.RemovedObjects.Count];
                    GroupPrimaryCollection gList;

                    for (int i = 0; i < objectList.Count; i++)
                    {
                        tenum.GroupsEntries[i] = objectList[i].m_TGroupEntry;
                        // Each live entry's transport object is completed by
                        // GroupEntryBase.fillTransportObjectsCollections before it is sent.
                        GroupEntryBase.fillTransportObjectsCollections(tenum.GroupsEntries[i], objectList[i]);
                    }
                    for (int i = 0; i < objectList.RemovedObjects.Count; i++)
                    {
                        tenum.GroupsDeletedEntries[i] = ((GroupEntry)objectList.RemovedObjects[i]).m_TGroupEntry;
                    }
                    // tenum comes back from the server, and its GroupsEntries drive the rebuild
                    // below. The returned length can differ from the number sent.
                    m_CallContext.m_Client.updateEnum(ref tenum);
                    //
                    // Achtung im gesamten Method kein Entry von IpPbx laden
                    //
                    // attention in this Method dont't load entry from IpPbx
                    //
                    gList = new GroupPrimaryCollection(this as GroupEnum);

                    for (int i = 0; i < tenum.GroupsEntries.Length; i++)
                    {
                        // Each returned record is mapped to an object already known by GroupID
                        // where possible, so the rebuilt list reuses those objects.
                        gList.Add(GetExistingEntry(tenum.GroupsEntries[i]));
                    }

                    // objectList takes over the rebuilt contents, and the temporary collection is
                    // then detached from this enum.
                    objectList.UpdateList(gList);
                    gList.ownerEnum = null;
                }
                catch (System.Exception e)
                {
                    throw SSoapException.getException(e, ClassTrace, m_LibManager);
                }
                finally
                {
                    if (m_CallContext != null) m_CallContext.Release();
                }
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        //
        // Reload gesamte Liste
        //
        // reload whole list
        //
        /// <summary>
        /// Lädt die gesamte Liste neu
        ///  
        /// Reload the whole list</summary>
        public virtual void Reload()
        {
            object mutex = MonitorEnter(nameof(Reload));
            try
            {
                CallContext m_CallContext = null;
                try
                {
                    m_CallContext = GetCallContext(false);
                    //
                    // Originalliste speichern, um diese dann wieder zu aktualisieren
                    //
                    // save original list to be able to update this
                    //
                    TGroupEnum tenum = new TGroupEnum();
                    tenum.GroupsEntries = new TGroupEnum.TGroupEntry[objectList.Count];
                    tenum.GroupsDeletedEntries = new TGroupEnum.TGroupEntry[objectList.RemovedObjects.Count];
                    GroupPrimaryCollection gList;

                    for (int i = 0; i < objectList.Count; i++)
                    {
                        tenum.GroupsEntries[i] = objectList[i].m_TGroupEntry;
                        GroupEntryBase.fillTransportObjectsCollections(tenum.GroupsEntries[i], objectList[i]);
                    }
                    for (int i = 0; i < objectList.RemovedObjects.Count; i++)
                    {
                        tenum.GroupsDeletedEntries[i] = ((GroupEntry)objectList.RemovedObjects[i]).m_TGroupEntry;
                    }

                    // Packing is the same as in Update, including the pending removals. The call
                    // is reloadEnum, and the list is rebuilt from the records it returns.
                    gList = new GroupPrimaryCollection(this as GroupEnum);
                    m_CallContext.m_Client.reloadEnum(ref tenum);
                    //
                    // Achtung im gesamten Method kein Entry von IpPbx laden
                    //
                    // attention in this Method dont't load entry from IpPbx
                    //
                    for (int i = 0; i < tenum.GroupsEntries.Length; i++)
                    {
                        gList.Add(GetExistingEntry(tenum.GroupsEntries[i]));
                    }

                    objectList.UpdateList(gList);
                    gList.ownerEnum = null;
                }
                catch (System.Exception e)
                {
                    throw SSoapException.getException(e, ClassTrace, m_LibManager);
                }
                finally
                {
                    if (m_CallContext != null) m_CallContext.Release();
                }
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        /// <summary>
        /// Gibt die Anzahl der Listenelements zurück
        ///  
        /// Get the number of List Elements</summary>
        public override int Count()
        {
            object mutex = MonitorEnter(nameof(Count));
            try
            {
                return objectList.Count;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        //
        // CurIdx ist nach operation undefiniert
        //
        // CurIdx is undefined after operation
        /// <summary>
        /// Löscht die Liste
        ///  
        /// Deletes the list</summary>
        public override void Clear()
        {
            object mutex = MonitorEnter(nameof(Clear));
            try
            {
                objectList.Clear();
                // Reset so that GetCurrentObject throws until the list is positioned again.
                CurIdx = -1;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        /// <summary>
        /// Gibt das Objektes mit dem angegebenen Primärschlüsselwert zurück
        ///  
        /// Get object with specified primary key value</summary>
        public virtual GroupEntry GetObjectByPrimaryKey(int GroupID)
        {
            object mutex = MonitorEnter(nameof(GetObjectByPrimaryKey));
            try
            {
                // Lookup goes through the collection by GroupID. The lock taken here is reentered
                // by the PrimaryCollection getter.
                return PrimaryCollection.GetObjectByPrimaryKey(GroupID);
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        /// <summary>
        /// Gibt die OrderByList zurück
        ///  
        /// Get Orderbylist</summary>
        public virtual OrderByList GetOrderByList()
        {
            object mutex = MonitorEnter(nameof(GetOrderByList));
            try
            {
                initOrderByList();
                // Returns the shared static list, which initOrderByList has just loaded if it was
                // missing.
                return _OrderByList;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        public virtual ValueListCollection getValueLists(ValueLists valueLists)
        {
            object mutex = MonitorEnter(nameof(getValueLists));
            try
            {
                CallContext m_CallContext = null;
                try
                {
                    m_CallContext = GetCallContext(false);
                    // The flags value is cast to uint for the service call. Each call builds a new
                    // ValueListCollection from the reply, and nothing is cached.
                    return new ValueListCollection(m_CallContext.m_Client.getValueLists((uint)valueLists));
                }
                catch (System.Exception e)
                {
                    throw SSoapException.getException(e, ClassTrace, m_LibManager);
                }
                finally
                {
                    if (m_CallContext != null) m_CallContext.Release();
                }
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        internal virtual object MonitorEnter(string methodName)
        {
            // Locks on the enum object itself. When this is not a GroupEnum, no lock is taken and
            // null is returned, which MonitorExit then skips.
            object tempObj = this as GroupEnum;
            if (tempObj == null)
                return null;

            Monitor.Enter(tempObj);
            return tempObj;
        }

        internal virtual void MonitorExit(object mutex)
        {
            // Null means MonitorEnter took no lock, so there is nothing to release.
            if (mutex == null)
                return;

            Monitor.Exit(mutex);
        }
    }
}
