/*
 * Client-side proxy for a remote group enumeration service. It keeps a local cache of GroupEntry
 * objects built from the TGroupEntry records the server returns. Each remote call takes a
 * CallContext from GetCallContext(false) and uses its m_Client. The context is released in a
 * finally block, and any failure is converted by SSoapException.getException and rethrown. Methods
 * that read or replace the cache hold the MonitorEnter/MonitorExit lock. Filter queries first
 * Clear the cache (remotely and locally) and reset the shared GroupEnumFilter, then set a
 * criterion, query the server and wrap each returned record in a GroupEntry.
 */
using IpPbx.Configuration.Model.Entities;
using TorveRia.Data;
using TorveRia.WCF;
using TorveRia.WSGroup;
using TorroTia.Exceptions;
using TorroTia.Security;
using System;
using System.Collections.Generic;
using System.Linq;

namespace TorveRia.Proxies.Groups {
    /// <summary>
    /// Groups enumeration. Filterable result for enumeration of predefined groups.
    /// </summary>
    public class GroupEnum : GroupEnumBase {

        /// <summary>
        /// Holds the one criterion (group id, name, internal name or everyone flag) for the next
        /// query; Clear resets it, so every method sets it only after calling Clear.
        /// </summary>
        private GroupEnumFilter filter;

        /// <summary>
        /// Ordering saved by the Set*Filter methods together with the criterion they store in
        /// filter.
        /// </summary>
        private OrderByList OrderByList;

        /// <summary>
        /// Constructor.
        /// </summary>
        public GroupEnum() : base(null) {
            // Created here because Clear calls filter.Clear() unconditionally, so it must never be
            // null; this constructor passes no library manager to the base.
            filter = new GroupEnumFilter();
        }

        /// <summary>
        /// Constructor that should be called from <see cref="TorveRia.LibManager"/>.
        /// </summary>
        /// <param name="libManager">The library manager used.</param>
        internal GroupEnum(LibManager libManager) : base(libManager) {
            filter = new GroupEnumFilter();
        }
        /// <summary>
        /// Relative service path shared by all instances and returned to the base class through
        /// m_BaseUrl.
        /// </summary>
        static String ms_BaseURL = "ConfigDataStore/CGroupEnumImpl";

        protected override string m_BaseUrl {
            get { return ms_BaseURL; }
        }

        /// <summary>
        /// Factory the base class uses to build the typed WCF client for a given binding and
        /// endpoint.
        /// </summary>
        protected override GroupEnumClient CreateClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress endpointAdrress)
        {
            return new GroupEnumClient(binding, endpointAdrress);
        }

        /// <summary>
        /// Pool limits are static, so one value is shared by every GroupEnum; both start at 0 and
        /// are only stored and returned through the properties below.
        /// </summary>
        static Int32 m_PoolMaxSize = 0;
        static Int32 m_PoolMinSize = 0;

        public static Int32 PoolMaxSize {
            get { return m_PoolMaxSize; }
            set { m_PoolMaxSize = value; }
        }

        public static Int32 PoolMinSize {
            get { return m_PoolMinSize; }
            set { m_PoolMinSize = value; }
        }

        /// <summary>
        /// Liveness check that simply forwards to the service's Ping call.
        /// </summary>
        protected override void PingService(GroupEnumClient client) {
            client.Ping();
        }

        /// <summary>
        /// Unlike the other calls, a failure here is not rethrown. The exception is traced, and
        /// LibManager.MinRequestTimeout is returned, so a caller asking for the timeout always gets
        /// a value.
        /// </summary>
        protected override TimeSpan GetServerRequestTimeout(GroupEnumClient client) {
            try {
                return client.GetServerRequestTimeOut();
            } catch (Exception ex) {
                // The converted exception is discarded; the call is kept only for the processing
                // getException does with ClassTrace and m_LibManager.
                SSoapException.getException(ex, ClassTrace, m_LibManager);
                ClassTrace.TraceError("GetServerRequestTimeout", "Failed - Returning min. value! Error: {0}", ex.Message);
                return LibManager.MinRequestTimeout;
            }
        }

        public SStringList GetSupportedClientVersions() {
            // Set to null before the try so the finally releases the context only if
            // GetCallContext actually returned one.
            CallContext ccontext = null;
            try {
                ccontext = GetCallContext(false);
                String[] clientVersions = ccontext.m_Client.GetSupportedClientVersions();
                // Wraps the returned string array in the library's SStringList type.
                return new SStringList(clientVersions);
            } catch (Exception ex) {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            } finally {
                if (ccontext != null)
                    ccontext.Release();
            }
        }

        /// <summary>
        /// Returns the user id the server associates with this connection, using the same acquire,
        /// call, release pattern.
        /// </summary>
        public Int32 GetCurrentUserID() {
            CallContext ccontext = null;
            try {
                ccontext = GetCallContext(false);
                Int32 result = ccontext.m_Client.GetCurrentUserID();
                return result;
            } catch (Exception ex) {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            } finally {
                if (ccontext != null)
                    ccontext.Release();
            }
        }

        public String GetCurrentUserName() {
            CallContext ccontext = null;
            try {
                ccontext = GetCallContext(false);
                // Receives the name through the service's out parameter.
                String result = "";
                ccontext.m_Client.GetCurrentUserName(out result);
                return result;
            } catch (Exception ex) {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            } finally {
                if (ccontext != null)
                    ccontext.Release();
            }
        }

        /// <summary>
        /// Returns nothing on success; a server-side rejection surfaces as the exception produced
        /// by SSoapException.getException.
        /// </summary>
        public void CheckVersion() {
            CallContext ccontext = null;
            try {
                ccontext = GetCallContext(false);
                ccontext.m_Client.CheckVersion();
            } catch (Exception ex) {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            } finally {
                if (ccontext != null)
                    ccontext.Release();
            }
        }

        /// <summary>
        /// Asks the server whether the current user holds the given built-in role; the answer is
        /// not cached.
        /// </summary>
        public Boolean HasRole(BuildInRoles eRole) {
            CallContext ccontext = null;
            try {
                ccontext = GetCallContext(false);
                
                Boolean result = ccontext.m_Client.HasRole(eRole);
                
                return result;
            } catch (Exception ex) {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            } finally {
                if (ccontext != null)
                    ccontext.Release();
            }
        }

        /// <summary>
        /// Get possible ip pbx users.
        /// </summary>
        /// <remarks>An user is only possible if he has the equivalent of IP_PBX_STANDARD_USER_AT flags.</remarks>
        public SStringList GetPossibleIpPbxUserNames() {
            CallContext ccontext = null;
            try {
                ccontext = GetCallContext(false);
                // The server-side array is wrapped directly; no local filtering is applied.
                return new SStringList(ccontext.m_Client.GetPossibleIpPbxUserNames());
            }
            catch (Exception ex) {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            } finally {
                if (ccontext != null)
                    ccontext.Release();
            }
        }

        /// <summary>
        /// Pooled instances are reset through Clear, so a reused instance starts with an empty
        /// cache and a reset filter.
        /// </summary>
        public override void FreeForReuse() {
            Clear();
        }

        /// <summary>
        /// Clears the enumeration.
        /// </summary>
        public override void Clear() {
            // Clear first looks for a server-side data row id among the cached entries. If there
            // is none, it looks among the removed entries, and the first non-empty id wins. For
            // example, if every live entry has Guid.Empty but one removed entry carries id G, the
            // server is told to Clear(G). If no id is found, only local state is cleared.
            object monitor = MonitorEnter("Clear");
            try {
                Guid tableRowId = Guid.Empty;
                foreach (GroupEntry groupEntry in PrimaryCollection) {
                    if (!groupEntry.m_TGroupEntry.m_DataRowId.Equals(Guid.Empty)) {
                        tableRowId = groupEntry.m_TGroupEntry.m_DataRowId;
                        break;
                    }
                }
                if (tableRowId.Equals(Guid.Empty)) {
                    // Removed entries are searched too, so a cache whose live entries were all
                    // deleted locally still releases its server-side data.
                    foreach (GroupEntry groupEntry in PrimaryCollection.RemovedObjects) {
                        if (!groupEntry.m_TGroupEntry.m_DataRowId.Equals(Guid.Empty)) {
                            tableRowId = groupEntry.m_TGroupEntry.m_DataRowId;
                            break;
                        }
                    }
                }
                CallContext ccontext = null;
                // Without a row id there is nothing on the server to release, so no remote call is
                // made, for example after a fresh construction.
                if (!tableRowId.Equals(Guid.Empty)) {
                    try {
                        ccontext = GetCallContext(false);
                        ccontext.m_Client.Clear(tableRowId);
                    } catch (Exception ex) {
                        // A failed remote clear is only logged as a warning, so the local cache
                        // and filter are still reset below.
                        ClassTrace.TraceWarning("Remote Clear of GroupEnum failed: " + ex.Message);
                    } finally {
                        if (ccontext != null)
                            ccontext.Release();
                    }
                }
                // Local reset happens after the remote clear because the row id is read from the
                // entries that base.Clear discards.
                base.Clear();
                filter.Clear();
            } finally {
                MonitorExit(monitor);
            }
        }

        /// <summary>
        /// Executes a filter by new.
        /// </summary>
        /// <remarks>
        /// The filtered data will be stored inside the cache. If the cache has been changed
        /// before by ExecuteFilter, without refreshing the collection, then the changes will be lost.
        /// </remarks>
        /// <param name="szFilter">Filtered by name</param>
        public void ExecuteNameFilter(string szFilter, bool forUpdate) {
            // Queries the server's name filter directly instead of going through the filter
            // object, so after Clear the filter stays empty. The forUpdate flag is passed
            // unchanged to the server.
            object monitor = MonitorEnter("ExecuteIDFilter");
            try {
                CallContext ccontext = null;
                try {
                    // Clear runs first, so previous results and any unsaved local changes are
                    // dropped before the new result set is loaded.
                    Clear();
                    ccontext = GetCallContext(false);
                    TGroupEnum tResult = ccontext.m_Client.ExecuteNameFilter(szFilter, forUpdate);
                    foreach (TGroupEnum.TGroupEntry tEntry in tResult.GroupsEntries) {
                        // Entries go into objectList in the order the server returned them.
                        this.objectList.Add(new GroupEntry(this, tEntry));
                    }
                } catch (Exception ex) {
                    throw SSoapException.getException(ex, ClassTrace, m_LibManager);
                } finally {
                    if (ccontext != null)
                        ccontext.Release();
                }
            } finally {
                MonitorExit(monitor);
            }
        }

        /// <summary>
        /// Executes a filter by new.
        /// </summary>
        /// <remarks>
        /// The filtered data will be stored inside the cache. If the cache has been changed
        /// before by ExecuteFilter, without refreshing the collection, then the changes will be lost.
        /// </remarks>
        /// <param name="GroupID">Filtered by group id</param>
        public void ExecuteIDFilter(Int32 GroupID) {
            // Replaces the cache with the groups matching one group id, obtained through the
            // shared filter object.
            object monitor = MonitorEnter("ExecuteIDFilter");
            try {
                CallContext ccontext = null;
                try {
                    Clear();
                    ccontext = GetCallContext(false);
                    // Set after Clear because Clear resets the filter; the reverse order would
                    // send an empty criterion.
                    filter.setGroupIDFilter(GroupID);
                    TGroupEnum tResult = filter.ExecuteFilter(ccontext.m_Client, Guid.Empty, 0, -1, orderByList);

                    foreach (TGroupEnum.TGroupEntry tEntry in tResult.GroupsEntries) {
                        this.objectList.Add(new GroupEntry(this, tEntry));
                    }
                } catch (Exception ex) {
                    throw SSoapException.getException(ex, ClassTrace, m_LibManager);
                } finally {
                    if (ccontext != null)
                        ccontext.Release();
                }
            } finally {
                MonitorExit(monitor);
            }
        }

        /// <summary>
        /// Executes a filter by new.
        /// </summary>
        /// <remarks>
        /// The filtered data will be stored inside the cache. If the cache has been changed
        /// before by ExecuteFilter, without refreshing the collection, then the changes will be lost.
        /// </remarks>
        /// <param name="groupId">Filtered by group id</param>
        /// <param name="forUpdate">should the groups be executed for updateing purpose</param>
        public GroupEntry GetGroup(Int32 groupId, bool forUpdate) {
            // Loads at most one group. If the server returns several records only the first is
            // used, and if it returns none the method returns null. Either way the previous cache
            // is cleared, so afterwards it holds zero or one entry.
            object monitor = MonitorEnter("ExecuteIDFilter");
            try {
                CallContext ccontext = null;
                try {
                    Clear();
                    ccontext = GetCallContext(false);
                    var result = ccontext.m_Client.getEnumByGroupIDFilterEx(groupId, forUpdate);
                    
                    var TGroupEntry = result.GroupsEntries.FirstOrDefault();

                    GroupEntry entry = TGroupEntry == null ? null : new GroupEntry(this, TGroupEntry);
                    if (entry != null)
                        this.objectList.Add(entry);
                    return entry;
                } catch (Exception ex) {
                    throw SSoapException.getException(ex, ClassTrace, m_LibManager);
                } finally {
                    if (ccontext != null)
                        ccontext.Release();
                }
            } finally {
                MonitorExit(monitor);
            }
        }

        /// <summary>
        /// Same flow as ExecuteIDFilter, with the name criterion and the caller's ordering passed
        /// on to the filter's ExecuteFilter.
        /// </summary>
        public void ExecuteNameFilter(String nameFilter, OrderByList orderByList) {
            object monitor = MonitorEnter("ExecuteNameFilter");
            try {
                CallContext ccontext = null;
                try {
                    Clear();
                    ccontext = GetCallContext(false);
                    filter.setNameFilter(nameFilter);
                    TGroupEnum tResult = filter.ExecuteFilter(ccontext.m_Client, Guid.Empty, 0, -1, orderByList);
                    foreach (TGroupEnum.TGroupEntry tEntry in tResult.GroupsEntries) {
                        objectList.Add(new GroupEntry(this, tEntry));
                    }

                } catch (Exception ex) {
                    throw SSoapException.getException(ex, ClassTrace, m_LibManager);
                } finally {
                    if (ccontext != null) ccontext.Release();
                }
            } finally {
                MonitorExit(monitor);
            }
        }

        /// <summary>
        /// Convenience overload that queries with an empty ordering list.
        /// </summary>
        public void ExecuteNameFilter(String nameFilter) {
            ExecuteNameFilter(nameFilter, new OrderByList());
        }

        /// <summary>
        /// Only stores the criterion and ordering; no server query runs here. Clear comes first
        /// because it would otherwise wipe the name filter just set.
        /// </summary>
        public void SetNameFilter(String nameFilter, OrderByList orderByList) {
            object monitor = MonitorEnter("SetNameFilter");
            try {
                Clear();
                this.OrderByList = orderByList;
                filter.setNameFilter(nameFilter);
            } finally {
                MonitorExit(monitor);
            }
        }
        /// <summary>
        /// Replaces the cache with groups matching an internal name, following the same Clear, set
        /// criterion, query, wrap sequence as the other filter methods.
        /// </summary>
        public void ExceuteInternalNameFilter(String internalNameFilter, OrderByList orderByList) {
            object monitor = MonitorEnter("ExceuteInternalNameFilter");
            try {
                CallContext ccontext = null;
                try {
                    Clear();
                    ccontext = GetCallContext(false);
                    filter.setInternalNameFilter(internalNameFilter);
                    TGroupEnum tResult = filter.ExecuteFilter(ccontext.m_Client, Guid.Empty, 0, -1, orderByList);
                    foreach (TGroupEnum.TGroupEntry tEntry in tResult.GroupsEntries) {
                        objectList.Add(new GroupEntry(this, tEntry));
                    }

                } catch (Exception ex) {
                    throw SSoapException.getException(ex, ClassTrace, m_LibManager);
                } finally {
                    if (ccontext != null) ccontext.Release();
                }
            } finally {
                MonitorExit(monitor);
            }
        }
        /// <summary>
        /// Stores the internal-name criterion and ordering without querying; Clear precedes it for
        /// the same reason as in SetNameFilter.
        /// </summary>
        public void SetInternalNameFilter(String internalNameFilter, OrderByList orderByList) {
            object monitor = MonitorEnter("SetInternalNameFilter");
            try {
                Clear();
                this.OrderByList = orderByList;
                filter.setInternalNameFilter(internalNameFilter);
            } finally {
                MonitorExit(monitor);
            }
        }
        /// <summary>
        /// Replaces the cache with groups selected by the everyone-group flag through the shared
        /// filter.
        /// </summary>
        public void ExceuteEveryoneGroupFilter(Boolean isEveryoneGroup, OrderByList orderByList) {
            object monitor = MonitorEnter("ExceuteEveryoneGroupFilter");
            try {
                CallContext ccontext = null;
                try {
                    Clear();
                    ccontext = GetCallContext(false);
                    filter.setGroupIsEveryoneGroup(isEveryoneGroup);
                    TGroupEnum tResult = filter.ExecuteFilter(ccontext.m_Client, Guid.Empty, 0, -1, orderByList);
                    foreach (TGroupEnum.TGroupEntry tEntry in tResult.GroupsEntries) {
                        objectList.Add(new GroupEntry(this, tEntry));
                    }

                } catch (Exception ex) {
                    throw SSoapException.getException(ex, ClassTrace, m_LibManager);
                } finally {
                    if (ccontext != null) ccontext.Release();
                }
            } finally {
                MonitorExit(monitor);
            }
        }
        
        /// <summary>
        /// Stores the everyone-group criterion and ordering without querying the server.
        /// </summary>
        public void setGroupIsEveryoneGroupFilter(Boolean isEveryoneGroup, OrderByList orderByList) {
            object monitor = MonitorEnter("setGroupIsEveryoneGroupFilter");
            try {
                Clear();
                this.OrderByList = orderByList;
                filter.setGroupIsEveryoneGroup(isEveryoneGroup);
            } finally {
                MonitorExit(monitor);
            }
        }

        /// <summary>
        ///  Returns a collection of all numbers and corresponding owners (users or groups).
        /// </summary>
        /// <returns>The collection of all numbers and owners.</returns>
        public PublicNumbersWithOwnersViewPrimaryCollection GetPublicNumbersWithOwnersView() {
            // Returns a new collection on every call, built from the server's view entries. It
            // does not touch the group cache and takes no monitor.
            CallContext ccontext = null;
            try {
                ccontext = GetCallContext(false);
                TPublicNumbersWithOwnersViewEnum tResult = ccontext.m_Client.GetPublicNumberWithOwnerView();
                return new PublicNumbersWithOwnersViewPrimaryCollection(tResult.PublicNumbersWithOwnersViewEntries);
            } catch (Exception ex) {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            } finally {
                if (ccontext != null) ccontext.Release();
            }
        }

        /// <summary>
        ///  Returns a collection of all numbers and corresponding owners (users or groups).
        /// </summary>
        /// <returns>The collection of all numbers and owners.</returns>
        public InternalNumbersWithOwnersViewPrimaryCollection GetInternalNumbersWithOwnersView() {
            // Internal-number counterpart of GetPublicNumbersWithOwnersView, also uncached and
            // built fresh on each call.
            CallContext ccontext = null;
            try {
                ccontext = GetCallContext(false);
                TInternalNumbersWithOwnersViewEnum tResult = ccontext.m_Client.GetInternalNumberWithOwnerView();
                return new InternalNumbersWithOwnersViewPrimaryCollection(tResult.InternalNumbersWithOwnersViewEntries);
            } catch (Exception ex) {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            } finally {
                if (ccontext != null) ccontext.Release();
            }
        }

        /// <summary>
        /// Passes the server's local site id straight through.
        /// </summary>
        public Int32 GetLocalSiteID() {
            CallContext ccontext = null;
            try {
                ccontext = GetCallContext(false);
                return ccontext.m_Client.GetLocalSiteID();
            } catch (Exception ex) {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            } finally {
                if (ccontext != null)
                    ccontext.Release();
            }
        }
        /// <summary>
        /// Searches only the locally cached entries, not the server; string.Equals here is an
        /// exact, case-sensitive match.
        /// </summary>
        public Boolean containsGroupByName(String Name) {
            object monitor = MonitorEnter("containsGroupByName");
            try {
                foreach (GroupEntry GroupEntry in PrimaryCollection) {
                    if (GroupEntry.Name.Equals(Name))  return true;
                }
                return false;
            } finally {
                MonitorExit(monitor);
            }
        }
        /// <summary>
        /// Returns the first cached entry with that exact name; a missing name is reported by
        /// throwing SArgumentException rather than returning null.
        /// </summary>
        public GroupEntry getGroupEntryFromCollection(String Name) {
            object monitor = MonitorEnter("getGroupEntryFromCollection");
            try {
                foreach (GroupEntry GroupEntry in PrimaryCollection) {
                    if (GroupEntry.Name.Equals(Name)) return GroupEntry;
                }

                throw new SArgumentException("A group entry with name : " + Name + " does not exist in this enum.");                
            } finally {
                MonitorExit(monitor);
            }
        }

        /// <summary>
        /// Returns the first non-empty data row id among live cached entries, or Guid.Empty. Unlike
        /// Clear it ignores removed entries. It takes no monitor itself; its callers already hold
        /// it.
        /// </summary>
        Guid GetDataRowID() {
            foreach (GroupEntry groupEntry in PrimaryCollection) {
                Guid result = groupEntry.m_TGroupEntry.m_DataRowId;
                if (!result.Equals(Guid.Empty))
                    return groupEntry.m_TGroupEntry.m_DataRowId;
            }
            return Guid.Empty;
        }

        /// <summary>
        /// Asks the server to add the named group to the result table identified by the cached row
        /// id, then merges the returned record into the local cache. A null reply becomes
        /// SArgumentException, which, being thrown inside the try, also passes through
        /// SSoapException.getException.
        /// </summary>
        public GroupEntry AddUserToEnumByName(String GroupName) {
            object monitor = MonitorEnter("AddUserToEnumByName");
            try {
                CallContext ccontext = null;
                try {
                    ccontext = GetCallContext(false);
                    Guid TableEnumID = GetDataRowID();

                    TGroupEnum.TGroupEntry newEntry = ccontext.m_Client.addGroupByGroupName(TableEnumID, GroupName);
                    if (newEntry != null) {

                        GroupEntry gEntry = new GroupEntry(this, newEntry);
                        try {
                            // Drops any cached entry with the same group id so the fresh one
                            // replaces it; the empty catch lets a failed lookup, such as when no
                            // such entry is cached, proceed to the add.
                            PrimaryCollection.RemoveFromLocalCollection(PrimaryCollection.GetObjectByPrimaryKey(gEntry.m_TGroupEntry.m_GroupID));
                        } catch { }
                        PrimaryCollection.Add(gEntry);

                        return gEntry;
                    }
                    else
                        throw new SArgumentException("Group Not Found");

                } catch (Exception ex) {
                    throw SSoapException.getException(ex, ClassTrace, m_LibManager);
                } finally {
                    if (ccontext != null)
                        ccontext.Release();
                }
            } finally {
                MonitorExit(monitor);
            }
        }
        /// <summary>
        /// Group-id counterpart of AddUserToEnumByName, with the same replace-then-add merge into
        /// the cache.
        /// </summary>
        public GroupEntry AddUserToEnumByGroupID(Int32 GroupID) {
            object monitor = MonitorEnter("AddUserToEnumByGroupID");
            try {
                CallContext ccontext = null;
                try {
                    ccontext = GetCallContext(false);
                    Guid TableEnumID = GetDataRowID();

                    TGroupEnum.TGroupEntry newEntry = ccontext.m_Client.addGroupByGroupID(TableEnumID, GroupID);
                    if (newEntry != null) {

                        GroupEntry gEntry = new GroupEntry(this, newEntry);
                        try {
                            // Same replace step as in AddUserToEnumByName: a failed lookup is
                            // ignored so the add always proceeds.
                            PrimaryCollection.RemoveFromLocalCollection(PrimaryCollection.GetObjectByPrimaryKey(gEntry.m_TGroupEntry.m_GroupID));
                        } catch { }
                        PrimaryCollection.Add(gEntry);

                        return gEntry;
                    }
                    else
                        throw new SArgumentException("Group Not Found");

                } catch (Exception ex) {
                    throw SSoapException.getException(ex, ClassTrace, m_LibManager);
                } finally {
                    if (ccontext != null)
                        ccontext.Release();
                }
            } finally {
                MonitorExit(monitor);
            }
        }
		
		/// <summary>
		/// Asks the server whether the id belongs to a group; nothing is looked up in the local
		/// cache.
		/// </summary>
		public Boolean IsGroupId(Int32 groupId) {
            CallContext ccontext = null;
            try {
                ccontext = GetCallContext(false);
                return ccontext.m_Client.IsGroupId(groupId);
            } catch (Exception ex) {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            } finally {
                if (ccontext != null)
                    ccontext.Release();
            }
        }
		
		/// <summary>
		/// Sets the call-delivery-disabled flag for one user in one group on the server and returns
		/// the server's Boolean result.
		/// </summary>
		public Boolean SetGroupCallDeliveryDisabledFlag(Int32 groupId, Int32 userId, Boolean value) {
            CallContext ccontext = null;
            try {
                ccontext = GetCallContext(false);
                return ccontext.m_Client.SetGroupCallDeliveryDisabledFlag(groupId, userId, value);
            } catch (Exception ex) {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            } finally {
                if (ccontext != null)
                    ccontext.Release();
            }
        }
		
		/// <summary>
		/// The nullable group id is forwarded to the server as given, including null.
		/// </summary>
		public void ResetGroupCallDeliveryDisabledFlag(Int32? groupId) {
            CallContext ccontext = null;
            try {
                ccontext = GetCallContext(false);
                ccontext.m_Client.ResetGroupCallDeliveryDisabledFlag(groupId);
            } catch (Exception ex) {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            } finally {
                if (ccontext != null)
                    ccontext.Release();
            }
        }
		
		/// <summary>
		/// Private helper that copies the server's membership array into a new List.
		/// </summary>
		List<Membership> GetMembershipList(int groupId) {
            CallContext ccontext = null;
            try {
                ccontext = GetCallContext(false);
                return ccontext.m_Client.GetMembershipList(groupId).ToList();
            } catch (Exception ex) {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            } finally {
                if (ccontext != null)
                    ccontext.Release();
            }
        }

        /// <summary>
        /// Override used by the base class to match an incoming record with an entry already cached
        /// under the same name. It returns null when there is no match.
        /// </summary>
        protected override GroupEntry GetCustomExistingEntry(TGroupEnum.TGroupEntry tEntry) {
            if (PrimaryCollection.ContainsEntryInLocalCollectionByName(tEntry.m_Name)) {
                return PrimaryCollection.GetEntryFromLocalCollectionByName(tEntry.m_Name);
            }
            return null;
        }

        public override void Dispose() {

        }

        /// <summary>
        /// Converts the relation collection with asTEntryEnum and sends it to the server together
        /// with the group record, under the instance monitor.
        /// </summary>
        internal void SetSignalRelations(TGroupEnum.TGroupEntry tGroupEntry, SignalRelationEntryCollection signalRelations) {
            object monitor = MonitorEnter("SetSignalRelations");
            try {
                CallContext ccontext = null;
                try {
                    ccontext = GetCallContext(false);
                    ccontext.m_Client.SetSignalRelations(tGroupEntry, signalRelations.asTEntryEnum());
                } catch (Exception ex) {
                    throw SSoapException.getException(ex, ClassTrace, m_LibManager);
                } finally {
                    if (ccontext != null) ccontext.Release();
                }
            } finally {
                MonitorExit(monitor);
            }
        }
        /// <summary>
        /// Fetches the group's signal relations and wraps them in a collection that references both
        /// the owning GroupEntry and this enumeration.
        /// </summary>
        internal SignalRelationEntryCollection GetSignalRelations(GroupEntry groupEntry, TGroupEnum.TGroupEntry tGroupEntry) {
            object monitor = MonitorEnter("GetSignalRelations");
            try {
                CallContext ccontext = null;
                try {
                    ccontext = GetCallContext(false);
                    TSignalRelationEnum tResult = ccontext.m_Client.GetSignalRelations(tGroupEntry);
                    return new SignalRelationEntryCollection(groupEntry, this, tResult.SignalRelationsEntries);
                } catch (Exception ex) {
                    throw SSoapException.getException(ex, ClassTrace, m_LibManager);
                } finally {
                    if (ccontext != null) ccontext.Release();
                }
            } finally {
                MonitorExit(monitor);
            }
        }

    }
}
