/*
 * Caches per-user phone-client configuration in a concurrent map keyed by user id: line keys,
 * tabs, callback-on-busy requests, key/value pairs, name keys, URL keys, hot keys, ringing sounds
 * and phone settings. Each user is loaded lazily through GetOrCreateData. OnConnect stores the
 * LibManager and mode, can preload, and then subscribes to server push notifications; the push
 * handlers patch cached lists and report a CallbackEventArgs to the DataCacheSubscription. Put
 * methods either upload at once and take the server's reply into the cache, or change local state
 * that a later Upload or Put call sends. Overloads without a user id resolve it through
 * SingleUserId, which throws in multi-user mode.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using IpPbx.Configuration.Model.Info;
using TorveRia.Proxies.ChangeManagement;
using TorveRia.Proxies.ChangeManagement.Subscriptions;
using TorveRia.Proxies.IppbxServer;
using TorveRia.WSPhoneClientFacade;
using TorveRia.WSCDS;
using TorroTia.Tracing;

namespace TorveRia.Proxies.PhoneClient
{
    public class DataCacheUserClientData : IDataCache
    {
        /// <summary>
        /// In multi-user mode only the number of cached users is reported; in single-user mode the
        /// per-list counts of the one cached user are returned through Verbose(int).
        /// </summary>
        public string Verbose()
        {
            if (_multiUserMode)
            {
                return (string.Format("Client Data of {0} user loaded", _dataMap.Count));
            }
            return Verbose(SingleUserId);
        }

        public string Verbose(int userId)
        {
            // GetOrCreateData loads the user when it is not cached or is marked unloaded, so even
            // this diagnostic call can fetch data from the server.
            UserClientData data = GetOrCreateData(userId);
            var stringBuilder = new StringBuilder();
            stringBuilder.AppendLine(string.Format("LineKeys: {0}", data.LineKeyList.Count));
            stringBuilder.AppendLine(string.Format("CallbackOnBusy: {0}", data.CallbackOnBusyRequestList.Count));
            stringBuilder.AppendLine(string.Format("RingingSoundList: {0}", data.RingingSoundList.GetTotalNumberOfRingingSounds()));
            stringBuilder.AppendLine(string.Format("KeyValuePairs: {0}", data.KeyValuePairs.Count));
            stringBuilder.AppendLine(string.Format("TabInfoList: {0}", data.TabInfoList.Count));
            stringBuilder.AppendLine(string.Format("HotKeyInfoList: {0}", data.HotKeyInfoList.Count));
            stringBuilder.AppendLine(string.Format("NameKeyList: {0}", data.NameKeyList.Count));
            return (stringBuilder.ToString());
        }

        #region CDS Subscription Handling

        /// <summary>
        /// Static, so every cache instance writes to the same trace module and switch.
        /// </summary>
        private static readonly STraceInfo ClassTrace = new STraceInfo(TraceModules.PhoneClient, typeof(DataCacheUserClientData));
        /// <summary>
        /// The delegate is kept in a field so that DeinitChangeManagement can detach the same
        /// instance that InitChangeManagement attached.
        /// </summary>
        private ChangeReceivedEventHandler changeReceivedEventHandler;
        /// <summary>
        /// Receives NotifyDataCacheChanged for each pushed or uploaded change. It is null before
        /// InitChangeManagement and after DeinitChangeManagement, which is why every call site uses
        /// the null-conditional operator.
        /// </summary>
        private DataCacheSubscription changeSubscription;
        /// <summary>
        /// Keys are user ids. SingleUserId and SubscriptionUserId read the first key, and the push
        /// handlers ignore users that have no entry here.
        /// </summary>
        private ConcurrentDictionary<int, UserClientData> _dataMap = new ConcurrentDictionary<int, UserClientData>();
        /// <summary>
        /// Null outside a connection; while it is null, GetOrCreateData hands out an empty
        /// UserClientData that is not stored in the map.
        /// </summary>
        private LibManager libManager;
        /// <summary>
        /// Set only in OnConnect. It decides whether the parameterless overloads may be used and
        /// whether phone settings are subscribed.
        /// </summary>
        private bool _multiUserMode;
        private OnUserClientDataChanged userClientDataChangedHandler;
        /// <summary>
        /// Its SubscriptionID goes with every upload, and stays null while no subscription exists.
        /// </summary>
        private UserClientDataSubscription userClientDataSubscription;
        private OnPhoneSettingChanged phoneSettingsChangedHandler;
        /// <summary>
        /// Created only in multi-user mode, so PutPhoneSetting sends a null subscription id in
        /// single-user mode.
        /// </summary>
        private PhoneSettingSubscription phoneSettingSubscription;

        /// <summary>
        /// Raised by LoadAll with a Reload event; the private onChangeReceived handler attached in
        /// InitChangeManagement forwards it to changeSubscription.
        /// </summary>
        public event ChangeReceivedEventHandler OnChangeReceived;

        /// <summary>
        /// Applies a pushed user-client-data update to the cached user. Every section whose flag is
        /// set replaces or merges one list and then reports that list's name through
        /// changeSubscription.
        /// </summary>
        private void OnUserClientDataSubscriptionContentChanged(UserClientDataSubscription sender, UserClientDataUpdateEventArgs args)
        {
            ClassTrace.Trace("OnUserClientDataSubscriptionContentChanged",
                string.Format("LastId: {0}, CurrentId {1}", sender.LastNotifyId, sender.CurrentNotifyId));
            // Notify ids are expected to rise by one. For example, Last 5 and Current 8 give a gap
            // of 3, so some notifications were probably lost. When either id is null the check is
            // skipped.
            if (sender.CurrentNotifyId != null && sender.LastNotifyId != null && (sender.CurrentNotifyId.Value - sender.LastNotifyId.Value) > 1)
            {
                ClassTrace.TraceWarning("OnUserClientDataSubscriptionContentChanged", string.Format("Probably Notification is missing: Id Gap: {0}, Mark for full reload", sender.CurrentNotifyId.Value - sender.LastNotifyId.Value));
                foreach (var userClientData in _dataMap.Values)
                {
                    // Clearing DataLoaded makes the next GetOrCreateData for each user build a
                    // fresh UserClientData from the server instead of patching data that may be
                    // stale.
                    userClientData.DataLoaded = false;
                }
            }
            // The id is recorded before the list-name and user filters below, so notifications
            // that are ignored still advance the sequence and do not cause a false gap later.
            if (sender.CurrentNotifyId != null)
            {
                sender.LastNotifyId = sender.CurrentNotifyId;
            }

            // One args object is reused: TableName is overwritten by each matching section and a
            // notification is sent after each one, so a single push can produce several
            // notifications in the order of the checks below.
            var callbackEventArgs = new CallbackEventArgs(SubscriptionType.UserClientData, args.Data.UserId);
            // Only the "default" and "main" lists, compared without regard to case, are cached;
            // updates for any other list name are dropped.
            if(!"default".Equals(args.Data.ListName, StringComparison.OrdinalIgnoreCase) && !"main".Equals(args.Data.ListName, StringComparison.OrdinalIgnoreCase))
            {
                ClassTrace.TraceWarning("OnUserClientDataSubscriptionContentChanged", "ListName is not 'default': " + args.Data.ListName + ".");
                return;
            }
            // A user with no cache entry is skipped, because the first GetOrCreateData for that
            // user loads the full current state anyway.
            if (!_dataMap.ContainsKey(args.UserID))
            {
                ClassTrace.TraceInfo("OnUserClientDataSubscriptionContentChanged", string.Format("User {0} not yet loaded. Skip", args.UserID));
                return;
            }
            // If the gap check above cleared DataLoaded, this call reloads the user completely
            // before the pushed changes are applied on top.
            var clientData = GetOrCreateData(args.UserID);
            // The update types are flags, so one notification can carry several lists; each one is
            // checked on its own.
            if (args.Data.ContainedClientDataUpdateTypes.HasFlag(UserClientDataUpdateType.LineKeyList))
            {
                ClassTrace.TraceInfo("OnUserClientDataSubscriptionContentChanged", string.Format("({0}) LineKeys changed", args.UserID));
                // Line keys, callback requests and tabs are replaced as whole lists, unlike hot
                // keys, key/value pairs and URL keys, which are merged entry by entry.
                clientData.LineKeyList = new SLineKeyList(args.Data.LineKeys);
                callbackEventArgs.TableName = UserClientDataUpdateType.LineKeyList.ToString();
                changeSubscription?.NotifyDataCacheChanged(callbackEventArgs);
            }
            if (args.Data.ContainedClientDataUpdateTypes.HasFlag(UserClientDataUpdateType.CallbackOnBusyRequestList))
            {
                ClassTrace.TraceInfo("OnUserClientDataSubscriptionContentChanged",
                    string.Format("({0}) callback on busy list changed", args.UserID));
                clientData.CallbackOnBusyRequestList = new SCallbackOnBusyRequestList(args.Data.CallbackOnBusyRequests);
                callbackEventArgs.TableName = UserClientDataUpdateType.CallbackOnBusyRequestList.ToString();
                changeSubscription?.NotifyDataCacheChanged(callbackEventArgs);
            }
            if (args.Data.ContainedClientDataUpdateTypes.HasFlag(UserClientDataUpdateType.TabInfoList))
            {
                ClassTrace.TraceInfo("OnUserClientDataSubscriptionContentChanged",
                    string.Format("({0}) tab list changed", args.UserID));
                clientData.TabInfoList = new STabInfoList(args.Data.Tabs);
                callbackEventArgs.TableName = UserClientDataUpdateType.TabInfoList.ToString();
                changeSubscription?.NotifyDataCacheChanged(callbackEventArgs);
            }
            if (args.Data.ContainedClientDataUpdateTypes.HasFlag(UserClientDataUpdateType.ReloadUserData))
            {
                ClassTrace.TraceInfo("OnUserClientDataSubscriptionContentChanged",
                    string.Format("({0}) Reload: {1}", args.UserID, args.Data.ReloadContent));
                // No cached data changes here. The TableName becomes "ReloadUserData#" followed by
                // the reload content, which GetUpdateTypeFromString and
                // GetReloadContentTypeFromString split apart again on '#'.
                callbackEventArgs.TableName = UserClientDataUpdateType.ReloadUserData + "#" + args.Data.ReloadContent;
                changeSubscription?.NotifyDataCacheChanged(callbackEventArgs);
            }

            if (args.Data.ContainedClientDataUpdateTypes.HasFlag(UserClientDataUpdateType.HotKeyInfoList))
            {
                ClassTrace.TraceInfo("OnUserClientDataSubscriptionContentChanged",
                    string.Format("({0}) hot Key list changed", args.UserID));
                // Merges by HotKeyNumber: a pushed key replaces the cached key with the same
                // number, or is appended if there is none. Cached keys missing from the push stay.
                foreach (HotKeyInfo dataHotKey in args.Data.HotKeys)
                {
                    var current = clientData.HotKeyInfoList.FirstOrDefault(x => x.HotKeyNumber == dataHotKey.HotKeyNumber);
                    if (current != null)
                    {
                        var index = clientData.HotKeyInfoList.IndexOf(current);
                        clientData.HotKeyInfoList[index] = dataHotKey;
                    }
                    else
                    {
                        clientData.HotKeyInfoList.Add(dataHotKey);
                    }
                }
                // A null pushed length keeps the current DefinedLength.
                clientData.HotKeyInfoList.DefinedLength = args.Data.HotKeyListLength ?? clientData.HotKeyInfoList.DefinedLength;
                // The cached list now matches the server, so UploadHotKeyInfoList has nothing
                // pending to send.
                clientData.HotKeyInfoList.IsDirty = false;
                callbackEventArgs.TableName = UserClientDataUpdateType.HotKeyInfoList.ToString();
                changeSubscription?.NotifyDataCacheChanged(callbackEventArgs);
            }

            if (args.Data.ContainedClientDataUpdateTypes.HasFlag(UserClientDataUpdateType.KeyValuePairList))
            {
                ClassTrace.TraceInfo("OnUserClientDataSubscriptionContentChanged",
                    string.Format("({0}) key value pairs changed", args.UserID));
                // Each pushed pair overwrites the cached pair with the same key, and other cached
                // keys stay. ChangedKeyValuePairs is not touched, so pending local edits still
                // wait for upload.
                args.Data.KeyValuePairs.ForEach(x =>
                {
                    clientData.KeyValuePairs[x.Key] = x;
                    ClassTrace.TraceVerbose("OnUserClientDataSubscriptionContentChanged",
                        string.Format("({0}) key: {1}, valueInt: {2}, valueString {3}",
                            args.UserID, x.Key, x.ValueInt, x.ValueString));
                });
                callbackEventArgs.TableName = UserClientDataUpdateType.KeyValuePairList.ToString();
                changeSubscription?.NotifyDataCacheChanged(callbackEventArgs);
            }

            if (args.Data.ContainedClientDataUpdateTypes.HasFlag(UserClientDataUpdateType.NameKeyList))
            {
                ClassTrace.TraceInfo("OnUserClientDataSubscriptionContentChanged",
                    string.Format("({0}) name keys changed", args.UserID));
                clientData.NameKeyList.OnKeyListUpdated(args.Data.NameKeyListEntries, args.Data.NameKeyListLength);
                callbackEventArgs.TableName = UserClientDataUpdateType.NameKeyList.ToString();
                changeSubscription?.NotifyDataCacheChanged(callbackEventArgs);
            }

            if (args.Data.ContainedClientDataUpdateTypes.HasFlag(UserClientDataUpdateType.UrlKeyList))
            {
                ClassTrace.TraceInfo("OnUserClientDataSubscriptionContentChanged",
                    string.Format("({0}) url keys changed", args.UserID));
                // A null pushed length keeps the current URL key count.
                clientData.UrlKeyListLength = args.Data.UrlKeyListLength ?? clientData.UrlKeyListLength;
                foreach (var data in args.Data.UrlKeys)
                {
                    // Pushed URL keys are stored by number and their changed flags are cleared, so
                    // UploadUrlKeyList does not send them back.
                    clientData.UrlKeyList[data.UrlKeyNumber] = data;
                    clientData.UrlKeyListChanged[data.UrlKeyNumber] = false;
                }
                callbackEventArgs.TableName = UserClientDataUpdateType.UrlKeyList.ToString();
                changeSubscription?.NotifyDataCacheChanged(callbackEventArgs);
            }

            if (args.Data.ContainedClientDataUpdateTypes.HasFlag(UserClientDataUpdateType.RingingSoundList))
            {
                ClassTrace.TraceInfo("OnUserClientDataSubscriptionContentChanged",
                    string.Format("({0}) ringing sounds changed", args.UserID));
                clientData.RingingSoundList.SetTotalNumberOfRingingSounds(args.Data.TotalNumberOfRingingSounds);
                foreach (RingingSoundInfo info in args.Data.RingingSounds)
                {
                    // The false argument stores the sound without logging it as a local change,
                    // unlike PutRingingSound, which passes true.
                    clientData.RingingSoundList.AddOrUpdate(info, false);
                }
                // Clears the change log so that UploadRingingSoundList sees nothing pending after
                // a server push.
                clientData.RingingSoundList.ResetChangeLog();
                callbackEventArgs.TableName = UserClientDataUpdateType.RingingSoundList.ToString();
                changeSubscription?.NotifyDataCacheChanged(callbackEventArgs);
            }
        }

        /// <summary>
        /// Applies a pushed phone-setting update. It is subscribed only in multi-user mode and uses
        /// the same notify-id gap handling as the client-data handler.
        /// </summary>
        private void OnPhoneSettingContentChanged(PhoneSettingSubscription subscription, PhoneSettingEventArgs args)
        {
            ClassTrace.Trace("OnPhoneSettingContentChanged", string.Format("LastId: {0}, CurrentId {1}", subscription.LastNotifyId, subscription.CurrentNotifyId));
            // For example, Last 12 and Current 15 give a gap of 3, so every cached user is marked
            // for a full reload on its next access.
            if (subscription.CurrentNotifyId != null && subscription.LastNotifyId != null && (subscription.CurrentNotifyId.Value - subscription.LastNotifyId.Value) > 1)
            {
                ClassTrace.TraceWarning("OnPhoneSettingContentChanged", $"Probably Notification is missing: Id Gap: {subscription.CurrentNotifyId.Value - subscription.LastNotifyId.Value}, Mark for full reload");
                foreach (var userClientData in _dataMap.Values)
                {
                    userClientData.DataLoaded = false;
                }
            }
            if (subscription.CurrentNotifyId != null)
            {
                subscription.LastNotifyId = subscription.CurrentNotifyId;
            }

            var callbackEventArgs = new CallbackEventArgs(SubscriptionType.PhoneSettings, args.Data.UserId);
            // Users that are not cached are skipped, because their first load already returns
            // current settings.
            if (!_dataMap.ContainsKey(args.UserID))
            {
                ClassTrace.TraceInfo("OnUserClientDataSubscriptionContentChanged", string.Format("User {0} not yet loaded. Skip", args.UserID));
                return;
            }
            var clientData = GetOrCreateData(args.UserID);
            ClassTrace.TraceInfo("OnPhoneSettingContentChanged",string.Format("({0}) PhoneSetting changed: {1}", args.UserID, args.Data.PhoneType));
            // One setting is kept per PhoneType; a pushed setting replaces the cached one for that
            // type.
            clientData.PhoneSettings[args.Data.PhoneType] = args.Data;
            callbackEventArgs.TableName = UserClientDataUpdateType.PhoneSetting.ToString();
            changeSubscription?.NotifyDataCacheChanged(callbackEventArgs);
        }

        /// <summary>
        /// Multi-user mode subscribes with -1 instead of a user id. Single-user mode uses the first
        /// cached key, or 0 when nothing is cached yet.
        /// </summary>
        private int SubscriptionUserId
        {
            get
            {
                if (_multiUserMode)
                {
                    return -1;
                }
                return _dataMap.Keys.FirstOrDefault();
            }
        }

        /// <summary>
        /// Used by every overload without a user id. It returns the first cached key, or 0 if the
        /// map is empty, and throws InvalidOperationException in multi-user mode.
        /// </summary>
        private int SingleUserId
        {
            get
            {
                if (_multiUserMode) throw new InvalidOperationException("Cache is in multi user mode.");
                return _dataMap.Keys.FirstOrDefault();
            }
        }

        /// <summary>
        /// Returns the cached data for a user, loading it when the user is absent or its DataLoaded
        /// flag is false. Push handlers and LoadAll clear or rely on that flag to force reloads.
        /// </summary>
        private UserClientData GetOrCreateData(int userId)
        {
            // For Documentation: Do not create Data from Resource!
            if (libManager == null)
            {
                ClassTrace.TraceError("GetOrCreateData", "Failed loading profile data: LibManager is null");
                return new UserClientData();
            }

            // A reload always builds a new UserClientData object, so a reference a caller got
            // earlier keeps the old data.
            if (!_dataMap.TryGetValue(userId, out var clientData) || clientData.DataLoaded == false)
            {
                try
                {
                    clientData = new UserClientData();
                    // The new object is placed in the map before Load runs, so the map already has
                    // the user's key while loading is in progress.
                    _dataMap[userId] = clientData;
                    clientData.Load(libManager, userId, _multiUserMode);
                    ClassTrace.Trace("GetOrCreateData", $"User {userId} loaded");
                }
                catch (Exception e)
                {
                    ClassTrace.TraceError("GetOrCreateData", "Failed loading profile data: " + e.Message);
                    ClassTrace.TraceException(e, throwException: true);
                    // On a load failure the user is cached as an empty UserClientData, and callers
                    // get empty lists.
                    _dataMap[userId] = new UserClientData();
                    return _dataMap[userId];
                }
            }
            return clientData;
        }

        /// <summary>
        /// Order matters: libManager and the mode must be set before LoadAll and
        /// InitChangeManagement use them.
        /// </summary>
        public void OnConnect(LibManager libManager, DataCacheSubscription subscription, bool multiUserMode, bool loadAll)
        {
            ClassTrace.TraceInfo("InitLibManager", string.Format("({0}, {1})", multiUserMode, loadAll));
            this.libManager = libManager;
            _multiUserMode = multiUserMode;
            // In single-user mode LoadAll puts the current user into the map, which is where
            // SubscriptionUserId then takes the id to subscribe with. Without loadAll and with an
            // empty map, that id is 0.
            if (loadAll)
            {
                LoadAll();
            }
            InitChangeManagement(subscription);
        }

        /// <summary>
        /// Drops all cached users, so each one is loaded again on its next access.
        /// </summary>
        public void Clear()
        {
            ClassTrace.TraceInfo("Clear", "()");
            _dataMap.Clear();
        }

        /// <summary>
        /// Tears down subscriptions and cached data. The finally block clears the map and drops
        /// libManager even if unsubscribing throws.
        /// </summary>
        public void OnDisconnect()
        {
            try
            {
                // DeinitChangeManagement returns early when libManager is null, so libManager may
                // only be cleared after it.
                DeinitChangeManagement();
                libManager = null;
            }
            catch (Exception ex)
            {
                ClassTrace.TraceWarning("OnDisconnect", "Failed: {0}", ex.Message);
            }
            finally
            {
                Clear();
                libManager = null;
            }
        }

        /// <summary>
        /// Runs once per connection, after any preload. It wires the server subscriptions and the
        /// forwarding of OnChangeReceived.
        /// </summary>
        private void InitChangeManagement(DataCacheSubscription subscription)
        {
            ClassTrace.TraceInfo("InitChangeManagement", "()");

            // subscription to client data
            userClientDataChangedHandler = OnUserClientDataSubscriptionContentChanged;
            // The subscription's user id is fixed when it is created, so in single-user mode the
            // user must already be cached at this point.
            userClientDataSubscription = new UserClientDataSubscription(SubscriptionUserId);
            userClientDataSubscription.ContentChanged += userClientDataChangedHandler;
            // The handler is attached before Subscribe, so an early push is not missed.
            libManager.Subscribe(userClientDataSubscription);

            // subscription phone settings
            if (_multiUserMode)
            {
                phoneSettingsChangedHandler = OnPhoneSettingContentChanged;
                phoneSettingSubscription = new PhoneSettingSubscription();
                phoneSettingSubscription.ContentChanged += phoneSettingsChangedHandler;
                libManager.Subscribe(phoneSettingSubscription);
            }

            // subscription change to other users
            this.changeSubscription = subscription;
            // Forwards this cache's own OnChangeReceived events, such as the Reload event from
            // LoadAll, to the DataCacheSubscription.
            changeReceivedEventHandler = onChangeReceived;
            this.OnChangeReceived += changeReceivedEventHandler;

            // as the last step register in the change management component
            libManager.RegisterUserDataClientCache(this);
        }

        /// <summary>
        /// Undoes InitChangeManagement in reverse order. Each part is guarded by a null check, so
        /// calling it twice or after a partial init is tolerated.
        /// </summary>
        internal void DeinitChangeManagement()
        {
            IppbxServerFacade.ServerTrace.TraceInfo("DeinitChangeManagement", "()");
            // Without libManager nothing can be unsubscribed, so the handlers and subscriptions
            // stay as they are.
            if (libManager == null)
            {
                return;
            }

            // Unregistering first stops the change management from reaching the cache while the
            // subscriptions are being removed.
            libManager.RegisterUserDataClientCache(null);

            // unsubscription to client data
            if (userClientDataSubscription != null)
            {
                // The server subscription is removed before the handler is detached, so pushes
                // stop before the handler goes away.
                libManager.UnSubscribe(userClientDataSubscription);
                userClientDataSubscription.ContentChanged -= userClientDataChangedHandler;
                userClientDataSubscription = null;
                userClientDataChangedHandler = null;
            }

            if (phoneSettingSubscription != null)
            {
                // unsubscription phone settings
                libManager.UnSubscribe(phoneSettingSubscription);
                phoneSettingSubscription.ContentChanged -= phoneSettingsChangedHandler;

                phoneSettingsChangedHandler = null;
                phoneSettingSubscription = null;
            }

            // unsubscription change to other users
            if (changeSubscription != null)
            {
                this.OnChangeReceived -= changeReceivedEventHandler;
                changeReceivedEventHandler = null;
                changeSubscription = null;
            }
        }

        /// <summary>
        /// Forwards only while a DataCacheSubscription is set, and drops the event otherwise.
        /// </summary>
        private void onChangeReceived(object sender, CallbackEventArgs e)
        {
            if (changeSubscription != null)
            {
                changeSubscription.NotifyDataCacheChanged(e);
            }
        }

        #endregion

        public SLineKeyList GetLineKeyList()
        {
            return GetLineKeyList(SingleUserId);
        }
        
        /// <summary>
        /// Returns the cached list object itself, so changes a caller makes to it are what
        /// PutLineKeyList(int) later uploads.
        /// </summary>
        public SLineKeyList GetLineKeyList(int userId)
        {
            SLineKeyList list = GetOrCreateData(userId).LineKeyList;
            list.TraceLineKeyListContent(ClassTrace, "GetLineKeyList");
            return list;
        }

        #region LineKeys

        /// <summary>
        /// The JSON dump of the key is built only when the trace switch is at Verbose, which avoids
        /// serialising on every call.
        /// </summary>
        public LineKey GetLineKey(int index)
        {
            LineKey lineKey = GetLineKey(SingleUserId, index);
            if (ClassTrace.TraceSwitch.Level == TraceLevel.Verbose)
            {
                ClassTrace.TraceVerbose("GetLineKey", $"{index}");
                STrace.WriteBlock(ClassTrace, TraceLevel.Verbose, JsonConvert.SerializeObject(lineKey, Formatting.Indented));
            }
            return lineKey;
        }

        /// <summary>
        /// Finds the key by its Index property rather than its position in the list, and returns
        /// null when none matches.
        /// </summary>
        public LineKey GetLineKey(int userId, int index)
        {
            return GetOrCreateData(userId).LineKeyList.FirstOrDefault(x => x.Index == index);
        }

        public SLineKeyList PutLineKeyList(SLineKeyList list)
        {
            return PutLineKeyList(SingleUserId, list);
        }

        /// <summary>
        /// Uploads the given list. The server's reply becomes the cached list even when success is
        /// false; only the change notification depends on success.
        /// </summary>
        public SLineKeyList PutLineKeyList(int userId, SLineKeyList list)
        {
            ClassTrace.TraceInfo("PutLineKeyList", string.Format("({0})(...)", userId));
            ClassTrace.TraceVerbose("PutLineKeyList", string.Format("({0})Parameter:", userId));
            UserClientData data = GetOrCreateData(userId);
            data.LineKeyList.TraceLineKeyListContent(ClassTrace, "PutLineKeyList");
            bool success;
            data.LineKeyList = libManager.GetPhoneClientFacade().PutLineKeyConfiguration(userId, userClientDataSubscription?.SubscriptionID, list, out success);
            if (success)
            {
                ClassTrace.TraceInfo("PutLineKeyList", string.Format("({0}) LineKeyList updated successfully", userId));
                var callbackEventArgs = new CallbackEventArgs(SubscriptionType.UserClientData, userId);
                callbackEventArgs.TableName = UserClientDataUpdateType.LineKeyList.ToString();
                changeSubscription?.NotifyDataCacheChanged(callbackEventArgs);
            }
            ClassTrace.TraceVerbose("PutLineKeyList", string.Format("({0}) After Update:", userId));
            data.LineKeyList.TraceLineKeyListContent(ClassTrace, "PutLineKeyList");
            return data.LineKeyList;
        }

        public SLineKeyList PutLineKeyList()
        {
            return PutLineKeyList(SingleUserId);
        }

        /// <summary>
        /// Uploads the cached list as it is, so callers first edit the object returned by
        /// GetLineKeyList and then call this.
        /// </summary>
        public SLineKeyList PutLineKeyList(int userId)
        {
            ClassTrace.TraceInfo("PutLineKeyList", string.Format("({0})", userId));
            ClassTrace.TraceVerbose("PutLineKeyList", string.Format("Current:"));
            UserClientData data = GetOrCreateData(userId);
            data.LineKeyList.TraceLineKeyListContent(ClassTrace, "PutLineKeyList");
            bool success;
            data.LineKeyList = libManager.GetPhoneClientFacade().PutLineKeyConfiguration(userId, userClientDataSubscription?.SubscriptionID, data.LineKeyList, out success);
            if (success)
            {
                ClassTrace.TraceInfo("PutLineKeyList", string.Format("({0}) LineKeyList updated successfully", userId));
                var callbackEventArgs = new CallbackEventArgs(SubscriptionType.UserClientData, userId);
                callbackEventArgs.TableName = UserClientDataUpdateType.LineKeyList.ToString();
                changeSubscription?.NotifyDataCacheChanged(callbackEventArgs);
            }
            ClassTrace.TraceVerbose("PutLineKeyList", string.Format("({0})After Update:", userId));
            data.LineKeyList.TraceLineKeyListContent(ClassTrace, "PutLineKeyList");
            return data.LineKeyList;
        }

        public SLineKeyList PutNumberOfLineKeys(int numberLineKeys)
        {
            return PutNumberOfLineKeys(SingleUserId, numberLineKeys);
        }

        /// <summary>
        /// The server resizes the line keys and returns the resulting keys. They are wrapped in a
        /// new SLineKeyList and replace the cache whether or not success is set.
        /// </summary>
        public SLineKeyList PutNumberOfLineKeys(int userId, int numberLineKeys)
        {
            UserClientData data = GetOrCreateData(userId);
            bool success;
            data.LineKeyList = new SLineKeyList(libManager.GetPhoneClientFacade().SetMaxLineKeyCount(userId, userClientDataSubscription?.SubscriptionID, numberLineKeys, out success));
            if (success)
            {
                ClassTrace.TraceInfo("PutNumberOfLineKeys", string.Format("({0}) LineKeyList updated successfully", userId));
                var callbackEventArgs = new CallbackEventArgs(SubscriptionType.UserClientData, userId);
                callbackEventArgs.TableName = UserClientDataUpdateType.LineKeyList.ToString();
                changeSubscription?.NotifyDataCacheChanged(callbackEventArgs);
            }
            ClassTrace.TraceVerbose("PutNumberOfLineKeys", string.Format("({0})After Update:", userId));
            data.LineKeyList.TraceLineKeyListContent(ClassTrace, "PutNumberOfLineKeys");
            return data.LineKeyList;
        }

        public int GetNumberOfLineKeys()
        {
            return GetNumberOfLineKeys(SingleUserId);
        }

        /// <summary>
        /// Counts the cached line keys; no separate defined length is kept for line keys.
        /// </summary>
        public int GetNumberOfLineKeys(int userId)
        {
            return GetOrCreateData(userId).LineKeyList.Count;
        }

        #endregion

        #region Tabs

        public int GetNumberOfTabs()
        {
            return GetNumberOfTabs(SingleUserId);
        }

        /// <summary>
        /// Counts the cached tab entries, which can include placeholders added by GetTabInfo.
        /// </summary>
        public int GetNumberOfTabs(int userId)
        {
            return GetOrCreateData(userId).TabInfoList.Count;
        }

        public bool PutNumberOfTabs(int number)
        {
            return PutNumberOfTabs(SingleUserId, number);
        }

        /// <summary>
        /// Changes only the cached DefinedLength and always returns true; the trimming and upload
        /// happen in PutTabInfoList.
        /// </summary>
        public bool PutNumberOfTabs(int userId, int number)
        {
            ClassTrace.TraceVerbose("PutNumberOfTabs", string.Format("(User: {0}, Number: {1})", userId, number));
            GetOrCreateData(userId).TabInfoList.DefinedLength = number;
            return true;
        }

        public STabInfoList PutTabInfoList()
        {
            return PutTabInfoList(SingleUserId);
        }
        
        /// <summary>
        /// Trims tabs beyond a pending DefinedLength, uploads the rest sorted by TabNumber, and
        /// replaces the cache with the server's reply. No change notification is sent here.
        /// </summary>
        public STabInfoList PutTabInfoList(int userId)
        {
            UserClientData data = GetOrCreateData(userId);
            if (data.TabInfoList.DefinedLength != null)
            {
                // For example, with DefinedLength 3 and tabs 1 to 5, tabs 4 and 5 are removed.
                // DefinedLength is then reset to null, so the trim applies only once per
                // PutNumberOfTabs.
                data.TabInfoList.Where(x => x.TabNumber > data.TabInfoList.DefinedLength).ToList().ForEach(x => data.TabInfoList.Remove(x));
                data.TabInfoList.DefinedLength = null;
            }

            ClassTrace.TraceInfo("PutTabInfoList", string.Format("({0})", userId));
            ClassTrace.TraceVerbose("PutTabInfoList", string.Format("Current:"));
            data.TabInfoList.TraceTabInfoListContent(ClassTrace, "PutTabInfoList");
            data.TabInfoList = new STabInfoList(libManager.GetPhoneClientFacade().PutTabConfiguration(userId, userClientDataSubscription?.SubscriptionID, data.TabInfoList.OrderBy(x => x.TabNumber).ToList()));
            ClassTrace.TraceVerbose("PutTabInfoList", string.Format("After Update:"));
            data.TabInfoList.TraceTabInfoListContent(ClassTrace, "PutTabInfoList");
            return data.TabInfoList; 
        }

        public TabInfo GetTabInfo(int index)
        {
            return GetTabInfo(SingleUserId, index);
        }
        
        /// <summary>
        /// When no tab has this number, a default tab with GroupId 1, an empty title and page 0 is
        /// added to the cache, so a read can grow the list that PutTabInfoList later uploads.
        /// </summary>
        public TabInfo GetTabInfo(int userId, int index)
        {
            var data = GetOrCreateData(userId);
            TabInfo tabInfo = data.TabInfoList.FirstOrDefault(x => x.TabNumber == index);
            if (tabInfo != null)
            {
                return tabInfo;
            }
            data.TabInfoList.Add(new TabInfo
            {
                GroupId = 1,
                Title = string.Empty,
                PageNumber = 0,
                TabNumber = index
            });
            ClassTrace.TraceVerbose("GetTabInfo", string.Format("New Tab added {0}", index));
            return data.TabInfoList.FirstOrDefault(x => x.TabNumber == index);
        }

        #endregion
        #region Callback On Busy

        public SCallbackOnBusyRequestList GetCallbackOnBusyRequestList()
        {
            return GetCallbackOnBusyRequestList(SingleUserId);
        }

        public SCallbackOnBusyRequestList GetCallbackOnBusyRequestList(int userId)
        {
            return GetOrCreateData(userId).CallbackOnBusyRequestList;
        }

        public SCallbackOnBusyRequestList PutCallbackOnBusyRequestList(SCallbackOnBusyRequestList list)
        {
            return PutCallbackOnBusyRequestList(SingleUserId, list);
        }

        /// <summary>
        /// Uploads the list, caches the server's reply and always notifies, because the facade call
        /// returns no success flag.
        /// </summary>
        public SCallbackOnBusyRequestList PutCallbackOnBusyRequestList(int userId, SCallbackOnBusyRequestList list)
        {
            var data = GetOrCreateData(userId);
            data.CallbackOnBusyRequestList = libManager.GetPhoneClientFacade().PutCallbackOnBusyRequests(userId, userClientDataSubscription?.SubscriptionID, list);
            ClassTrace.TraceInfo("PutCallbackOnBusyRequestList", string.Format("({0}) List updated successfully", userId));
            var callbackEventArgs = new CallbackEventArgs(SubscriptionType.UserClientData, userId);
            callbackEventArgs.TableName = UserClientDataUpdateType.CallbackOnBusyRequestList.ToString();
            changeSubscription?.NotifyDataCacheChanged(callbackEventArgs);
            return data.CallbackOnBusyRequestList;
        }
        #endregion

        #region Key Value Pairs

        public KeyValuePairInfo GetKeyValuePair(string key)
        {
            return GetKeyValuePair(SingleUserId, key);
        }

        /// <summary>
        /// Looks up a cached pair. For a predefined key missing from the cache it returns a default
        /// value, and for any other missing key it returns null.
        /// </summary>
        public KeyValuePairInfo GetKeyValuePair(int userId, string key)
        {
            // User id 0 is what SingleUserId yields for an empty map, so lookups before any user
            // is loaded return null instead of loading user 0.
            if (userId == 0)  // if userId is unknown, return null
            {
                return null;
            }
            var data = GetOrCreateData(userId);
            if (data.KeyValuePairs.TryGetValue(key, out var result))
            {
                ClassTrace.TraceVerbose("GetKeyValuePair", string.Format("Found: {0}, Info: num: {1} str: {2}", key, result.ValueInt, result.ValueString));
                return result;
            }
            // Enum.TryParse here is case-sensitive and also accepts numeric strings, so "3" would
            // parse to the enum value 3 if it is defined.
            if (Enum.TryParse(key, out KeyValuePairInfo.PredefinedClientDataKey predefinedKey))
            {
                // The default is built on the fly and not stored, so each such call returns a new
                // object.
                result = KeyValuePairInfo.CreateDefault(predefinedKey);
                ClassTrace.TraceVerbose("GetKeyValuePair", string.Format("Not Found: {0}, Returning default value. Info: num: {1} str: {2}", key, result.ValueInt, result.ValueString));
                return result;
            }
            ClassTrace.TraceWarning("GetKeyValuePair", "Not Found: " + key);
            return null;
        }

        public KeyValuePairInfo GetPredefinedKeyValuePair(KeyValuePairInfo.PredefinedClientDataKey predefinedClientDataKey)
        {
            return GetKeyValuePair(predefinedClientDataKey.ToString());
        }

        public KeyValuePairInfo GetPredefinedKeyValuePair(int userId, KeyValuePairInfo.PredefinedClientDataKey predefinedClientDataKey)
        {
            return GetKeyValuePair(userId, predefinedClientDataKey.ToString());
        }

        public void PutKeyValuePair(KeyValuePairInfo keyValuePair, bool directUpload)
        {
            PutKeyValuePair(SingleUserId, keyValuePair, directUpload);
        }

        /// <summary>
        /// Stores a pair in the cache and marks it for upload. When directUpload is true, every
        /// pending pair is sent at once.
        /// </summary>
        public void PutKeyValuePair(int userId, KeyValuePairInfo keyValuePair, bool directUpload)
        {
            if (keyValuePair == null)
            {
                ClassTrace.TraceWarning("PutKeyValuePair", "KeyValuePair is null.");
                return;
            }
            // For example, a pair with PredefinedKey set but Key empty gets Key set to the enum
            // member's name, so it is stored under the same string that GetKeyValuePair looks up.
            if (keyValuePair.PredefinedKey != KeyValuePairInfo.PredefinedClientDataKey.None && string.IsNullOrEmpty(keyValuePair.Key))
            {
                keyValuePair.Key = keyValuePair.PredefinedKey.ToString(); // make sure predefined key is converted to string. This happens, when predefined key is set directly.
            }

            var data = GetOrCreateData(userId);

            // The checks below only apply when the key is already cached; a new key is always
            // stored.
            if (data.KeyValuePairs.TryGetValue(keyValuePair.Key, out var old))
            {
                // if key is in KeyValuePairs
                // check wether old entry is the same as the new one (except for timestamp)
                if (old.Equals(keyValuePair))
                {
                    ClassTrace.TraceVerbose("PutKeyValuePair", string.Format("UserId: {0}, Key: {1} already exists with same value. No update needed.", userId, keyValuePair.Key));
                    return;
                }

                // if the values are not the same still, check if this is a functional permission key
                if (KeyValuePairInfo.FunctionalPermissionClientDataKeys.Contains(keyValuePair.PredefinedKey))
                {
                    ClassTrace.TraceError("PutKeyValuePair", string.Format("KeyValuePair PredefinedKey is {0}. This method is not allowed for functional permission keys.", keyValuePair.PredefinedKey));
                    return;
                }
                ClassTrace.TraceVerbose("PutKeyValuePair", string.Format("UserId: {0}, Key: {1} updated from ValueInt: {2}, ValueString: {3} to ValueInt: {4}, ValueString: {5}", userId, keyValuePair.Key, old.ValueInt, old.ValueString, keyValuePair.ValueInt, keyValuePair.ValueString));
            }

            // The pair goes into the cache and into the pending set; the pending set keeps only
            // the latest value per key.
            data.KeyValuePairs[keyValuePair.Key] = keyValuePair;
            data.ChangedKeyValuePairs[keyValuePair.Key] = keyValuePair;

            ClassTrace.TraceVerbose("PutKeyValuePair", string.Format("UserId: {0}, Key: {1}, ValueInt: {2}, ValueString: {3}", userId, keyValuePair.Key, keyValuePair.ValueInt, keyValuePair.ValueString));

            if (directUpload)
            {
                // Sends all pending pairs, not only this one. The pending set is cleared whatever
                // the facade call returns, and no change notification is sent.
                libManager.GetPhoneClientFacade().PutClientKeyValuePairs(userId, userClientDataSubscription?.SubscriptionID, UserProfileDataAdapterKeyValuePairListName.Main, data.ChangedKeyValuePairs.Values);
                data.ChangedKeyValuePairs.Clear();
                ClassTrace.TraceVerbose("PutKeyValuePair", "Uploaded to CDS");
            }
        }

        public bool UploadChangedKeyValuePairs()
        {
            return UploadChangedKeyValuePairs(SingleUserId);
        }

        /// <summary>
        /// Returns false only when nothing was pending. Otherwise the pending pairs are sent, the
        /// set is cleared and true is returned, even if the facade reported a failure; only the
        /// notification depends on the result.
        /// </summary>
        public bool UploadChangedKeyValuePairs(int userId)
        {
            var data = GetOrCreateData(userId);
            if (data.ChangedKeyValuePairs.Count == 0)
            {
                ClassTrace.TraceInfo("UploadChangedKeyValuePairs", string.Format("({0}) No changes to upload", userId));
                return false;
            }
            data.TraceKeyValueList(ClassTrace, TraceLevel.Error, "UpdateNameKeyList");
            if (libManager.GetPhoneClientFacade().PutClientKeyValuePairs(userId, userClientDataSubscription?.SubscriptionID, UserProfileDataAdapterKeyValuePairListName.Main, data.ChangedKeyValuePairs.Values))
            {
                ClassTrace.TraceInfo("UploadChangedKeyValuePairs", string.Format("({0}) , Key Value List udated successfully", userId));
                var callbackEventArgs = new CallbackEventArgs(SubscriptionType.UserClientData, userId);
                callbackEventArgs.TableName = UserClientDataUpdateType.KeyValuePairList.ToString();
                changeSubscription?.NotifyDataCacheChanged(callbackEventArgs);
            }
            data.ChangedKeyValuePairs.Clear();
            ClassTrace.TraceInfo("UploadChangedKeyValuePairs", string.Format("({0}) Uploaded to CDS", userId));
            return true;
        }

        #endregion

        #region Phonebook

        public void SetMaxNameKeyCount(int count)
        {
            SetMaxNameKeyCount(SingleUserId, count);
        }

        /// <summary>
        /// The server is asked first. Only on success is the cached name key list updated with an
        /// empty entry list and the new count, and a notification sent.
        /// </summary>
        public void SetMaxNameKeyCount(int userId, int count)
        {
            if (libManager.GetPhoneClientFacade().SetMaxNameKeyCount(userId, userClientDataSubscription?.SubscriptionID, count))
            {
                GetOrCreateData(userId).NameKeyList.OnKeyListUpdated(new List<NameKeyListEntryInfo>(), count);
                ClassTrace.TraceInfo("SetMaxNameKeyCount", string.Format("({0}, {1}) NameKeyList updated successfully", userId, count));
                var callbackEventArgs = new CallbackEventArgs(SubscriptionType.UserClientData, userId);
                callbackEventArgs.TableName = UserClientDataUpdateType.NameKeyList.ToString();
                changeSubscription?.NotifyDataCacheChanged(callbackEventArgs);
            }
        }

        public SNameKeyList GetNameKeyList()
        {
            return GetNameKeyList(SingleUserId);
        }

        public SNameKeyList GetNameKeyList(int userId)
        {
            return GetOrCreateData(userId).NameKeyList;
        }

        public bool UpdateNameKeyList()
        {
            return UpdateNameKeyList(SingleUserId);
        }

        /// <summary>
        /// The list object uploads its own pending changes through the facade. A change
        /// notification is sent only when it reports success.
        /// </summary>
        public bool UpdateNameKeyList(int userId)
        {
            var data = GetOrCreateData(userId);

            data.NameKeyList.TraceNameKeyListContent(ClassTrace, "UpdateNameKeyList");

            bool result = data.NameKeyList.UpdateList(userClientDataSubscription?.SubscriptionID, libManager.GetPhoneClientFacade(), true);

            if (result)
            {
                ClassTrace.TraceInfo("UpdateNameKeyList", string.Format("({0}) NameKeyList updated successfully", userId));
                var callbackEventArgs = new CallbackEventArgs(SubscriptionType.UserClientData, userId);
                callbackEventArgs.TableName = UserClientDataUpdateType.NameKeyList.ToString();
                changeSubscription?.NotifyDataCacheChanged(callbackEventArgs);
            }

            return result;
        }
        #endregion

        #region UrlKey
        public int GetNumberOfUrlKeys()
        {
            return GetNumberOfUrlKeys(SingleUserId);
        }

        /// <summary>
        /// Returns the stored URL key count, not the number of cached entries.
        /// </summary>
        public int GetNumberOfUrlKeys(int userId)
        {
            return GetOrCreateData(userId).UrlKeyListLength;
        }

        public void SetNumberOfUrlKeys(int number)
        {
            SetNumberOfUrlKeys(SingleUserId, number);
        }

        /// <summary>
        /// Changes only the cached count; UploadUrlKeyList sends it to the server along with the
        /// changed keys.
        /// </summary>
        public void SetNumberOfUrlKeys(int userId, int number)
        {
            GetOrCreateData(userId).UrlKeyListLength = number;
        }

        public UrlKeyInfo GetUrlKey(int index)
        {
            return GetUrlKey(SingleUserId, index);
        }

        /// <summary>
        /// Returns the cached key, otherwise a blank key that is not stored, or null when the index
        /// is beyond the count.
        /// </summary>
        public UrlKeyInfo GetUrlKey(int userId, int index)
        {
            var data = GetOrCreateData(userId);

            if(data.UrlKeyList.TryGetValue(index, out var result))
            {
                return result;
            }

            // For example, with UrlKeyListLength 10, index 10 still gets a blank key and index 11
            // gets null.
            if (index > data.UrlKeyListLength)
            {
                return null;
            }

            return new UrlKeyInfo
            {
                Label = string.Empty,
                UrlKeyNumber = index,
                CommandLine = string.Empty,
                CurrentDirectory = string.Empty,
                UserBitmap = string.Empty,
                UrlKeyListEntryId = 0,
                UrlKeyListId = 0
            };
        }

        public void PutUrlKey(UrlKeyInfo keyInfo, out bool changed)
        {
            PutUrlKey(SingleUserId, keyInfo, out changed);
        }

        /// <summary>
        /// Stores the key under its UrlKeyNumber and flags it for upload, unless an equal key is
        /// already cached. changed tells the caller which of the two happened.
        /// </summary>
        public void PutUrlKey(int userId, UrlKeyInfo keyInfo, out bool changed)
        {
            var data = GetOrCreateData(userId);

            if(data.UrlKeyList.TryGetValue(keyInfo.UrlKeyNumber, out var oldKeyInfo) && oldKeyInfo.Equals(keyInfo))
            {
                ClassTrace.TraceInfo("PutUrlKey", string.Format("UserId: {0}, UrlKey {1} already exists with same values. No update needed.", userId, keyInfo.UrlKeyNumber));
                changed = false;
                return;
            }

            ClassTrace.TraceVerbose("PutUrlKey", string.Format("UserId: {0}, UrlKey {1} updated: {2}", userId, keyInfo.UrlKeyNumber, JsonConvert.SerializeObject(keyInfo, Formatting.Indented)));
            changed = true;
            data.UrlKeyList[keyInfo.UrlKeyNumber] = keyInfo;
            data.UrlKeyListChanged[keyInfo.UrlKeyNumber] = true;
        }

        public void UploadUrlKeyList()
        {
            UploadUrlKeyList(SingleUserId);
        }

        /// <summary>
        /// Sends the flagged URL keys together with the current count, then makes the cache match
        /// the server's reply.
        /// </summary>
        public void UploadUrlKeyList(int userId)
        {
            ClassTrace.TraceInfo("UploadUrlKeyList", string.Format("({0})", userId));
            UserClientData data = GetOrCreateData(userId);

            var updateList = new List<UrlKeyInfo>();

            // determine changed list
            foreach (var index in data.UrlKeyListChanged.Where(x => x.Value).Select(x => x.Key))
            {
                if(data.UrlKeyList.TryGetValue(index, out var urlKeyInfo))
                {
                    ClassTrace.TraceInfo("UploadUrlKeyList", string.Format("UrlKey {0} will be updated.", urlKeyInfo.UrlKeyNumber));
                    updateList.Add(urlKeyInfo);
                }                    
            }

            // do not do the call if nothing changed
            if (updateList.Count == 0)
            {
                ClassTrace.TraceInfo("UploadUrlKeyList", "No changes to upload.");
                return;
            }

            // make update
            var updatedList = libManager.GetPhoneClientFacade().PutUrlKeys(userId, data.UrlKeyListLength, userClientDataSubscription?.SubscriptionID, updateList);

            // update local copy
            foreach(var urlKeyInfo in updatedList)
            {
                data.UrlKeyList[urlKeyInfo.UrlKeyNumber] = urlKeyInfo;
            }

            // list dated UrlKeys
            var deletedList = data.UrlKeyList.Where(x => updatedList.All(u => u.UrlKeyNumber != x.Value.UrlKeyNumber)).Select(x => x.Key).ToList();

            // remove 
            deletedList.ForEach(x =>
            {
                data.UrlKeyList.TryRemove(x, out _);
                ClassTrace.TraceInfo("UploadUrlKeyList", string.Format("UrlKey {0} removed.", x));
            });
        }
        #endregion

        #region HotKey list

        public int GetNumberOfHotKeys()
        {
            return GetNumberOfHotKeys(SingleUserId);
        }

        /// <summary>
        /// Reports DefinedLength, not the number of cached hot keys.
        /// </summary>
        public int GetNumberOfHotKeys(int userId)
        {
            ClassTrace.TraceVerbose("GetNumberOfHotKeys", string.Format("UserId: {0}, returning: {1}", userId, GetOrCreateData(userId).HotKeyInfoList.DefinedLength));
            return GetOrCreateData(userId).HotKeyInfoList.DefinedLength;
        }

        public bool PutNumberOfHotKeys(int number)
        {
            return PutNumberOfHotKeys(SingleUserId, number);
        }

        /// <summary>
        /// Changes only the cached DefinedLength and always returns true. It does not set IsDirty,
        /// so UploadHotKeyInfoList sends it only together with a changed key.
        /// </summary>
        public bool PutNumberOfHotKeys(int userId, int number)
        {
            ClassTrace.TraceVerbose("PutNumberOfHotKeys", string.Format("(UserId: {0}, Number: {1})", userId, number));
            GetOrCreateData(userId).HotKeyInfoList.DefinedLength = number;
            return true;
        }

        public SHotKeyInfoList UploadHotKeyInfoList()
        {
            return UploadHotKeyInfoList(SingleUserId);
        }

        /// <summary>
        /// Uploads the hot keys only when IsDirty is set. The cache is then replaced with a new
        /// SHotKeyInfoList built from the server's reply.
        /// </summary>
        public SHotKeyInfoList UploadHotKeyInfoList(int userId)
        {
            UserClientData data = GetOrCreateData(userId);
            if (!data.HotKeyInfoList.IsDirty)
            {
                ClassTrace.TraceInfo("UploadHotKeyInfoList", string.Format("({0}) No changes. Operation skipped", userId));
                return data.HotKeyInfoList;
            }
            // IsDirty is cleared before the upload, so it stays cleared even if the facade call
            // throws.
            data.HotKeyInfoList.IsDirty = false;
            ClassTrace.TraceInfo("UploadHotKeyInfoList", string.Format("({0}", userId));
            ClassTrace.TraceVerbose("UploadHotKeyInfoList", string.Format("Current:"));
            data.HotKeyInfoList.TraceHotKeyListContent(ClassTrace, "UploadHotKeyInfoList");
            // Keys at or beyond DefinedLength are removed. For example, with DefinedLength 3, keys
            // numbered 3 and 4 go and 0 to 2 stay. Tabs, by contrast, are trimmed only above their
            // length.
            data.HotKeyInfoList.Where(x => x.HotKeyNumber >= data.HotKeyInfoList.DefinedLength).ToList().ForEach(x => data.HotKeyInfoList.Remove(x));
            // Empty keys are left out of the upload, and the list name is always the default list.
            data.HotKeyInfoList = new SHotKeyInfoList(libManager.GetPhoneClientFacade().PutHotKeys(userId, userClientDataSubscription?.SubscriptionID, data.HotKeyInfoList.Where(x => !x.IsEmpty()).ToList(), UserProfileDataAdapterHotKeyListName.@default, data.HotKeyInfoList.DefinedLength));
            ClassTrace.TraceVerbose("UploadHotKeyInfoList", string.Format("After Update:"));
            data.HotKeyInfoList.TraceHotKeyListContent(ClassTrace, "UploadHotKeyInfoList");
            return data.HotKeyInfoList;            
        }

        public HotKeyInfo GetHotKey(int index)
        {
            return GetHotKey(SingleUserId, index);
        }

        /// <summary>
        /// Returns the cached key, otherwise a blank key with no modifiers and zero codes that is
        /// not stored, or null when the index is above DefinedLength.
        /// </summary>
        public HotKeyInfo GetHotKey(int userId, int index)
        {
            var data = GetOrCreateData(userId);
            HotKeyInfo info = data.HotKeyInfoList.FirstOrDefault(x => x.HotKeyNumber == index);
            if (info != null)
                return info;
            if (index > data.HotKeyInfoList.DefinedLength)
                return null;
            return new HotKeyInfo
            {
                HotKeyNumber = index,
                HotkeyAlt = false,
                HotkeyCtrl = false,
                HotkeyShift = false,
                KeyCode = 0,
                ScanCode = 0,
                Command = 0
            };
        }

        public void PutHotKey(int index, HotKeyInfo keyInfo, out bool bValueChanged)
        {
            PutHotKey(SingleUserId, index, keyInfo, out bValueChanged);
        }

        /// <summary>
        /// Looks up the existing key by index but stores keyInfo as given, so its own HotKeyNumber
        /// is what is kept; the trace prints both numbers. IsDirty is set only when something
        /// really changed.
        /// </summary>
        public void PutHotKey(int userId, int index, HotKeyInfo keyInfo, out bool bValueChanged)
        {
            var data = GetOrCreateData(userId);
            HotKeyInfo hotKeyInfo = data.HotKeyInfoList.FirstOrDefault(x => x.HotKeyNumber == index);
            if (hotKeyInfo == null)
            {
                ClassTrace.TraceVerbose("PutHotKey", string.Format("Adding Nr: {0}/{1}", keyInfo.HotKeyNumber, index));
            }
            else
            {
                ClassTrace.TraceVerbose("PutHotKey", string.Format("Updating Nr: {0}/{1}", keyInfo.HotKeyNumber, index));
            }
            if (hotKeyInfo == null)
            {
                data.HotKeyInfoList.Add(keyInfo);
                data.HotKeyInfoList.IsDirty = true;
                bValueChanged = true;
            }
            else if (hotKeyInfo.Equals(keyInfo))
            {
                bValueChanged = false;
            }
            else
            {
                data.HotKeyInfoList[data.HotKeyInfoList.IndexOf(hotKeyInfo)] = keyInfo;
                data.HotKeyInfoList.IsDirty = true;
                bValueChanged = true;
            }
        }

        #endregion

        #region RingingSounds

        public int GetNumberOfRingingSounds()
        {
            return GetNumberOfRingingSounds(SingleUserId);
        }

        public int GetNumberOfRingingSounds(int userId)
        {
            return GetOrCreateData(userId).RingingSoundList.GetTotalNumberOfRingingSounds();
        }

        public void PutNumberOfRingingSounds(int number)
        {
            GetOrCreateData(SingleUserId).RingingSoundList.SetTotalNumberOfRingingSounds(number);
        }

        /// <summary>
        /// Changes only the cached total; UploadRingingSoundList sends it.
        /// </summary>
        public void PutNumberOfRingingSounds(int userId, int number)
        {
            GetOrCreateData(userId).RingingSoundList.SetTotalNumberOfRingingSounds(number);
        }


        public RingingSoundInfo GetRingingSoundInfo(int iIndex)
        {
            return GetRingingSoundInfo(SingleUserId, iIndex);
        }

        public RingingSoundInfo GetRingingSoundInfo(int userId, int iIndex)
        {
            return GetOrCreateData(userId).RingingSoundList.Get(iIndex);
        }

        public void PutRingingSound(RingingSoundInfo info)
        {
            PutRingingSound(SingleUserId, info);
        }

        /// <summary>
        /// The true argument logs the sound as changed for the next UploadRingingSoundList.
        /// </summary>
        public void PutRingingSound(int userId, RingingSoundInfo info)
        {
            GetOrCreateData(userId).RingingSoundList.AddOrUpdate(info, true);
        }

        public bool UploadRingingSoundList()
        {
            return UploadRingingSoundList(SingleUserId);
        }

        /// <summary>
        /// Sends only the changed sounds together with the total, merges the server's reply back
        /// and clears the change log. It returns false without a call when nothing changed.
        /// </summary>
        public bool UploadRingingSoundList(int userId)
        {
            UserClientData data = GetOrCreateData(userId);

            List<RingingSoundInfo> changed = data.RingingSoundList.GetChanged(out var changedCount);
            // changedCount tells whether the total changed, so a changed total alone is enough to
            // upload.
            if (changed.Count == 0 && changedCount == false)
            {
                ClassTrace.TraceInfo("UploadRingingSoundList", string.Format("({0}) No changes. Operation skipped", userId));
                return false;
            }
            List<RingingSoundInfo> uploadedList = libManager.GetPhoneClientFacade().PutRingingSounds(userId, userClientDataSubscription?.SubscriptionID, changed, data.RingingSoundList.GetTotalNumberOfRingingSounds());
            uploadedList.ForEach(delegate (RingingSoundInfo x)
            {
                // Merged with false so the server's own copies are not logged as new local
                // changes.
                data.RingingSoundList.AddOrUpdate(x, false);
            });
            ClassTrace.TraceInfo("UploadRingingSoundList", string.Format("({0}) List updated with {1} entries.", userId, uploadedList.Count));
            data.RingingSoundList.ResetChangeLog();
            return true;
        }
        #endregion

        #region PhoneSetting

        /// <summary>
        /// A new PhoneSettingListDto is filled from the cached settings, one per phone type.
        /// </summary>
        public PhoneSettingListDto GetPhoneSettings(int userId)
        {
            var data = GetOrCreateData(userId);
            PhoneSettingListDto phoneSettingDtos = new PhoneSettingListDto();
            phoneSettingDtos.AddRange(data.PhoneSettings.Values);

            if (ClassTrace.TraceSwitch.Level == TraceLevel.Verbose)
            {
                ClassTrace.TraceVerbose("GetPhoneSettings", string.Format("({0}) Phone setting details: {1}", userId, phoneSettingDtos));
                STrace.WriteBlock(ClassTrace, TraceLevel.Verbose, JsonConvert.SerializeObject(phoneSettingDtos, Formatting.Indented));
            }

            return phoneSettingDtos;
        }

        /// <summary>
        /// Uploads one setting. The cache and the notification are updated only when the server
        /// returns a setting.
        /// </summary>
        public void PutPhoneSetting(int userId, PhoneSettingDto phoneSetting)
        {
            var data = GetOrCreateData(userId);
            if (ClassTrace.TraceSwitch.Level == TraceLevel.Verbose)
            {
                ClassTrace.TraceVerbose("PutPhoneSetting", string.Format("({0}) Phone setting details incoming: {1}", userId, phoneSetting));
                STrace.WriteBlock(ClassTrace, TraceLevel.Verbose, JsonConvert.SerializeObject(phoneSetting, Formatting.Indented));
            }
            var newPhoneSettingDto = libManager.GetPhoneClientFacade().PutPhoneSetting(userId, phoneSettingSubscription?.SubscriptionID, phoneSetting);
            if (newPhoneSettingDto != null)
            {
                // The returned setting is stored under the PhoneType of the incoming setting.
                data.PhoneSettings[phoneSetting.PhoneType] = newPhoneSettingDto;
                ClassTrace.TraceInfo("PutPhoneSetting", string.Format("({0}) Phone setting updated: {1} progKeyCount: {2} ", userId, phoneSetting.PhoneType, phoneSetting.PhoneSettingProgKeys.Count));
                if (ClassTrace.TraceSwitch.Level == TraceLevel.Verbose)
                {
                    ClassTrace.TraceVerbose("PutPhoneSetting", string.Format("({0}) Phone setting details updated: {1}", userId, newPhoneSettingDto));
                    STrace.WriteBlock(ClassTrace, TraceLevel.Verbose, JsonConvert.SerializeObject(newPhoneSettingDto, Formatting.Indented));
                }
                var callbackEventArgs = new CallbackEventArgs(SubscriptionType.PhoneSettings, userId);
                callbackEventArgs.TableName = UserClientDataUpdateType.PhoneSetting.ToString();
                changeSubscription?.NotifyDataCacheChanged(callbackEventArgs);
            }
        }

        public static void SetPhoneSettingToDefault(PhoneSettingDto phoneSetting, string phoneType)
        { 
            PhoneSettingDefaults.SetToDefault(phoneSetting, phoneType);
        }

        #endregion

        public bool IsListEmpty(UserClientDataUpdateType listType)
        {
            return IsListEmpty(SingleUserId, listType);
        }

        /// <summary>
        /// Each list type is judged by its own measure: entry counts for line keys, callbacks, tabs
        /// and key/value pairs, but defined lengths or totals for URL keys, hot keys and ringing
        /// sounds.
        /// </summary>
        public bool IsListEmpty(int userId, UserClientDataUpdateType listType)
        {
            UserClientData data = GetOrCreateData(userId);
            switch (listType)
            {
                case UserClientDataUpdateType.None:
                    return true;
                case UserClientDataUpdateType.LineKeyList:
                    return data.LineKeyList.Count == 0;
                case UserClientDataUpdateType.CallbackOnBusyRequestList:
                    return data.CallbackOnBusyRequestList.Count == 0;
                case UserClientDataUpdateType.TabInfoList:
                    return data.TabInfoList.Count == 0;
                case UserClientDataUpdateType.KeyValuePairList:
                    return data.KeyValuePairs.Count == 0;
                case UserClientDataUpdateType.UrlKeyList:
                    return data.UrlKeyListLength == 0;
                case UserClientDataUpdateType.HotKeyInfoList:
                    return data.HotKeyInfoList.DefinedLength == 0;
                case UserClientDataUpdateType.RingingSoundList:
                    return data.RingingSoundList.GetTotalNumberOfRingingSounds() == 0;
                // Any other value, such as NameKeyList or PhoneSetting, throws
                // ArgumentOutOfRangeException.
                default:
                    throw new ArgumentOutOfRangeException(nameof(listType), listType, null);
            }
        }

        /// <summary>
        /// In multi-user mode every cached user is reloaded into its existing object, so references
        /// callers already hold see the new data. Single-user mode goes through LoadAll.
        /// </summary>
        public void LoadAllAfterReconnect()
        {
            ClassTrace.Trace("LoadAllAfterReconnect", string.Format("MultiUserMode: {0}", _multiUserMode));
            if(_multiUserMode)
            {
                foreach(var data in _dataMap.Values)
                {
                    data.Load(libManager, data.UserId, _multiUserMode);
                }
            }
            else
            {
                LoadAll();
            }
        }

        /// <summary>
        /// Single-user mode ensures the current user is cached. A Reload event with user id -1 is
        /// then raised, and any failure is traced and rethrown.
        /// </summary>
        public void LoadAll()
        {
            try
            {
                var start = DateTime.Now;
                ClassTrace.Trace("Load", "Starting...");

                PhoneClientFacade pcf = libManager.GetPhoneClientFacade();

                // make sure single user profile is initially loaded
                if (!_multiUserMode)
                {
                    // The id comes from the server, not from the map, so the single user is known
                    // even when the map is empty.
                    var singleUserId = libManager.GetPhoneClientFacade().GetCurrentUserID();
                    ClassTrace.TraceInfo("LoadAll", string.Format("SingleUserId: {0}", singleUserId));
                    GetOrCreateData(singleUserId);
                }

                // signalise to load the rest
                OnChangeReceived?.Invoke(this, new CallbackEventArgs(SubscriptionType.Reload, -1));
            }
            catch (Exception ex)
            {
                ClassTrace.TraceError("LoadAll", "Failed: {0}",ex.Message);
                ClassTrace.TraceException(ex, throwException: true);
                throw;
            }
        }

        /// <summary>
        /// Turns a TableName string back into an update type, ignoring case. An empty or unknown
        /// string gives None.
        /// </summary>
        public static UserClientDataUpdateType GetUpdateTypeFromString(string updateType)
        {
            if (string.IsNullOrEmpty(updateType))
            {
                return UserClientDataUpdateType.None;
            }

            // Update types could be multiple like KeyValuePairList#Main, so we need to split it
            if(updateType.Contains("#"))
            {
                // With '#', only the part before the first '#' is parsed. For example,
                // "KeyValuePairList#Main" gives KeyValuePairList.
                var updateAndContent = updateType.Split('#');
                if (Enum.TryParse(updateAndContent[0], true, out UserClientDataUpdateType updateTypeEnum))
                {
                    return updateTypeEnum;
                }
            }
            // Without '#', or when the first part did not parse, the whole string is tried. For
            // example, "linekeylist" gives LineKeyList.
            if (Enum.TryParse(updateType, true, out UserClientDataUpdateType registerType))
            {
                return registerType;
            }
            ClassTrace.TraceWarning("GetUpdateTypeFromString", "Unknown update type: " + updateType);
            return UserClientDataUpdateType.None;

        }

        /// <summary>
        /// Counterpart of GetUpdateTypeFromString for the part after '#'. For "ReloadUserData#"
        /// followed by a content name, the last segment is parsed as a ReloadContent.
        /// </summary>
        public static ReloadContent GetReloadContentTypeFromString(string updateType)
        {
            if (string.IsNullOrEmpty(updateType))
            {
                return ReloadContent.None;
            }

            // Update types could be multiple like KeyValuePairList#Main, so we need to split it
            if (updateType.Contains("#"))
            {
                var updateAndContent = updateType.Split('#');
                // Last() takes the text after the final '#', so with several '#' characters only
                // the last segment counts.
                if (Enum.TryParse(updateAndContent.Last(), true, out ReloadContent updateTypeEnum))
                {
                    return updateTypeEnum;
                }
            }
            if (Enum.TryParse(updateType, true, out ReloadContent registerType))
            {
                return registerType;
            }
            ClassTrace.TraceWarning("ReloadContent", "Unknown update type: " + updateType);
            return ReloadContent.None;

        }
    }
}
