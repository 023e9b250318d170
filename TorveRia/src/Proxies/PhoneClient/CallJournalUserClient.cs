/*
 * Caches one user's call journal (phone calls, voice messages, redial items, callback requests and
 * file quota) in memory, filling it with a full load from the phone client facade and then keeping
 * it current from pushed change notifications. Each public getter first binds the instance to the
 * requested user through SetUserId, which resets the cache and replaces both subscriptions when
 * the user changes, then runs ReloadData if no full load is recorded. OnCallJournalUpdate and
 * OnQuotaInfoUpdate apply incremental changes and report the affected content kinds to the local
 * subscription. ReloadData and OnCallJournalUpdate take the write lock, and the list getters take
 * the read lock.
 */
using IpPbx.Configuration.Model.Entities;
using IpPbx.Configuration.Model.Info;
using Newtonsoft.Json;
using TorveRia.Proxies.ChangeManagement.Subscriptions;
using TorveRia.WSPhoneClientFacade;
using static TorveRia.WSPhoneClientFacade.TRedialItemEnum;
using static TorveRia.WSPhoneClientFacade.TUserPhoneCallbackRequestEnum;
using static TorveRia.WSPhoneClientFacade.TUserPhoneCallListEnum;
using TorroTia.Tracing;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using TRedialItemEntry = TorveRia.WSPhoneClientFacade.TRedialItemEnum.TRedialItemEntry;
using TUserPhoneCallListEntry = TorveRia.WSPhoneClientFacade.TUserPhoneCallListEnum.TUserPhoneCallListEntry;
using TUserPhoneCallbackRequestEntry = TorveRia.WSPhoneClientFacade.TUserPhoneCallbackRequestEnum.TUserPhoneCallbackRequestEntry;

namespace TorveRia.Proxies.PhoneClient
{
    /// <summary>
    /// Holds the cached journal of a single user at a time; switching users discards everything
    /// cached for the previous one.
    /// </summary>
    class CallJournalUserClient
    {
        private static STraceInfo ClassTrace = new STraceInfo(TraceModules.ExchangeProxy, typeof(CallJournalUserClient));
        private readonly LibManager _libManager;
        private readonly CallJournalClients _callJournalClients;
        /// <summary>
        /// Taken for writing by ReloadData and OnCallJournalUpdate and for reading by the list
        /// getters, so a reader never sees a dictionary in the middle of a delta.
        /// </summary>
        private readonly ReaderWriterLockSlim _lockSlim = new ReaderWriterLockSlim();
        /// <summary>
        /// Keyed by IpPbx phone call id, which lets an update replace or remove one entry directly.
        /// </summary>
        private Dictionary<int, TUserPhoneCallListEntry> _phoneCallList = new Dictionary<int, TUserPhoneCallListEntry>();
        private Dictionary<int, VoiceMessage> _voiceMessages = new Dictionary<int, VoiceMessage>();
        /// <summary>
        /// Keyed by redial item id (m_Id).
        /// </summary>
        private Dictionary<int, TRedialItemEntry> _redialItems = new Dictionary<int, TRedialItemEntry>();
        private Dictionary<int, TUserPhoneCallbackRequestEntry> _callbackRequest = new Dictionary<int, TUserPhoneCallbackRequestEntry>();
        /// <summary>
        /// Null until the first successful load or quota notification; Clear resets it to null.
        /// </summary>
        private UserFileQuotaInfo _fileQuotaInfo;

        /// <summary>
        /// Zero means no user is bound yet; SetUserId ignores a zero argument, so this never goes
        /// back to 0 once set.
        /// </summary>
        private int _userId;
        /// <summary>
        /// Null means the next getter must perform a full ReloadData; see ReloadRequired.
        /// </summary>
        private DateTimeOffset? _lastFullLoad;
        /// <summary>
        /// Stamped after each applied call journal delta.
        /// </summary>
        private DateTimeOffset? _lastUpdate;

        /// <summary>
        /// Created by SetUserId for the bound user and released by Clear(true).
        /// </summary>
        private CallJournalSubscription _callJournalSubscription;
        private UserQuotaSubscription _userQuotaSubscription;

        /// <summary>
        /// Used only for verbose tracing, so voice message transcriptions are left out of the JSON
        /// dump of an update.
        /// </summary>
        private static readonly IgnorePropertiesResolver IgnoreTranscriptionResolver =
            new IgnorePropertiesResolver(new[] { "Transcription" });

        public CallJournalUserClient(LibManager libManager, CallJournalClients callJournalClients)
        {
            _libManager = libManager;
            _callJournalClients = callJournalClients;
        }

        /// <summary>
        /// Empties every cache and clears the load stamp so the next getter reloads; with
        /// unsubscribe false the existing subscriptions stay registered, and _lastUpdate is left as
        /// it was.
        /// </summary>
        internal void Clear(bool unsubscribe)
        {
            _phoneCallList.Clear();
            _voiceMessages.Clear();
            _redialItems.Clear();
            _callbackRequest.Clear();
            _fileQuotaInfo = null;
            _lastFullLoad = null;
            if (unsubscribe && _callJournalSubscription != null)
            {
                _libManager.UnSubscribe(_callJournalSubscription);
                ClassTrace.Trace(nameof(Clear), $"Unsubscribe CallJournalSubscription: userId {_callJournalSubscription.UserID}");
                _callJournalSubscription = null;
            }
            if (unsubscribe && _userQuotaSubscription != null)
            {
                _libManager.UnSubscribe(_userQuotaSubscription);
                ClassTrace.Trace(nameof(Clear), $"Unsubscribe UserQuotaSubscription: userId {_userQuotaSubscription.EntityID}");
                _userQuotaSubscription = null;
            }
        }

        /// <summary>
        /// Forces the next getter call to fetch the whole journal again, while leaving the current
        /// cache and subscriptions in place.
        /// </summary>
        internal void MarkForReload()
        {
            _lastFullLoad = null;
        }

        internal int UserId => _userId;

        /// <summary>
        /// Fetches the complete journal and builds a new dictionary for each cache under the write
        /// lock. On any exception the error is traced and swallowed, and _lastFullLoad stays null,
        /// so the next getter retries the load.
        /// </summary>
        internal void ReloadData()
        {
            try
            {
                _lockSlim.EnterWriteLock();
                var phoneClient = _libManager.GetPhoneClientFacade();
                var callJournal = phoneClient.GetCallJournal(_userId);
                // Re-binds to the id the server reports. A different non-zero id triggers
                // Clear(true) and new subscriptions before the dictionaries below are filled, and
                // the quota is then requested for that id.
                SetUserId(callJournal.UserId);

                // ToDictionary throws on a duplicate key. That exception lands in the catch, and
                // any dictionaries assigned before it keep their new contents.
                _voiceMessages = callJournal.VoiceMessages.Select(VoiceMessage.ToClientModel).ToDictionary(x => x.CallId);
                _redialItems = callJournal.RedialItems.Select(ToTransport).ToDictionary(x => x.m_Id);
                _phoneCallList = callJournal.PhoneCalls.Select(ToTransport).ToDictionary(x => x.m_IpPbxPhoneCallID);
                _callbackRequest = callJournal.UserPhoneCallbackRequests.Select(ToTransport).ToDictionary(x => x.m_IpPbxPhoneCallID);
                _fileQuotaInfo = phoneClient.GetUserFileQuotasInternal(_userId);
                // Set only after every step above has succeeded, which is what turns
                // ReloadRequired off.
                _lastFullLoad = DateTimeOffset.Now;
            }
            catch (Exception e)
            {
                ClassTrace.TraceError(nameof(ReloadData), "Failed: " + e.Message);
                ClassTrace.TraceException(e, true);
            }
            finally
            {
                _lockSlim.ExitWriteLock();
            }
        }

        /// <summary>
        /// Applies one pushed delta to the cache, first discarding updates meant for another user.
        /// A gap in notification ids flags a full reload. Removals and upserts then run under the
        /// write lock, and the changed content kinds are reported to the local subscription.
        /// </summary>
        internal void OnCallJournalUpdate(CallJournalSubscription sender, ulong? notifyId, long notifyCount, CallJournalUpdate callJournalUpdate)
        {
            if (callJournalUpdate.UserId != _userId)
            {
                ClassTrace.TraceError(nameof(OnCallJournalUpdate), $"Wrong userId {callJournalUpdate.UserId} in update document! Local userID: {_userId}. CallJournalUpdate :{notifyCount}");
                return;
            }
            ClassTrace.Trace(nameof(OnCallJournalUpdate), $"CallJournalUpdate received for user id: {callJournalUpdate.UserId} LastId: {sender.LastNotifyId}, CurrentId {sender.CurrentNotifyId}");

            // Detects lost notifications. For example, LastNotifyId 7 and CurrentNotifyId 9 give a
            // gap of 2, so _lastFullLoad is cleared; a current id of 8 gives a gap of 1 and
            // passes. With no previous id (the first notification) no check runs, but the current
            // id is still remembered.
            if (sender.CurrentNotifyId != null)
            {
                if (sender.LastNotifyId != null)
                {
                    if (sender.CurrentNotifyId.Value - sender.LastNotifyId.Value > 1)
                    {
                        ClassTrace.TraceWarning(nameof(OnCallJournalUpdate), $"Probably Notification is missing: Id Gap: {sender.CurrentNotifyId.Value - sender.LastNotifyId.Value } Mark for full reload");
                        _lastFullLoad = null;
                    }
                }
                sender.LastNotifyId = sender.CurrentNotifyId;
            }


            // Serialising the whole update is costly, so it is done only when the trace level is
            // Verbose.
            if (ClassTrace.TraceSwitch.Level == System.Diagnostics.TraceLevel.Verbose)
            {
                var objectToTrace = JsonConvert.SerializeObject(callJournalUpdate, new JsonSerializerSettings()
                {
                    Formatting = Formatting.Indented,
                    NullValueHandling = NullValueHandling.Ignore,
                    ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
                    ContractResolver = IgnoreTranscriptionResolver
                });
                STrace.WriteBlock(ClassTrace, System.Diagnostics.TraceLevel.Verbose, objectToTrace);
            }

            // Leaving a group is not listed in the voice message fields of the update, so this
            // flag records whether such a removal actually dropped cached voice messages.
            bool voiceMessagesRemovedByGroupLeft = false;
            try
            {
                _lockSlim.EnterWriteLock();
                // Removals run before the upserts below, so an id that appears in both a removed
                // list and an upsert list ends up present.
                callJournalUpdate.RemovedPhoneCalls?.ForEach(x => _phoneCallList.Remove(x));
                callJournalUpdate.RemovedRedialItems?.ForEach(x => _redialItems.Remove(x));
                callJournalUpdate.RemovedVoiceMessages?.ForEach(x => _voiceMessages.Remove(x));
                callJournalUpdate.RemovedCallbackRequests?.ForEach(x => _callbackRequest.Remove(x));
                // For each group the user left, the matching call ids are first collected into a
                // list, because removing entries while enumerating _voiceMessages.Values would
                // fail.
                callJournalUpdate.RemovedFromGroups?.ForEach(groupId =>
                {
                    var vmList = _voiceMessages.Values.Where(vm => vm.GroupId == groupId).Select(vm => vm.CallId).ToList();
                    vmList.ForEach(callId => _voiceMessages.Remove(callId));
                    voiceMessagesRemovedByGroupLeft |= vmList.Any();
                });

                // The indexer assignment inserts new entries and overwrites existing ones with the
                // same key.
                callJournalUpdate.PhoneCalls?.ForEach(x => _phoneCallList[x.IpPbxPhoneCallId] = ToTransport(x));
                callJournalUpdate.RedialItems?.ForEach(x => _redialItems[x.Id] = ToTransport(x));
                callJournalUpdate.VoiceMessages?.ForEach(x => _voiceMessages[x.CallId] = VoiceMessage.ToClientModel(x));
                callJournalUpdate.UserPhoneCallbackRequests?.ForEach(x => _callbackRequest[x.IpPbxPhoneCallId] = ToTransport(x));
            }
            finally
            {
                _lockSlim.ExitWriteLock();
            }
            _lastUpdate = DateTimeOffset.Now;

            // A content kind is flagged whenever its removed list or its upsert list is non-null,
            // even if the list is empty. A kind with both lists null is not reported.
            var changedContentType = CallJournalContentType.Unknown;
            if (callJournalUpdate.RemovedPhoneCalls != null || callJournalUpdate.PhoneCalls != null) changedContentType |= CallJournalContentType.UserPhoneCalls;
            if (callJournalUpdate.RemovedRedialItems != null || callJournalUpdate.RedialItems != null) changedContentType |= CallJournalContentType.RedialItems;
            if ((callJournalUpdate.RemovedVoiceMessages != null || callJournalUpdate.VoiceMessages != null) || voiceMessagesRemovedByGroupLeft) changedContentType |= CallJournalContentType.VoiceMessages;
            if (callJournalUpdate.RemovedCallbackRequests != null || callJournalUpdate.UserPhoneCallbackRequests != null) changedContentType |= CallJournalContentType.UserPhoneCallbackRequests;

            // With no local subscription the cache is still updated, but nobody is notified.
            _callJournalClients.LocalSubscription?.NotifyContentChange(_userId, changedContentType);
        }

        /// <summary>
        /// Replaces the cached quota with the pushed one as a whole, after the same user id check.
        /// No lock and no notify id gap check are applied here.
        /// </summary>
        internal void OnQuotaInfoUpdate(long notifyCount, UserFileQuotaInfo userFileQuotaInfo)
        {
            if (userFileQuotaInfo.UserId != _userId)
            {
                ClassTrace.TraceError(nameof(OnQuotaInfoUpdate), $"Wrong userId {userFileQuotaInfo.UserId} in update document! Local userID: {_userId} UserFileQuotaInfo :{notifyCount}");
                return;
            }

            ClassTrace.TraceInfo(nameof(OnQuotaInfoUpdate), $"QuotaInfoUpdate received for {userFileQuotaInfo.UserId}Count: {notifyCount}");

            if (ClassTrace.TraceSwitch.Level == System.Diagnostics.TraceLevel.Verbose)
            {
                STrace.WriteBlock(ClassTrace, System.Diagnostics.TraceLevel.Verbose, userFileQuotaInfo.GetSummary());
            }

            _fileQuotaInfo = userFileQuotaInfo;
            _callJournalClients.LocalSubscription?.NotifyContentChange(_userId, CallJournalContentType.UserFileQuota);
        }

        /// <summary>
        /// Zero and the already bound id are no-ops. Any other id drops the old data and both
        /// subscriptions through Clear(true) and then subscribes to call journal and quota changes
        /// for the new id. Because Clear resets _lastFullLoad, the caller's next step reloads.
        /// </summary>
        internal void SetUserId(int userId)
        {
            if (userId == 0) return;
            if (userId == _userId) return;
            Clear(true);
            // Logged before the assignment so the message still shows the previous id.
            ClassTrace.Trace(nameof(SetUserId), $"New userId :{userId} old userId: {_userId}");
            _userId = userId;
            _callJournalSubscription = new CallJournalSubscription(this, _userId);
            _libManager.Subscribe(_callJournalSubscription);
            _userQuotaSubscription = new UserQuotaSubscription(this, _userId);
            _libManager.Subscribe(_userQuotaSubscription);
        }

        /// <summary>
        /// True after construction, Clear, MarkForReload, a detected notification gap, or a failed
        /// ReloadData.
        /// </summary>
        private bool ReloadRequired => _lastFullLoad == null;

        /// <summary>
        /// Returns a snapshot of the cached voice messages for userId, loading the journal first if
        /// required; the same bind, reload and read-lock pattern is used by the other getters.
        /// </summary>
        public VoiceMessageList GetVoiceMessageList(int userId)
        {
            SetUserId(userId);
            ClassTrace.TraceInfo("GetVoiceMessages", $"(UserId: {_userId})");
            if (ReloadRequired)
            {
                ReloadData();
            }

            ClassTrace.TraceInfo("GetVoiceMessages", $"Result: (UserId: {_userId}) lastFullLoad {_lastFullLoad}");
            try
            {
                _lockSlim.EnterReadLock();
                return new VoiceMessageList(_voiceMessages.Values);
            }
            finally
            {
                _lockSlim.ExitReadLock();
            }
        }

        public UserPhoneCallListPrimaryCollection GetUserPhoneCallList(int userId, bool onlyNew)
        {
            SetUserId(userId);
            ClassTrace.TraceInfo(nameof(GetUserPhoneCallList), $"(UserId: {_userId})");
            if (ReloadRequired)
            {
                ReloadData();
            }

            ClassTrace.TraceInfo(nameof(GetUserPhoneCallList), $"Result: (UserId: {_userId}) lastFullLoad {_lastFullLoad}");
            try
            {
                _lockSlim.EnterReadLock();
                // With onlyNew set, only calls whose m_Viewed flag is false are returned; the
                // arrays are built inside the read lock so later deltas do not affect them.
                if (onlyNew)
                {
                    return new UserPhoneCallListPrimaryCollection(_phoneCallList.Values.Where(x => !x.m_Viewed).ToArray());

                }

                return new UserPhoneCallListPrimaryCollection(_phoneCallList.Values.ToArray());

            }
            finally
            {
                _lockSlim.ExitReadLock();
            }
        }

        /// <summary>
        /// Replaces the phone call cache with an empty dictionary without touching _lastFullLoad,
        /// so getters return no calls until updates arrive or a full reload runs.
        /// </summary>
        public void DeleteUserPhoneCalls()
        {
            _phoneCallList = new Dictionary<int, TUserPhoneCallListEntry>();
        }

        public UserPhoneCallbackRequestPrimaryCollection GetUserPhoneCallbackRequests(int userId)
        {
            SetUserId(userId);
            ClassTrace.TraceInfo(nameof(GetUserPhoneCallbackRequests), $"(UserId: {_userId})");
            if (ReloadRequired)
            {
                ReloadData();
            }

            ClassTrace.TraceInfo(nameof(GetUserPhoneCallbackRequests), $"Result: (UserId: {_userId}) lastFullLoad {_lastFullLoad}");
            try
            {
                _lockSlim.EnterReadLock();
                return new UserPhoneCallbackRequestPrimaryCollection(_callbackRequest.Values.ToArray());
            }
            finally
            {
                _lockSlim.ExitReadLock();
            }
        }

        public RedialItemPrimaryCollection GetUserRedialItemList(int userId)
        {
            SetUserId(userId);
            ClassTrace.TraceInfo(nameof(GetUserRedialItemList), $"(UserId: {_userId})");
            if (ReloadRequired)
            {
                ReloadData();
            }

            ClassTrace.TraceInfo(nameof(GetUserRedialItemList), $"Result: (UserId: {_userId}) lastFullLoad {_lastFullLoad}");
            try
            {
                _lockSlim.EnterReadLock();
                return new RedialItemPrimaryCollection(_redialItems.Values.ToArray());
            }
            finally
            {
                _lockSlim.ExitReadLock();
            }
        }

        /// <summary>
        /// Returns the cached quota reference outside the lock; it is null if no load or quota
        /// notification has succeeded yet.
        /// </summary>
        public UserFileQuotaInfo GetUserFileQuotaInfo(int userId)
        {
            SetUserId(userId);
            ClassTrace.TraceInfo(nameof(GetUserFileQuotaInfo), $"(UserId: {_userId})");
            if (ReloadRequired)
            {
                ReloadData();
            }

            ClassTrace.TraceInfo(nameof(GetUserFileQuotaInfo), $"Result: (UserId: {_userId}) lastFullLoad {_lastFullLoad}");
            return _fileQuotaInfo;

        }


        /// <summary>
        /// Maps a redial item to the transport form, in which each nullable value becomes a plain
        /// value plus an _Is_Null flag. For example, a missing EndTime becomes default(DateTime)
        /// with m_EndTime_Is_Null true. m_DataRowId is a new Guid on every conversion, so the same
        /// item gets a different row id after each reload or update.
        /// </summary>
        public TRedialItemEntry ToTransport(RedialItem entry)
        {
            return new TRedialItemEntry
            {
                m_DateTime = entry.DateTime,
                m_DateTime_Is_Null = false,
                m_Id = entry.Id,
                m_Id_Is_Null = false,
                m_DataRowId = Guid.NewGuid(),
                m_EndTime = entry.EndTime.GetValueOrDefault(),
                m_EndTime_Is_Null = !entry.EndTime.HasValue,
                m_StartTime = entry.StartTime.GetValueOrDefault(),
                m_StartTime_Is_Null = !entry.StartTime.HasValue,
                m_UserID = entry.UserId,
                m_UserID_Is_Null = false,
                m_Name = entry.Name,
                m_Name_Is_Null = entry.Name == null,
                m_Number = entry.Number,
                m_Number_Is_Null = entry.Number == null,
                m_NumberCanonical = entry.NumberCanonical,
                m_NumberCanonical_Is_Null = entry.NumberCanonical == null
            };
        }

        /// <summary>
        /// Same mapping pattern for a phone call entry. A missing CallbackState is sent as 0 (cast
        /// to short) with m_CallbackState_Is_Null false, so on the transport side it reads the same
        /// as state 0.
        /// </summary>
        public TUserPhoneCallListEntry ToTransport(UserPhoneCallListViewEntry entry)
        {
            return new TUserPhoneCallListEntry
            {
                m_CallbackState = (short)(entry.CallbackState.GetValueOrDefault()),
                m_CallbackState_Is_Null = false,
                m_CalledName = entry.CalledName,
                m_CalledName_Is_Null = entry.CalledName == null,
                m_CalledNumber = entry.CalledNumber,
                m_CalledNumber_Is_Null = entry.CalledNumber == null,
                m_CallingName = entry.CallingName,
                m_CallingName_Is_Null = entry.CallingName == null,
                m_CallingNumber = entry.CallingNumber,
                m_CallingNumber_Is_Null = entry.CallingNumber == null,
                m_ConnectedName = entry.ConnectedName,
                m_ConnectedName_Is_Null = entry.ConnectedName == null,
                m_ConnectedNumber = entry.ConnectedNumber,
                m_ConnectedNumber_Is_Null = entry.ConnectedNumber == null,
                m_DateTime = entry.DateTime,
                m_DateTime_Is_Null = false,
                m_EndTime = entry.EndTime.GetValueOrDefault(),
                m_EndTime_Is_Null = !entry.EndTime.HasValue,
                m_IpPbxPhoneCallID = entry.IpPbxPhoneCallId,
                m_IpPbxPhoneCallID_Is_Null = false,
                m_StartTime = entry.StartTime.GetValueOrDefault(),
                m_StartTime_Is_Null = !entry.StartTime.HasValue,
                m_State = entry.State,
                m_State_Is_Null = false,
                m_UserID = entry.UserId,
                m_UserID_Is_Null = false,
                m_Viewed = entry.Viewed,
                m_Viewed_Is_Null = false,
                m_DataRowId = Guid.NewGuid()
            };

        }

        /// <summary>
        /// Maps a callback request; all fields except the called name and number are sent with
        /// their null flag false.
        /// </summary>
        public TUserPhoneCallbackRequestEntry ToTransport(UserPhoneCallbackRequest entry)
        {
            return new TUserPhoneCallbackRequestEntry
            {
                m_CalledName = entry.CalledName,
                m_CalledName_Is_Null = entry.CalledName == null,
                m_CalledNumber = entry.CalledNumber,
                m_CalledNumber_Is_Null = entry.CalledNumber == null,
                m_DateTime = entry.DateTime,
                m_DateTime_Is_Null = false,
                m_IpPbxPhoneCallID = entry.IpPbxPhoneCallId,
                m_IpPbxPhoneCallID_Is_Null = false,
                m_State = entry.State,
                m_State_Is_Null = false,
                m_UserID = entry.UserId,
                m_UserID_Is_Null = false,
                m_CalledUserID = entry.CalledUserId,
                m_CalledUserID_Is_Null = false,
                m_DataRowId = Guid.NewGuid()
            };

        }
    }
}
