/*
 * Shared base for firmware enumerations. It keeps the local FirmwarePrimaryCollection, a cursor
 * (CurIdx) and a static order-by list, and synchronises them with the service. Update and Reload
 * send every current and removed entry to the server and rebuild the collection from the reply,
 * reusing existing FirmwareEntry objects through GetExistingEntry. Locking uses the instance
 * itself, through lock(this) or MonitorEnter/MonitorExit, so both kinds of section exclude each
 * other and can nest.
 */
namespace TorveRia.Proxies.Firmware
{
    using TorveRia.Data;
    using TorveRia.WCF;
    using TorveRia.WSFirmware;
    using TorroTia.Exceptions;
    using TorroTia.Tracing;
    using System;
    using System.Threading;

    public abstract class FirmwareEnumBase : SWCFEnum<FirmwareEnumClient, IFirmwareEnum>
    {
        /// <summary>
        /// The collection is created with this enum as its owner.
        /// </summary>
        protected FirmwarePrimaryCollection objectList;
        /// <summary>
        /// Static, so one order-by list fetched from the server serves all instances.
        /// </summary>
        protected static OrderByList _OrderByList = null;
        protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.CDS, typeof(FirmwareEnum));

        public FirmwareEnumBase(LibManager libManager) : base(libManager)
        {
            // The cast means only FirmwareEnum or a subclass of it can derive from this base; any
            // other subclass fails here with an InvalidCastException.
            this.objectList = new FirmwarePrimaryCollection((FirmwareEnum) this);
        }

        public virtual FirmwarePrimaryCollection PrimaryCollection
        {
            get
            {
                lock (this)
                {
                    return this.objectList;
                }
            }
        }

        internal override void initOrderByList()
        {
            try
            {
                // The list is fetched only on the first call; later calls, from any instance,
                // reuse the cached one.
                if (FirmwareEnumBase._OrderByList == null)
                {
                    CallContext context = null;
                    try
                    {
                        context = this.GetCallContext(false);
                        FirmwareEnumBase._OrderByList = new OrderByList(context.m_Client.getOrderByList());
                    }
                    finally
                    {
                        if (context != null)
                        {
                            context.Release();
                        }
                    }
                }
                this.orderByList = FirmwareEnumBase._OrderByList;
            }
            catch (Exception exception)
            {
                throw SSoapException.getException(exception, ClassTrace, m_LibManager);
            }
        }

        public virtual FirmwareEntry GetCurrentObject()
        {
            lock (this)
            {
                // A CurIdx of -1 means no item is current; the two checks only choose the message,
                // for an empty enum or one not yet moved.
                if ((this.CurIdx == -1) && (this.objectList.Count > 0))
                {
                    throw new SBaseException("Enum not initialized. Invoke MoveFirst or MoveNext before invoke GetCurrentObject");
                }
                if ((this.CurIdx == -1) && (this.objectList.Count == 0))
                {
                    throw new SBaseException("Enum not initialized. Enum contains no items.");
                }
                // Any other index is used as it stands, so it must lie within the collection.
                return this.objectList[this.CurIdx];
            }
        }

        /// <summary>
        /// Sends one entry to the server and takes back the updated transport object;
        /// validateAndSave is passed through unchanged.
        /// </summary>
        internal virtual void Update(FirmwareEntry entry, bool validateAndSave)
        {
            CallContext context = null;
            try
            {
                context = this.GetCallContext(false);
                TFirmwareEnum.TFirmwareEntry tEntry = entry.TFirmwareEntry;
                context.m_Client.updateEntry(ref tEntry, validateAndSave);
                try
                {
                    // The entry leaves the key dictionaries before its transport object is
                    // replaced and is added back afterwards, so it is indexed under the values the
                    // server returned. Failures of either step are ignored, so a server update
                    // that succeeded is not reported as an error.
                    this.PrimaryCollection.RemoveFromKeyDictionaries(entry);
                }
                catch (Exception)
                {
                }
                entry.SetTransportObject(tEntry);
                try
                {
                    this.PrimaryCollection.AddToKeyDictionaries(entry);
                }
                catch (Exception)
                {
                }
            }
            catch (Exception exception)
            {
                throw SSoapException.getException(exception, ClassTrace, m_LibManager);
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
        /// Maps a transport entry from the server to a local object: first by EntryID, then through
        /// GetCustomExistingEntry, otherwise as a new FirmwareEntry. Example: an entry with EntryID
        /// 7 already in the collection comes back as that same object with its data refreshed.
        /// </summary>
        protected virtual FirmwareEntry GetExistingEntry(TFirmwareEnum.TFirmwareEntry tEntry)
        {
            object mutex = null;
            try
            {
                mutex = MonitorEnter("GetExistingEntry");
                if (this.PrimaryCollection.ContainsObjectByPrimaryKey(tEntry.m_EntryID))
                {
                    FirmwareEntry objectByPrimaryKey = this.PrimaryCollection.GetObjectByPrimaryKey(tEntry.m_EntryID);
                    objectByPrimaryKey.SetTransportObject(tEntry);
                    return objectByPrimaryKey;
                }
                FirmwareEntry entry = null;
                entry = this.GetCustomExistingEntry(tEntry);
                if (entry != null)
                {
                    // A custom match is taken out of the local collection before its data is
                    // refreshed; the caller then adds the returned object to the rebuilt
                    // collection.
                    this.PrimaryCollection.RemoveFromLocalCollection((object) entry, false);
                    entry.SetTransportObject(tEntry);
                    return entry;
                }
                return new FirmwareEntry((FirmwareEnum) this, tEntry);
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        /// <summary>
        /// The base form finds no custom match; subclasses override it to match by other keys.
        /// </summary>
        protected virtual FirmwareEntry GetCustomExistingEntry(TFirmwareEnum.TFirmwareEntry tEntry)
        {
            object mutex = null;
            try
            {
                mutex = MonitorEnter("GetCustomExistingEntry");
                return null;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        public virtual void Update()
        {
            object mutex = null;
            try
            {
                // The monitor is held for the whole round trip, including the nested
                // GetExistingEntry calls, which re-enter the same monitor.
                mutex = MonitorEnter("Update");
                CallContext context = null;
                try
                {
                    context = this.GetCallContext(false);
                    // The arrays are sized from the current and removed counts; for example, 3
                    // entries and 1 removed entry give arrays of length 3 and 1.
                    TFirmwareEnum tList = new TFirmwareEnum {
                        FirmwareEntries = new TFirmwareEnum.TFirmwareEntry[this.objectList.Count],
                        FirmwareDeletedEntries = new TFirmwareEnum.TFirmwareEntry[this.objectList.RemovedObjects.Count]
                    };
                    for (int j = 0; j < this.objectList.Count; j++)
                    {
                        tList.FirmwareEntries[j] = this.objectList[j].m_TFirmwareEntry;
                        // Each entry's transport object is also passed, together with the entry,
                        // through FirmwareEntryBase.fillTransportObjectsCollections before the
                        // list is sent.
                        FirmwareEntryBase.fillTransportObjectsCollections(tList.FirmwareEntries[j], this.objectList[j]);
                    }
                    for (int k = 0; k < this.objectList.RemovedObjects.Count; k++)
                    {
                        tList.FirmwareDeletedEntries[k] = ((FirmwareEntry) this.objectList.RemovedObjects[k]).m_TFirmwareEntry;
                    }
                    // tList is passed by ref, so the server's reply replaces it; only its
                    // FirmwareEntries are read afterwards.
                    context.m_Client.updateEnum(ref tList);
                    FirmwarePrimaryCollection firmwares = new FirmwarePrimaryCollection((FirmwareEnum) this);
                    for (int i = 0; i < tList.FirmwareEntries.Length; i++)
                    {
                        // The rebuilt collection follows the order of the server's reply, not the
                        // local order.
                        firmwares.Add(this.GetExistingEntry(tList.FirmwareEntries[i]));
                    }
                    this.objectList.UpdateList(firmwares);
                    // Detaches the temporary collection from this enum once its items have been
                    // handed over through UpdateList.
                    firmwares.ownerEnum = null;
                }
                catch (Exception exception)
                {
                    throw SSoapException.getException(exception, ClassTrace, m_LibManager);
                }
                finally
                {
                    if (context != null)
                    {
                        context.Release();
                    }
                }
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        /// <summary>
        /// Builds and exchanges the list exactly as Update does, but calls the server's reloadEnum
        /// instead of updateEnum.
        /// </summary>
        public virtual void Reload()
        {
            object mutex = null;
            try
            {
                mutex = MonitorEnter("Reload");
                CallContext context = null;
                try
                {
                    context = this.GetCallContext(false);
                    TFirmwareEnum tList = new TFirmwareEnum {
                        FirmwareEntries = new TFirmwareEnum.TFirmwareEntry[this.objectList.Count],
                        FirmwareDeletedEntries = new TFirmwareEnum.TFirmwareEntry[this.objectList.RemovedObjects.Count]
                    };
                    for (int j = 0; j < this.objectList.Count; j++)
                    {
                        tList.FirmwareEntries[j] = this.objectList[j].m_TFirmwareEntry;
                        FirmwareEntryBase.fillTransportObjectsCollections(tList.FirmwareEntries[j], this.objectList[j]);
                    }
                    for (int k = 0; k < this.objectList.RemovedObjects.Count; k++)
                    {
                        tList.FirmwareDeletedEntries[k] = ((FirmwareEntry) this.objectList.RemovedObjects[k]).m_TFirmwareEntry;
                    }
                    FirmwarePrimaryCollection firmwares = new FirmwarePrimaryCollection((FirmwareEnum) this);
                    context.m_Client.reloadEnum(ref tList);
                    for (int i = 0; i < tList.FirmwareEntries.Length; i++)
                    {
                        firmwares.Add(this.GetExistingEntry(tList.FirmwareEntries[i]));
                    }
                    this.objectList.UpdateList(firmwares);
                    firmwares.ownerEnum = null;
                }
                catch (Exception exception)
                {
                    throw SSoapException.getException(exception, ClassTrace, m_LibManager);
                }
                finally
                {
                    if (context != null)
                    {
                        context.Release();
                    }
                }
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        public override int Count()
        {
            lock (this)
            {
                return this.objectList.Count;
            }
        }

        public override void Clear()
        {
            lock (this)
            {
                // Unlike FirmwareEnum.Clear, this makes no server call.
                this.objectList.Clear();
                this.CurIdx = -1;
            }
        }

        public virtual FirmwareEntry GetObjectByPrimaryKey(int EntryID)
        {
            lock (this)
            {
                return this.PrimaryCollection.GetObjectByPrimaryKey(EntryID);
            }
        }

        public virtual OrderByList GetOrderByList()
        {
            lock (this)
            {
                // Makes sure the shared list is loaded before returning it.
                this.initOrderByList();
                return FirmwareEnumBase._OrderByList;
            }
        }

        public virtual ValueListCollection getValueLists(ValueLists valueLists)
        {
            lock (this)
            {
                CallContext context = null;
                try
                {
                    context = this.GetCallContext(false);
                    // The flags are sent to the server as their raw uint value; for example,
                    // ValueLists.InternalNumberID goes as 1.
                    return new ValueListCollection(context.m_Client.getValueLists((uint) ((ValueLists) valueLists)));
                }
                catch (Exception exception)
                {
                    throw SSoapException.getException(exception, ClassTrace, m_LibManager);
                }
                finally
                {
                    if (context != null)
                    {
                        context.Release();
                    }
                }
            }
        }

        /// <summary>
        /// Returns the monitor object so that MonitorExit can release it; because it is the
        /// instance itself, these sections and lock(this) blocks exclude each other.
        /// </summary>
        internal virtual object MonitorEnter(string methodName)
        {
            FirmwareEnum mutex = (FirmwareEnum) this;
            if (mutex == null)
            {
                return null;
            }
            Monitor.Enter(mutex);
            return mutex;
        }

        internal virtual void MonitorExit(object mutex)
        {
            // A null from MonitorEnter means nothing was locked, so nothing is released.
            if (mutex != null)
            {
                Monitor.Exit(mutex);
            }
        }
    }
}
