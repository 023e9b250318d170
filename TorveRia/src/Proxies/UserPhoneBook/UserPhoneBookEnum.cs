/*
 * Client-side proxy for a remote user phone book service reached over WCF. Each remote operation
 * borrows a CallContext from GetCallContext, calls its m_Client, passes any failure through
 * SSoapException.getException, and releases the context in a finally block. ExecuteFilterAll loads
 * personal phone book entries into objectList under a monitor, clearing earlier results first, and
 * then hands the filled enum to ClientPhonebookManager.SetPersonalEntries. PBX phonebook searches,
 * presence lookups, e-mail address lookups and subscriptions are forwarded to
 * m_LibManager.ClientPhonebookManager, mostly with this proxy as an argument. The
 * GetPBXPhonebookElements methods are the raw phonebook reads, including an internal variant for
 * the manager.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using TorveRia.Data;
using TorveRia.WCF;
using TorveRia.Proxies;
using TorveRia.Proxies.ChangeManagement;
using TorveRia.Proxies.ChangeManagement.Subscriptions;
using TorveRia.WSUserPhoneBook;
using TorroTia.Tracing;
using TorroTia.Exceptions;
using TorroTia.WSCDS;
using IpPbx.Configuration.Model.Parameters;
using IpPbx.Configuration.Model.Info;

namespace TorveRia.Proxies.UserPhoneBook
{
    /// <summary>
    /// Builds on UserPhoneBookEnumBase, which supplies GetCallContext, the monitor helpers, the
    /// primary collection and m_LibManager. This class adds the client factory, ping and timeout
    /// hooks, and the phone book operations.
    /// </summary>
    public class UserPhoneBookEnum : UserPhoneBookEnumBase
    {
        /// <summary>
        /// Shared by all instances. It is used for every trace here and is passed to
        /// SSoapException.getException, so converted errors are reported under this module.
        /// </summary>
        internal static STraceInfo ClassTrace = new STraceInfo(TraceModules.UserPhonebookEnumModule, typeof(UserPhoneBookEnum));

        /// <summary>
        /// Relative service path returned through the m_BaseUrl override. Because it is static,
        /// every instance addresses the same service path.
        /// </summary>
        private static string ms_BaseURL = "ConfigDataStore/CUserPhoneBookEnumImpl";

        /// <summary>
        /// Modify size of Connection pool
        /// </summary>
        private static int m_PoolMaxSize = 0;
        /// <summary>
        /// Both pool limits are static and start at zero, so a value set through PoolMaxSize or
        /// PoolMinSize applies class-wide. This class only stores the values and never reads them
        /// itself.
        /// </summary>
        private static int m_PoolMinSize = 0;

        /// <summary>
        /// Properties of the Searchproxy.
        /// </summary>
        protected override string m_BaseUrl
        {
            get
            {
                return UserPhoneBookEnum.ms_BaseURL;
            }
        }

 
        /// <summary>
        /// Default Constructor
        /// </summary>
        public UserPhoneBookEnum()
            : base(null)
        {
        }


        /// <summary>
        /// Internal Constructor to allow connections to LibManager
        /// </summary>
        /// <param name="LibManager"></param>
        internal UserPhoneBookEnum(LibManager LibManager)
            : base(LibManager)
        {
        }
        /// <summary>
        /// Override that builds the typed WCF client for a binding and endpoint. If construction
        /// fails, the endpoint address is traced as a warning, and the bare throw rethrows the
        /// original exception with its stack trace intact.
        /// </summary>
        protected override UserPhoneBookEnumClient CreateClient(Binding binding, EndpointAddress endpointAdrress)
        {
            try
            {
                return new UserPhoneBookEnumClient(binding, endpointAdrress);
            }
            catch (Exception)
            {
                // Writes the failing address to the log before the exception leaves, because the
                // rethrown exception may not name the endpoint.
                ClassTrace.TraceWarning("CreateClient", "{0}", endpointAdrress.ToString());
                throw;
            }
        }


        /// <summary>
        /// Static accessors over the pool fields. Setting them on any code path changes the value
        /// for every instance.
        /// </summary>
        public static int PoolMaxSize { get { return m_PoolMaxSize; } set { m_PoolMaxSize = value; } }
        public static int PoolMinSize { get { return m_PoolMinSize; } set { m_PoolMinSize = value; } }

        /// <summary>
        /// Override that sends a single Ping through the given client. No handling is done here, so
        /// any failure goes straight back to the caller.
        /// </summary>
        protected override void PingService(TorveRia.WSUserPhoneBook.UserPhoneBookEnumClient client)
        {
            client.Ping();
        }

        /// <summary>
        /// Override that asks the server for its request timeout. It never throws: on any failure
        /// it returns LibManager.MinRequestTimeout, so the caller always gets a usable TimeSpan.
        /// </summary>
        protected override TimeSpan GetServerRequestTimeout(UserPhoneBookEnumClient client)
        {
            try
            {
                return client.GetServerRequestTimeOut();
            }
            catch (Exception ex)
            {
                // The exception returned by getException is not thrown here. The method goes on to
                // the error trace and the fallback value instead.
                SSoapException.getException(ex, ClassTrace, m_LibManager);
                ClassTrace.TraceError("GetServerRequestTimeout", "Failed - Returning min. value! Error: {0}", ex.Message);
                return LibManager.MinRequestTimeout;
            }
        }

        /// <summary>
        /// Gets a list of client version the server supports.
        /// </summary>
        public SStringList GetSupportedClientVersions()
        {
            // Starting at null lets the finally block release only a context that GetCallContext
            // actually returned. If GetCallContext itself throws, nothing is released and the
            // catch converts the error. Every remote method below follows this same shape.
            CallContext callContext = null;

            try
            {
                callContext = GetCallContext(false);

                string[] arrResult = callContext.m_Client.GetSupportedClientVersions();
                // The server's string array is wrapped in an SStringList for callers of this API.
                return new SStringList(arrResult);
            }
            catch (Exception ex)
            {
                // Any failure, including one from GetCallContext, is passed to getException and
                // the exception it returns is thrown. Callers therefore see that converted
                // exception rather than the raw WCF one.
                throw SSoapException.getException(ex, ClassTrace, this.m_LibManager);
            }
            finally
            {
                // Runs on both success and failure, so the borrowed context is given back even
                // when the server call throws.
                if (callContext != null)
                    callContext.Release();
            }
        }

        /// <summary>
        /// Returns the UserID of the current PBX user
        /// </summary>
        public int GetCurrentUserID()
        {
            CallContext callContext = null;

            try
            {
                callContext = GetCallContext(false);

                // The server's integer is returned unchanged.
                int iResult = callContext.m_Client.GetCurrentUserID();
                return iResult;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, this.m_LibManager);
            }
            finally
            {
                if (callContext != null)
                    callContext.Release();
            }
        }

        /// <summary>
        /// Returns the Name of the current PBX user
        /// </summary>
        public string GetCurrentUserName()
        {
            CallContext callContext = null;

            try
            {
                callContext = GetCallContext(false);

                string strUserName;
                // The service hands back the name through an out parameter instead of a return
                // value, so it is read into a local first.
                callContext.m_Client.GetCurrentUserName(out strUserName);
                return strUserName;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, this.m_LibManager);
            }
            finally
            {
                if (callContext != null)
                    callContext.Release();
            }
        }

        /// <summary>
        /// Checks version compatibility between Client & Server
        /// </summary>
        public void CheckVersion()
        {
            CallContext callContext = null;

            try
            {
                callContext = GetCallContext(false);
                // Nothing is returned, so a failed check can reach the caller only as the
                // converted exception from the catch below.
                callContext.m_Client.CheckVersion();
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, this.m_LibManager);
            }
            finally
            {
                if (callContext != null)
                    callContext.Release();
            }
        }

        /// <summary>
        /// Unlike the other remote calls, this one never throws because of a server failure. Errors
        /// are traced and turn into false. The role is traced before the call and the answer after
        /// it.
        /// </summary>
        public bool HasRole(TorveRia.WSUserPhoneBook.BuildInRoles eRole)
        {
            CallContext callContext = null;

            try
            {
                ClassTrace.TraceInfo("HasRole", "{0}", eRole.ToString());

                callContext = GetCallContext(false);

                bool fHasRole = callContext.m_Client.HasRole(eRole);

                ClassTrace.TraceInfo("HasRole", "({0}) : {1}", eRole.ToString(), fHasRole);

                return fHasRole;
            }
            catch (Exception ex)
            {
                // Here null is passed to getException instead of m_LibManager, and the result is
                // only traced at Info level. A caller cannot tell "lacks the role" apart from "the
                // call failed".
                Exception e = SSoapException.getException(ex, ClassTrace, null);
                ClassTrace.TraceException(System.Diagnostics.TraceLevel.Info, e, true);
                return false;
            }
            finally
            {
                if (callContext != null)
                    callContext.Release();
            }
        }

        public SStringList GetPossibleIpPbxUserNames()
        {
            CallContext callContext = null;

            try
            {
                callContext = GetCallContext(false);

                // The returned name array is wrapped directly in an SStringList.
                return new SStringList(callContext.m_Client.GetPossibleIpPbxUserNames());
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, this.m_LibManager);
            }
            finally
            {
                if (callContext != null)
                    callContext.Release();
            }
        }

        #region Overrides from CBaseEnum

        /// <summary>
        /// Handling of DISPOSE when object is released
        /// </summary>
        public override void FreeForReuse()
        {
            // The connection is closed before the trace, so the proxy is freed even if tracing is
            // turned off.
            this.CloseAConnection(); //Here we free the proxy

            ClassTrace.TraceVerbose("FreeForReuse", "()");
        }

        /// <summary>
        /// Clear all internal data (objects or whatever has been made available)
        /// </summary>
        public override void Clear()
        {
            // The server needs a row id to know which saved result to discard. The id comes from
            // the first entry with a non-empty m_DataRowId, searching live entries first and then
            // RemovedObjects. Example: if every live entry is new (empty id) and one removed entry
            // carries id X, then X is sent. If neither list yields an id, the server is not
            // contacted.
            object MonitorLogic = MonitorEnter("Clear");
            try
            {
                Guid SearchID = Guid.Empty;

                foreach (UserPhoneBookEntry entry in this.PrimaryCollection)
                {
                    if (entry.m_TUserPhoneBookEntry.m_DataRowId != Guid.Empty)
                    {
                        SearchID = entry.m_TUserPhoneBookEntry.m_DataRowId;
                        break;
                    }
                }

                if (SearchID == Guid.Empty)
                {
                    foreach (UserPhoneBookEntry entry in this.PrimaryCollection.RemovedObjects)
                    {
                        if (entry.m_TUserPhoneBookEntry.m_DataRowId != Guid.Empty)
                        {
                            SearchID = entry.m_TUserPhoneBookEntry.m_DataRowId;
                            break;
                        }
                    }
                }

                // Remote failures here are only traced as warnings, so the local collection is
                // cleared even when the server cannot be reached.
                try
                {                   
                    //Only request it from remote side if we saved entries before
                    if (!SearchID.Equals(Guid.Empty))
                    {
                        // The context is created only inside the branch. When no id was found, no
                        // connection is borrowed at all.
                        CallContext callContext = null;

                        try
                        {
                            callContext = GetCallContext(false);

                            callContext.m_Client.Clear(SearchID);
                        }
                        finally
                        {
                            if (callContext != null)
                                callContext.Release();
                        }
                    }
                }
                catch (Exception ex)
                {
                    ClassTrace.TraceWarning("Remote Clear of UserPhoneBookEnum failed: " + ex.Message);
                }

                // Empties the local list. Resetting CurIdx to -1 drops any position left over from
                // the previous result set.
                this.objectList.ClearLocalCollection();
                this.CurIdx = -1;
            }
            finally
            {
                // Exiting in finally keeps the monitor from staying held if the local clear
                // throws.
                MonitorExit(MonitorLogic);
            }
        }

        #endregion

        /// <summary>
        /// Execute with no filter at all
        /// </summary>
        public void ExecuteFilterAll(OrderByList orderByList)
        {
            // Defaults notForUpdate to false, which selects getEnum in the overload below.
            ExecuteFilterAll(orderByList, false);
        }

        /// <summary>
        /// Execute with no filter at all
        /// </summary>
        public void ExecuteFilterAll(OrderByList orderByList, bool notForUpdate)
        {
            // Runs entirely under the monitor. Clear is called inside it, and Clear enters the
            // monitor again, so the two calls are nested. The earlier result is discarded locally
            // and, where possible, on the server before the new one is fetched.
            object MonitorLogic = MonitorEnter("ExecuteFilterAll");
            try
            {
                CallContext callContext = null;

                try
                {
                    this.Clear();

                    callContext = GetCallContext(false);

                    TUserPhoneBookEnum eUserPhoneBookEnum;
                    // notForUpdate selects getEnumNotForUpdate instead of getEnum. In both cases
                    // the order list is converted to the service's order type first.
                    if (notForUpdate)
                    {
                        eUserPhoneBookEnum = callContext.m_Client.getEnumNotForUpdate(orderByList.ToWSUserPhoneBookTOrderBy());
                    }
                    else
                    {
                        eUserPhoneBookEnum = callContext.m_Client.getEnum(orderByList.ToWSUserPhoneBookTOrderBy());
                    }

                    // Each service entry is wrapped in a UserPhoneBookEntry bound to this enum
                    // before it is added to objectList.
                    foreach (TUserPhoneBookEnum.TUserPhoneBookEntry entry in eUserPhoneBookEnum.UserPhoneBookEntries)
                    {
                        this.objectList.Add(new UserPhoneBookEntry(this, entry));
                    }

                    // Called only after the list is fully filled, so the manager receives the
                    // complete set of personal entries. If the fetch throws, this step is skipped.
                    m_LibManager.ClientPhonebookManager.SetPersonalEntries(this);
                }
                catch (Exception ex)
                {
                    // Errors from Clear's local steps, the fetch or SetPersonalEntries all pass
                    // through getException. The monitor is still released by the outer finally.
                    throw SSoapException.getException(ex, ClassTrace, this.m_LibManager);
                }
                finally
                {
                    if (callContext != null)
                        callContext.Release();
                }
            }
            finally
            {
                MonitorExit(MonitorLogic);
            }
        }

        /// <summary>
        /// Execute filtered by UserID
        /// </summary>
        public void ExecuteFilterAll(int UserID, OrderByList orderByList)
        {
            // Defaults readOnly to false, which selects getPersonalPhoneBook below.
            ExecuteFilterAll(UserID, orderByList, false);
        }

        /// <summary>
        /// Execute filtered by UserID
        /// </summary>
        public void ExecuteFilterAll(int UserID, OrderByList orderByList, bool readOnly)
        {
            // Same flow as the unfiltered overload, restricted to the given UserID. readOnly
            // selects getPersonalPhoneBookForReadOnly instead of getPersonalPhoneBook.
            object MonitorLogic = MonitorEnter("ExecuteFilterAll");
            try
            {
                CallContext callContext = null;

                try
                {
                    this.Clear();

                    callContext = GetCallContext(false);

                    TUserPhoneBookEnum eUserPhoneBookEnum;
                    if (readOnly)
                    {
                        eUserPhoneBookEnum = callContext.m_Client.getPersonalPhoneBookForReadOnly(UserID, orderByList.ToWSUserPhoneBookTOrderBy());
                    }
                    else
                    {
                        eUserPhoneBookEnum = callContext.m_Client.getPersonalPhoneBook(UserID, orderByList.ToWSUserPhoneBookTOrderBy());
                    }

                    foreach (TUserPhoneBookEnum.TUserPhoneBookEntry entry in eUserPhoneBookEnum.UserPhoneBookEntries)
                    {
                        this.objectList.Add(new UserPhoneBookEntry(this, entry));
                    }

                    // As in the unfiltered overload, the manager is updated only after the entries
                    // for this user have been added.
                    m_LibManager.ClientPhonebookManager.SetPersonalEntries(this);


                }
                catch (Exception ex)
                {
                    throw SSoapException.getException(ex, ClassTrace, this.m_LibManager);
                }
                finally
                {
                    if (callContext != null)
                        callContext.Release();
                }
            }
            finally
            {
                MonitorExit(MonitorLogic);
            }
        }

        /// <summary>
        /// Makes no remote call of its own. The search is forwarded to ClientPhonebookManager with
        /// this proxy, and the manager's collection is returned as is.
        /// </summary>
        public PBXPhoneBookPrimaryCollection GetPBXPhoneBook(string Name, bool bShowHidden, bool bFillUserState)
        {
            ClassTrace.TraceInfo("GetPBXPhoneBook", "{0},{1},{2}", Name, bShowHidden, bFillUserState);
            return m_LibManager.ClientPhonebookManager.GetPBXPhoneBook(this, Name, bShowHidden, bFillUserState);
        }

        /// <summary>
        /// Same as GetPBXPhoneBook, forwarded to the manager's limited variant.
        /// </summary>
        public PBXPhoneBookPrimaryCollection GetPBXPhoneBookLimited(string Name, bool bShowHidden, bool bFillUserState)
        {
            ClassTrace.TraceInfo("GetPBXPhoneBookLimited", "{0},{1},{2}", Name, bShowHidden, bFillUserState);
            return m_LibManager.ClientPhonebookManager.GetPBXPhoneBookLimited(this, Name, bShowHidden, bFillUserState);
        }
        /// <summary>
        /// Executes a PBXPhonebook search and returns a collection of PBXPhoneBookEntries.
        /// The search is executed as follows:
        /// - First, update the personal phonebook, internally calling m_LibManager.ClientPhonebookManager.CheckPersonalEntries(m_LibManager). 
        /// - then, the PBX phonebook is searched for the search pattern
        /// - then, all personal contacts matching search pattern are added to the result list
        /// </summary>
        /// <param name="SearchPattern">Search string (if null, entire list is returned)</param>
        /// <param name="SeachNames">Search names as well</param>
        /// <param name="SearchNumbers">Search numbers as well</param>
        /// <param name="bShowHidden">Include hidden numbers</param>
        /// <returns>PBX phonebook entry</returns>
        public PBXPhoneBookPrimaryCollection GetPBXPhoneBookEx(string SearchPattern, bool SeachNames, bool SearchNumbers, bool bShowHidden, bool bFillUserState)
        {
            ClassTrace.TraceInfo("GetPBXPhoneBookEx", "{0},{1},{2},{3},{4}", SearchPattern, SeachNames, SearchNumbers, bShowHidden, bFillUserState);
            // Refreshes the personal entries before searching so the merge below uses current
            // contacts.
            m_LibManager.ClientPhonebookManager.CheckPersonalEntries(m_LibManager);
            var results = m_LibManager.ClientPhonebookManager.GetPBXPhoneBookEx(this, SearchPattern, SeachNames, SearchNumbers, bShowHidden, bFillUserState);
            // Matching personal contacts are appended after the PBX results, so they come last.
            // Nothing here removes entries that appear in both sources.
            PersonalContacts.SearchInContacts(this, 0, SearchPattern, SeachNames, SearchNumbers).ForEach(x => results.Add(x));
            return results;
        }

        /// <summary>
        /// Same three steps as GetPBXPhoneBookEx, but the PBX part uses the manager's limited
        /// search.
        /// </summary>
        public PBXPhoneBookPrimaryCollection GetPBXPhoneBookLimitedEx(string SearchPattern, bool SeachNames, bool SearchNumbers, bool bShowHidden, bool bFillUserState)
        {
            ClassTrace.TraceInfo("GetPBXPhoneBookLimitedEx", "{0},{1},{2},{3},{4}", SearchPattern, SeachNames, SearchNumbers, bShowHidden, bFillUserState);
            m_LibManager.ClientPhonebookManager.CheckPersonalEntries(m_LibManager);
            var results = m_LibManager.ClientPhonebookManager.GetPBXPhoneBookLimitedEx(this, SearchPattern, SeachNames, SearchNumbers, bShowHidden, bFillUserState);
            PersonalContacts.SearchInContacts(this, 0, SearchPattern, SeachNames, SearchNumbers).ForEach(x => results.Add(x));
            return results;
        }
        

        /// <summary>
        /// Adds an editable PBX phone book entry and returns the service's integer result
        /// unchanged. Errors follow the shared conversion pattern.
        /// </summary>
        public int AddEditablePhoneBookEntry(string Name, string Number, string SearchNumber, string Description, bool Hide)
        {
            CallContext callContext = null;

            try
            {
                callContext = GetCallContext(false);

                int iResult = callContext.m_Client.addEditablePhoneBookEntry(Name, Number, SearchNumber, Description, Hide);
                return iResult;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, this.m_LibManager);
            }
            finally
            {
                if (callContext != null)
                    callContext.Release();
            }
        }

        /// <summary>
        /// Sends every field of the entry identified by EntryID. Nothing is returned, so a failure
        /// reaches the caller only as the converted exception.
        /// </summary>
        public void ModifyEditablePhoneBookEntry(int EntryID, string Name, string Number, string SearchNumber, string Description, bool Hide)
        {
            CallContext callContext = null;

            try
            {
                callContext = GetCallContext(false);
                callContext.m_Client.modifyEditablePhoneBookEntry(EntryID, Name, Number, SearchNumber, Description, Hide);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, this.m_LibManager);
            }
            finally
            {
                if (callContext != null)
                    callContext.Release();
            }
        }

        /// <summary>
        /// Removes the entry identified by EntryID. Failures are converted and rethrown like the
        /// other remote calls.
        /// </summary>
        public void DeleteEditablePhoneBookEntry(int EntryID)
        {
            CallContext callContext = null;

            try
            {
                callContext = GetCallContext(false);
                callContext.m_Client.deleteEditablePhoneBookEntry(EntryID);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, this.m_LibManager);
            }
            finally
            {
                if (callContext != null)
                    callContext.Release();
            }
        }

        /// <summary>
        /// Forwards a reload request to the manager together with the LibManager. The trace tag is
        /// ReloadPhonebook.
        /// </summary>
        public void ReloadPBXPhonebookData()
        {
            ClassTrace.Trace("ReloadPhonebook", "()");
            m_LibManager.ClientPhonebookManager.ReloadData(true, m_LibManager);
        }

        /// <summary>
        /// Users get the text from their rich presence info. Any other entity type gets the name of
        /// its QualilifiedEntityType value.
        /// </summary>
        public string GetEntityInfoText(QualilifiedEntityID cID)
        {
            ClassTrace.TraceInfo("GetEntityInfoText", "({0}: Site:{1},Entitiy: {2})", cID.m_eQualifiedEntityType, cID.m_iSiteID, cID.m_iEntityID);

            if (cID.m_eQualifiedEntityType == QualilifiedEntityType.User)
            {        
                RichPresenceInfo richPresenceInfo = m_LibManager.ClientPhonebookManager.GetRichPresenceInfo(m_LibManager, this, cID);
                if (richPresenceInfo != null)
                {
                    return richPresenceInfo.GetEntityInfoText();
                }
            }
            else
                return cID.m_eQualifiedEntityType.ToString();
            // Reached only for a user without rich presence info, so that case yields an empty
            // string rather than null.
            return string.Empty;
        }

        public void EnableAutomaticUpdate(OfficeUCSubscription subscription)
        {
            // Subscription state lives in the manager owned by m_LibManager, so it is shared by
            // every proxy that uses the same LibManager.
            this.m_LibManager.ClientPhonebookManager.SubscribeForChanges(m_LibManager, 0, subscription);
        }

        public void SetPhonebookReloadSubscription(GenericSubscription subscription)
        {
            this.m_LibManager.ClientPhonebookManager.SetPhonebookReloadSubscription(subscription);
        }

        public void SetOwnPresenceInfoSubscription(OwnPresenceInfoSubscription subscription)
        {
            this.m_LibManager.ClientPhonebookManager.SetOwnPresenceInfoSubscription(subscription);
        }

        public void DisableAutomaticUpdate()
        {
            // Cancels the subscription set up by EnableAutomaticUpdate. That state is shared the
            // same way.
            this.m_LibManager.ClientPhonebookManager.UnSubscribeForChanges();
        }

        public bool AutomaticUpdateEnabled
        {
            get
            {
                // Reads the manager's flag, so it reflects subscriptions made through any proxy on
                // the same LibManager.
                return this.m_LibManager.ClientPhonebookManager.SubscribedForChanges;
            }
        }

        internal LibManager LibManager
        {
            // Exposes the base class's LibManager to other code in the assembly.
            get { return m_LibManager; }
        }

        /// <summary>
        /// Reads the PBX phonebook elements for the ClientPhonebookManager: all of them, or those
        /// changed since the given server time stamp.
        /// </summary>
        internal TPBXEditablePhonebookEntryData[] GetPBXPhonebookElements(out TPBXPhonebookExternalNumberData[] numbers, out TPBXPhonebookUserData[] users,
            out TPBXPhonebookSiteData[] sites, out TPBXPhonebookUserEmailAddressData[] emailAddresses, out long[] deletedEntries,
            out TPBXPhonebookStatusEntry2[] statusEntries, out TPBXPhonebookRichStatusEntry[] richStatusEntries, out long serverTimeStamp,
            int userID, bool allEntries, long clientTimeStamp)
        {
            // Internal read used by the manager: all entries, or only changes since
            // clientTimeStamp, as the allEntries flag selects.
            CallContext callContext = null;
            try
            {
                callContext = GetCallContext(false);
                // The service call requires these outputs, but this method does not pass them
                // back. Internal numbers, public numbers, groups and the process reference are
                // dropped.
                TPBXPhonebookInternalNumberData[] internalNumbers;
                TPBXPhonebookPublicNumberData[] publicNumbers;
                TPBXPhonebookGroupData[] groups;
                long serverProcessRef;
                // Comparing with GetPBXPhonebookElements3, the two true arguments sit in the
                // status and rich-status positions, so both are always requested here.
                return callContext.m_Client.GetPBXPhonebookElementsEx(out numbers, out internalNumbers, out publicNumbers, out users, out groups, out sites,
                    out emailAddresses, out deletedEntries, out statusEntries, out richStatusEntries, out serverTimeStamp, out serverProcessRef,
                    userID, allEntries, true, true, clientTimeStamp);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, this.m_LibManager);
            }
            finally
            {
                if (callContext != null)
                    callContext.Release();
            }
        }

        /// <summary>
        /// Asks the server directly for the local site id and traces it.
        /// ClientPhonebookManager.GetLocalSiteID is a separate call used elsewhere.
        /// </summary>
        internal int GetLocalSiteId()
        {
            CallContext callContext = null;

            try
            {
                callContext = GetCallContext(false);

                int iSiteID = callContext.m_Client.GetLocalSiteID();
                ClassTrace.TraceInfo("GetLocalSiteId", "SiteId: {0}", iSiteID);
                return iSiteID;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, this.m_LibManager);
            }
            finally
            {
                if (callContext != null)
                    callContext.Release();
            }
        }

        public SStringList GetEMailAddress(int userId)
        {
            ClassTrace.TraceInfo("GetEMailAddress", "(OfficeUC) UserId={0}", userId);
            // The addresses come from the manager's lookup rather than from a service call in this
            // method, and are copied into an SStringList.
            return new SStringList(this.m_LibManager.ClientPhonebookManager.GetUserEmailAddresses(m_LibManager, userId).ToArray());
        }

        /// <summary>
        /// Works only for user entities. While automatic update is enabled it reads
        /// GetOfficeUCPresenceInfo; otherwise it asks GetRichPresenceInfo with this proxy. cInfo
        /// must already refer to an object, because data is copied into it with SetData.
        /// </summary>
        public bool GetRichPresenceInformation(QualilifiedEntityID cID, ref RichPresenceInfo cInfo)
        {
            ClassTrace.TraceInfo("GetRichPresenceInformation", "{0}", cID.ToString());

            if (cID.m_eQualifiedEntityType == QualilifiedEntityType.User)
            {
                RichPresenceInfo richPresenceInfo;

                if (this.AutomaticUpdateEnabled)
                {
                    richPresenceInfo = m_LibManager.ClientPhonebookManager.GetOfficeUCPresenceInfo(cID);
                }
                else
                {
                    richPresenceInfo = m_LibManager.ClientPhonebookManager.GetRichPresenceInfo(m_LibManager, this, cID);
                }

                if (richPresenceInfo != null)
                {
                    // Only this path changes cInfo. For a non-user entity or missing info, cInfo
                    // is left untouched and the method returns false.
                    cInfo.SetData(richPresenceInfo);
                    ClassTrace.Trace("GetRichPresenceInformation", string.Format("(OfficeUC) '{0}' ---> Current Busy State: {1}, Till: {2}, Text: {3}", cID, cInfo.m_eCurrentBusyState, cInfo.m_dCurrentBusyStateTill, cInfo.FreeText));
                    ClassTrace.Trace("GetRichPresenceInformation", string.Format("(OfficeUC) '{0}' ---> Next Busy State: {1}, Till: {2}", cID, cInfo.m_eNextBusyState, cInfo.m_dNextBusyStateTill));

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Always assigns a new RichPresenceInfo to the out parameter, so callers get a non-null
        /// object even when the method returns false.
        /// </summary>
        public bool GetRichPresenceInformation(string userEmailAddress, out RichPresenceInfo richPresenceInfo)
        {
            ClassTrace.TraceVerbose("GetRichPresenceInformation", "(OfficeUC) '{0}'", userEmailAddress);
            richPresenceInfo = new RichPresenceInfo();

            QualilifiedEntityID qualilifiedEntityID = m_LibManager.ClientPhonebookManager.GetUserIDByUserEmailAddress(m_LibManager, userEmailAddress);

            // fallback for click to dial, where click from external numbers fails, because they are not accessible in mail address book
            if (qualilifiedEntityID == null)
            {
                // The same string is tried as a phone number. An input such as an external number
                // can therefore still resolve to a user.
                qualilifiedEntityID = m_LibManager.ClientPhonebookManager.GetUserIDByNumber(m_LibManager, userEmailAddress);
                if (qualilifiedEntityID == null)
                {
                    ClassTrace.TraceInfo("GetRichPresenceInformation", "(OfficeUC) '{0}' ---> user not found by user email or number", userEmailAddress);
                    return false;
                }
            }

            // The owner id is set before the presence lookup. A false result can therefore still
            // carry the resolved user id, and possibly the name.
            richPresenceInfo.SetOwnerID(qualilifiedEntityID);
            // This overload always reads GetOfficeUCPresenceInfo, whether or not automatic update
            // is enabled.
            RichPresenceInfo altPresenceInfo = m_LibManager.ClientPhonebookManager.GetOfficeUCPresenceInfo(qualilifiedEntityID);

            if (altPresenceInfo != null)
            {
                richPresenceInfo.SetData(altPresenceInfo);

                ClassTrace.TraceInfo("GetRichPresenceInformation", "(OfficeUC) '{0}' ---> UserId={1} / SiteId={2}, UserName={3}, Status={4}, FreeText='{5}'", userEmailAddress, richPresenceInfo.UserID.m_iEntityID, richPresenceInfo.UserID.m_iSiteID, richPresenceInfo.UserName, richPresenceInfo.PhonebookStatus, richPresenceInfo.FreeText);
                ClassTrace.Trace("GetRichPresenceInformation", string.Format("(OfficeUC) '{0}' ---> Current Busy State {1}, Till: {2}", userEmailAddress, altPresenceInfo.m_eCurrentBusyState, altPresenceInfo.m_dCurrentBusyStateTill));
                ClassTrace.Trace("GetRichPresenceInformation", string.Format("(OfficeUC) '{0}' ---> Next Busy State {1}, Till: {2}", userEmailAddress, altPresenceInfo.m_eNextBusyState, altPresenceInfo.m_dNextBusyStateTill));
            }
            else
            {
                // Without presence data, only the display name is filled, and only when the
                // manager knows the user.
                TPBXPhonebookUserData cUser = m_LibManager.ClientPhonebookManager.GetUser(qualilifiedEntityID);

                if (cUser != null)
                {
                    richPresenceInfo.SetName(cUser.m_strName);
                }
                ClassTrace.TraceInfo("GetRichPresenceInformation", "(OfficeUC) '{0}' ---> UserId={1} / SiteId={2}, UserName={3} no status information", userEmailAddress, richPresenceInfo.UserID.m_iEntityID, richPresenceInfo.UserID.m_iSiteID, richPresenceInfo.UserName);
            }

            // True only when presence data was found. Resolving the user alone gives false.
            return (altPresenceInfo != null);
        }

        public bool SubscribeForStatus(int userID, int siteID)
        {
            // A siteID of zero means the local site, looked up through the manager. Example:
            // SubscribeForStatus(42, 0) with local site 3 subscribes to the user with entity 42 at
            // site 3.
            if (siteID == 0)
            {
                siteID = this.m_LibManager.ClientPhonebookManager.GetLocalSiteID(m_LibManager);
            }

            return this.m_LibManager.ClientPhonebookManager.SubscribeForStatusLocal(new QualilifiedEntityID { m_eQualifiedEntityType = QualilifiedEntityType.User, m_iSiteID = siteID, m_iEntityID = userID });
        }

        public bool SubscribeForCurrentUserStatus()
        {
            // The current user's qualified id comes from the manager, so no site defaulting is
            // needed here.
            QualilifiedEntityID qualilifiedEntityId = this.m_LibManager.ClientPhonebookManager.getCurrentQualilifiedEntityId(m_LibManager);
            return this.m_LibManager.ClientPhonebookManager.SubscribeForStatusLocal(qualilifiedEntityId);
        }

        public bool UnsubscribeForStatus(int userID, int siteID)
        {
            // Same zero-site rule as SubscribeForStatus, so an unsubscribe matches the id that was
            // subscribed.
            if (siteID == 0)
            {
                siteID = this.m_LibManager.ClientPhonebookManager.GetLocalSiteID(m_LibManager);
            }

            return this.m_LibManager.ClientPhonebookManager.UnSubscribeForStatusLocal(new QualilifiedEntityID { m_eQualifiedEntityType = QualilifiedEntityType.User, m_iSiteID = siteID, m_iEntityID = userID });
        }

        public bool LookupUserEmailAddress(string userEmailAddress)
        {
            ClassTrace.TraceVerbose("LookupUserEmailAddress", "(OfficeUC) '{0}'", userEmailAddress);
            // True when the address maps to a user. Unlike GetRichPresenceInformation, there is no
            // fallback to a number lookup.
            bool result = (this.m_LibManager.ClientPhonebookManager.GetUserIDByUserEmailAddress(m_LibManager, userEmailAddress) != null);
            ClassTrace.TraceInfo("LookupUserEmailAddress", "(OfficeUC) '{0}' ---> {1}", userEmailAddress, result);
            return result;
        }

        public SStringList GetAllUserEmailAddresses()
        {
            // The manager's addresses are copied into an SStringList, and the count is traced.
            SStringList resultStrings = new SStringList(this.m_LibManager.ClientPhonebookManager.GetAllUserEmailAddresses().ToArray());
            ClassTrace.TraceInfo("GetAllUserEmailAddresses", "Returning {0} emailaddresses", resultStrings.Count);
            return resultStrings;
        }

        public RichPresenceInfoList GetPresenceInfoForAllChatUsers()
        {
            // The manager's presence infos are materialized into a list and wrapped, and the count
            // is traced.
            RichPresenceInfoList richPresenceInfoList = new RichPresenceInfoList(this.m_LibManager.ClientPhonebookManager.GetPresenceInfoForAllChatUsers().ToList());
            ClassTrace.TraceInfo("GetPresenceInfoForAllChatUsers", "Returning {0} presenceInfos", richPresenceInfoList.Count);
            return richPresenceInfoList;
        }

        public string GetChatUserId(QualilifiedEntityID userId)
        {
            ClassTrace.TraceVerbose("GetChatUserId", "(IMClient) '{0}'", userId);
            // Forwarded to the manager. Both input and result are traced, so a missing mapping
            // shows up in the log.
            string chatUserId = this.m_LibManager.ClientPhonebookManager.GetChatUserId(userId);
            ClassTrace.TraceInfo("GetChatUserId", "(IMClient) '{0}' ---> {1}", userId, chatUserId);
            return chatUserId;
        }

        public QualilifiedEntityID GetUserIdByIntExtOrPubNumber(string phoneNumber)
        {
            ClassTrace.TraceVerbose("GetUserIdByPhoneNumber", "(IMClient) '{0}'", phoneNumber);
            // Forwarded to the manager together with this proxy, and the result is traced.
            QualilifiedEntityID userId = this.m_LibManager.ClientPhonebookManager.GetUserIdByIntExtOrPubNumber(phoneNumber, this);
            ClassTrace.TraceInfo("GetUserIdByPhoneNumber", "(IMClient) '{0}' ---> {1}", phoneNumber, userId);
            return userId;
        }

        public override OrderByList GetOrderByList()
        {
            // Returns a new, empty OrderByList each time.
            return new OrderByList();
        }

        public AvatarBitmapCollection CreateAvatarCollection()
        {
            // The collection is built on this proxy's LibManager.
            return new AvatarBitmapCollection(this.m_LibManager);
        }
        
        /// <summary>
        /// Performs a full read (all entries, status and rich status, client timestamp 0) and adds
        /// up users, editable entries and groups. Example: 10 users, 3 editable entries and 2
        /// groups give 15. All other arrays are ignored.
        /// </summary>
        public int TestGetPBXPhonebookElementCount(int iUserID)
        {
            TPBXPhonebookRichStatusEntry[] RichStatusEntries;
            TPBXPhonebookStatusEntry2[] UserEntryStatusEntries;

            TPBXPhonebookExternalNumberData[] ExternalNumbers;
            TPBXEditablePhonebookEntryData[] EditableEntries;
            TPBXPhonebookInternalNumberData[] InternalNumbers;
            TPBXPhonebookPublicNumberData[] PublicNumbers;
            TPBXPhonebookUserData[] UserEntries;
            TPBXPhonebookGroupData[] GroupEntries;
            TPBXPhonebookSiteData[] SiteEntries;
            Int64[] DeletedEntries;
            Int64 ServerTimestamp;
            Int64 ServerProcessRef;

            GetPBXPhonebookElements2(iUserID, true, true, true, 0, out DeletedEntries, out ExternalNumbers, out EditableEntries, out InternalNumbers, out PublicNumbers, out UserEntries, out GroupEntries, out SiteEntries, out UserEntryStatusEntries, out RichStatusEntries, out ServerTimestamp, out ServerProcessRef);

            return UserEntries.Length + EditableEntries.Length + GroupEntries.Length;
        }

        /// <summary>
        /// Reads Phonebook information from IP-PBX Library
        /// </summary>
        public void GetPBXPhonebookElements2(int iUserID, bool bAllEntries, bool bStatus, Int64 lClientTimestamp, out Int64[] aDeletedEntries, out TPBXPhonebookExternalNumberData[] aExternalNumbers, out TPBXEditablePhonebookEntryData[] aEditableEntries, out TPBXPhonebookInternalNumberData[] aInternalNumbers, out TPBXPhonebookPublicNumberData[] aPublicNumbers, out TPBXPhonebookUserData[] aUserEntries, out TPBXPhonebookGroupData[] aGroupEntries, out TPBXPhonebookSiteData[] aSiteEntries, out TPBXPhonebookStatusEntry2[] aStatusEntries, out Int64 lServerTimeStamp, out Int64 lServerProcessRef)
        {
            // The service call needs a rich-status output that this overload has no parameter for,
            // so it is received here and dropped.
            TPBXPhonebookRichStatusEntry[] aRichStatusEntries;

            CallContext callContext = null;
            ClassTrace.TraceInfo("GetPBXPhonebookElements", "{0},{1},{2},{3}", iUserID, bAllEntries, bStatus, lClientTimestamp);

            try
            {
                callContext = GetCallContext(false);

                // Passes false for rich status, so rich status entries are not requested. The
                // editable entries come back as the return value, and all other data comes back
                // through the out parameters.
                aEditableEntries = callContext.m_Client.GetPBXPhonebookElements(
                    out aExternalNumbers,
                    out aInternalNumbers,
                    out aPublicNumbers,
                    out aUserEntries,
                    out aGroupEntries,
                    out aSiteEntries,
                    out aDeletedEntries,
                    out aStatusEntries,
                    out aRichStatusEntries,
                    out lServerTimeStamp,
                    out lServerProcessRef,
                    iUserID, bAllEntries, bStatus, false, lClientTimestamp
                    );

                return;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, this.m_LibManager);
            }
            finally
            {
                if (callContext != null)
                    callContext.Release();
            }
        }

        /// <summary>
        /// Reads Phonebook information from IP-PBX Library
        /// </summary>
        public void GetPBXPhonebookElements2(int iUserID, bool bAllEntries, bool bStatus, bool bRichStatus, Int64 lClientTimestamp, out Int64[] aDeletedEntries, out TPBXPhonebookExternalNumberData[] aExternalNumbers, out TPBXEditablePhonebookEntryData[] aEditableEntries, out TPBXPhonebookInternalNumberData[] aInternalNumbers, out TPBXPhonebookPublicNumberData[] aPublicNumbers, out TPBXPhonebookUserData[] aUserEntries, out TPBXPhonebookGroupData[] aGroupEntries, out TPBXPhonebookSiteData[] aSiteEntries, out TPBXPhonebookStatusEntry2[] aStatusEntries, out TPBXPhonebookRichStatusEntry[] aRichStatusEntries, out Int64 lServerTimeStamp, out Int64 lServerProcessRef)
        {
            // Identical to the overload above, except that bRichStatus is passed through and the
            // rich status entries are returned to the caller.
            CallContext callContext = null;
            ClassTrace.TraceInfo("GetPBXPhonebookElements", "{0},{1},{2},{3},{4}", iUserID, bAllEntries, bStatus, bRichStatus, lClientTimestamp);

            try
            {
                callContext = GetCallContext(false);

                aEditableEntries = callContext.m_Client.GetPBXPhonebookElements(
                    out aExternalNumbers,
                    out aInternalNumbers,
                    out aPublicNumbers,
                    out aUserEntries,
                    out aGroupEntries,
                    out aSiteEntries,
                    out aDeletedEntries,
                    out aStatusEntries,
                    out aRichStatusEntries,
                    out lServerTimeStamp,
                    out lServerProcessRef,
                    iUserID, bAllEntries, bStatus, bRichStatus, lClientTimestamp
                    );

                return;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, this.m_LibManager);
            }
            finally
            {
                if (callContext != null)
                    callContext.Release();
            }
        }

        /// <summary>
        /// Uses GetPBXPhonebookElementsEx, which also returns user e-mail address data, and passes
        /// every output back. It is internal, unlike the two public GetPBXPhonebookElements2
        /// overloads.
        /// </summary>
        internal void GetPBXPhonebookElements3(int iUserID, bool bAllEntries, bool bStatus, bool bRichStatus, Int64 lClientTimestamp, out Int64[] aDeletedEntries, out TPBXPhonebookExternalNumberData[] aExternalNumbers, out TPBXEditablePhonebookEntryData[] aEditableEntries, out TPBXPhonebookInternalNumberData[] aInternalNumbers, out TPBXPhonebookPublicNumberData[] aPublicNumbers, out TPBXPhonebookUserData[] aUserEntries, out TPBXPhonebookGroupData[] aGroupEntries, out TPBXPhonebookSiteData[] aSiteEntries, out TPBXPhonebookUserEmailAddressData[] aUserEmailAddressEntries, out TPBXPhonebookStatusEntry2[] aStatusEntries, out TPBXPhonebookRichStatusEntry[] aRichStatusEntries, out Int64 lServerTimeStamp, out Int64 lServerProcessRef)
        {
            CallContext callContext = null;
            ClassTrace.TraceInfo("GetPBXPhonebookElements3", "{0},{1},{2},{3},{4}", iUserID, bAllEntries, bStatus, bRichStatus, lClientTimestamp);

            try
            {
                callContext = GetCallContext(false);

                aEditableEntries = callContext.m_Client.GetPBXPhonebookElementsEx(
                    out aExternalNumbers,
                    out aInternalNumbers,
                    out aPublicNumbers,
                    out aUserEntries,
                    out aGroupEntries,
                    out aSiteEntries,
                    out aUserEmailAddressEntries,
                    out aDeletedEntries,
                    out aStatusEntries,
                    out aRichStatusEntries,
                    out lServerTimeStamp,
                    out lServerProcessRef,
                    iUserID, bAllEntries, bStatus, bRichStatus, lClientTimestamp
                    );

                return;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, this.m_LibManager);
            }
            finally
            {
                if (callContext != null)
                    callContext.Release();
            }
        }

        /// <summary>
        /// Direct service query using the configuration model's query and result types. The result
        /// is returned as the service delivers it, and errors are converted like the other remote
        /// calls.
        /// </summary>
        public IpPbx.Configuration.Model.Info.PersonalContactResult GetPersonalContactsFromServer(IpPbx.Configuration.Model.Parameters.PersonalContactQuery queryParameters)
        {
            CallContext callContext = null;
            try
            {
                callContext = GetCallContext(false);

                return callContext.m_Client.GetPersonalContacts(queryParameters);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, this.m_LibManager);
            }
            finally
            {
                if (callContext != null)
                    callContext.Release();
            }
        }
    }
}
