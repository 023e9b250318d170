/*
 * Shared base for the public-number enum. It owns objectList, the local collection of
 * PublicNumberEntry objects, and serialises access to it by locking the instance itself through
 * MonitorEnter and MonitorExit. Update and Reload send the whole local list plus the removed
 * objects to the service in one TPublicNumberEnum. They then rebuild the list from the response,
 * using GetExistingEntry to update entries already held in place instead of replacing them. The
 * order-by list is fetched once and cached statically for all instances. Clear resets the cursor
 * CurIdx, and GetCurrentObject checks it.
 */
using System;
using System.ServiceModel;
using System.Threading;
using TorveRia.Data;
using TorroTia.Exceptions;
using TorroTia.Util;
using TorveRia.WSPublicNumber;
using TorroTia.Tracing;
using TorroTia.Enumeration;
using TorveRia.WCF;

namespace TorveRia.Proxies.PublicNumbers
{
    public abstract class PublicNumberEnumBase : SWCFEnum<PublicNumberEnumClient, IPublicNumberEnum>
        {
        /// <summary>
        /// Static cache filled by the first initOrderByList call; later calls on any instance reuse
        /// it without asking the service.
        /// </summary>
        protected static OrderByList _OrderByList = null;
        protected  PublicNumberPrimaryCollection objectList;
        protected static TorroTia.Tracing.STraceInfo ClassTrace = new TorroTia.Tracing.STraceInfo(TorroTia.Tracing.TraceModules.SSWCfgDataLib, typeof(PublicNumberEnum));

        public PublicNumberEnumBase(LibManager libManager)
          : base(libManager)
        {
              // The cast requires this to be a PublicNumberEnum, or a type derived from it; any
              // other subclass throws InvalidCastException here.
              objectList = new PublicNumberPrimaryCollection((PublicNumberEnum)this);
        }


        /// <summary>
        /// The lock covers only reading the reference. The returned collection is then used by the
        /// caller without the lock.
        /// </summary>
        public virtual PublicNumberPrimaryCollection PrimaryCollection
        {
            get
            {
                object mutex = MonitorEnter("PrimaryCollection,Get");
                try
                {
                    return this.objectList;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }


        /// <summary>
        /// Also copies the cached list into the inherited orderByList field. A fetch failure
        /// releases the context in the inner finally before the outer catch converts the exception.
        /// </summary>
        internal override void initOrderByList()
        {
            try
            {
                if (_OrderByList == null)
                {
                    SWCFProxy<PublicNumberEnumClient, IPublicNumberEnum>.CallContext client = null;
                    try
                    {
                        client = GetCallContext(false);
                        _OrderByList = new OrderByList(client.m_Client.getOrderByList());
                    }
                    finally
                    {
                        if (client != null) client.Release();
                    }
                }
             orderByList = _OrderByList;
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
        }

        public virtual PublicNumberEntry GetCurrentObject()
        {
            object mutex = MonitorEnter("GetCurrentObject");
            try
            {
                // A CurIdx of -1 means no move has positioned the cursor. The two checks give
                // different messages for a populated list and an empty one.
                if (CurIdx == -1 && objectList.Count > 0) throw new SBaseException("Enum not initialized. Invoke MoveFirst or MoveNext before invoke GetCurrentObject");
                if (CurIdx == -1 && objectList.Count == 0) throw new SBaseException("Enum not initialized. Enum contains no items.");
                return objectList[CurIdx];
            }
            finally
            {
                MonitorExit(mutex);
            }
        }





        /// <summary>
        /// Sends one entry to the service, then files it again in the collection's key
        /// dictionaries. It is removed before SetTransportObject and added back after it, so it
        /// leaves with its old data and returns with the server's data. Failures in either
        /// dictionary step are ignored, so an entry not held in the collection does not make the
        /// update fail.
        /// </summary>
        internal virtual void Update(PublicNumberEntry entry, Boolean validateAndSave)
        {
            SWCFProxy<PublicNumberEnumClient, IPublicNumberEnum>.CallContext client = null;
            try
            {
                client = GetCallContext(false);
                TPublicNumberEnum.TPublicNumberEntry tEntry = entry.TPublicNumbersEntry;
                // Passed by ref, so the server's version of the entry comes back in tEntry.
                client.m_Client.updateEntry(ref tEntry, validateAndSave);
                try
                {
                   PrimaryCollection.RemoveFromKeyDictionaries(entry);
                }
                catch (Exception)
                {
                }
                entry.SetTransportObject(tEntry);
                try
                {
                    PrimaryCollection.AddToKeyDictionaries(entry);
                }
                catch (Exception)
                {
                }

            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                if (client != null) client.Release();
            }
        }


        /// <summary>
        /// Maps a transport entry from a service response to a local object. For example, if the
        /// response carries ID 7 and the collection already holds ID 7, that object gets the new
        /// data and is returned. Otherwise the custom hook may supply a match, which is taken out
        /// of the local collection before reuse. Failing both, a new wrapper is created.
        /// </summary>
        protected virtual PublicNumberEntry GetExistingEntry(TPublicNumberEnum.TPublicNumberEntry tEntry)
        {
            object mutex = MonitorEnter("GetExistingEntry");
            try
            {
                // standard
                if (this.PrimaryCollection.ContainsObjectByPrimaryKey(tEntry.m_PublicNumberID))
                {
                    PublicNumberEntry existingEntry = this.PrimaryCollection.GetObjectByPrimaryKey(tEntry.m_PublicNumberID);
                    existingEntry.SetTransportObject(tEntry);
                    return existingEntry;
                }
                // inherited class support
                PublicNumberEntry customExistingEntry = GetCustomExistingEntry(tEntry);
                if (customExistingEntry != null)
                {
                    PrimaryCollection.RemoveFromLocalCollection(customExistingEntry, false);
                    customExistingEntry.SetTransportObject(tEntry);
                    return customExistingEntry;
                }
                // new object completely
                return new PublicNumberEntry((PublicNumberEnum)this, tEntry);
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        /// <summary>
        /// Returning null makes GetExistingEntry fall through to creating a new wrapper; derived
        /// classes can override this to match entries another way.
        /// </summary>
        protected virtual PublicNumberEntry GetCustomExistingEntry(TPublicNumberEnum.TPublicNumberEntry tEntry)
        {
            object mutex = MonitorEnter("GetCustomExistingEntry");
            try
            {
                // inherited
                return null;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }


        /// <summary>
        /// Sends the full local state: the current entries and the removed ones. It then rebuilds
        /// objectList from the service's reply.
        /// </summary>
        public virtual void Update()
        {
            object mutex = MonitorEnter("Update");
            try
            {
                SWCFProxy<PublicNumberEnumClient, IPublicNumberEnum>.CallContext client = null;
                try
                {
                    client = GetCallContext(false);
                    TPublicNumberEnum wsEnum = new TPublicNumberEnum();
                    // The arrays are sized to the current counts, so each slot is filled by one of
                    // the loops below.
                    wsEnum.PublicNumbersEntries = new TPublicNumberEnum.TPublicNumberEntry[this.objectList.Count];
                    wsEnum.PublicNumbersDeletedEntries = new TPublicNumberEnum.TPublicNumberEntry[this.objectList.RemovedObjects.Count];
                    for(var i=0; i < this.objectList.Count; i++)
                    {
                       wsEnum.PublicNumbersEntries[i] = this.objectList[i].m_TPublicNumberEntry;
                       // Copies the entry's collections into its transport object before it is
                       // sent.
                       PublicNumberEntryBase.fillTransportObjectsCollections(wsEnum.PublicNumbersEntries[i], this.objectList[i]);
                    }
                    for (var i = 0; i < this.objectList.RemovedObjects.Count; i++)
                    {
                        wsEnum.PublicNumbersDeletedEntries[i] = ((PublicNumberEntry)this.objectList.RemovedObjects[i]).m_TPublicNumberEntry;
                    }
                    // Passed by ref: after the call, wsEnum holds the server's version, and the
                    // loop below reads the entries from it.
                    client.m_Client.updateEnum(ref wsEnum);
                    PublicNumberPrimaryCollection newCollection = new PublicNumberPrimaryCollection((PublicNumberEnum)this);
                    for (int i = 0; i < wsEnum.PublicNumbersEntries.Length; i++)
                    {
                        // GetExistingEntry and PrimaryCollection take the same lock again. Monitor
                        // is reentrant on the owning thread, so this nested locking does not
                        // deadlock.
                        newCollection.Add(GetExistingEntry(wsEnum.PublicNumbersEntries[i]));
                    }
                   // Merges the rebuilt entries into the live collection. The temporary collection
                   // is then detached from this owner.
                   objectList.UpdateList(newCollection);
                    newCollection.ownerEnum = null;
                }
                catch (Exception e)
                {
                    throw SSoapException.getException(e, ClassTrace, m_LibManager);
                }
                finally
                {
                    if (client != null) client.Release();
                }
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        /// <summary>
        /// Builds the same payload as Update but calls reloadEnum, then rebuilds the local list the
        /// same way from the reply.
        /// </summary>
        public virtual void Reload()
        {
            object mutex = MonitorEnter("Reload");
            try
            {
                SWCFProxy<PublicNumberEnumClient, IPublicNumberEnum>.CallContext client = null;
                try
                {
                    client = GetCallContext(false);
                    TPublicNumberEnum wsEnum = new TPublicNumberEnum();
                    wsEnum.PublicNumbersEntries = new TPublicNumberEnum.TPublicNumberEntry[this.objectList.Count];
                    wsEnum.PublicNumbersDeletedEntries = new TPublicNumberEnum.TPublicNumberEntry[this.objectList.RemovedObjects.Count];
                    for (var i = 0; i < this.objectList.Count; i++)
                    {
                        wsEnum.PublicNumbersEntries[i] = this.objectList[i].m_TPublicNumberEntry;
                        PublicNumberEntryBase.fillTransportObjectsCollections(wsEnum.PublicNumbersEntries[i], this.objectList[i]);
                    }
                    for (var i = 0; i < this.objectList.RemovedObjects.Count; i++)
                    {
                        wsEnum.PublicNumbersDeletedEntries[i] = ((PublicNumberEntry)this.objectList.RemovedObjects[i]).m_TPublicNumberEntry;
                    }

                    PublicNumberPrimaryCollection newCollection = new PublicNumberPrimaryCollection((PublicNumberEnum)this);
                    client.m_Client.reloadEnum(ref wsEnum);
                    for (int i = 0; i < wsEnum.PublicNumbersEntries.Length; i++)
                    {
                        newCollection.Add(GetExistingEntry(wsEnum.PublicNumbersEntries[i]));
                    }
                   objectList.UpdateList(newCollection);
                    newCollection.ownerEnum = null;
                }
                catch (Exception e)
                {
                    throw SSoapException.getException(e, ClassTrace, m_LibManager);
                }
                finally
                {
                    if (client != null) client.Release();
                }
            }
            finally
            {
                MonitorExit(mutex);
            }
        }
        /// <summary>
        /// Reads the count under the instance lock.
        /// </summary>
        public override int Count()
        {
            object mutex = MonitorEnter("Count");
            try
            {
                return this.objectList.Count;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        public override void Clear()
        {
            object mutex = MonitorEnter("Clear");
            try
            {
                this.objectList.Clear();
                // -1 marks the cursor as unpositioned, which GetCurrentObject rejects.
                CurIdx = -1;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }



        /// <summary>
        /// Looks the entry up in the local collection only; no service call is made.
        /// </summary>
        public  virtual PublicNumberEntry GetObjectByPrimaryKey(
      Int32 PublicNumberID
        )
        {
            object mutex = MonitorEnter("GetObjectByPrimaryKey");
            try
            {
                return this.PrimaryCollection.GetObjectByPrimaryKey(
          PublicNumberID
        );
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        /// <summary>
        /// Returns the static cache, which initOrderByList fills on first use.
        /// </summary>
        public virtual OrderByList GetOrderByList()
        {
            object mutex = MonitorEnter("GetOrderByList");
            try
            {
                initOrderByList();
                return _OrderByList;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        /// <summary>
        /// The ValueLists value is cast to uint for the service; the IDs it returns are wrapped in
        /// a ValueListCollection.
        /// </summary>
        public virtual ValueListCollection getValueLists(
        ValueLists valueLists
        )
        {
            object mutex = MonitorEnter("getValueLists");
            try
            {
                SWCFProxy<PublicNumberEnumClient, IPublicNumberEnum>.CallContext client = null;
                try
                {
                    client = GetCallContext(false);
                    var ids = client.m_Client.getValueLists((uint)valueLists);
                    return new ValueListCollection(ids);
                }
                catch (Exception e)
                {
                    throw SSoapException.getException(e, ClassTrace, m_LibManager);
                }
                finally
                {
                    if (client != null) client.Release();
                }
            }
            finally
            {
                MonitorExit(mutex);
            }
        }


        /// <summary>
        /// The lock object is the instance itself, so any code that locks the same object also
        /// blocks these methods. Every caller pairs this with MonitorExit in a finally block.
        /// </summary>
        internal virtual object MonitorEnter(string methodName)
        {
            object mutex = (PublicNumberEnum)this;
            if (mutex == null) return null;
            Monitor.Enter(mutex);
            return mutex;
        }

        /// <summary>
        /// Must run on the thread that entered the lock; a null mutex is ignored.
        /// </summary>
        internal virtual void MonitorExit(object mutex)
        {
            if( mutex == null) return;
            Monitor.Exit(mutex);
        }



    }
}
