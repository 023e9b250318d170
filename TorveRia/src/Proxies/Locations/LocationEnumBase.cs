/*
 * Abstract base holding the location enum's local state: a LocationPrimaryCollection of
 * LocationEntry objects, the CurIdx cursor, and an order list fetched once and kept in a static
 * field. Update and Reload send every current and removed entry to the server in one
 * TLocationEnum. They then rebuild the collection from the returned entries through
 * GetExistingEntry, which reuses local instances matched by LocationID or by the subclass's custom
 * match. A per-instance monitor serializes access to this state. The class casts itself to
 * LocationEnum when building collections, entries and locks, so every instance must be a
 * LocationEnum.
 */
using System;
using TorveRia.WCF;
using TorveRia.WSLocation;
using System.ServiceModel;
using TorroTia.Exceptions;
using TorroTia.Tracing;
using System.ServiceModel.Channels;
using TorveRia.Data;
using System.Threading;

namespace TorveRia.Proxies.Locations
{
    public abstract class LocationEnumBase : SWCFEnum<LocationEnumClient, ILocationEnum>
    {
        #region Attributes

	    /// <summary>
	    /// The backing list for PrimaryCollection; entries removed from it are tracked separately
	    /// in RemovedObjects, which Update and Reload send to the server.
	    /// </summary>
	    protected LocationPrimaryCollection objectList;

        #endregion Attributes


        #region Constructors
        /// <summary>
        /// 
        /// </summary>
        /// <param name="libManager"></param>
        public LocationEnumBase(LibManager libManager)
            : base(libManager)
        {
            // The collection is bound to its owning enum here. Dispose and the temporary lists
            // built in Update and Reload clear that link again through ownerEnum.
            objectList = new LocationPrimaryCollection((LocationEnum)this);
        }
        #endregion Construtor

        #region Properties


        #endregion Properties

        #region GeneratedSource_Properties

        /// <summary>
        /// Gets the primary collection of locations as <see cref="LocationPrimaryCollection"/>
        /// </summary>
        public virtual LocationPrimaryCollection PrimaryCollection
        {
            get
            {
                // The monitor only guards reading the reference. Code that iterates the returned
                // collection, such as the loops in LocationEnum, holds the monitor itself.
                object mutex = MonitorEnter("PrimaryCollection,Get");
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

        #endregion GeneratedSource_Properties


        #region Service


        #endregion Service

        #region GeneratedSource_Service

        /// <summary>
        /// Being static, _OrderByList is fetched from the service by the first instance that needs
        /// it and reused by every later instance. This method then copies it into the instance's
        /// orderByList.
        /// </summary>
        internal override void initOrderByList()
        {
            try
            {
                if (_OrderByList == null)
                {
                    SWCFProxy<LocationEnumClient, ILocationEnum>.CallContext context = null;
                    try
                    {
                        context = GetCallContext(false);
                        _OrderByList = new OrderByList(context.m_Client.getOrderByList());
                    }
                    finally
                    {
                        if (context != null)
                            context.Release();
                    }
                }
                // Runs on every call, so the instance field is refreshed from the shared list even
                // when no service call was needed.
                orderByList = _OrderByList;
            }
            catch (Exception e)
            {
                throw (SSoapException.getException(e, ClassTrace, m_LibManager));
            }
        }

        /// <summary>
        /// Gets the current object of this Enum.<br/>
        /// You must invoke Move up after ever enum method which reloads
        /// the enum (e.g. all filters)
        /// </summary>
        /// <returns>LocationEntry: Current object</returns>
        public virtual LocationEntry GetCurrentObject()
        {
            object mutex = MonitorEnter("GetCurrentObject");
            try
            {
                // A cursor of -1 means no MoveFirst or MoveNext since the last Clear or filter.
                // The message differs depending on whether the enum has items.
                if ((CurIdx == -1) && (objectList.Count > 0))
                {
                    throw new SBaseException("Enum not initialized. Invoke MoveFirst or MoveNext before invoke GetCurrentObject");
                }
                else if ((CurIdx == -1) && (objectList.Count == 0))
                {
                    throw new SBaseException("Enum not initialized. Enum contains no items.");
                }

                // Only -1 is checked; any other index is passed straight to the collection
                // indexer.
                LocationEntry ret = (LocationEntry)objectList[CurIdx];
                return ret;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        /// <summary>
        ///  Service Call: Update
        /// </summary>
        ///  <param name="entry">LocationEntry: LocationEntry</param>
        ///  <param name="validateAndSave">bool: whether you want to validate and save the changes</param>
        internal virtual void Update(LocationEntry entry, bool validateAndSave)
        {
            SWCFProxy<LocationEnumClient, ILocationEnum>.CallContext context = null;
            try
            {
                context = GetCallContext(false);

                TLocationEnum.TLocationEntry entryT = entry.TLocationsEntry;
                // The transport entry is passed by ref because the service returns the updated
                // version in entryT.
                context.m_Client.updateEntry(ref entryT, validateAndSave);

                try
                {
                    // The entry leaves the key dictionaries before its transport object is
                    // replaced and rejoins them after. The dictionaries then reflect the values
                    // the server returned; failures in either step are ignored and do not stop the
                    // update.
                    this.PrimaryCollection.RemoveFromKeyDictionaries(entry);
                }
                catch (Exception)
                {
                }
                entry.SetTransportObject(entryT);
                try
                {
                    this.PrimaryCollection.AddToKeyDictionaries(entry);
                }
                catch (Exception)
                {
                }

                return;
            }
            catch (Exception e)
            {
                throw (SSoapException.getException(e, ClassTrace, m_LibManager));
            }
            finally
            {
                if (context != null)
                    context.Release();
            }
        }

        /// <summary>
        /// Gets the existing entry for the transport object, or a new entry if none exists.
        /// </summary>
        /// <param name="tEntry">TLocationEnum.TLocationEntry</param>
        /// <returns>LocationEntry</returns>
        protected virtual LocationEntry GetExistingEntry(TLocationEnum.TLocationEntry tEntry)
        {
            object mutex = MonitorEnter("GetExistingEntry");
            try
            {
                // Matching by LocationID keeps the same LocationEntry instance, so references
                // callers already hold see the refreshed data.
                if (this.PrimaryCollection.ContainsObjectByPrimaryKey(tEntry.m_LocationID))
                {
                    LocationEntry existingEntry = this.PrimaryCollection.GetObjectByPrimaryKey(tEntry.m_LocationID);
                    existingEntry.SetTransportObject(tEntry);
                    return existingEntry;
                }
                else
                {
                    //add a custom detection.
                    LocationEntry newEntry = GetCustomExistingEntry(tEntry);
                    if (newEntry != null)
                    {
                        this.PrimaryCollection.RemoveFromLocalCollection(newEntry, false);
                        newEntry.SetTransportObject(tEntry);
                        return newEntry;
                    }
                    // With no match, a fresh wrapper is created but not added here; adding is left
                    // to the caller.
                    return new LocationEntry((LocationEnum)this, tEntry);
                }
            }
            finally
            {
                MonitorExit(mutex);
            }
        }



        /// <summary>
        /// Allows to overwrite the standard GetExistingEntry and therefor to implement custom object detection.
        /// (Calls must not use EnterMonitor or ExitMonitor).
        /// </summary>
        /// <param name="tEntry">TLocationEnum.TLocationEntry</param>
        /// <returns>LocationEntry, null if there is no custom search implemented.</returns>
        protected virtual LocationEntry GetCustomExistingEntry(TLocationEnum.TLocationEntry tEntry)
        {
            // Takes the monitor even though it only returns null; the monitor is reentrant, so
            // this works while GetExistingEntry already holds it.
            object mutex = MonitorEnter("GetCustomExistingEntry");
            try
            {
                return null;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        /// <summary>
        /// Service Call: Update
        /// </summary>
        public virtual void Update()
        {
            object mutex = MonitorEnter("Update");
            try
            {
                SWCFProxy<LocationEnumClient, ILocationEnum>.CallContext context = null;

                try
                {
                    context = GetCallContext(false);

                    TLocationEnum TEnum = new TLocationEnum();

                    // The arrays are sized from the local state. For example, 3 current entries
                    // and 1 removed entry give 3 slots in LocationsEntries and 1 in
                    // LocationsDeletedEntries.
                    TEnum.LocationsEntries = new TLocationEnum.TLocationEntry[objectList.Count];
                    TEnum.LocationsDeletedEntries = new TLocationEnum.TLocationEntry[objectList.RemovedObjects.Count];

                    for (int i = 0; i < objectList.Count; i++)
                    {
                        TEnum.LocationsEntries[i] = objectList[i].m_TLocationEntry;
                        // The entry's nested collections are copied into its transport object so
                        // the server receives them with the entry.
                        LocationEntryBase.fillTransportObjectsCollections(TEnum.LocationsEntries[i], objectList[i]);
                    }

                    for (int i = 0; i < objectList.RemovedObjects.Count; i++)
                    {
                        TEnum.LocationsDeletedEntries[i] = ((LocationEntry)objectList.RemovedObjects[i]).m_TLocationEntry;
                    }

                    // Passed by ref: the server returns the saved enum in TEnum, and that result,
                    // not the sent data, rebuilds the local list.
                    context.m_Client.updateEnum(ref TEnum);

                    LocationPrimaryCollection newObjectList = new LocationPrimaryCollection((LocationEnum)this);
                    for (int i = 0; i < TEnum.LocationsEntries.Length; i++)
                    {
                        // GetExistingEntry reuses entries still in objectList, so surviving
                        // LocationEntry objects keep their identity across the update.
                        newObjectList.Add(GetExistingEntry(TEnum.LocationsEntries[i]));
                    }
                    // UpdateList moves the result into the existing objectList, so the collection
                    // instance exposed by PrimaryCollection stays the same.
                    objectList.UpdateList(newObjectList);
                    // The temporary collection is detached from this enum once its contents have
                    // been transferred.
                    newObjectList.ownerEnum = null;
                    return;
                }
                catch (Exception e)
                {
                    throw (SSoapException.getException(e, ClassTrace, m_LibManager));
                }
                finally
                {
                    if (context != null)
                        context.Release();
                }
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        /// <summary>
        /// Service Call: Reload
        /// </summary>
        public virtual void Reload()
        {
            object mutex = MonitorEnter("Reload");
            try
            {
                SWCFProxy<LocationEnumClient, ILocationEnum>.CallContext context = null;
                try
                {
                    context = GetCallContext(false);
                    TLocationEnum TEnum = new TLocationEnum();

                    TEnum.LocationsEntries = new TLocationEnum.TLocationEntry[objectList.Count];
                    TEnum.LocationsDeletedEntries = new TLocationEnum.TLocationEntry[objectList.RemovedObjects.Count];

                    for (int i = 0; i < objectList.Count; i++)
                    {
                        TEnum.LocationsEntries[i] = objectList[i].m_TLocationEntry;
                        LocationEntryBase.fillTransportObjectsCollections(TEnum.LocationsEntries[i], objectList[i]);
                    }
                    for (int i = 0; i < objectList.RemovedObjects.Count; i++)
                    {
                        TEnum.LocationsDeletedEntries[i] = ((LocationEntry)objectList.RemovedObjects[i]).m_TLocationEntry;
                    }

                    LocationPrimaryCollection newObjectList = new LocationPrimaryCollection((LocationEnum)this);
                    // Sends the same local snapshot as Update but asks the server to reload it;
                    // the returned entries replace the local list in the same way.
                    context.m_Client.reloadEnum(ref TEnum);

                    for (int i = 0; i < TEnum.LocationsEntries.Length; i++)
                    {
                        newObjectList.Add(GetExistingEntry(TEnum.LocationsEntries[i]));
                    }
                    objectList.UpdateList(newObjectList);
                    newObjectList.ownerEnum = null;
                    return;
                }
                catch (Exception e)
                {
                    throw (SSoapException.getException(e, ClassTrace, m_LibManager));
                }
                finally
                {
                    if (context != null)
                        context.Release();
                }
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        /// <summary>
        /// Service Call: Count
        /// </summary>
        public override int Count()
        {

            object mutex = MonitorEnter("Count");
            try
            {
                return objectList.Count;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        /// <summary>
        /// Clears all cached entries. <br/>
        /// </summary>
        public override void Clear()
        {
            object mutex = MonitorEnter("Clear");
            try
            {
                // The base Clear resets only local state; LocationEnum overrides it to clear the
                // server side as well.
                objectList.Clear();
                CurIdx = -1;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        /// <summary>
        /// MethodName: GetObjectByPrimaryKey
        /// </summary>
        /// <param name="LocationID">int: LocationID </param>
        public virtual LocationEntry GetObjectByPrimaryKey(int LocationID)
        {
            object mutex = MonitorEnter("GetObjectByPrimaryKey");
            try
            {
                return PrimaryCollection.GetObjectByPrimaryKey(LocationID);
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        /// <summary>
        /// Returns the orderByList as OrderByList
        /// </summary>
        /// <returns>TorveRia.Data.OrderBy[]: a list of orderby values</returns>
        public virtual TorveRia.Data.OrderByList GetOrderByList()
        {
            object mutex = MonitorEnter("GetOrderByList");
            try
            {
                // Makes sure the shared order list has been loaded, fetching it from the service
                // on first use.
                initOrderByList();
                return _OrderByList;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }
        /// <summary>
        /// Service Call: getValueLists
        /// </summary>
        /// <param name="ValueLists">ValueLists </param>
        /// <returns>ValueListCollection</returns>
        public virtual ValueListCollection getValueLists(ValueLists valueLists)
        {
            object mutex = MonitorEnter("getValueLists");
            try
            {
                SWCFProxy<LocationEnumClient, ILocationEnum>.CallContext context = null;
                try
                {
                    context = GetCallContext(false);
                    // The flags value is cast to UInt32 because the service takes the raw number,
                    // and the result is wrapped in a ValueListCollection.
                    return new ValueListCollection(context.m_Client.getValueLists((UInt32)valueLists));
                }
                catch (Exception e)
                {
                    throw (SSoapException.getException(e, ClassTrace, m_LibManager));
                }
                finally
                {
                    if (context != null)
                        context.Release();
                }
            }
            finally
            {
                MonitorExit(mutex);
            }
        }
        #endregion GeneratedSource_Service


        #region Internal Helpers

        /// <summary>
        /// Locks on the instance itself and returns it as the token MonitorExit needs. Monitor is
        /// reentrant for the same thread, so locking methods such as the filters and Clear can call
        /// one another.
        /// </summary>
        internal virtual object MonitorEnter(string methodName)
        {
            LocationEnum enumObj = (LocationEnum)this;
            if (enumObj == null)
                return null;
            Monitor.Enter(enumObj);
            return enumObj;
        }

        internal virtual void MonitorExit(object mutex)
        {
            // A null token is ignored, so MonitorExit is safe to call with whatever MonitorEnter
            // returned.
            if (mutex == null)
                return;
            Monitor.Exit(mutex);
        }

        #endregion Internal Helpers

        #region Static Members
        /// <summary>
        /// Sortiert auslesen
        /// </summary>
        protected static TorveRia.Data.OrderByList _OrderByList = null;

        #endregion Static Members

        #region Log

        /// <summary>
        /// for logging
        /// </summary>
        protected static new STraceInfo ClassTrace = new STraceInfo(TraceModules.WsAgent, typeof(LocationEnum));

        #endregion Log
    }
}
