/*
 * Client proxy for the user configuration service. Call runs one request on a client from
 * GetCallContext, always releases it and rethrows any failure converted by
 * SSoapException.getException. The filter methods go through Load, which, under the enum's
 * monitor, clears the enumeration, releases the server's copy of the previous result and fills
 * objectList with a UserEntry per returned record. The other methods are single service calls that
 * leave the loaded list alone, except DeleteUserEntry.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using IpPbx.Configuration.Model.Info;
using TorroTia.Exceptions;
using TorveRia.Data;
using TorveRia.WSUser;

namespace TorveRia.Proxies.Users
{
    /// <summary>
    /// Users enumeration: the filters load users into PrimaryCollection; entries changed there are
    /// written back by Update. The other calls go to the user service directly.
    /// </summary>
    public partial class UserEnum : UserEnumBase
    {
        private static string ms_BaseURL = "ConfigDataStore/CUserEnumImpl";
        private static long ms_ProxyCounter;

        private readonly UserEnumFilter filter = new UserEnumFilter();
        /// <summary>
        /// Each instance takes the next number from a shared counter; Interlocked keeps the numbers
        /// distinct when enums are created on several threads.
        /// </summary>
        private readonly long m_ProxyNumber = System.Threading.Interlocked.Increment(ref ms_ProxyCounter);

        public UserEnum() : base(null) { }

        internal UserEnum(LibManager libManager) : base(libManager) { }

        protected override string m_BaseUrl
        {
            get { return ms_BaseURL; }
        }

        /// <summary>Number of this enumerator, for the traces of its entries.</summary>
        public long ProxyNumber
        {
            get { return m_ProxyNumber; }
        }

        public LibManager LibManager
        {
            get { return m_LibManager; }
        }

        public static int PoolMaxSize { get; set; }

        public static int PoolMinSize { get; set; }

        protected override UserEnumClient CreateClient(Binding binding, EndpointAddress endpointAdrress)
        {
            return new UserEnumClient(binding, endpointAdrress);
        }

        protected override void PingService(UserEnumClient client)
        {
            client.Ping();
        }

        protected override TimeSpan GetServerRequestTimeout(UserEnumClient client)
        {
            // A failure is traced and answered with LibManager.MinRequestTimeout instead of being
            // thrown.
            try
            {
                return client.GetServerRequestTimeOut();
            }
            catch (Exception ex)
            {
                SSoapException.getException(ex, ClassTrace, m_LibManager);
                ClassTrace.TraceError("GetServerRequestTimeout", "Failed - Returning min. value! Error: {0}", ex.Message);
                return LibManager.MinRequestTimeout;
            }
        }

        public override void FreeForReuse()
        {
            // Reuse starts from an empty enumeration with no filter.
            Clear();
        }

        /// <summary>Releases the server's copy of the loaded users (if any) and empties the enumeration.</summary>
        public override void Clear()
        {
            object monitor = MonitorEnter("Clear");
            try
            {
                // The server knows a loaded result by a table row id that its entries carry. It is
                // taken from the first entry, current or removed, that has one, so a result whose
                // entries were all removed is still released.
                Guid tableRowId = objectList.Cast<UserEntry>().Concat(objectList.RemovedObjects.Cast<UserEntry>())
                    .Select(e => e.m_TUserEntry.m_DataRowId).FirstOrDefault(id => id != Guid.Empty);
                if (tableRowId != Guid.Empty)
                {
                    CallContext ccontext = null;
                    try
                    {
                        ccontext = GetCallContext(false);
                        ccontext.m_Client.Clear(tableRowId);
                    }
                    catch (Exception ex)
                    {
                        // A failed remote release is only traced; the local state is emptied
                        // anyway.
                        ClassTrace.TraceWarning("Remote Clear of UserEnum failed: " + ex.Message);
                    }
                    finally
                    {
                        if (ccontext != null) ccontext.Release();
                    }
                }
                // Local entries and the filter are reset even when there was no remote copy.
                base.Clear();
                filter.ClearFilter();
            }
            finally
            {
                MonitorExit(monitor);
            }
        }

        private void Load(Func<UserEnumClient, TUserEnum> query)
        {
            object monitor = MonitorEnter("Load");
            try
            {
                CallContext ccontext = null;
                try
                {
                    // Clear runs first and also resets the filter, so the filter methods below set
                    // their filter inside the query.
                    Clear();
                    ccontext = GetCallContext(false);
                    TUserEnum result = query(ccontext.m_Client);
                    // A null result or entry list leaves the enumeration empty without raising an
                    // error.
                    if (result != null && result.UsersEntries != null)
                        foreach (TUserEnum.TUserEntry tEntry in result.UsersEntries)
                            objectList.Add(new UserEntry(this, tEntry));
                }
                catch (Exception ex)
                {
                    throw SSoapException.getException(ex, ClassTrace, m_LibManager);
                }
                finally
                {
                    // The client is released whether the query succeeds or fails.
                    if (ccontext != null) ccontext.Release();
                }
            }
            finally
            {
                MonitorExit(monitor);
            }
        }

        private T Call<T>(Func<UserEnumClient, T> call)
        {
            CallContext ccontext = null;
            try
            {
                // Every service call in both files goes through here. The client is released in
                // finally even on failure, and exceptions leave only in converted form.
                ccontext = GetCallContext(false);
                return call(ccontext.m_Client);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (ccontext != null) ccontext.Release();
            }
        }

        private void Call(Action<UserEnumClient> call)
        {
            // Void calls are adapted to the generic form by returning a dummy true.
            Call(client => { call(client); return true; });
        }

        #region Filters

        /// <summary>Loads the user with this id (none when it does not exist).</summary>
        public void ExecuteIDFilter(int userId)
        {
            // Uses the plain id filter call; GetUser uses the Ex call, which also takes forUpdate.
            Load(client => client.getEnumUserIDFilter(Guid.Empty, 0, -1, userId));
        }

        public void ExecuteNameFilter(string nameFilter, OrderByList orderByList = null)
        {
            // Load clears the enumeration and its filter first, so the filter is set inside the query.
            Load(client => { filter.setNameFilter(nameFilter); return filter.ExcecuteFilter(client, Guid.Empty, 0, -1, orderByList ?? this.orderByList); });
        }

        public void ExecuteInternalNameFilter(string internalNameFilter, OrderByList orderByList = null)
        {
            // Load clears the enumeration and its filter first, so the filter is set inside the query.
            Load(client => { filter.setInternalNameFilter(internalNameFilter); return filter.ExcecuteFilter(client, Guid.Empty, 0, -1, orderByList ?? this.orderByList); });
        }

        public void ExecuteLocationFilter(int locationId, OrderByList orderByList = null)
        {
            // Load clears the enumeration and its filter first, so the filter is set inside the query.
            Load(client => { filter.setLocationFilter(locationId); return filter.ExcecuteFilter(client, Guid.Empty, 0, -1, orderByList ?? this.orderByList); });
        }

        /// <summary>The user with this id, loaded alone into the enumeration; null when there is none.</summary>
        public UserEntry GetUser(int userId, bool forUpdate)
        {
            // Replaces whatever was loaded: afterwards the enumeration holds this user alone.
            Load(client => client.getEnumUserIDFilterEx(userId, forUpdate));
            // Null when the service returned no user.
            return objectList.Count > 0 ? objectList[0] : null;
        }

        public bool IsUserId(int userId)
        {
            return Call(client => client.IsUserId(userId));
        }

        #endregion

        /// <summary>Deletes the user at the server and drops it from the enumeration.</summary>
        public void DeleteUserEntry(int userId)
        {
            // The server deletes first; if that throws, the local list keeps the entry.
            Call(client => client.deleteUserEntry(userId));
            // The deleted user leaves the loaded list too, when it is in it.
            if (objectList.ContainsObjectByKey(userId.ToString()))
                objectList.Remove(objectList.GetObjectByPrimaryKey(userId));
        }

        public bool HasRole(BuildInRoles role)
        {
            return Call(client => client.HasRole(role));
        }

        public InternalNumbersWithOwnersViewPrimaryCollection GetInternalNumbersWithOwnersView()
        {
            // The collection is built inside the call, so a failure while building it is converted
            // like a service failure.
            return Call(client => new InternalNumbersWithOwnersViewPrimaryCollection(client.GetInternalNumberWithOwnerView().InternalNumbersWithOwnersViewEntries));
        }

        #region Credentials

        public UserSipCredentials GetSipCredentials(int userId)
        {
            // Credential methods are single service calls by user id; bool results come straight
            // from the service.
            return Call(client => new UserSipCredentials(client.GetSipCredentials(userId)));
        }

        public void SetSipCredentials(int userId, string sipUserId, string sipUserName, string sipPassword)
        {
            Call(client => client.SetSipCredentials(userId, sipUserId, sipUserName, sipPassword));
        }

        public bool DeleteSipCredentials(int userId)
        {
            return Call(client => client.DeleteSipCredentials(userId));
        }

        public UserPasswordSetResult SetUserCredentials(int userId, string login, string password, bool userHasToChangePassword)
        {
            return Call(client => client.SetUserCredentials(userId, login, password, userHasToChangePassword));
        }

        public UserCredentialsInfo GetUserCredentials(int userId)
        {
            return Call(client => client.GetUserCredentials(userId));
        }

        public bool DeleteUserCredentials(int userId)
        {
            return Call(client => client.DeleteUserCredentials(userId));
        }

        public bool SetUserCredentialsLogin(int userId, string login)
        {
            return Call(client => client.SetUserCredentialsLogin(userId, login));
        }

        public bool DeleteTwoFactorAuthKey(int userId)
        {
            return Call(client => client.DeleteTwoFactorAuthKey(userId));
        }

        #endregion

        #region Windows accounts

        public bool AddNtAccount(int userId, string ntAccount)
        {
            // Account methods work by user id, or by SID or account name for the directory
            // look-ups, and do not touch the loaded list.
            return Call(client => client.AddNtAccount(userId, ntAccount));
        }

        public bool RemoveNtAccounts(int userId)
        {
            return Call(client => client.RemoveNtAccounts(userId));
        }

        public string[] GetNtAccounts(int userId)
        {
            return Call(client => client.GetNtAccounts(userId));
        }

        public string GetADUserSid(string samAccountName)
        {
            return Call(client => client.GetADUserSid(samAccountName));
        }

        public string GetADUserAccountName(string sid)
        {
            return Call(client => client.GetADUserAccountName(sid));
        }

        #endregion

        #region Add-on features

        public TorroTia.Config.Feature[] GetPossibleAddOnFeaturesForUser(int userId)
        {
            return Call(client => client.GetPossibleAddOnFeaturesForUser(userId));
        }

        public TorroTia.Config.Feature[] GetCurrentAddOnFeaturesForUser(int userId)
        {
            return Call(client => client.GetCurrentAddOnFeaturesForUser(userId));
        }

        public bool AssignAddOnFeaturesForUser(int userId, Guid featureId)
        {
            return Call(client => client.AssignAddOnFeaturesForUser(userId, featureId));
        }

        public int RetainAddOnFeaturesForUser(int userId, System.Collections.Generic.IEnumerable<Guid> featureIds)
        {
            // featureIds must not be null; it is copied to an array when the call is made.
            return Call(client => client.RetainAddOnFeaturesForUser(userId, featureIds.ToArray()));
        }

        public bool AssignAddOnFeatureToUsers(Guid featureId, int[] userIds)
        {
            return Call(client => client.AssignAddOnFeatureToUsers(featureId, userIds));
        }

        public int[] GetUsersWithAddOnFeature(Guid featureId)
        {
            return Call(client => client.GetUsersWithAddOnFeature(featureId));
        }

        public UserInfo[] GetUserInfoFromAdministrators()
        {
            return Call(client => client.GetUserInfoFromAdministrators());
        }

        #endregion

        #region Phone client data of a user

        public SStringList GetUserMINs(int userId)
        {
            // The returned array is wrapped in an SStringList; SetUserMINs sends the list back as
            // an array.
            return new SStringList(Call(client => client.GetUserMINs(userId)));
        }

        public void SetUserMINs(int userId, SStringList mins)
        {
            Call(client => client.SetUserMINs(userId, mins.ToArray()));
        }

        public bool HasUserNewPhoneCalls(int userId)
        {
            return Call(client => client.HasUserNewPhoneCalls(userId));
        }

        public void DeleteUserPhoneCalls(int userId)
        {
            Call(client => client.DeleteUserPhoneCalls(userId));
        }

        public void DeleteUserPhoneCall(int userId, int phoneCallId)
        {
            Call(client => client.DeleteUserPhoneCall(userId, phoneCallId));
        }

        public void SetUserPhoneCallListAsViewed(int userId, bool value)
        {
            Call(client => client.SetUserPhoneCallsViewed(userId, value));
        }

        public void DeleteUserPhoneCallbackRequests(int userId)
        {
            Call(client => client.DeleteUserPhoneCallbackRequests(userId));
        }

        public void DeleteUserPhoneCallbackRequest(int phoneCallId)
        {
            Call(client => client.DeleteUserPhoneCallbackRequest(phoneCallId));
        }

        public void SetUserPhoneCallbackRequestState(int phoneCallId, short callBackState)
        {
            Call(client => client.SetUserPhoneCallbackRequestState(phoneCallId, callBackState));
        }

        public void DeleteRedialItems(int userId)
        {
            Call(client => client.DeleteRedialItems(userId));
        }

        public void DeleteRedialItem(int redialItemId)
        {
            Call(client => client.DeleteRedialItem(redialItemId));
        }

        public int GetUTCBias(int locationId)
        {
            // Takes a location id directly, unlike the UserEntry overload, which uses the user's
            // location and also returns the next daylight saving switch.
            return Call(client => client.getUTCBias(locationId));
        }

        #endregion
    }
}
