using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

using TorveRia.WSAccessProfile;

using TorveRia.WCF;
using TorroTia.Exceptions;

using TorveRia.Data;

namespace TorveRia.Proxies.AccessProfiles
{    
    public class AccessProfileEnum : AccessProfileEnumBase
    {
        #region Constructor
       
        /// <summary>
        /// The public constructor passes no LibManager, so m_LibManager is null for objects created
        /// this way.
        /// </summary>
        public AccessProfileEnum()
            : base(null)
        {
        }

        internal AccessProfileEnum(LibManager libManager)
            : base(libManager)
        {
            // Empty, nothing to do
        }

        protected override string m_BaseUrl
        {
            get { return ms_BaseURL; }
        }

        protected override AccessProfileEnumClient CreateClient(System.ServiceModel.Channels.Binding binding, EndpointAddress endpointAdrress)
        {
            return new AccessProfileEnumClient(binding, endpointAdrress);
        }


        /// <summary>
        /// This is the service path returned by m_BaseUrl. It is the same for all instances.
        /// </summary>
        private static string ms_BaseURL = "ConfigDataStore/CAccessProfileEnumImpl";

        /// <summary>
        /// The pool limits are static and shared by every instance of this class. Both start at 0.
        /// </summary>
        private static int m_PoolMaxSize = 0;
        public static int PoolMaxSize
        {
            get { return m_PoolMaxSize; }
            set { m_PoolMaxSize = value; }
        }

        private static int m_PoolMinSize = 0;
        public static int PoolMinSize
        {
            get { return m_PoolMinSize; }
            set { m_PoolMinSize = value; }
        }
        #endregion

        /// <summary>
        /// Ping the service to check if it's supported
        /// </summary>
        protected override void PingService(AccessProfileEnumClient client)
        {
            client.Ping();
        }


        /// <summary>
        /// Gets the timeout value from the server
        /// </summary>
        protected override TimeSpan GetServerRequestTimeout(AccessProfileEnumClient client)
        {
            try
            {
                return client.GetServerRequestTimeOut();
            }
            catch (Exception e)
            {
                // The converted exception is not thrown here. Any failure while reading the
                // timeout falls back to LibManager.MinRequestTimeout, so this method never throws.
                SSoapException.getException(e, ClassTrace, m_LibManager);
                ClassTrace.TraceError("GetServerRequestTimeout", "Failed - Returning min. value! Error: {0}", e.Message);
                return LibManager.MinRequestTimeout;
            }
        }

        #region User and client management
        /// <summary>
        /// Gets all supported client versions
        /// </summary>
        /// <returns>A string list with all supported client versions</returns>
        public SStringList GetSupportedClientVersions()
        {
            SWCFProxy<AccessProfileEnumClient, IAccessProfileEnum>.CallContext callContext = null;
            try
            {
                // Each public call takes its own call context. The finally block releases it only
                // if it was acquired, and every error leaves as the exception built by
                // SSoapException.getException.
                callContext = GetCallContext(false);
                string[] supportedClientVersions = callContext.m_Client.GetSupportedClientVersions();

                return new SStringList(supportedClientVersions);
            }
            catch (Exception exc)
            {
                throw SSoapException.getException(exc, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callContext != null)
                {
                    callContext.Release();
                }
            }
        }


        /// <summary>
        /// Gets the id of the current user, that is logged in for this object
        /// </summary>
        /// <returns>The id of the current user, -1 if no user is logged in</returns>
        public int GetCurrentUserID()
        {
            SWCFProxy<AccessProfileEnumClient, IAccessProfileEnum>.CallContext callContext = null;
            try
            {
                callContext = GetCallContext(false);
                // Per the summary, -1 means no user is logged in.
                int currentUserID = callContext.m_Client.GetCurrentUserID();

                return currentUserID;
            }
            catch (Exception exc)
            {
                throw SSoapException.getException(exc, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callContext != null)
                {
                    callContext.Release();
                }
            }
        }


        /// <summary>
        /// Gets the name of the current user, that is logged in for this object
        /// </summary>
        /// <returns>The name of the current user, "" if no user is logged in</returns>
        public string GetCurrentUserName()
        {
            SWCFProxy<AccessProfileEnumClient, IAccessProfileEnum>.CallContext callContext = null;
            try
            {
                callContext = GetCallContext(false);
                string strCurrentUserID;
                // The server returns the name through the out parameter. Per the summary, it is ""
                // when no user is logged in.
                callContext.m_Client.GetCurrentUserName(out strCurrentUserID);

                return strCurrentUserID;
            }
            catch (Exception exc)
            {
                throw SSoapException.getException(exc, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callContext != null)
                {
                    callContext.Release();
                }
            }
        }


        /// <summary>
        /// Checks if the version of the specified protocol matches with that of the server
        /// </summary>
        public void CheckVersion()
        {
            SWCFProxy<AccessProfileEnumClient, IAccessProfileEnum>.CallContext callContext = null;
            try
            {
                callContext = GetCallContext(false);
                callContext.m_Client.CheckVersion();
            }
            catch (Exception exc)
            {
                throw SSoapException.getException(exc, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callContext != null)
                {
                    callContext.Release();
                }
            }
        }

        /// <summary>
        /// Checks, if the currently logged in user has the specified role.
        /// If no user is logged in, false is returned.
        /// </summary>
        /// <param name="eRole">Role to check</param>
        /// <returns>true if the currently logged in user has the specified role</returns>
        public bool HasRole(BuildInRoles eRole)
        {
            SWCFProxy<AccessProfileEnumClient, IAccessProfileEnum>.CallContext callContext = null;
            try
            {
                callContext = GetCallContext(false);
                // Per the summary, false is also returned when no user is logged in.
                return callContext.m_Client.HasRole(eRole);
            }
            catch (Exception exc)
            {
                throw SSoapException.getException(exc, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callContext != null)
                {
                    callContext.Release();
                }
            }
        }

        /// <summary>
        /// Returns a string list with all possible IpPbx user names.
        /// </summary>
        /// <returns>A string list</returns>
        public SStringList GetPossibleIpPbxUserNames()
        {
            SWCFProxy<AccessProfileEnumClient, IAccessProfileEnum>.CallContext callContext = null;
            try
            {
                callContext = GetCallContext(false);
                return new SStringList(callContext.m_Client.GetPossibleIpPbxUserNames());
            }
            catch (Exception exc)
            {
                throw SSoapException.getException(exc, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callContext != null)
                {
                    callContext.Release();
                }
            }
        }
        #endregion

        /// <summary>
        /// Reuse needs no preparation here, so this is intentionally empty.
        /// </summary>
        public override void FreeForReuse()
        {
            return;
        }

        public override void Clear()
        {
            // The whole clear runs under the object lock. The remote clear is addressed by the row
            // id of a single entry, so the first entry with a non-empty DataRowId is taken as the
            // starter.
            object objectLock = MonitorEnter("Clear");
            try
            {
                Guid starterEntryGuid = Guid.Empty;
                foreach (AccessProfileEntry entry in PrimaryCollection)
                {
                    if (entry.m_TAccessProfileEntry.m_DataRowId != Guid.Empty)
                    {
                        starterEntryGuid = entry.m_TAccessProfileEntry.m_DataRowId;
                        break;
                    }
                }

                //Search through removed objects only if we don't already have a valid guid
                if (starterEntryGuid == Guid.Empty)
                {
                    // This pass covers the case where every current entry is new or unsaved but
                    // removed entries still carry a server row id.
                    foreach (AccessProfileEntry entry in PrimaryCollection.RemovedObjects)
                    {
                        if (entry.m_TAccessProfileEntry.m_DataRowId != Guid.Empty)
                        {
                            starterEntryGuid = entry.m_TAccessProfileEntry.m_DataRowId;
                            break;
                        }
                    }    
                }

                // This inner try keeps a failing remote clear from stopping the local clear below.
                // Such a failure is only traced as a warning and never reaches the caller.
                try
                {
                    SWCFProxy<AccessProfileEnumClient, IAccessProfileEnum>.CallContext callContext = null;
                    try
                    {
                        // With no non-empty row id anywhere, for example an empty or purely local
                        // collection, no server call is made and no call context is taken.
                        if (!starterEntryGuid.Equals(Guid.Empty))
                        {
                            callContext = GetCallContext(false);
                            callContext.m_Client.Clear(starterEntryGuid);
                        }
                    }
                    finally
                    {
                        if (callContext != null)
                        {
                            callContext.Release();
                        }
                    }
                }
                catch (Exception exc)
                {
                    ClassTrace.TraceWarning("Remote Clear of AccessProfileEnum failed: " + exc.Message);
                }

                // This always runs, whether the remote clear succeeded, failed or was skipped, so
                // the local state is empty after every Clear.
                objectList.ClearLocalCollection();

                // The index is reset because any earlier position would point into the list that
                // was just emptied.
                CurIdx = -1;
            }
            finally
            {
                MonitorExit(objectLock);
            }
        }


        #region Additional methods
        /// <summary>
        /// Executes a filter query to obtain all AccessProfile's for the specified criteria.
        /// After this call, the follow-up methods can be used.
        /// If local AccessProfile's have been added, they are cleared.
        /// </summary>
        /// <param name="ProfileID">ID of the AccessProfile type that the filter must match</param>
        public void ExecuteFilter(int ProfileID)
        {
            object objectLock = MonitorEnter("ExecuteFilter");
            try
            {
                SWCFProxy<AccessProfileEnumClient, IAccessProfileEnum>.CallContext callContext = null;

                try
                {
                    // Previous entries are dropped before fetching. If the fetch below fails, the
                    // enumeration stays empty rather than keeping the old contents. Clear releases
                    // its own call context before this method takes one.
                    Clear();

                    callContext = GetCallContext(false);

                    // Every entry returned for this profile ID is added, so the list holds exactly
                    // the server result. Any failure is rethrown as the converted exception.
                    TAccessProfileEnum tAccessProfileEnum = callContext.m_Client.getEnumByID(ProfileID);

                    //Fill the objectList and let the list deal with
                    //all registrations.
                    foreach (TAccessProfileEnum.TAccessProfileEntry tAccessProfileEntry in tAccessProfileEnum.AccessProfileEntries)
                    {
                        objectList.Add(new AccessProfileEntry(this, tAccessProfileEntry));
                    }
                }
                catch (Exception exc)
                {
                    throw SSoapException.getException(exc, ClassTrace, m_LibManager);
                }
                finally
                {
                    if (callContext != null)
                    {
                        callContext.Release();
                    }
                }

            }
            finally
            {
                MonitorExit(objectLock);
            }
        }

        /// <summary>
        /// Executes a filter query to obtain all AccessProfile's for the specified criteria.
        /// After this call, the follow-up methods can be used.
        /// If local AccessProfile's have been added, they are cleared.
        /// </summary>
        public void ExecuteAllFilter(OrderByList orderByList)
        {
            // The entries are requested with readOnly set to false.
            ExecuteAllFilter(orderByList, false);
        }

        /// <summary>
        /// Executes a filter query to obtain all AccessProfile's for the specified criteria.
        /// After this call, the follow-up methods can be used.
        /// If local AccessProfile's have been added, they are cleared.
        /// </summary>
        public void ExecuteAllFilter(OrderByList orderByList, bool readOnly)
        {
            object objectLock = MonitorEnter("ExecuteAllFilter");
            try
            {
                SWCFProxy<AccessProfileEnumClient, IAccessProfileEnum>.CallContext callContext = null;

                try
                {
                    // The same clear-then-fill order as ExecuteFilter applies: a failed fetch
                    // leaves the enumeration empty.
                    Clear();

                    callContext = GetCallContext(false);

                    // The sort order is converted to the service type and readOnly is passed
                    // through unchanged to the server.
                    TAccessProfileEnum tAccessProfileEnum = callContext.m_Client.GetEnumWithParams(orderByList.ToWSAccessProfileTOrderBy(), readOnly);

                    //Fill the objectList and let the list deal with
                    //all registrations.
                    foreach (TAccessProfileEnum.TAccessProfileEntry tAccessProfileEntry in tAccessProfileEnum.AccessProfileEntries)
                    {
                        objectList.Add(new AccessProfileEntry(this, tAccessProfileEntry));
                    }
                }
                catch (Exception exc)
                {
                    throw SSoapException.getException(exc, ClassTrace, m_LibManager);
                }
                finally
                {
                    if (callContext != null)
                    {
                        callContext.Release();
                    }
                }

            }
            finally
            {
                MonitorExit(objectLock);
            }
        }

        /// <summary>
        /// Checks whether the enumeration contains a AccessProfile with the specified name
        /// </summary>
        /// <param name="Name">name of the AccessProfile</param>
        /// <returns>whether the specified AccessProfile is present</returns>        
        public bool containsProfileByName(string Name)
        {
            object objectLock = MonitorEnter("containsProfileByName");
            try
            {
                // This searches only the local collection and makes no server call, so it reflects
                // the last filter plus any local changes. The comparison is case-sensitive and
                // stops at the first match.
                foreach (AccessProfileEntry e in PrimaryCollection)
                {
                    if (e.Name.Equals(Name))
                    {
                        return true;
                    }
                }

                return false;
            }
            finally
            {
                MonitorExit(objectLock);
            }
        }

        /// <summary>
        /// Gets AccessProfile from the enumeration by its Name.
        /// WARNING: This function does not use the Proxy.
        /// All entries MUST have been completely loaded from the local enumeration.
        //           E.g. exec filter first
        /// </summary>
        /// <param name="Name">Name to search for</param>
        /// <exception cref="SArgumentException">Name is unknown</exception>
        /// <returns>Found AccessProfile</returns>
        public AccessProfileEntry getAccessProfileEntryFromCollection(string Name)
        {
            object objectLock = MonitorEnter("getAccessProfileEntryFromCollection");
            try
            {
                // Only the local collection is searched. The first entry whose name matches
                // exactly, including case, is returned.
                foreach (AccessProfileEntry e in PrimaryCollection)
                {
                    if (e.Name.Equals(Name))
                    {
                        return e;
                    }
                }

                // A missing name throws instead of returning null, so callers must catch
                // SArgumentException or check containsProfileByName first.
                throw new SArgumentException("A AccessProfile entry with name : " + Name + " does not exist in this enum.");
            }
            finally
            {
                MonitorExit(objectLock);
            }
        }
       
        #endregion

        protected override AccessProfileEntry GetCustomExistingEntry(TAccessProfileEnum.TAccessProfileEntry tEntry)
        {
            // Server entries are matched to existing local ones by name only. Null is returned
            // when no local entry has that name.
            if (PrimaryCollection.ContainsEntryInLocalCollectionByName(tEntry.m_Name))
            {
                return PrimaryCollection.GetEntryFromLocalCollectionByName(tEntry.m_Name);
            }

            return null;
        }

        /// <summary>
        /// Nothing is released here. Call contexts are already released after each call.
        /// </summary>
        public override void Dispose()
        {
            // Empty, nothing to do
        }
    }
}
