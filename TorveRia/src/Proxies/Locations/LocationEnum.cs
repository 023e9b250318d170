/*
 * Client proxy for the location enumeration service over WCF. Each service method borrows a call
 * context from GetCallContext(false), calls its client, and releases the context in a finally
 * block. Any exception is turned into the library's exception type by SSoapException.getException
 * and rethrown. The filter methods clear the enum locally and on the server, then fill objectList
 * with LocationEntry wrappers around the returned transport entries. AddLocationToEnumByID appends
 * one entry under the data row id the existing entries already share. Methods that touch local
 * state hold the instance monitor through MonitorEnter/MonitorExit, so a filter can call Clear
 * while already holding it.
 */
using TorveRia.Data;
using TorveRia.WCF;
using TorveRia.WSLocation;
using TorroTia.Exceptions;
using TorroTia.Tracing;
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace TorveRia.Proxies.Locations
{
    /// <summary>
    /// The client representation of a LocationEnum object
    /// </summary>
    public class LocationEnum : LocationEnumBase
    {
        #region Attributes

        /// <summary>
        /// Relative service path exposed through m_BaseUrl; being static, it is the same for every
        /// instance.
        /// </summary>
        private static string ms_BaseURL = "ConfigDataStore/CLocationEnumImpl";

        #endregion Attributes

        #region Constructors

        /// <summary>
        /// Creates an enum without a library manager
        /// </summary>
        public LocationEnum()
            : base(null)
        {
        }

        /// <summary>
        /// Creates an enum for the given library manager
        /// </summary>
        /// <param name="libManager"></param>
        internal LocationEnum(LibManager libManager)
            : base(libManager)
        {
        }

        #endregion Constructors

        #region Service

        /// <summary>
        /// Base URL
        /// </summary>
        protected override string m_BaseUrl
        {
            get { return ms_BaseURL; }
        }

        /// <summary>
        /// Create endpoint
        /// </summary>
        /// <param name="binding"></param>
        /// <param name="endpointAdrress"></param>
        /// <returns></returns>
        protected override LocationEnumClient CreateClient(Binding binding, EndpointAddress endpointAdrress)
        {
            // Overridden so the call contexts of this proxy carry a LocationEnumClient, the typed
            // client every service method below uses through context.m_Client.
            return new LocationEnumClient(binding, endpointAdrress);
        }

        /// <summary>
        /// Max Enum Pool Size.
        /// </summary>
        public static int PoolMaxSize
        {
            // Static, so the value is shared by every LocationEnum instance rather than set per
            // enum.
            get
            {
                return m_PoolMaxSize;
            }
            // No range check is made: any value, including a negative one or one below
            // PoolMinSize, is stored as given.
            set
            {
                m_PoolMaxSize = value;
            }
        }

        /// <summary>
        /// Min Enum Pool Size.
        /// </summary>
        public static int PoolMinSize
        {
            get
            {
                return m_PoolMinSize;
            }
            // Also unchecked against PoolMaxSize; the two sizes are stored independently.
            set
            {
                m_PoolMinSize = value;
            }
        }

        /// <summary>
        /// Both pool sizes start at 0 until a caller assigns them.
        /// </summary>
        static int m_PoolMaxSize = 0;
        static int m_PoolMinSize = 0;

        /// <summary>
        /// Service Call: Ping
        /// </summary>
        /// <param name="client"></param>
        protected override void PingService(LocationEnumClient client)
        {
            // No exception handling here, so a failing ping surfaces to whatever invoked
            // PingService.
            client.Ping();
        }

        /// <summary>
        /// Service Call: GetServerRequestTimeout
        /// </summary>
        /// <param name="client"></param>
        protected override TimeSpan GetServerRequestTimeout(LocationEnumClient client)
        {
            try
            {
                // Unlike the other service calls, this one does not rethrow: a failure is traced
                // and a fallback value is returned.
                return client.GetServerRequestTimeOut();
            }
            catch (Exception e)
            {
                // The result of getException is discarded here; only the call itself is made
                // before falling back.
                SSoapException.getException(e, ClassTrace, m_LibManager);
                ClassTrace.TraceError("GetServerRequestTimeout", "Failed - Returning min. value! Error: {0}", e.Message);
                // Falling back to the minimum timeout means callers always get a usable TimeSpan,
                // even when the service cannot be reached.
                return LibManager.MinRequestTimeout;
            }
        }
        #endregion Service

        #region GeneratedSource_Service

        /// <summary>
        /// Service Call: GetSupportedClientVersions
        /// </summary>
        /// <returns>SStringList</returns>
        public SStringList GetSupportedClientVersions()
        {
            // Starts as null so the finally block releases only a context that was actually
            // obtained; if GetCallContext throws, nothing is released.
            SWCFProxy<LocationEnumClient, ILocationEnum>.CallContext context = null;
            try
            {
                context = GetCallContext(false);

                // The raw string array from the service is wrapped into an SStringList before it
                // is returned.
                string[] result = context.m_Client.GetSupportedClientVersions();
                return new SStringList(result);
            }
            catch (Exception e)
            {
                // Every failure, including one from GetCallContext itself, is translated by
                // getException and thrown again.
                throw (SSoapException.getException(e, ClassTrace, m_LibManager));
            }
            finally
            {
                if (context != null)
                    context.Release();
            }
        }

        /// <summary>
        /// Gets the current user id, which is a sequential number representing the username.
        /// </summary>
        /// <returns>int: the current UserId</returns>
        public int GetCurrentUserID()
        {
            SWCFProxy<LocationEnumClient, ILocationEnum>.CallContext context = null;
            try
            {
                context = GetCallContext(false);

                // The id comes straight from the service; nothing is cached locally, so each call
                // is a round trip.
                int result = context.m_Client.GetCurrentUserID();
                return result;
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
        /// Gets the current user name
        /// </summary>
        /// <returns>string: current user</returns>
        public string GetCurrentUserName()
        {
            SWCFProxy<LocationEnumClient, ILocationEnum>.CallContext context = null;
            string sUserName;
            try
            {
                context = GetCallContext(false);

                // The service returns the name through an out parameter, which is then handed back
                // to the caller.
                context.m_Client.GetCurrentUserName(out sUserName);
                return sUserName;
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
        /// Service Call: CheckVersion
        /// </summary>
        public void CheckVersion()
        {
            SWCFProxy<LocationEnumClient, ILocationEnum>.CallContext context = null;
            try
            {
                context = GetCallContext(false);

                // Returns normally when the service accepts the version; any rejection arrives as
                // an exception and is translated below.
                context.m_Client.CheckVersion();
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
        /// Service Call: HasRole
        /// </summary>
        public bool HasRole(BuildInRoles eRole)
        {
            SWCFProxy<LocationEnumClient, ILocationEnum>.CallContext context = null;
            try
            {
                context = GetCallContext(false);

                // The role enum value is passed unchanged to the service, which decides the
                // answer.
                return context.m_Client.HasRole(eRole);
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
        /// Service Call: GetPossibleIpPbxUserNames
        /// </summary>
        /// <returns>return list cannot be null: the list of possible usernames</returns>
        public SStringList GetPossibleIpPbxUserNames()
        {
            SWCFProxy<LocationEnumClient, ILocationEnum>.CallContext context = null;
            try
            {
                context = GetCallContext(false);

                // The service array is wrapped in an SStringList in the same step, so the caller
                // always receives a list object.
                return new SStringList(context.m_Client.GetPossibleIpPbxUserNames());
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
        #endregion GeneratedSource_Service

        #region SWCFEnum

        /// <summary>
        /// Prepares the enum for reuse by clearing it.
        /// </summary>
        public override void FreeForReuse()
        {
            // Reuse goes through the overridden Clear, so preparing for reuse also clears the
            // server-side enum when a data row id is known.
            Clear();
        }

        /// <summary>
        /// Clears the enum without saving to database. <br/>
        /// </summary>
        public override void Clear()
        {
            object mutex = MonitorEnter("Clear");
            try
            {
                // The server identifies the enum by a data row id carried on its entries. Current
                // entries are searched first, then removed ones. For example, if every current
                // entry is new (Guid.Empty) but one removed entry still holds id X, X is used.
                Guid FirstEnumDataRowId = Guid.Empty;
                //get the datarow id for the entries
                foreach (LocationEntry entry in PrimaryCollection)
                {
                    if (entry.m_TLocationEntry.m_DataRowId != Guid.Empty)
                    {
                        FirstEnumDataRowId = entry.m_TLocationEntry.m_DataRowId;
                        break;
                    }
                }

                // This fallback to removed entries only runs when no current entry has an id,
                // including when the collection is empty.
                if (FirstEnumDataRowId == Guid.Empty)
                {
                    foreach (LocationEntry removedEntry in PrimaryCollection.RemovedObjects)
                    {
                        if (removedEntry.m_TLocationEntry.m_DataRowId != Guid.Empty)
                        {
                            FirstEnumDataRowId = removedEntry.m_TLocationEntry.m_DataRowId;
                            break;
                        }
                    }

                }
                // The remote clear is best effort: a failure is only traced as a warning, and the
                // local clear below still runs.
                SWCFProxy<LocationEnumClient, ILocationEnum>.CallContext context = null;
                try
                {
                    // With no known data row id, no server call is made at all; only the local
                    // state is reset.
                    if (!FirstEnumDataRowId.Equals(Guid.Empty))
                    {
                        context = GetCallContext(false);
                        context.m_Client.Clear(FirstEnumDataRowId);
                    }
                }
                catch (Exception e)
                {
                    ClassTrace.TraceWarning("Remote Clear of UserEnum failed: " + e.Message);
                }
                finally
                {
                    if (context != null)
                        context.Release();
                }

                // ClearLocalCollection is used here instead of the base Clear, and the cursor is
                // reset to -1 so GetCurrentObject requires MoveFirst or MoveNext again.
                objectList.ClearLocalCollection();
                CurIdx = -1;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }
        #endregion SWCFEnum

        #region GeneratedSource

        /// <summary>
        /// Service Call: ExecuteIDFilter
        /// </summary>
        public void ExecuteIDFilter(int LocationID)
        {
            object mutex = MonitorEnter("ExecuteIDFilter");
            try
            {
                SWCFProxy<LocationEnumClient, ILocationEnum>.CallContext context = null;
                try
                {
                    // Clearing happens before the fetch. If the fetch then fails, the enum is left
                    // empty rather than keeping its old contents.
                    Clear();
                    context = GetCallContext(false);
                    TLocationEnum result = context.m_Client.getEnumByID(LocationID);
                    // Each returned entry is wrapped in a new LocationEntry rather than going
                    // through GetExistingEntry, since the collection is empty after Clear.
                    foreach (TLocationEnum.TLocationEntry entry in result.LocationsEntries)
                    {
                        objectList.Add(new LocationEntry(this, entry));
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
            finally
            {
                MonitorExit(mutex);
            }
        }

        /// <summary>
        /// Service Call: ExecuteFilterDefaultLocation
        /// </summary>
        public void ExecuteFilterDefaultLocation()
        {
            object mutex = MonitorEnter("ExecuteFilterDefaultLocation");
            try
            {
                SWCFProxy<LocationEnumClient, ILocationEnum>.CallContext context = null;
                try
                {
                    Clear();
                    context = GetCallContext(false);
                    // Same sequence as ExecuteIDFilter, but the server picks the entries marking
                    // the default location.
                    TLocationEnum result = context.m_Client.getEnumByDefaultLocation();
                    foreach (TLocationEnum.TLocationEntry entry in result.LocationsEntries)
                    {
                        objectList.Add(new LocationEntry(this, entry));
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
            finally
            {
                MonitorExit(mutex);
            }
        }

        /// <summary>
        ///  Service Call: ExecuteNameFilter
        /// </summary>
        public void ExecuteNameFilter(String Name, OrderByList orderByList)
        {
            object mutex = MonitorEnter("ExecuteNameFilter");
            try
            {
                SWCFProxy<LocationEnumClient, ILocationEnum>.CallContext context = null;
                try
                {
                    Clear();
                    context = GetCallContext(false);
                    // The order list is converted to the service's order format. A null
                    // orderByList fails inside the try and is translated like a service error.
                    TLocationEnum result = context.m_Client.getEnumByName(Name, orderByList.ToWSLocationTOrderBy());
                    foreach (TLocationEnum.TLocationEntry entry in result.LocationsEntries)
                    {
                        objectList.Add(new LocationEntry(this, entry));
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
            finally
            {
                MonitorExit(mutex);
            }
        }

        /// <summary>
        ///  Service Call: ExecuteAllFilter
        /// </summary>
        public void ExecuteAllFilter(OrderByList orderByList)
        {
            object mutex = MonitorEnter("ExecuteAllFilter");
            try
            {
                SWCFProxy<LocationEnumClient, ILocationEnum>.CallContext context = null;
                try
                {
                    Clear();

                    context = GetCallContext(false);
                    // Loads every location in the order given by orderByList; the same
                    // clear-then-fill sequence applies.
                    TLocationEnum result = context.m_Client.getEnumAll(orderByList.ToWSLocationTOrderBy());
                    foreach (TLocationEnum.TLocationEntry entry in result.LocationsEntries)
                    {
                        objectList.Add(new LocationEntry(this, entry));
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
            finally
            {
                MonitorExit(mutex);
            }
        }

        /// <summary>
        /// Gets a location from the enum by its canonical number
        /// </summary>
        /// <param name="canonicalNumber"></param>
        /// <returns></returns>
        public LocationEntry GetLocationFromLocalCollectionByCanonicalNumber(String canonicalNumber)
        {
            object mutex = MonitorEnter("GetLocationFromLocalCollectionByCanonicalNumber");
            try
            {
                // Entries are tested in collection order and the first whose prefix matches wins.
                // For example, "+41441234567" matches an entry with CountryCode 41 and AreaCode 44
                // through the prefix "+4144". If a shorter prefix such as "+414" comes first, that
                // entry is returned instead.
                foreach (LocationEntry entry in this.PrimaryCollection)
                {
                    String locationprefix = "+" + entry.CountryCode + entry.AreaCode;
                    if (canonicalNumber.StartsWith(locationprefix))
                    {
                        return entry;
                    }
                }
                // Reached only when no entry's prefix matches, including when the collection is
                // empty; no server call is made.
                throw new SConfigDataException(SMessageResources.msgNumberDoesNotBelongToLocationsInsystem, new object[] { });
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        /// <summary>
        ///	Allows to overwrite the standard GetExistingEntry and therefor
        ///	to implement custom object detection
        ///	(Calls must not use EnterMonitor or ExitMonitor)
        /// </summary>
        /// <param name="tEntry">TLocationEnum.TLocationEntry</param>
        /// <returns>LocationEntry, null if there is no custom search implemented.</returns>
        protected override LocationEntry GetCustomExistingEntry(TLocationEnum.TLocationEntry tEntry)
        {
            // The custom match is by name within the local collection only. GetExistingEntry uses
            // it when no entry has the same LocationID.
            if (this.PrimaryCollection.ContainsEntryInLocalCollectionByName(tEntry.m_Name))
            {
                return this.PrimaryCollection.GetEntryFromLocalCollectionByName(tEntry.m_Name);
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// Service Call: AddLocationToEnumByID
        /// </summary>
        public LocationEntry AddLocationToEnumByID(int LocationID)
        {
            object mutex = MonitorEnter("AddLocationToEnumByID");
            try
            {
                // The trace function name is set for the whole call and reset to empty in the
                // outer finally, even when the call throws.
                ClassTrace.Function = "AddLocationToEnumByID";
                SWCFProxy<LocationEnumClient, ILocationEnum>.CallContext context = null;
                try
                {
                    context = GetCallContext(false);

                    // Guid.Empty is sent when the collection is empty or all its entries are new;
                    // the server call is made either way.
                    Guid dataRowId = this.GetDataRowID();
                    TLocationEnum.TLocationEntry result = context.m_Client.addLocationByID(dataRowId, LocationID);

                    if (result != null)
                    {
                        // GetExistingEntry reuses a local instance matched by LocationID or name
                        // and refreshes it with the returned data; otherwise it creates a new one.
                        // The result is then added to the collection.
                        LocationEntry newEntry = GetExistingEntry(result);
                        this.PrimaryCollection.Add(newEntry);
                        ClassTrace.TraceInfo("()");
                        return newEntry;
                    }
                    else
                    {
                        // This exception is raised inside the try, so it passes through
                        // getException like a service error.
                        throw new SArgumentException("Location Not Found");
                    }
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
                ClassTrace.Function = "";
                MonitorExit(mutex);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns>return list cannot be null: a list of all timezones the system allows</returns>
        public STimeZoneInformationList GetAllSystemTimeZones()
        {
            SWCFProxy<LocationEnumClient, ILocationEnum>.CallContext context = null;
            try
            {
                context = GetCallContext(false);
                TTimeZoneInformation[] tzi = context.m_Client.GetAllSystemTimezones();
                // The service array is wrapped in an STimeZoneInformationList before it is
                // returned.
                return new STimeZoneInformationList(tzi);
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
        /// 
        /// </summary>
        /// <param name="tEntry"></param>
        internal void SetAsDefaultLocation(TLocationEnum.TLocationEntry tEntry)
        {
            SWCFProxy<LocationEnumClient, ILocationEnum>.CallContext context = null;
            try
            {
                context = GetCallContext(false);

                // Only the server is told; no local entry or collection state changes here.
                context.m_Client.setAsDefaultLocation(tEntry);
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
        /// Returns the first non-empty data row id among current entries, or Guid.Empty. Unlike
        /// Clear, it does not look at removed entries, and it takes no lock itself.
        /// AddLocationToEnumByID calls it while holding the monitor.
        /// </summary>
        private Guid GetDataRowID()
        {
            Guid dataRowId;
            //get the datarow id for the entries
            foreach (LocationEntry entry in this.PrimaryCollection)
            {
                dataRowId = entry.m_TLocationEntry.m_DataRowId;
                if (!dataRowId.Equals(Guid.Empty))
                {
                    dataRowId = entry.m_TLocationEntry.m_DataRowId;
                    return dataRowId;
                }
            }
            return Guid.Empty;
        }

        /// <summary>
        /// liberates all resources 
        /// </summary>
        public override void Dispose()
        {
            // Only detaches the collection from this enum; it makes no server call and does not
            // clear the entries.
            objectList.ownerEnum = null;
        }


        #endregion GeneratedSource

        /// <summary>
        /// 
        /// </summary>
        /// <param name="entry"></param>
        internal void UpdateResellerLocationEntry(ResellerLocationEntry entry)
        {
            // Sends the reseller entry to the service without touching local state; errors are
            // translated and rethrown like other service calls.
            ClassTrace.Trace("UpdateResellerLocationEntry");
            SWCFProxy<LocationEnumClient, ILocationEnum>.CallContext context = null;
            try
            {
                context = GetCallContext(false);
                context.m_Client.updateResellerLocationEntry(entry);
                return;
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Release();
            }
        }
    }
}
