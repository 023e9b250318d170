/*
 * Keeps an in-memory copy of server configuration and keeps it current from change notifications.
 * The cached data covers users, trunks, locations, SIP credentials, devices, groups, signalling
 * relations, message counts, quotas and number and provider profiles. Init first calls
 * InitLibManager, which prepares the reload queues and can run LoadAll to fill every store from
 * the server facade. It then calls InitChangeManagement, which registers one subscription per kind
 * of change and starts the reload thread. Handlers either patch a cached entry in place and raise
 * OnChangeReceived, or mark entries or whole stores for reload and arm a 200 ms timer that wakes
 * reloadLoop to run reloadAllMarkedItems on a background thread.
 */
using IpPbx.Configuration.Model;
using IpPbx.Configuration.Model.Entities;
using IpPbx.Configuration.Model.Info;
using Newtonsoft.Json;
using TorveRia.Proxies.ChangeManagement;
using TorveRia.Proxies.ChangeManagement.Subscriptions;
using TorveRia.Proxies.Dcf;
using TorveRia.WSCDS;
using TorveRia.WSIppbxServerFacade;
using TorroTia;
using TorroTia.Exceptions;
using TorroTia.Tracing;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Threading;
using System.Timers;
using NumMessages = TorveRia.WSIppbxServerFacade.NumMessages;

namespace TorveRia.Proxies.IppbxServer
{
    public class DataCache : DataCacheCommon, IDataCache
    {
        /// <summary>
        /// Static trace source for nearly all diagnostics in this class. Several methods check its
        /// TraceSwitch level before they build costly verbose dumps, such as the full user listing
        /// in GetUserIDByAutoLoginPhone or the summary block that reloadAllMarkedItems writes.
        /// </summary>
        private static STraceInfo ClassTrace = new STraceInfo(TraceModules.GlobalModule, typeof(DataCache));

        /// <summary>
        /// Gets the current provisioning URI. If the URI is now known the return value
        /// will be string.Empty.
        /// </summary>
        /// <value>
        /// A <see cref="System.String"/> that contains the provisioning URI.
        /// </value>
        public string ProvisioningUri { get; private set; } = string.Empty;

        /// <summary>
        /// When true, events for DCF device configuration, DCF firmware, SIP credentials, MIN
        /// changes and global user configuration are forwarded through OnChangeReceived after the
        /// cache is updated. Feature events that need no profile reload are forwarded only under
        /// this flag too. With false, these handlers still update the cache but raise nothing.
        /// </summary>
        public bool NotifyAllChanges { get; set; }
        /// <summary>
        /// Read only by onStaticUserChanged. When true, a created or not-yet-cached user is queued
        /// for a full reload. When false, such notifications fall through to the in-place patch
        /// branch, which does nothing for a user that is not in userList.
        /// </summary>
        public bool AddNewItems { get; set; }

        /// <summary>
        /// This is a well known GUID that indentifies a feature profile of a user that has all features <see langword="false"/>.
        /// </summary>
        internal static readonly Guid DeactivatedPofileId = Guid.Parse("{53D3A25E-3545-4579-A800-19F91770A686}");
        /// <summary>
        /// This is a well known GUID that indentifies a provider or number profile that has all isEmpty<see langword="true"/>.
        /// </summary>
        internal static readonly Guid EmptyPofileId = Guid.Parse("{53D3A25F-3545-4579-A800-19F91770A686}");

        /// <summary>
        /// Notifications held back until the next reload pass. startReloadMarkedItems(args) appends
        /// to this list. reloadAllMarkedItems swaps in a fresh list before it works, raises the
        /// held events only if no users or trunks are left queued afterwards, and otherwise appends
        /// them to the new list for the following pass.
        /// </summary>
        private List<CallbackEventArgs> reloadEventArgs = new List<CallbackEventArgs>();

        /// <summary>
        /// Set by InitLibManager and used for the server facade, the async request queue and all
        /// Subscribe and UnSubscribe calls. InitChangeManagement dereferences it without a check,
        /// so InitLibManager has to run first.
        /// </summary>
        LibManager libManager;

        /// <summary>
        /// Each change kind has a handler field and a subscription field. The delegate is kept in a
        /// field so that DeinitChangeManagement can remove the very same delegate instance from the
        /// subscription event that InitChangeManagement attached.
        /// </summary>
        private OnUserStaticChanged userStaticChangedHandler;
        private UserStaticSubscription userStaticSubscription;

        private OnCallbackUserMedia userMediaChangedHandler;
        private UserMediaSubscription userMediaSubscription;

        private OnCallbackForwarding userForwardingChangedHandler;
        private ForwardingSubscription userForwardingSubscription;

        private OnCallbackRemoteInquiry userRIChangedHandler;
        private UserRemoteInquirySubscription userRISubscription;

        private OnUserMessageCountChanged userMessageCountChangedHandler;
        private UserMessageCountSubscription userMessageCountSubscription;

        private OnUserMeuChanged userMeuChangedHandler;
        private UserMeuSubscription userMeuSubscription;

        private OnMsTeamsDirectRoutingUserChanged msTeamsDirectRoutingUserChangedHandler;
        private MsTeamsDirectRoutingUserSubscription msTeamsDirectRoutingUserSubscription;

        private OnUserMeuClientChanged userMeuClientChangedHandler;
        private UserMeuClientSubscription userMeuClientSubscription;

        private OnUserSipCredentialsChanged userSipCredentialsChangedHandler;
        private UserSipCredentialsSubscription userSipCredentialSubscription;

        private OnDcfDeviceConfigurationChanged dcfDeviceConfigurationChangedHandler;
        private DcfDeviceConfigurationSubscription dcfDeviceConfigurationChangedSubscription;

        private OnDcfFirmwareChanged dcfFirmwareChangedHandler;
        private DcfFirmwareSubscription dcfFirmwareSubscription;

        private OnProvisioningSettingsChanged provisioningSettingsChangedHandler;
        private ProvisioningSettingsSubscription provisioningSettingsChangedSubscription;

        private OnInternalNumberChanged internalNumberChangedHandler;
        private InternalNumberSubscription internalNumberSubscription;

        private OnParallelCallChanged parallelCallChangedHandler;
        private ParallelCallSubscription parallelCallSubscription;

        private OnGroupChanged groupChangedHandler;
        private GroupSubscription groupSubscription;

        private OnMembershipChanged membershipChangedHandler;
        private MembershipSubscription membershipSubscription;

        private OnSignalRelationChanged signalRelationChangedHandler;
        private SignalRelationSubscription signalRelationSubscription;

        private OnSubstituteNumberChanged substituteNumberChangedHandler;
        private SubstituteNumberSubscription substituteNumberSubscription;

        private OnCallback licenseAndFeatureChangeHandler;
        private LicenseSubscription licenseSubscription;

        private OnMINChanged minChangedHandler;
        private MobileIdentificationNumberSubscription minSubscription;

        private OnCallbackCti ctiHandler;
        private CtiSubscription ctiSubscription;

        private OnPSKChanged userPSKChangedHandler;
        private UserStaticPSKSubscription userPSKSubscription;

        private OnCallbackNTAccount userNTAccountChangeHandler;
        private UserNTAccountSubscription userNTAccountSubscription;

        private OnCallbackPortConfig portChangeHandler;
        private PortSubscription portSubscription;

        private OnCallbackPortHostEnabled portHostChangeHandler;
        private PortHostEnabledSubscription portHostSubscription;

        private OnLocationEntryChanged locationEntryChangeHandler;
        private LocationEntrySubscription locationEntrySubscription;

        private OnPublicAccessPrefixChanged publicAccessPrefixChangeHandler;
        private PublicAccessPrefixSubscription publicAccessPrefixSubscription;

        private OnCallbackGlobalUserConfig globalConfigUserChangedHandler;
        private GlobalUserConfigSubscription globalUserConfigSubscription;

        private OnCallbackUserCertificate userCertificateChangedHandler;
        private UserCertificateSubscription userCertificateSubscription;

        private OnCallback defaultLocationChangeHandler;
        private GenericSubscription defaultLocationSubscription;

        private OnUserSystemPhoneChanged userSystemPhoneChangedHandler;
        private UserSystemPhoneSubscription userSystemPhoneSubscription;

        private GenericSubscription instanceReloadDataSubscription;
        private OnCallback instanceReloadDataCallBackHandler;

        private FeatureSubscription featureSubscription;
        private OnFeatureConfigChanged featureCallBackHandler;

        private TenantQuotaSubscription tenantQuotaSubscription;
        private OnTenantQuotaInfoChanged tenantQuotaCallBackHandler;

        private UserQuotaSubscription userQuotaSubscription;
        private OnUserQuotaInfoChanged userQuotaCallBackHandler;

        private GroupQuotaSubscription groupQuotaSubscription;
        private OnGroupQuotaInfoChanged groupQuotaCallBackHandler;

        private VoiceMessageSubscription voiceMessagesSubscription;
        private OnVoiceMessage voiceMessageCallbackHandler;

        /// <summary>
        /// One handler shared by seven GenericSubscription instances below. onUserGenericChanged
        /// tells them apart by args.SubscriptionType. DeinitChangeManagement detaches it from each
        /// of them and then nulls the handler once, but leaves the subscription fields set.
        /// </summary>
        private OnCallback genericCallBackHandler;
        private GenericSubscription phoneCallSubscription;
        private GenericSubscription phoneCallbackSubscription;
        private GenericSubscription redialItemSubscription;
        private GenericSubscription userProfileSubscription;
        private GenericSubscription userPresenceDataSubscription;
        private GenericSubscription userIntrusionNumbersSubscription;
        private GenericSubscription ipPbxSrvMailServerSubscription;

		/// <summary>
		/// Whole-store retry flags. A loader that fails during LoadAll, or during a reload pass,
		/// sets its flag. Each pass of reloadAllMarkedItems retries every flagged store and stores
		/// the negated result, so a flag clears only once its loader succeeds.
		/// </summary>
		private bool _reloadAllSipCredentials = false;
        private bool _reloadAllDcfDeviceInfo = false;
        private bool _reloadAllSoftwareDevices = false;
        private bool _reloadAllLocations = false;
        private bool _reloadAllNtAccounts = false;
        private bool _reloadAllGroups = false;
        private bool _reloadRelations = false;
        private bool _reloadAllUsers = false;
        private bool _reloadAllTrunks = false;
        private bool _reloadAllMessageCounts = false;
        private bool _reloadAllNumberFormatProfiles = false;
        private bool _reloadAllProviderFormatProfiles = false;
        private bool _reloadAllQuotas = false;

		/// <summary>
		/// Queues of entry IDs waiting for a single-entry reload. The Mark methods and the change
		/// handlers skip duplicates through Contains. reloadAllMarkedItems swaps each list for a
		/// new one before processing, so IDs re-marked during a pass, for example after a timeout,
		/// land in the next pass.
		/// </summary>
		private List<int> usersMarkedForReload;
        private List<int> trunksMarkedForReload;
        private List<int> locationsMarkedForReload;
        /// <summary>
        /// InitLibManager sets this to true, so the first reload pass rebuilds allowed internals
        /// even when LoadAll was not run. LoadAll overwrites it with the negated result of its own
        /// load.
        /// </summary>
        private bool allowedInternalsMarkedForReload;
        private bool defaultUndelivCallsNumberMarkedForReload;
        private bool defaultLocationMarkedForReload;
        /// <summary>
        /// One-shot timer (AutoReset is false) that debounces reload requests by 200 ms.
        /// isRelaodTimerRunning keeps the timer from being restarted while it is armed, so a burst
        /// of change events collapses into a single reload pass.
        /// </summary>
        private System.Timers.Timer relaodDelayTimer;
        private bool isRelaodTimerRunning;
        /// <summary>
        /// Background thread that runs reloadLoop. loopWaitEvent wakes it when the timer elapses or
        /// a forced reload is requested; otherwise it wakes every 60 seconds on its own.
        /// </summary>
        private Thread reloadLoopThread;
        private AutoResetEvent loopWaitEvent = new AutoResetEvent(false);
        /// <summary>
        /// Exit flag for reloadLoop. The loop tests it after each wait and again at the end of each
        /// iteration, so setting it together with loopWaitEvent ends the thread after any pass that
        /// is already running.
        /// </summary>
        private bool loopStop;

        //Trunk Dictionary
        private ConcurrentDictionary<int, SStringList> modifiedTrunkProperties = new ConcurrentDictionary<int, SStringList>();

        /// <summary>
        /// Raised for every change the cache applies or reloads. InitChangeManagement attaches
        /// onChangeReceived, which forwards each event to the DataCacheSubscription passed in.
        /// Handlers that use notifyFilter instead send their events through that filter rather than
        /// through this event.
        /// </summary>
        public event ChangeReceivedEventHandler OnChangeReceived;

        /// <summary>
        /// Holds users removed by a delete notification so that getUserEntry can still return them
        /// for a while. At the start of a reload pass, once more than one minute has passed since
        /// lastDeletedUser, the list is cleared and the message counts of those users are dropped.
        /// </summary>
        ConcurrentDictionary<int, UserEntry> deletedUserList = new ConcurrentDictionary<int, UserEntry>();
        /// <summary>
        /// Time of the most recent user deletion, compared against the current time in
        /// reloadAllMarkedItems. DateTime.MinValue means no deletion has happened, so the first
        /// pass always clears the (empty) list.
        /// </summary>
        DateTime lastDeletedUser = DateTime.MinValue;
        /// <summary>
        /// Main user store keyed by UserID, created with concurrency level 1 and an initial
        /// capacity of 300. Entries are updated in place by addTUserEntry and by the handlers, so
        /// references handed out by GetUserEntry see later changes.
        /// </summary>
        private readonly ConcurrentDictionary<int, UserEntry> userList = new ConcurrentDictionary<int, UserEntry>(1, 300);
        /// <summary>
        /// SIP credentials keyed by EntryID; one user can own several entries. The lookups by SIP
        /// user ID or by user scan all values.
        /// </summary>
        private readonly ConcurrentDictionary<int, SipCredentials>
            sipCredentialsDict = new ConcurrentDictionary<int, SipCredentials>();
        /// <summary>
        /// Teams direct-routing data keyed by user ID. addTUserEntry copies the number from here
        /// into the user entry, so LoadAllUsers fills it before it adds any users.
        /// </summary>
        private readonly ConcurrentDictionary<int, TeamsDirectRoutingUserInfo> teamsDirectRoutingUser = new ConcurrentDictionary<int, TeamsDirectRoutingUserInfo>();
        /// <summary>
        /// Allowed internal numbers per user ID. It is never modified in place:
        /// LoadAllAllowedInternals and the reload pass build a new dictionary and replace the field
        /// as a whole.
        /// </summary>
        private ConcurrentDictionary<int, SStringList> allowedInternals = new ConcurrentDictionary<int, SStringList>();
        /// <summary>
        /// Maps each MIN string to its entry, so a MIN belongs to exactly one user at a time.
        /// addTUserEntry rebuilds the entries of one user, and onMINChanged adds or removes single
        /// MINs.
        /// </summary>
        private readonly ConcurrentDictionary<string, MobileIdentificationNumberEntry> mobileIdentificationNumberMap = new ConcurrentDictionary<string, MobileIdentificationNumberEntry>(1, 300);
        /// <summary>
        /// Trunk (port) store keyed by PortID. It is not readonly because LoadAllTrunks replaces
        /// the whole dictionary and then empties the old one.
        /// </summary>
        private ConcurrentDictionary<int, PortEntry> trunkList = new ConcurrentDictionary<int, PortEntry>(1, 30);
        private ConcurrentDictionary<int, LocationEntry> locationList = new ConcurrentDictionary<int, LocationEntry>();
        /// <summary>
        /// DCF device cache. It is filled by LoadDcfDeviceInfo and by per-user reloads, and changed
        /// by the DCF configuration and firmware handlers.
        /// </summary>
        private readonly IpPbxDcfDevices ipPbxDcfDevices = new IpPbxDcfDevices();
        private IpPbxSoftwareDevices ipPbxSoftwareDevices = new IpPbxSoftwareDevices();
        /// <summary>
        /// Message counts per user. LoadAllMessageCounts replaces the whole dictionary; per-user
        /// reloads and onUserMessageCounterChanged update single entries.
        /// </summary>
        private ConcurrentDictionary<int, NumMessages> messageCountList = new ConcurrentDictionary<int, NumMessages>();
        /// <summary>
        /// File quota per user. Each entry's VoiceMessageQuotaHandling is derived from the user's
        /// own setting when it is added or the user changes.
        /// </summary>
        private readonly ConcurrentDictionary<int, UserFileQuotaInfo> quotaList = new ConcurrentDictionary<int, UserFileQuotaInfo>(1, 300);
        /// <summary>
        /// Number format profiles keyed by the lower-cased ProfileID. The loader builds a new plain
        /// Dictionary and replaces the field, so readers see either the old or the new set and
        /// never a partial one.
        /// </summary>
        private Dictionary<string, NumberProfileEntry> _numberProfiles = new Dictionary<string, NumberProfileEntry>();
        private Dictionary<string, ProviderProfileEntry> _providerProfiles = new Dictionary<string, ProviderProfileEntry>();
        /// <summary>
        /// Null until a tenant quota event arrives; GetTenantFileQuotaInfo returns a default object
        /// while it is null.
        /// </summary>
        private TenantFileQuotaInfo _tenantFileQuotaInfo;

        /// <summary>
        /// Undeliverable-calls number of the default location. It is set by LoadAllLocations and
        /// the reload pass, and set to "" when reloading it fails.
        /// </summary>
        string defaultUndelivCallsNumber = string.Empty;
        /// <summary>
        /// NT account entries. InitLibManager creates an empty map, LoadAllNtAccounts replaces it,
        /// and onNTAccountChanged and onStaticUserChanged update it.
        /// </summary>
        ConcurrentDictionary<int, UserNTAccountEntry> ntAccountMap;
        /// <summary>
        /// Null until LoadAllGroups succeeds. GetGroupCount checks for null, but
        /// MemCallsAllowedOnGroup, GetGroupName, GetGroup and onGroupConfigChanged expect it to be
        /// loaded.
        /// </summary>
        ConcurrentDictionary<int, GroupEntry> groupMap;
        /// <summary>
        /// Memberships and signal relations. InitLibManager creates it empty, LoadSignalRelations
        /// replaces it, and Clear sets it to null, which makes the count and receiver queries
        /// return empty results.
        /// </summary>
        SignallingInfo signallingInfo;
        /// <summary>
        /// Actual ID of the default location, found by asking the server for location ID 0. It
        /// stays 0 until a location load succeeds or when no default location exists.
        /// </summary>
        int defaultLocationID = 0; //Initialize, if it is not loaded yet
        /// <summary>
        /// Starts with transcription off so users and groups get a defined value before LoadAll.
        /// LoadAll replaces it with the server setting, and onGlobalUserConfigChanged updates it;
        /// addTUserEntry and GetGroup copy its value onto entries.
        /// </summary>
        VoiceMessageServerDefaultSettings _voiceMessageServerDefaultSettings = new VoiceMessageServerDefaultSettings() { ServerDefaultVoiceTranscriptionEnabled = DefaultVoiceTranscriptionEnabled.VoiceTranscriptionOff };
        /// <summary>
        /// The constructor only sets up the debounce timer and the notify filter and does not
        /// contact the server. The reload queues, signallingInfo and ntAccountMap are created later
        /// by InitLibManager.
        /// </summary>
        public DataCache()
            : base()
        {
            // The timer is created without an interval; startReloadMarkedItems sets 200 ms each
            // time it arms it.
            relaodDelayTimer = new System.Timers.Timer();
            relaodDelayTimer.Elapsed += new System.Timers.ElapsedEventHandler(onReloadDelayTimeElapsed);
            relaodDelayTimer.AutoReset = false;
            isRelaodTimerRunning = false;

            notifyFilter = new NotifyFilter();

            loopStop = false;
        }

        /// <summary>
        /// Must run before InitChangeManagement and before LoadAll, because LoadAll clears the
        /// reload queues created here. Calling it again discards any queued IDs and starts with an
        /// empty NT account map.
        /// </summary>
        public void InitLibManager(LibManager libManager, bool loadAll)
        {
            ClassTrace.TraceInfo("OnConnect");
            this.libManager = libManager;
            usersMarkedForReload = new List<int>();
            trunksMarkedForReload = new List<int>();
            locationsMarkedForReload = new List<int>();
            // Forces the first reload pass to rebuild the allowed internals even when no
            // notification asked for it.
            allowedInternalsMarkedForReload = true;
            signallingInfo = new SignallingInfo();
            ntAccountMap = new ConcurrentDictionary<int, UserNTAccountEntry>();

            // With loadAll false the stores stay empty until LoadAll or LoadAllAfterReconnect
            // runs; the change handlers then only patch entries that already exist.
            if (loadAll)
            {
                LoadAll();
            }
        }

        /// <summary>
        /// Empties the user, trunk, location and message-count stores and drops signallingInfo. SIP
        /// credentials, groups, devices, profiles and quotas stay as they were.
        /// </summary>
        public void Clear()
        {
            ClassTrace.TraceInfo("Clear");
            signallingInfo = null;
            userList.Clear();
            trunkList.Clear();
            locationList.Clear();
            messageCountList.Clear();
        }

        /// <summary>
        /// Initializes this instance and loadds all data
        /// </summary>
        /// <param name="libManager"></param>
        /// <param name="loadAll"></param>
        public void Init(LibManager libManager, bool loadAll)
        {
            ClassTrace.TraceInfo("Init");
            // The order matters: InitChangeManagement subscribes through libManager, which
            // InitLibManager has just stored. A null subscription means OnChangeReceived events
            // are raised but onChangeReceived has no DataCacheSubscription to forward them to.
            InitLibManager(libManager, loadAll);
            InitChangeManagement(null);
        }

        /// <summary>
        /// Receiver of forwarded changes and the delegate that forwards to it. Both are set by
        /// InitChangeManagement and cleared by DeinitChangeManagement.
        /// </summary>
        private DataCacheSubscription changeSubscription;
        private ChangeReceivedEventHandler changeReceivedEventHandler;
        /// <summary>
        /// Created in the constructor and bound to the change subscription in InitChangeManagement.
        /// Location, public access prefix, user certificate and global-user notifications are
        /// handed to it through AddNotify instead of being raised on OnChangeReceived directly.
        /// </summary>
        private NotifyFilter notifyFilter;

        /// <summary>
        /// Initializes the change management.
        /// </summary>
        public void InitChangeManagement(DataCacheSubscription subscription)
        {
            // Every block below follows the same four steps: store the handler delegate in its
            // field, create the subscription, attach the delegate to the subscription's event, and
            // register the subscription with libManager. The handler has to be attached before
            // Subscribe so that no callback arriving right after registration is lost. After all
            // subscriptions, the method binds the change receiver, enables server control,
            // registers this cache and starts the reload thread.
            ClassTrace.TraceInfo("InitChangeManagement");
            userStaticChangedHandler = onStaticUserChanged;
            userStaticSubscription = new UserStaticSubscription();

            userStaticSubscription.UserStaticConfigChanged += userStaticChangedHandler;
            libManager.Subscribe(userStaticSubscription);

            userMediaChangedHandler = onUserMediaChanged;
            userMediaSubscription = new UserMediaSubscription();

            userMediaSubscription.UserMediaChanged += userMediaChangedHandler;
            libManager.Subscribe(userMediaSubscription);

            userForwardingChangedHandler = onForwardingChanged;
            userForwardingSubscription = new ForwardingSubscription();

            userForwardingSubscription.ForwardingChanged += userForwardingChangedHandler;
            libManager.Subscribe(userForwardingSubscription);

            userRIChangedHandler = onUserRIChanged;
            userRISubscription = new UserRemoteInquirySubscription();

            userRISubscription.UserRemoteInquiryChanged += userRIChangedHandler;
            libManager.Subscribe(userRISubscription);

            userMessageCountChangedHandler = onUserMessageCounterChanged;
            userMessageCountSubscription = new UserMessageCountSubscription();

            userMessageCountSubscription.UserMessageCountChanged += userMessageCountChangedHandler;
            libManager.Subscribe(userMessageCountSubscription);

            userMeuChangedHandler = onUserMeuConfigChanged;
            userMeuSubscription = new UserMeuSubscription();

            userMeuSubscription.UserMeuConfigChanged += userMeuChangedHandler;
            libManager.Subscribe(userMeuSubscription);

            msTeamsDirectRoutingUserChangedHandler = onMsTeamsDirectRoutingUserChanged;
            msTeamsDirectRoutingUserSubscription = new MsTeamsDirectRoutingUserSubscription();

            msTeamsDirectRoutingUserSubscription.ContentChanged += msTeamsDirectRoutingUserChangedHandler;
            libManager.Subscribe(msTeamsDirectRoutingUserSubscription);

            userMeuClientChangedHandler = onUserMeuClientConfigChanged;
            userMeuClientSubscription = new UserMeuClientSubscription();

            userMeuClientSubscription.UserMeuClientConfigChanged += userMeuClientChangedHandler;
            libManager.Subscribe(userMeuClientSubscription);

            userSipCredentialsChangedHandler = OnUserSipCredentialsChanged;
            userSipCredentialSubscription = new UserSipCredentialsSubscription();

            userSipCredentialSubscription.UserSipCredentialsChanged += userSipCredentialsChangedHandler;
            libManager.Subscribe(userSipCredentialSubscription);

            dcfDeviceConfigurationChangedHandler = OnDcfDeviceConfigurationChanged;
            dcfDeviceConfigurationChangedSubscription = new DcfDeviceConfigurationSubscription();

            dcfDeviceConfigurationChangedSubscription.DcfDeviceConfigurationChangedChanged += dcfDeviceConfigurationChangedHandler;
            libManager.Subscribe(dcfDeviceConfigurationChangedSubscription);

            dcfFirmwareChangedHandler = OnDcfFirmwareChanged;
            dcfFirmwareSubscription = new DcfFirmwareSubscription();

            dcfFirmwareSubscription.DcfFirmwareChanged += dcfFirmwareChangedHandler;
            libManager.Subscribe(dcfFirmwareSubscription);

            provisioningSettingsChangedHandler = OnProvisioningSettingsChanged;
            provisioningSettingsChangedSubscription = new ProvisioningSettingsSubscription();

            provisioningSettingsChangedSubscription.ProvisioningSettingsChanged += provisioningSettingsChangedHandler;
            libManager.Subscribe(provisioningSettingsChangedSubscription);

            internalNumberChangedHandler = onInternalNumberChanged;
            internalNumberSubscription = new InternalNumberSubscription();

            internalNumberSubscription.InternalNumberChanged += internalNumberChangedHandler;
            libManager.Subscribe(internalNumberSubscription);

            parallelCallChangedHandler = onParallelCallChanged;
            parallelCallSubscription = new ParallelCallSubscription();

            parallelCallSubscription.ParallelCallChanged += parallelCallChangedHandler;
            libManager.Subscribe(parallelCallSubscription);

            membershipChangedHandler = onMembershipChanged;
            membershipSubscription = new MembershipSubscription();

            membershipSubscription.MembershipChanged += membershipChangedHandler;
            libManager.Subscribe(membershipSubscription);

            groupChangedHandler = onGroupConfigChanged;
            groupSubscription = new GroupSubscription();

            groupSubscription.GroupConfigChanged += groupChangedHandler;
            libManager.Subscribe(groupSubscription);

            signalRelationChangedHandler = onSignalRelationChanged;
            signalRelationSubscription = new SignalRelationSubscription();

            signalRelationSubscription.SignalRelationChanged += signalRelationChangedHandler;
            libManager.Subscribe(signalRelationSubscription);

            substituteNumberChangedHandler = onSubstituteNumberChanged;
            substituteNumberSubscription = new SubstituteNumberSubscription();

            substituteNumberSubscription.SubstituteNumberChanged += substituteNumberChangedHandler;
            libManager.Subscribe(substituteNumberSubscription);

            minChangedHandler = onMINChanged;
            minSubscription = new MobileIdentificationNumberSubscription();

            minSubscription.MINChanged += minChangedHandler;
            libManager.Subscribe(minSubscription);

            licenseAndFeatureChangeHandler = onLicenseChanged;
            licenseSubscription = new LicenseSubscription();

            licenseSubscription.LicenseChanged += licenseAndFeatureChangeHandler;
            libManager.Subscribe(licenseSubscription);

            ctiHandler = onThirdPartyCallControlChanged;
            ctiSubscription = new CtiSubscription();

            ctiSubscription.CtiChanged += ctiHandler;
            libManager.Subscribe(ctiSubscription);

            userPSKChangedHandler = onPSKChanged;
            userPSKSubscription = new UserStaticPSKSubscription();

            userPSKSubscription.PSKChanged += userPSKChangedHandler;
            libManager.Subscribe(userPSKSubscription);

            userNTAccountChangeHandler = onNTAccountChanged;
            userNTAccountSubscription = new UserNTAccountSubscription();

            userNTAccountSubscription.NTAccountChanged += userNTAccountChangeHandler;
            libManager.Subscribe(userNTAccountSubscription);

            portChangeHandler = onPortChanged;
            portSubscription = new PortSubscription();

            portSubscription.PortChanged += portChangeHandler;
            libManager.Subscribe(portSubscription);

            portHostChangeHandler = onPortHostEnabledChanged;
            portHostSubscription = new PortHostEnabledSubscription();

            portHostSubscription.PortHostEnabledChanged += portHostChangeHandler;
            libManager.Subscribe(portHostSubscription);

            locationEntryChangeHandler = onLocationEntryChanged;
            locationEntrySubscription = new LocationEntrySubscription();

            locationEntrySubscription.LocationEntryChanged += locationEntryChangeHandler;
            libManager.Subscribe(locationEntrySubscription);

            publicAccessPrefixChangeHandler = onPublicAccessPrefixChanged;
            publicAccessPrefixSubscription = new PublicAccessPrefixSubscription();

            publicAccessPrefixSubscription.PublicAccessPrefixChanged += publicAccessPrefixChangeHandler;
            libManager.Subscribe(publicAccessPrefixSubscription);

            globalConfigUserChangedHandler = onGlobalUserConfigChanged;
            globalUserConfigSubscription = new GlobalUserConfigSubscription();

            globalUserConfigSubscription.GlobalUserConfigChanged += globalConfigUserChangedHandler;
            libManager.Subscribe(globalUserConfigSubscription);

            defaultLocationChangeHandler = onDefaultLocationChanged;
            defaultLocationSubscription = new GenericSubscription(SubscriptionType.DefaultLocation);

            defaultLocationSubscription.Changed += defaultLocationChangeHandler;
            libManager.Subscribe(defaultLocationSubscription);

            userCertificateChangedHandler = OnUserCertificateChanged;
            userCertificateSubscription = new UserCertificateSubscription();

            userCertificateSubscription.UserCertificateChanged += userCertificateChangedHandler;
            libManager.Subscribe(userCertificateSubscription);

            userSystemPhoneChangedHandler = onUserSystemPhoneChanged;
            userSystemPhoneSubscription = new UserSystemPhoneSubscription();

            userSystemPhoneSubscription.UserSystemPhoneChanged += userSystemPhoneChangedHandler;
            libManager.Subscribe(userSystemPhoneSubscription);

            // Subscribe for Instance Reload
            instanceReloadDataCallBackHandler = onInstanceReloadData;
            // A Reload callback runs onInstanceReloadData, which reloads everything through
            // LoadAllAfterReconnect on the thread that delivers the callback.
            instanceReloadDataSubscription = new GenericSubscription(SubscriptionType.Reload);

            instanceReloadDataSubscription.Changed += instanceReloadDataCallBackHandler;
            libManager.Subscribe(instanceReloadDataSubscription);

            // Subscribe for Feature Changes
            featureCallBackHandler = onFeatureConfigurationChanged;
            // Feature changes can update user feature profiles and add-on features directly, or
            // mark the feature and license data for a reload.
            featureSubscription = new FeatureSubscription();

            featureSubscription.FeatureConfigurationChanged += featureCallBackHandler;
            libManager.Subscribe(featureSubscription);

            // The three quota subscriptions update quotaList or _tenantFileQuotaInfo, and can
            // trigger deletion of the oldest voice message when a quota is exceeded.
            tenantQuotaCallBackHandler = OnTenantQuotaInfoChanged;
            tenantQuotaSubscription = new TenantQuotaSubscription();

            tenantQuotaSubscription.OnTenantQuotaInfoChanged += tenantQuotaCallBackHandler;
            libManager.Subscribe(tenantQuotaSubscription);

            userQuotaCallBackHandler = OnUserQuotaInfoChanged;
            userQuotaSubscription = new UserQuotaSubscription();

            userQuotaSubscription.OnUserQuotaInfoChanged += userQuotaCallBackHandler;
            libManager.Subscribe(userQuotaSubscription);

            groupQuotaCallBackHandler = OnGroupQuotaInfoChanged;
            groupQuotaSubscription = new GroupQuotaSubscription();

            groupQuotaSubscription.OnGroupQuotaInfoChanged += groupQuotaCallBackHandler;
            libManager.Subscribe(groupQuotaSubscription);

            voiceMessageCallbackHandler = OnVoiceMessageChanged;
            voiceMessagesSubscription = new VoiceMessageSubscription();

            voiceMessagesSubscription.VoiceMessageChanged += voiceMessageCallbackHandler;
            libManager.Subscribe(voiceMessagesSubscription);

            // Subscribe for Phone Calls
            genericCallBackHandler = onUserGenericChanged;
            // The same genericCallBackHandler is attached to all seven generic subscriptions
            // created from here on; onUserGenericChanged switches on the subscription type carried
            // in the arguments.
            phoneCallSubscription = new GenericSubscription(SubscriptionType.UserPhoneCalls);

            phoneCallSubscription.Changed += genericCallBackHandler;
            libManager.Subscribe(phoneCallSubscription);

            // Subscribe for Phone Callbacks
            phoneCallbackSubscription = new GenericSubscription(SubscriptionType.UserPhoneCallbackRequests);

            phoneCallbackSubscription.Changed += genericCallBackHandler;
            libManager.Subscribe(phoneCallbackSubscription);

            userIntrusionNumbersSubscription = new GenericSubscription(SubscriptionType.UserIntrusionNumbers);

            userIntrusionNumbersSubscription.Changed += genericCallBackHandler;
            libManager.Subscribe(userIntrusionNumbersSubscription);

            ipPbxSrvMailServerSubscription = new GenericSubscription(SubscriptionType.IpPbxSrvMailServer);

            ipPbxSrvMailServerSubscription.Changed += genericCallBackHandler;
            libManager.Subscribe(ipPbxSrvMailServerSubscription);

            redialItemSubscription = new GenericSubscription(SubscriptionType.RedialItems);

            redialItemSubscription.Changed += genericCallBackHandler;
            libManager.Subscribe(redialItemSubscription);

            userPresenceDataSubscription = new GenericSubscription(SubscriptionType.UserPresenceData);

            userPresenceDataSubscription.Changed += genericCallBackHandler;
            libManager.Subscribe(userPresenceDataSubscription);

            userProfileSubscription = new GenericSubscription(SubscriptionType.UserData);

            userProfileSubscription.Changed += genericCallBackHandler;
            libManager.Subscribe(userProfileSubscription);

            // The forwarding handler is attached even when subscription is null; onChangeReceived
            // then finds no receiver and does nothing.
            changeSubscription = subscription;
            changeReceivedEventHandler = onChangeReceived;
            OnChangeReceived += changeReceivedEventHandler;

            // Binds the notify filter to the same receiver, so events passed to AddNotify reach
            // the same subscriber as OnChangeReceived events.
            notifyFilter.SetChangeSubscription(subscription);

            // Server control is enabled before the cache registers itself with libManager.
            libManager.SubscribeForServerControl(true);
            libManager.RegisterCache(this);

            // The thread is started last, after all handlers and queues exist, because its first
            // pass reads the queues and the server facade. loopStop is reset so the loop can be
            // started again after DeinitChangeManagement.
            reloadLoopThread = new Thread(reloadLoop);
            reloadLoopThread.Name = "DataCache Reload";
            loopStop = false;
            reloadLoopThread.Start();
        }

        public void DeinitChangeManagement()
        {
            // Sets loopStop and signals the event so the reload thread leaves its 60-second wait
            // at once and exits after any pass already running. The thread is not joined; only the
            // reference is dropped.
            IppbxServerFacade.ServerTrace.TraceInfo("DeinitChangeManagement");
            loopStop = true;
            loopWaitEvent.Set();
            reloadLoopThread = null;

            // Without libManager nothing was subscribed, so the method only stops the loop.
            if (libManager != null)
            {
                // Unregisters the cache first. Each block after this unsubscribes from libManager,
                // detaches the stored delegate and nulls both fields, which makes a second call
                // skip blocks that were already handled.
                libManager.RegisterCache(null);

                if (userStaticSubscription != null)
                {
                    libManager.UnSubscribe(userStaticSubscription);
                    userStaticSubscription.UserStaticConfigChanged -= userStaticChangedHandler;
                    userStaticSubscription = null;
                    userStaticChangedHandler = null;
                }

                if (userMediaSubscription != null)
                {
                    libManager.UnSubscribe(userMediaSubscription);
                    userMediaSubscription.UserMediaChanged -= userMediaChangedHandler;
                    userMediaSubscription = null;
                    userMediaChangedHandler = null;
                }

                if (userForwardingSubscription != null)
                {
                    libManager.UnSubscribe(userForwardingSubscription);
                    userForwardingSubscription.ForwardingChanged -= userForwardingChangedHandler;
                    userForwardingSubscription = null;
                    userForwardingChangedHandler = null;
                }

                if (userRISubscription != null)
                {
                    libManager.UnSubscribe(userRISubscription);
                    userRISubscription.UserRemoteInquiryChanged -= userRIChangedHandler;
                    userRISubscription = null;
                    userRIChangedHandler = null;
                }

                if (userMessageCountSubscription != null)
                {
                    libManager.UnSubscribe(userMessageCountSubscription);
                    userMessageCountSubscription.UserMessageCountChanged -= userMessageCountChangedHandler;
                    userMessageCountSubscription = null;
                    userMessageCountChangedHandler = null;
                }

                if (msTeamsDirectRoutingUserSubscription != null)
                {
                    libManager.UnSubscribe(msTeamsDirectRoutingUserSubscription);
                    msTeamsDirectRoutingUserSubscription.ContentChanged -= msTeamsDirectRoutingUserChangedHandler;
                    msTeamsDirectRoutingUserSubscription = null;
                    msTeamsDirectRoutingUserChangedHandler = null;
                }

                if (userMeuSubscription != null)
                {
                    libManager.UnSubscribe(userMeuSubscription);
                    userMeuSubscription.UserMeuConfigChanged -= userMeuChangedHandler;
                    userMeuSubscription = null;
                    userMeuChangedHandler = null;
                }

                if (userMeuClientSubscription != null)
                {
                    libManager.UnSubscribe(userMeuClientSubscription);
                    userMeuClientSubscription.UserMeuClientConfigChanged -= userMeuClientChangedHandler;
                    userMeuClientSubscription = null;
                    userMeuClientChangedHandler = null;
                }

                if (internalNumberSubscription != null)
                {
                    libManager.UnSubscribe(internalNumberSubscription);
                    internalNumberSubscription.InternalNumberChanged -= internalNumberChangedHandler;
                    internalNumberSubscription = null;
                    internalNumberChangedHandler = null;
                }

                if (parallelCallSubscription != null)
                {
                    libManager.UnSubscribe(parallelCallSubscription);
                    parallelCallSubscription.ParallelCallChanged -= parallelCallChangedHandler;
                    parallelCallSubscription = null;
                    parallelCallChangedHandler = null;
                }

                if (membershipSubscription != null)
                {
                    libManager.UnSubscribe(membershipSubscription);
                    membershipSubscription.MembershipChanged -= membershipChangedHandler;
                    membershipSubscription = null;
                    membershipChangedHandler = null;
                }

                if (groupSubscription != null)
                {
                    libManager.UnSubscribe(groupSubscription);
                    groupSubscription.GroupConfigChanged -= groupChangedHandler;
                    groupSubscription = null;
                    groupChangedHandler = null;
                }

                if (signalRelationSubscription != null)
                {
                    libManager.UnSubscribe(signalRelationSubscription);
                    signalRelationSubscription.SignalRelationChanged -= signalRelationChangedHandler;
                    signalRelationSubscription = null;
                    signalRelationChangedHandler = null;
                }

                if (substituteNumberSubscription != null)
                {
                    libManager.UnSubscribe(substituteNumberSubscription);
                    substituteNumberSubscription.SubstituteNumberChanged -= substituteNumberChangedHandler;
                    substituteNumberSubscription = null;
                    substituteNumberChangedHandler = null;
                }

                if (minSubscription != null)
                {
                    libManager.UnSubscribe(minSubscription);
                    minSubscription.MINChanged -= minChangedHandler;
                    minSubscription = null;
                    minChangedHandler = null;
                }

                if (licenseSubscription != null)
                {
                    libManager.UnSubscribe(licenseSubscription);
                    licenseSubscription.LicenseChanged -= licenseAndFeatureChangeHandler;
                    licenseSubscription = null;
                    licenseAndFeatureChangeHandler = null;
                }

                if (userPSKSubscription != null)
                {
                    libManager.UnSubscribe(userPSKSubscription);
                    userPSKSubscription.PSKChanged -= userPSKChangedHandler;
                    userPSKSubscription = null;
                    userPSKChangedHandler = null;
                }

                if (ctiSubscription != null)
                {
                    libManager.UnSubscribe(ctiSubscription);
                    ctiSubscription.CtiChanged -= ctiHandler;
                    ctiSubscription = null;
                    ctiHandler = null;
                }

                if (userNTAccountSubscription != null)
                {
                    libManager.UnSubscribe(userNTAccountSubscription);
                    userNTAccountSubscription.NTAccountChanged -= userNTAccountChangeHandler;
                    userNTAccountSubscription = null;
                    userNTAccountChangeHandler = null;
                }

                if (portSubscription != null)
                {
                    libManager.UnSubscribe(portSubscription);
                    portSubscription.PortChanged -= portChangeHandler;
                    portSubscription = null;
                    portChangeHandler = null;
                }

                if (portHostSubscription != null)
                {
                    libManager.UnSubscribe(portHostSubscription);
                    portHostSubscription.PortHostEnabledChanged -= portHostChangeHandler;
                    portHostSubscription = null;
                    portHostChangeHandler = null;
                }

                if (locationEntrySubscription != null)
                {
                    libManager.UnSubscribe(locationEntrySubscription);
                    locationEntrySubscription.LocationEntryChanged -= locationEntryChangeHandler;
                    locationEntrySubscription = null;
                    locationEntryChangeHandler = null;
                }

                if (publicAccessPrefixSubscription != null)
                {
                    libManager.UnSubscribe(publicAccessPrefixSubscription);
                    publicAccessPrefixSubscription.PublicAccessPrefixChanged -= publicAccessPrefixChangeHandler;
                    publicAccessPrefixSubscription = null;
                    publicAccessPrefixChangeHandler = null;
                }

                if (globalUserConfigSubscription != null)
                {
                    libManager.UnSubscribe(globalUserConfigSubscription);
                    globalUserConfigSubscription.GlobalUserConfigChanged -= globalConfigUserChangedHandler;
                    globalUserConfigSubscription = null;
                    globalConfigUserChangedHandler = null;
                }

                if (defaultLocationSubscription != null)
                {
                    libManager.UnSubscribe(defaultLocationSubscription);
                    defaultLocationSubscription.Changed -= defaultLocationChangeHandler;
                    defaultLocationSubscription = null;
                    defaultLocationChangeHandler = null;
                }

                // The generic subscriptions are unsubscribed and detached but their fields are not
                // nulled; genericCallBackHandler is cleared once after all of them.
                if (phoneCallSubscription != null)
                {
                    libManager.UnSubscribe(phoneCallSubscription);
                    phoneCallSubscription.Changed -= genericCallBackHandler;
                }

                if (phoneCallbackSubscription != null)
                {
                    libManager.UnSubscribe(phoneCallbackSubscription);
                    phoneCallbackSubscription.Changed -= genericCallBackHandler;
                }

                if (userIntrusionNumbersSubscription != null)
                {
                    libManager.UnSubscribe(userIntrusionNumbersSubscription);
                    userIntrusionNumbersSubscription.Changed -= genericCallBackHandler;
                }

                if (ipPbxSrvMailServerSubscription != null)
                {
                    libManager.UnSubscribe(ipPbxSrvMailServerSubscription);
                    ipPbxSrvMailServerSubscription.Changed -= genericCallBackHandler;
                }

                if (redialItemSubscription != null)
                {
                    libManager.UnSubscribe(redialItemSubscription);
                    redialItemSubscription.Changed -= genericCallBackHandler;
                }

                if (userPresenceDataSubscription != null)
                {
                    libManager.UnSubscribe(userPresenceDataSubscription);
                    userPresenceDataSubscription.Changed -= genericCallBackHandler;
                }

                if (userProfileSubscription != null)
                {
                    libManager.UnSubscribe(userProfileSubscription);
                    userProfileSubscription.Changed -= genericCallBackHandler;
                }

                if (userSipCredentialSubscription != null)
                {
                    libManager.UnSubscribe(userSipCredentialSubscription);
                    userSipCredentialSubscription.UserSipCredentialsChanged -= userSipCredentialsChangedHandler;
                    userSipCredentialSubscription = null;
                    userSipCredentialsChangedHandler = null;
                }

                if (userSystemPhoneSubscription != null)
                {
                    libManager.UnSubscribe(userSystemPhoneSubscription);
                    userSystemPhoneSubscription.UserSystemPhoneChanged -= userSystemPhoneChangedHandler;
                    userSystemPhoneSubscription = null;
                    userSystemPhoneChangedHandler = null;
                }

                // Mirrors SubscribeForServerControl(true) in InitChangeManagement.
                libManager.SubscribeForServerControl(false);

                // When a change receiver was given, the forwarding delegate is removed from
                // OnChangeReceived and the notify filter is unbound, so later events reach no
                // subscriber.
                genericCallBackHandler = null;
                if (changeSubscription != null)
                {
                    OnChangeReceived -= changeReceivedEventHandler;
                    changeReceivedEventHandler = null;
                    changeSubscription = null;
                    notifyFilter.SetChangeSubscription(null);
                }

                if (instanceReloadDataSubscription != null)
                {
                    libManager.UnSubscribe(instanceReloadDataSubscription);
                    instanceReloadDataSubscription.Changed -= instanceReloadDataCallBackHandler;
                    instanceReloadDataSubscription = null;
                    instanceReloadDataCallBackHandler = null;
                }

                if (featureSubscription != null)
                {
                    libManager.UnSubscribe(featureSubscription);
                    featureSubscription.FeatureConfigurationChanged -= featureCallBackHandler;
                    featureSubscription = null;
                    featureCallBackHandler = null;
                }

                if (tenantQuotaSubscription != null)
                {
                    libManager.UnSubscribe(tenantQuotaSubscription);
                    tenantQuotaSubscription.OnTenantQuotaInfoChanged -= tenantQuotaCallBackHandler;
                    tenantQuotaSubscription = null;
                    tenantQuotaCallBackHandler = null;
                }

                if (userQuotaSubscription != null)
                {
                    libManager.UnSubscribe(userQuotaSubscription);
                    userQuotaSubscription.OnUserQuotaInfoChanged -= userQuotaCallBackHandler;
                    userQuotaSubscription = null;
                    userQuotaCallBackHandler = null;
                }

                if (groupQuotaSubscription != null)
                {
                    libManager.UnSubscribe(groupQuotaSubscription);
                    groupQuotaSubscription.OnGroupQuotaInfoChanged -= groupQuotaCallBackHandler;
                    groupQuotaSubscription = null;
                    groupQuotaSubscription = null;
                }

                if(dcfDeviceConfigurationChangedSubscription != null)
                {
                    libManager.UnSubscribe(dcfDeviceConfigurationChangedSubscription);
                    dcfDeviceConfigurationChangedSubscription.DcfDeviceConfigurationChangedChanged -= dcfDeviceConfigurationChangedHandler;
                    dcfDeviceConfigurationChangedSubscription = null;
                    dcfDeviceConfigurationChangedHandler = null;
                }

                if (dcfFirmwareSubscription != null)
                {
                    libManager.UnSubscribe(dcfFirmwareSubscription);
                    dcfFirmwareSubscription.DcfFirmwareChanged -= dcfFirmwareChangedHandler;
                    dcfFirmwareSubscription = null;
                    dcfFirmwareChangedHandler = null;
                }

                if (voiceMessagesSubscription != null)
                {
                    libManager.UnSubscribe(voiceMessagesSubscription);
                    voiceMessagesSubscription.VoiceMessageChanged -= voiceMessageCallbackHandler;
                    voiceMessagesSubscription = null;
                    voiceMessageCallbackHandler = null;
                }
            }
        }

        /// <summary>
        /// Forwards every cache change to the DataCacheSubscription; when no subscription is bound
        /// the event is dropped.
        /// </summary>
        private void onChangeReceived(object sender, CallbackEventArgs e)
        {
            if (changeSubscription != null)
            {
                changeSubscription.NotifyDataCacheChanged(e);
            }
        }

        /// <summary>
        /// The count getters return 0 when their store is null, which for the mutable stores can
        /// happen before loading or after Clear.
        /// </summary>
        public int GetUserCount()
        {
            if (userList == null)
            {
                return 0;
            }

            return userList.Count;
        }

        /// <summary>
        /// With includeLegacy false, entries whose DeviceConfigType is Legacy are not counted.
        /// Example: 5 cached credentials of which 2 are Legacy gives 5 with includeLegacy true and
        /// 3 with false.
        /// </summary>
        public int GetSipCredentialsCount(bool includeLegacy)
        {
            if (sipCredentialsDict == null)
            {
                return 0;
            }
            if (includeLegacy)
            {
                return sipCredentialsDict.Count();
            }
            else
            {
                return sipCredentialsDict.Count(x => x.Value.DeviceConfigType != DeviceConfigType.Legacy);
            }
        }

        public int GetLocationCount()
        {
            if (locationList == null)
            {
                return 0;
            }

            return locationList.Count;
        }

        /// <summary>
        /// signallingInfo is null after Clear, so this returns 0 until LoadSignalRelations runs
        /// again.
        /// </summary>
        public int GetSignallingRelationCount()
        {
            if (signallingInfo == null)
            {
                return 0;
            }

            return signallingInfo.Count;
        }

        public int GetTrunkCount()
        {
            if (trunkList == null)
            {
                return 0;
            }

            return trunkList.Count;
        }

        /// <summary>
        /// groupMap stays null until LoadAllGroups succeeds, which is why this getter checks it.
        /// </summary>
        public int GetGroupCount()
        {
            if (groupMap == null)
            {
                return 0;
            }

            return groupMap.Count;
        }

        /// <summary>
        /// Unlike the ID lookups that return 0, this throws SSystemException("Location Not Found")
        /// when the location is not cached.
        /// </summary>
        public LocationEntry GetLocationEntry(int locationID)
        {
            return getLocationEntry(locationID);
        }

        /// <summary>
        /// Returns a new list each call with the IDs of all cached locations, or an empty list when
        /// the store is null.
        /// </summary>
        public SReadOnlyIntList GetLocationIDs()
        {
            if (locationList == null)
            {
                return new SReadOnlyIntList();
            }

            return new SReadOnlyIntList(locationList.Values.Select(l => l.LocationID).ToList());
        }

        /// <summary>
        /// string.Empty until the first location load, and "" after a failed reload of the number
        /// in reloadAllMarkedItems.
        /// </summary>
        public string GetDefaultLocationsUndeliveryCallsNumber()
        {
            return defaultUndelivCallsNumber;
        }

        /// <summary>
        /// 0 until a location load finds a default location, or when the server reports none.
        /// </summary>
        public int GetDefaultLocationID()
        {
            return defaultLocationID;
        }

        /// <summary>
        /// Throws SSystemException("Trunk Not Found") for an unknown ID.
        /// </summary>
        public PortEntry GetTrunkEntry(int trunkID)
        {
            return getTrunkEntry(trunkID);
        }

        /// <summary>
        /// Scans all cached trunks; the result is a new list, so callers may keep it while the
        /// cache changes.
        /// </summary>
        public SReadOnlyIntList GetTrunkIDsByLocation(int locationID)
        {
            return new SReadOnlyIntList(
                trunkList.Values.Where((trunkEntry) => trunkEntry.LocationID == locationID).Select(t => t.PortID).ToList());
        }

        /// <summary>
        /// Case-insensitive match on the trunk name. Returns 0 when nothing matches; if several
        /// trunks share a name, which one is returned depends on the dictionary's enumeration
        /// order.
        /// </summary>
        public int GetTrunkID(string name)
        {
            PortEntry trunkEntry = trunkList.Values.Where(tr => tr.Name.Equals(name, StringComparison.InvariantCultureIgnoreCase)).FirstOrDefault();

            if (trunkEntry == null)
            {
                return 0;
            }
            else
            {
                return trunkEntry.PortID;
            }
        }

        /// <summary>
        /// null or empty input returns 0 without a scan. 0 also means no match, or a match of a
        /// kind that cannot be looked up this way.
        /// </summary>
        public int GetTrunkIDBySipUserID(string name)
        {
            if (string.IsNullOrEmpty(name))
                return 0;

            // Trunks whose SIPUserID is null are skipped before comparing; the comparison ignores
            // case, so 'ABC' finds a trunk registered as 'abc'.
            PortEntry trunkEntry = trunkList.Values.Where(tr => tr.isSIPUserIDNull == false && name.Equals(tr.SIPUserID, StringComparison.InvariantCultureIgnoreCase)).FirstOrDefault();

            if (trunkEntry != null)
            {
                // A DorteTix trunk with a set LinkType of 0, and any trunk with bundle type SIP,
                // make the method return 0 even though a match was found; all other matches return
                // their PortID. Example: a DorteTix trunk with LinkType 1 returns its ID.
                ClassTrace.TraceInfo("GetTrunkIDBySipUserID", $"sip user id ='{name}', port bundle type: {trunkEntry.PortBundleType}");
                // DorteTix with LinkType SIP
                // This should only be the case for link type = 1 = SIP
                // In case of loops we can have Links to Route with LinkType = 0 = Normal
                if (trunkEntry.PortBundleType == PortBundleType.DorteTix &&
                    !trunkEntry.isLinkTypeNull &&
                    (int) trunkEntry.LinkType == 0)
                {
                    ClassTrace.TraceWarning("GetTrunkIDBySipUserID", $"Getting Link with LinkType = {trunkEntry.LinkType} by SipUserId is not supported!");
                    return 0;
                }

                if (trunkEntry.PortBundleType == PortBundleType.SIP)
                {
                    ClassTrace.TraceWarning("GetTrunkIDBySipUserID", "Getting SIP Provider Trunk by SipUserId is not supported!");
                    return 0;
                }

                return trunkEntry.PortID;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns a new collection built from the current values; later cache changes do not
        /// change it.
        /// </summary>
        public ReadOnlyTrunkCollection GetAllTrunks()
        {
            return new ReadOnlyTrunkCollection(trunkList.Values.ToList());
        }

        /// <summary>
        /// A trunk matches when any of its number ranges contains the canonical number. Example:
        /// trunk 3 with ranges 100-199 and 500-599 matches "550" once; Distinct keeps each PortID
        /// at most once.
        /// </summary>
        public SIntList GetTrunkIdsWithMatchingRange(string canonicalNumber)
        {
            return new SIntList(trunkList
                    .Where(tr => tr.Value.PortNumberRangeEntryCollection.Cast<PortNumberRangeEntry>().Any(range => range.IsNumberInRange(canonicalNumber)))
                    .Select(x => x.Value.PortID)
                    .Distinct().ToArray()
               );
        }

        /// <summary>
        /// Snapshot of all cached users; the entries themselves are shared with the cache and
        /// change along with it.
        /// </summary>
        public ReadOnlyUserCollection GetUsers()
        {
            return new ReadOnlyUserCollection(userList.Values.ToList());
        }

        /// <summary>
        /// Also finds users deleted within the last minute or so, through deletedUserList, and
        /// throws SSystemException for unknown IDs.
        /// </summary>
        public UserEntry GetUserEntry(int userID)
        {
            return getUserEntry(userID);
        }

        /// <summary>
        /// Throws SSystemException("User Not Found") when no count is cached. Counts come from
        /// LoadAllMessageCounts, per-user reloads and message count events.
        /// </summary>
        public NumMessages GetUserMessageCount(int userId)
        {
            if (messageCountList.TryGetValue(userId, out var value))
            {
                return value;
            }
            else
            {
                throw new SSystemException("User Not Found");
            }
        }

        /// <summary>
        /// Linear scan of all users; a location without users yields an empty list.
        /// </summary>
        public SReadOnlyIntList GetUserIDsByLocation(int locationID)
        {
            return new SReadOnlyIntList(userList.Values.Where((userEntry) => userEntry.LocationID == locationID).Select(u => u.UserID).ToList());
        }
        /// <summary>
        /// null or empty names return an empty list. The match ignores case, and several users can
        /// share one account name, so the result can hold more than one ID.
        /// </summary>
        public SReadOnlyIntList GetUserIDsByNTAccount(string accountName)
        {
            if (string.IsNullOrEmpty(accountName))
            {
                return new SReadOnlyIntList();
            }

            return new SReadOnlyIntList(
                ntAccountMap.Values.Where(account => accountName.Equals(account.NTAccount, StringComparison.InvariantCultureIgnoreCase)).Select(a => a.UserID).ToList());
        }

        /// <summary>
        /// Users whose 3pcc flag is null are excluded for both true and false.
        /// </summary>
        public SReadOnlyIntList GetUserIDsByAllowed3pcc(bool value)
        {
            return new SReadOnlyIntList(
                userList.Values.Where((userEntry) => userEntry.IsUse3pccAllowedNull == false && userEntry.Use3pccAllowed == value).Select(u => u.UserID).ToList());
        }

        public SReadOnlyIntList GetUserIDsByUseAsSystemPhone(bool value)
        {
            return new SReadOnlyIntList(
                userList.Values.Where((userEntry) => userEntry.IsUseAsSystemPhoneNull == false && userEntry.UseAsSystemPhone == value).Select(u => u.UserID).ToList());
        }

        /// <summary>
        /// Exact, case-sensitive comparison; users with a null controlled number are skipped, and 0
        /// means no match.
        /// </summary>
        public int GetUserIDByControlledNumber(string value)
        {
            UserEntry userEntry = userList.Values.Where((user) => user.IsControlledNumberNull == false && user.ControlledNumber == value).FirstOrDefault();

            if (userEntry == null)
            {
                return 0;
            }
            else
            {
                return userEntry.UserID;
            }
        }

        /// <summary>
        /// Matches the user name, or a non-empty login, case-insensitively, and returns the first
        /// hit or 0. Example: "Jdoe" finds a user whose login is "jdoe" even if the name differs.
        /// </summary>
        public int GetUserID(string name)
        {
            UserEntry userEntry = userList.Values.Where((user) => user.Name.Equals(name, StringComparison.InvariantCultureIgnoreCase) ||
                                                                               (!string.IsNullOrEmpty(user.Login) && user.Login.Equals(name, StringComparison.InvariantCultureIgnoreCase))).FirstOrDefault();

            if (userEntry == null)
            {
                return 0;
            }
            else
            {
                return userEntry.UserID;
            }
        }

        /// <summary>
        /// Exact comparison of the ObleRoPin value; users with a null value are skipped and 0 means
        /// not found.
        /// </summary>
        public int GetUserIDByObleRoPin(string pin)
        {
            UserEntry userEntry = userList.Values.Where((user) => user.IsObleRoPinNull == false&& user.ObleRoPin == pin ).FirstOrDefault();

            if (userEntry == null)
            {
                return 0;
            }
            else
            {
                return userEntry.UserID;
            }
        }

        /// <summary>
        /// Exact match on the AutoLoginPhone value; 0 means not found.
        /// </summary>
        public int GetUserIDByAutoLoginPhone(string mac)
        {
            UserEntry userEntry = userList.Values.Where((user) => user.IsAutoLoginPhoneNull == false && user.AutoLoginPhone == mac).FirstOrDefault();

            if (userEntry == null)
            {
                // On a miss at verbose level, every cached user is written to the trace, which
                // costs time in proportion to the number of users.
                if (ClassTrace.TraceSwitch.Level == TraceLevel.Verbose)
                {
                    StringBuilder sb = new StringBuilder();
                    foreach (UserEntry user in GetUsers())
                    {
                        sb.AppendLine($"User: {user.Name}, AutoLoginPhone: {user.AutoLoginPhone}, UserID {user.UserID}");
                    }
                    ClassTrace.TraceVerbose("GetUserIDByAutoLoginPhone", "({0}) not found", mac);
                    STrace.WriteBlock(ClassTrace, TraceLevel.Verbose, sb.ToString());
                }
                return 0;
            }
            else
            {
                return userEntry.UserID;
            }
        }

        /// <summary>
        /// Returns the first user flagged as conference user, or 0 when there is none; at verbose
        /// level the scan time is traced in the finally block, which runs after the return value
        /// has been computed.
        /// </summary>
        public int GetUserIDOfConferenceUser()
        {
            Stopwatch watch = null;
            if (ClassTrace.TraceSwitch.TraceVerbose)
            {
                watch = Stopwatch.StartNew();
            }
            try
            {
                return userList.Values.Where((user) => user.ConferenceUser == true).Select(x => x.UserID).FirstOrDefault();

            }
            finally
            {
                if (watch != null)
                {
                    watch.Stop();
                    ClassTrace.TraceVerbose("GetUserIDOfConferenceUser", "Elapsed: {0} ms", watch.ElapsedMilliseconds);
                }
            }
        }

        /// <summary>
        /// Searches the SIP credentials, not the users, case-insensitively; null or empty input and
        /// a miss both return 0.
        /// </summary>
        public int GetUserIDBySipUserID(string sipUserID)
        {
            if (string.IsNullOrEmpty(sipUserID))
            {
                return 0;
            }

            SipCredentials foundSipCredentials = sipCredentialsDict.Values.Where(s => s.SIPUserID.Equals(sipUserID, StringComparison.InvariantCultureIgnoreCase)).FirstOrDefault();
            if (foundSipCredentials != null)
            {
                return foundSipCredentials.UserID;
            }

            ClassTrace.TraceVerbose("GetUserIDBySipUserID", "SipUserId '{0}' not found", sipUserID);
            return 0;
        }

        /// <summary>
        /// Never returns null: a user without credentials gets a SipCredentialsList with an empty
        /// collection.
        /// </summary>
        public SipCredentialsList GetSipCredentialsOfUser(int userId)
        {
            IEnumerable<SipCredentials> foundSipCredentials = sipCredentialsDict.Values.Where(s => s.UserID == userId);
            if (foundSipCredentials == null || foundSipCredentials.Count() == 0)
            {
                return new SipCredentialsList(userId, new System.Collections.ObjectModel.Collection<SipCredentials>());
            }
            return new SipCredentialsList(userId, foundSipCredentials.ToList());
        }

        /// <summary>
        /// Returns null when no credential matches; the comparison ignores case.
        /// </summary>
        public SipCredentials GetSipCredentialsBySipUserId(string sipUserId)
        {
            return sipCredentialsDict.Values.Where(s => s.SIPUserID.Equals(sipUserId, StringComparison.InvariantCultureIgnoreCase)).FirstOrDefault();
        }

        /// <summary>
        /// The current ProvisioningUri is passed in, so the device list reflects the URI last
        /// received from LoadAll or OnProvisioningSettingsChanged.
        /// </summary>
        public DcfDeviceInfoList GetConfiguredDevicesOfUser(int userId)
        {
            DcfDeviceInfoList dcfDeviceInfoList = new DcfDeviceInfoList(userId, ipPbxDcfDevices.GetUserDeviceInfoList(userId, ProvisioningUri));
            if (ClassTrace.TraceSwitch.Level == TraceLevel.Verbose)
            {
                dcfDeviceInfoList.Verbose(ClassTrace, nameof(GetConfiguredDevicesOfUser));
            }
            return dcfDeviceInfoList;
        }

        /// <summary>
        /// Delegates directly to the DCF device cache.
        /// </summary>
        public DcfDeviceInfo GetDcfDeviceByHardwareId(string hardwareId)
        {
            return ipPbxDcfDevices.GetDcfDeviceByHardwareId(hardwareId);
        }

        public bool IsWellKnownDcfDevice(string hardwareId)
        {
            return ipPbxDcfDevices.IsWellKnownDcfDevice(hardwareId);
        }

        /// <summary>
        /// Returns false for devices the cache does not know. Otherwise it returns true, and only a
        /// firmware difference or a set CheckPromoteMasterBase leads to work.
        /// </summary>
        public bool UpdateDcfDeviceFromSipUserAgentInfo(string hardwareId, SipUserAgentInfo info)
        {
            if (!ipPbxDcfDevices.IsWellKnownDcfDevice(hardwareId))
            {
                return false;
            }

            var dcfDeviceInfo = ipPbxDcfDevices.GetDcfDeviceByHardwareId(hardwareId);

            // Example: cached firmware "2.1" and reported "2.1" with CheckPromoteMasterBase false
            // returns true at once; reported "2.2" updates the cache and queues a server update.
            if (!info.CheckPromoteMasterBase && string.CompareOrdinal(dcfDeviceInfo.CurrentFirmwareVersion, info.CurrentFirmwareVersion) == 0)
            {
                return true;
            }

            // The cache is updated before the asynchronous server request is queued, so later
            // reads see the new firmware version at once.
            dcfDeviceInfo.CurrentFirmwareVersion = info.CurrentFirmwareVersion;
            AsyncRequestQueue queue = libManager.GetAsyncRequestQueue();
            queue.UpdateDcfDeviceFromSipUserAgentInfo(hardwareId, info);

            return true;
        }

        /// <summary>
        /// Returns null for unknown devices or when no expression is stored; otherwise the stored
        /// JSON text is deserialized into a new object on each call.
        /// </summary>
        public SipUserAgentRegExpressionInfo GetSipUserAgentRegExpressionInfo(string hardwareId)
        {
            if (!ipPbxDcfDevices.IsWellKnownDcfDevice(hardwareId))
            {
                return null;
            }

            var deviceInfo = ipPbxDcfDevices.GetDcfDeviceByHardwareId(hardwareId);
            if (string.IsNullOrEmpty(deviceInfo.SipUserAgentStringRegEx))
            {
                return null;
            }

            return JsonConvert.DeserializeObject<SipUserAgentRegExpressionInfo>(deviceInfo.SipUserAgentStringRegEx);
        }

        /// <summary>
        /// Calls the server synchronously. A returned device replaces the cached one, and the
        /// result is true only if that device carries a PhoneID.
        /// </summary>
        public bool UpdateDcfDeviceFromSipUserAgentString(string hardwareId, string userAgentString)
        {
            if (!ipPbxDcfDevices.IsWellKnownDcfDevice(hardwareId))
            {
                return false;
            }

            IppbxServerFacade serverFacade = libManager.GetIppbxServerFacade();
            var updatedDeviceInfo = serverFacade.UpdateDcfDeviceFromSipUserAgentString(hardwareId, userAgentString);
            if (updatedDeviceInfo != null)
            {
                ipPbxDcfDevices.AddOrModify(updatedDeviceInfo);

                return !string.IsNullOrEmpty(updatedDeviceInfo.PhoneID);
            }

            return false;
        }

        /// <summary>
        /// FirstOrDefault on the projected IDs yields 0 when the MIN is not mapped.
        /// </summary>
        public int GetUserIDByMIN(string min)
        {
            int userID =
                mobileIdentificationNumberMap.Values.Where(entry => entry.MIN == min).Select(e => e.UserID).FirstOrDefault();
            return userID;
        }

        /// <summary>
        /// Picks the longest configured mobile number that prefixes the input, among users with
        /// mobile extension enabled. Example: users with "0171" and "017112" both prefix
        /// "017112345"; sorting by length 6 then 4 selects the second user.
        /// </summary>
        public int GetUserIDByMobilePhoneNumber(string mobilePhoneNumber)
        {
            List<(int UserID, string UserNumberMobile, int Length)> found = userList.Values
                .Where(user => user.MobileExtensionEnabled && !user.IsNumberMobilePhoneNull
                               && (user.NumberMobilePhone != null) && mobilePhoneNumber.StartsWith(user.NumberMobilePhone,
                                   StringComparison.InvariantCultureIgnoreCase))
                .Select(user => (user.UserID, user.NumberMobilePhone, user.NumberMobilePhone.Length)).OrderByDescending(found => found.Length).ToList();

            if (found.Count > 0)
            {
                return found[0].UserID;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns true only if the conference user exists and has the trimmed number (compared
        /// ignoring case) with a PIN set. It does not check a PIN value, which CheckConferencePin
        /// does.
        /// </summary>
        public bool HasConferencePin(string internalNumber)
        {
            int userID = GetUserIDOfConferenceUser();
            if (userID == 0)
            {
                ClassTrace.TraceError("HasConferencePin", "Installation has no conference user. Returning false");
                return false;
            }

            var userEntry = getUserEntry(userID);
            if (userID == 0)
            {
                ClassTrace.TraceError("HasConferencePin", "ConferenceUser is not loaded. Returning false");
                return false;
            }

            // The search runs over a sortable filter copy of the user's internal numbers, so the
            // cached collection is not changed.
            var internalNumberEntry = userEntry.InternalNumberEntryCollection.CreateSortableFilterCollection().FirstOrDefault((x) => x.Number.Equals(internalNumber.Trim(), StringComparison.OrdinalIgnoreCase));
            if (internalNumberEntry == null)
            {
                ClassTrace.TraceWarning("HasConferencePin", "ConferenceUser has no number {0}. Returning false", internalNumber);
                return false;
            }

            bool result = !internalNumberEntry.IsPinNull;
            ClassTrace.TraceInfo("HasConferencePin", $"{internalNumber}, Result: {result}");
            return result;
        }

        /// <summary>
        /// Same lookup as HasConferencePin, but the result comes from IsPinValid for the given pin;
        /// an unknown number or a missing conference user gives false.
        /// </summary>
        public bool CheckConferencePin(string internalNumber, string pin)
        {
            int userID = GetUserIDOfConferenceUser();
            if (userID == 0)
            {
                ClassTrace.TraceError("CheckConferencePin", "Instalation has no conference user. Returning false");
                return false;
            }

            var userEntry = getUserEntry(userID);
            if (userID == 0)
            {
                ClassTrace.TraceError("CheckConferencePin", "ConferenceUser is not loaded. Returning false");
                return false;
            }

            var internalNumberEntry = userEntry.InternalNumberEntryCollection.CreateSortableFilterCollection().FirstOrDefault((x) => x.Number.Equals(internalNumber.Trim(), StringComparison.OrdinalIgnoreCase));
            if (internalNumberEntry == null)
            {
                ClassTrace.TraceWarning("CheckConferencePin", "ConferenceUser has no number {0}. Returning false", internalNumber);
                return false;
            }

            bool result = internalNumberEntry.IsPinValid(pin);
            ClassTrace.TraceInfo("CheckConferencePin", $"{internalNumber}, Result: {result}");
            return result;
        }

        /// <summary>
        /// Queued for asynchronous processing; the call returns before the recording is stored.
        /// </summary>
        public void EnqueueTrunkRecording(NewTrunkRecordingParam param)
        {
            libManager.GetAsyncRequestQueue().AddTrunkRecording(param);
        }

        /// <summary>
        /// Without a tenant quota event, a new default object with DefaultValue true is returned on
        /// each call.
        /// </summary>
        public TenantFileQuotaInfo GetTenantFileQuotaInfo()
        {
            if (_tenantFileQuotaInfo != null)
            {
                return _tenantFileQuotaInfo;
            }

            return new TenantFileQuotaInfo() { DefaultValue = true };
        }

        /// <summary>
        /// Delegates to the software device cache.
        /// </summary>
        public UserSoftwareDevice GetSoftwareDevice(int userId, string deviceId)
        {
            return ipPbxSoftwareDevices.GetUserDevice(userId, deviceId);
        }

        /// <summary>
        /// Writes only when the stored secret is empty or differs, ignoring case; the cache is
        /// updated first and the server write is queued. Example: stored "ab12" and new "AB12"
        /// changes nothing.
        /// </summary>
        public void PutPnsSharedSecret(int userId, string deviceId, string sharedSecret)
        {
            UserSoftwareDevice userSoftwareDevice = ipPbxSoftwareDevices.GetUserDevice(userId, deviceId);
            if (string.IsNullOrEmpty(userSoftwareDevice.SharedSecretePushNotification) ||
                !userSoftwareDevice.SharedSecretePushNotification.Equals(sharedSecret, StringComparison.OrdinalIgnoreCase))
            {
                userSoftwareDevice.SharedSecretePushNotification = sharedSecret;
                ipPbxSoftwareDevices.AddOrModify(userSoftwareDevice);
                libManager.GetAsyncRequestQueue().AddUserSoftwareDevice(userSoftwareDevice);
            }
        }

        /// <summary>
        /// An empty array when signallingInfo is null, for example after Clear.
        /// </summary>
        public int[] GetCallSignalingReceivers(int userID, SignalType signalType)
        {
            if (signallingInfo == null)
                return new int[0];
            return signallingInfo.GetSignalReceiversForLocalUser(userID, signalType).ToArray();
        }

        /// <summary>
        /// Collects the receivers of every given user and removes duplicates. Example: users 1 and
        /// 2 both signal to user 7, so 7 appears once.
        /// </summary>
        public int[] GetCallSignalingReceivers(SIntList userIDs, SignalType signalType)
        {
            List<int> signalizedUserIDs = new List<int>(20);
            if (signallingInfo == null)
                return signalizedUserIDs.ToArray();

            foreach (int userID in userIDs)
            {
                signalizedUserIDs.AddRange(signallingInfo.GetSignalReceiversForLocalUser(userID, signalType));
            }
            return signalizedUserIDs.Distinct().ToArray();
        }

        /// <summary>
        /// An uncached user is checked with feature profile 0 and as not being a conference user; a
        /// null conference flag also counts as false.
        /// </summary>
        public void CheckFeatureList(int UserID, FeatureList featureList)
        {
            int featureProfileId = 0;
            bool conferenceUser = false;
            UserEntry user;
            if (userList.TryGetValue(UserID, out user))
            {
                featureProfileId = user.FeatureProfileID;
                conferenceUser = user.IsConferenceUserNull ? false : user.ConferenceUser;
            }

            this.CheckFeatureList(UserID, featureProfileId, conferenceUser, featureList);
        }

        /// <summary>
        /// The number is compared ignoring case against the user's list of allowed internals. When
        /// access is denied, the trace records whether the user is unknown or lists the numbers the
        /// user is allowed.
        /// </summary>
        public bool IsInternalNumberAllowed(int userID, string internalNumber)
        {
            bool isAllowed = false;
            SStringList numberList = null;

            if (allowedInternals.TryGetValue(userID, out numberList))
            {
                isAllowed = numberList.Contains(internalNumber, StringComparer.InvariantCultureIgnoreCase);
            }

            ClassTrace.TraceInfo("IsInternalNumberAllowed", "({0},{1}) = {2}", userID, internalNumber, isAllowed);
            if (!isAllowed)
            {
                if (!allowedInternals.ContainsKey(userID))
                {
                    ClassTrace.TraceInfo("IsInternalNumberAllowed", "Unknown User ({0})", userID);
                }
                else
                {
                    ClassTrace.TraceInfo("IsInternalNumberAllowed", "Allowed Internals of User {0}: {1}", userID, allowedInternals[userID].asSeparatedString(", "));
                }
            }

            return isAllowed;
        }

        /// <summary>
        /// An unknown group ID gives false and a warning in the trace.
        /// </summary>
        public bool MemCallsAllowedOnGroup(int groupID)
        {
            GroupEntry groupEntry = null;

            if (groupMap.TryGetValue(groupID, out groupEntry))
            {
                bool res = groupEntry.AllowMemCalls;

                ClassTrace.TraceInfo("MemCallsAllowedOnGroup", "AllowMemCalls on Group: {0} = {1}", groupID, res);
                return res;
            }
            else
            {
                ClassTrace.TraceWarning("MemCallsAllowedOnGroup", "Group {0} not found. Returning false", groupID);
                return false;
            }
        }

        /// <summary>
        /// Gets the group name for the given groupID
        /// </summary>
        public string GetGroupName(int groupID)
        {
            // An unknown group gives string.Empty rather than null.
            GroupEntry groupEntry = null;

            if (groupMap.TryGetValue(groupID, out groupEntry))
            {
                string name = groupEntry.Name;
                ClassTrace.TraceInfo("GetGroupName", "Name of group: {0} = {1}", groupID, name);
                return name;
            }
            else
            {
                ClassTrace.TraceWarning("GetGroupName", "Group {0} not found. Returning empty", groupID);
                return string.Empty;
            }
        }

        /// <summary>
        /// Gets the group for the given groupID
        /// </summary>
        public GroupEntry GetGroup(int groupID)
        {
            // Returns the shared cached entry or null.
            GroupEntry groupEntry = null;

            if (groupMap.TryGetValue(groupID, out groupEntry))
            {
                ClassTrace.TraceInfo("GetGroup", "Name of group: {0} = {1}", groupID, groupEntry.Name);
                // The server-wide transcription default is copied onto the cached entry on every
                // call, so the entry carries the setting current at the time of the last lookup.
                groupEntry.ServerDefaultVoiceTranscriptionEnabled = _voiceMessageServerDefaultSettings.ServerDefaultVoiceTranscriptionEnabled;
                return groupEntry;
            }
            else
            {
                ClassTrace.TraceWarning("GetGroup", "Group {0} not found. Returning empty", groupID);
                return null;
            }
        }

        /// <summary>
        /// Reads signallingInfo without a null check, so it expects relations to be loaded.
        /// </summary>
        public bool IsUserMemberOfGroup(int userId, int groupId)
        {
            return signallingInfo.IsUserMemberOfGroup(userId, groupId);
        }

        /// <summary>
        /// Wraps the memberships that signallingInfo holds for the group in a MembershipList.
        /// </summary>
        public MembershipList GetMembersOfGroup(int groupId)
        {
            return new MembershipList(signallingInfo.getMemberships(groupId));
        }

        public bool ContainsUser(int userID)
        {
            return userList.ContainsKey(userID);
        }

        /// <summary>
        /// The key is lower-cased to match how LoadAllNumberFormatProfiles stores it, so the lookup
        /// ignores case; an unknown ID gives null and profileId must not be null.
        /// </summary>
        public NumberProfileEntry GetNumberProfileEntry(string profileId)
        {
            if (_numberProfiles.TryGetValue(profileId.ToLowerInvariant(), out var profile))
            {
                return profile;
            }
            return null;
        }

        public ProviderProfileEntry GetProviderProfileEntry(string profileId)
        {
            if (_providerProfiles.TryGetValue(profileId.ToLowerInvariant(), out var profile))
            {
                return profile;
            }
            return null;
        }

        /// <summary>
        /// Without a cached quota, a new default object is built on each call, with From set to the
        /// current time and VoiceMessageQuotaHandling set to DeleteOldRecording.
        /// </summary>
        public UserFileQuotaInfo GetUserQuotaInfo(int userID)
        {
            if (!(quotaList.TryGetValue(userID, out var quotaInfo)))
            {
                // Create default limits;
                return new UserFileQuotaInfo() { From = DateTime.Now, UserId = userID, DefaultValue = true, VoiceMessageQuotaHandling = VoiceMessageQuotaHandlingInfo.DeleteOldRecording };
            }

            return quotaInfo;
        }

        /// <summary>
        /// Licensing failures are ignored here so that the data reload still runs.
        /// </summary>
        public void LoadAllAfterReconnect()
        {
            try
            {
                IppbxServerFacade facade = libManager.GetIppbxServerFacade();
                facade.InitLicensing();
            }
            catch
            {
                // ignored
            }
            // Flagging an error in advance makes LoadAll treat this as a load that must be
            // confirmed, so SetConfigurationLoadConfirmation is sent once loading ends.
            _errorsOnLoadingConfiguration = true;
            LoadAll();
            // Server control is subscribed again after the reload.
            libManager.SubscribeForServerControl(true);
        }

        /// <summary>
		/// Loads all data from database and fills the DataCache storage
		/// </summary>
		public void LoadAll()
        {
            // Exceptions that escape the loaders, such as failures of the facade or of licensing,
            // are logged and rethrown; the individual loaders themselves return false instead of
            // throwing.
            try
            {
                // isFirstLoad is true only when no error is flagged and users are already cached;
                // only then is the load confirmation skipped. Example: the very first start has an
                // empty userList, so isFirstLoad is false and the confirmation is sent.
                bool isFirstLoad = !_errorsOnLoadingConfiguration && !userList.IsEmpty;
                // The error flag is cleared here, and every loader that fails sets it again, so at
                // the end it reports whether any part of this load failed.
                _errorsOnLoadingConfiguration = false;
                DateTime start = DateTime.Now;
                ClassTrace.Trace("Load", "Starting...");
                IppbxServerFacade serverFacade = libManager.GetIppbxServerFacade();
                // Raises the facade timeout to 20 s for the large queries of a full load.
                serverFacade.Timeout = 20000;//20s to support loading all users for large sites.
                InitLicensing(serverFacade);
                _voiceMessageServerDefaultSettings = serverFacade.GetVoiceMessageServerDefaultSettings();
                // An empty string stays when the configuration item is missing.
                ProvisioningUri = libManager.GetGlobalConfigItems().ReadGlobalConfigStringItem("DCF", "Provisioning", "ProvisioningUri", string.Empty);

                // Locations, users and trunks load first: addTUserEntry uses cached locations for
                // the UTC bias, and LoadAllQuotas needs cached users to set the quota handling.
                bool locationUserTrunkLoadSuccess = LoadAllLocationUsersAndTrunks(serverFacade);

                // Each loader returns true on success, and its negated result becomes the matching
                // retry flag, so the reload pass repeats only the parts that failed.
                allowedInternalsMarkedForReload = !LoadAllAllowedInternals(serverFacade);
                _reloadAllNtAccounts = !LoadAllNtAccounts(serverFacade);
                _reloadAllGroups = !LoadAllGroups(serverFacade);
                _reloadRelations = !LoadSignalRelations(serverFacade);
                _featureAndLicenseMarkedForReload = !LoadLicenseAndFeatures(serverFacade);
                _addOnFeaturesMarkedForReload = !LoadAddOnFeatures(serverFacade);
                _reloadAllDcfDeviceInfo = !LoadDcfDeviceInfo(serverFacade);
                _reloadAllSoftwareDevices = !LoadSoftwareDeviceConfiguration(serverFacade);
                _reloadAllNumberFormatProfiles = !LoadAllNumberFormatProfiles(serverFacade);
                _reloadAllProviderFormatProfiles = !LoadAllProviderProfiles(serverFacade);
                _reloadAllQuotas = !LoadAllQuotas(serverFacade);

                // A full load supersedes pending default-location work and queued locations.
                defaultUndelivCallsNumberMarkedForReload = false;
                defaultLocationMarkedForReload = false;
                // The user and trunk queues are emptied only when the full load succeeded; after a
                // failure they hold the IDs queued by MarkAllUsersForReload and
                // MarkAllTrunksForReload.
                if (locationUserTrunkLoadSuccess)
                {
                    usersMarkedForReload.Clear();
                    trunksMarkedForReload.Clear();
                }
                locationsMarkedForReload.Clear();

                // When anything still needs work, the trace lists the queues and flags and the
                // debounce timer is armed for a reload pass.
                if (locationUserTrunkLoadSuccess == false ||
                    allowedInternalsMarkedForReload ||
                    _reloadAllLocations ||
                    _reloadAllSipCredentials ||
                    _reloadAllNtAccounts ||
                    _reloadAllGroups ||
                    _reloadRelations ||
                    _reloadAllDcfDeviceInfo ||
                    _reloadAllSoftwareDevices ||
                    _reloadAllUsers ||
                    _reloadAllTrunks ||
                    _reloadAllMessageCounts ||
                    _reloadAllNumberFormatProfiles ||
                    _reloadAllProviderFormatProfiles ||
                    (!_licenseManagerInitialized) ||
                    !_reloadAllQuotas)
                {
                    ClassTrace.Trace("ReloadAllMarkedItems", $"( Users: {usersMarkedForReload.Count}, Trunks: {trunksMarkedForReload.Count}, _reloadAllLocations:" +
                        $"{_reloadAllLocations}, _reloadAllGroups:{_reloadAllGroups}, " +
                        $"_reloadAllSipCredentials:{_reloadAllSipCredentials}, _reloadRelations:{_reloadRelations}, _reloadAllDcfDeviceInfo:{_reloadAllDcfDeviceInfo}, _reloadAllNtAccounts:{_reloadAllNtAccounts}, " +
                        $"_reloadAllDcfDeviceInfo:{_reloadAllDcfDeviceInfo}, _reloadAllMessageCounts: {_reloadAllMessageCounts}, _reloadAllQuotas: {_reloadAllQuotas})");
                    startReloadMarkedItems();
                }

                // Reports to the server whether this load completed without errors.
                if (!isFirstLoad)
                {
                    serverFacade.SetConfigurationLoadConfirmation("IpPbxSrv", !_errorsOnLoadingConfiguration);
                }

                ClassTrace.Trace("Load", "Done within {0} sec", DateTime.Now.Subtract(start).TotalSeconds);

                //Trigger OnChangeReceived; Clients like CallStateClientLib need this event to receive all data
                OnChangeReceived?.Invoke(this, new CallbackEventArgs(SubscriptionType.Reload, -1));
            }
            catch (Exception ex)
            {
                // Rethrowing lets callers such as onInstanceReloadData see that the load failed.
                ClassTrace.TraceError("LoadAll", "Failed: {0}", ex.Message);
                ClassTrace.TraceException(ex, true);
                throw;
            }
        }

        /// <summary>
        /// Returns false when either users or trunks could not be loaded as a whole. If the
        /// locations failed, the full user and trunk loads are skipped and every ID is queued for a
        /// single-entry reload instead, because user entries depend on cached locations.
        /// </summary>
        private bool LoadAllLocationUsersAndTrunks(IppbxServerFacade serverFacade)
        {
            bool result = true;
            _reloadAllLocations = !LoadAllLocations(serverFacade);
            _reloadAllSipCredentials = !LoadAllSipCredentials(serverFacade);
            // |= keeps the flag set if it was already set. MarkAllUsersForReload sets it only when
            // even the list of user IDs could not be fetched.
            if (_reloadAllLocations || !LoadAllUsers(serverFacade))
            {
                _reloadAllUsers |= !MarkAllUsersForReload(serverFacade);
                result = false;
            }

            // Message counts are loaded whether or not the users loaded.
            _reloadAllMessageCounts = !LoadAllMessageCounts(serverFacade);

            if (_reloadAllLocations || !LoadAllTrunks(serverFacade))
            {
                _reloadAllTrunks |= !MarkAllTrunksForReload(serverFacade);
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Builds a fresh SignallingInfo from the local site ID, all memberships and all signal
        /// relations, and replaces the old one only when every call succeeded.
        /// </summary>
        private bool LoadSignalRelations(IppbxServerFacade serverFacade)
        {
            try
            {
                Membership[] memberShipArray;
                SignalRelation[] signalRelationArray;
                serverFacade.GetAllSignallingData(out memberShipArray, out signalRelationArray);
                signallingInfo = new SignallingInfo(serverFacade.GetLocalSiteId(), memberShipArray, signalRelationArray);
                return true;
            }
            catch (STimeoutException ex)
            {
                // As in every loader below: a timeout is traced as a warning and other errors as
                // errors; both set the error flag and return false so that the store is retried
                // later.
                ClassTrace.TraceWarning("LoadSignalRelations", "{0}", ex.Message);
                _errorsOnLoadingConfiguration = true;
                return false;
            }
            catch (Exception ex)
            {
                ClassTrace.TraceError("LoadSignalRelations", "Failed: {0}", ex.Message);
                _errorsOnLoadingConfiguration = true;
                return false;
            }
        }

        /// <summary>
        /// Replaces the whole group map with the server's result.
        /// </summary>
        private bool LoadAllGroups(IppbxServerFacade serverFacade)
        {
            try
            {
                groupMap = serverFacade.GetAllGroups();
                return true;
            }
            catch (STimeoutException ex)
            {
                ClassTrace.TraceWarning("LoadAllGroups", "{0}", ex.Message);
                _errorsOnLoadingConfiguration = true;
                return false;
            }
            catch (Exception ex)
            {
                ClassTrace.TraceError("LoadAllGroups", "Failed: {0}", ex.Message);
                _errorsOnLoadingConfiguration = true;
                return false;
            }
        }

        /// <summary>
        /// Replaces the whole NT account map with the server's result.
        /// </summary>
        private bool LoadAllNtAccounts(IppbxServerFacade serverFacade)
        {
            try
            {
                ntAccountMap = serverFacade.GetAllUserNTAccounts();
                return true;
            }
            catch (STimeoutException ex)
            {
                ClassTrace.TraceWarning("LoadAllNtAccounts", "{0}", ex.Message);
                _errorsOnLoadingConfiguration = true;
                return false;
            }
            catch (Exception ex)
            {
                ClassTrace.TraceError("LoadAllNtAccounts", "Failed: {0}", ex.Message);
                _errorsOnLoadingConfiguration = true;
                return false;
            }
        }

        /// <summary>
        /// Groups the entries by user ID. Example: (5,"100"), (5,"101") and (7,"200") become {5:
        /// [100, 101], 7: [200]}. An entry without UserID throws on .Value and counts as a failed
        /// load.
        /// </summary>
        private bool LoadAllAllowedInternals(IppbxServerFacade serverFacade)
        {
            try
            {
                var allowedInternalEntries = serverFacade.GetAllAllowedInternals(true);
                Dictionary<int, SStringList> internalNumberMap = new Dictionary<int, SStringList>();

                foreach (var internalEntry in allowedInternalEntries)
                {
                    //if internal is not allowed it will be deleted by the server already
                    if (!internalNumberMap.ContainsKey(internalEntry.UserID.Value))
                    {
                        internalNumberMap[internalEntry.UserID.Value] = new SStringList();
                    }
                    internalNumberMap[internalEntry.UserID.Value].Add(internalEntry.Number);
                }

                // The new dictionary replaces the old one in one assignment, so readers never see
                // a half-built set.
                this.allowedInternals = new ConcurrentDictionary<int, SStringList>(internalNumberMap);
                return true;
            }
            catch (STimeoutException ex)
            {
                ClassTrace.TraceWarning("LoadAllAllowedInternals", "{0}", ex.Message);
                _errorsOnLoadingConfiguration = true;
                return false;
            }
            catch (Exception ex)
            {
                ClassTrace.TraceError("LoadAllAllowedInternals", "Failed: {0}", ex.Message);
                _errorsOnLoadingConfiguration = true;
                return false;
            }
        }

        /// <summary>
        /// If several entries share a PortID, the last one wins.
        /// </summary>
        private bool LoadAllTrunks(IppbxServerFacade serverFacade)
        {
            try
            {
                PortPrimaryCollection trunkCollection = serverFacade.GetAllPorts();
                Dictionary<int, PortEntry> tempTrunkList = new Dictionary<int, PortEntry>(100);

                ConcurrentDictionary<int, PortEntry> swapTempTrunkList = trunkList;
                foreach (PortEntry trunkEntry in trunkCollection)
                {
                    tempTrunkList[trunkEntry.PortID] = trunkEntry;
                }

                // After the swap the old dictionary is emptied, so anyone still holding a
                // reference to it sees no trunks.
                trunkList = new ConcurrentDictionary<int, PortEntry>(tempTrunkList);
                swapTempTrunkList.Clear();
                return true;
            }
            catch (STimeoutException ex)
            {
                ClassTrace.TraceWarning("LoadAllTrunks", "{0}", ex.Message);
                _errorsOnLoadingConfiguration = true;
                return false;
            }
            catch (Exception ex)
            {
                ClassTrace.TraceError("LoadAllTrunks", "Failed: {0}", ex.Message);
                _errorsOnLoadingConfiguration = true;
                return false;
            }
        }

        /// <summary>
        /// Fetches only the port IDs and queues each one; MarkTrunkForReload arms the debounce
        /// timer for the reload pass.
        /// </summary>
        private bool MarkAllTrunksForReload(IppbxServerFacade serverFacade)
        {
            try
            {
                ICollection<int> portIds = serverFacade.GetAllPortIds();
                foreach (var portId in portIds)
                {
                    MarkTrunkForReload(portId);
                }

                return true;
            }
            catch (STimeoutException ex)
            {
                ClassTrace.TraceWarning("LoadAllTrunks", "{0}", ex.Message);
                _errorsOnLoadingConfiguration = true;
                return false;
            }
            catch (Exception ex)
            {
                ClassTrace.TraceError("LoadAllTrunks", "Failed: {0}", ex.Message);
                _errorsOnLoadingConfiguration = true;
                return false;
            }
        }

        /// <summary>
        /// Merges the server's users into userList without removing cached users that are missing
        /// from the result.
        /// </summary>
        private bool LoadAllUsers(IppbxServerFacade serverFacade)
        {
            try
            {
                TUserEnum.TUserEntry[] tempUserList = serverFacade.GetAllUsers();
                List<TeamsDirectRoutingUserInfo> teamsDirectRoutingUsers =
                    serverFacade.GetTeamsDirectRoutingUsers();
                // The Teams direct-routing map is rebuilt before any user is added, because
                // addTUserEntry reads it.
                teamsDirectRoutingUser.Clear();
                foreach (var t in teamsDirectRoutingUsers)
                {
                    teamsDirectRoutingUser[t.UserId] = t;
                }
                // Each user is added or updated in place through addTUserEntry.
                foreach (TUserEnum.TUserEntry tempUserEntry in tempUserList)
                {
                    addTUserEntry(tempUserEntry);
                }
                return true;
            }
            catch (STimeoutException ex)
            {
                ClassTrace.TraceWarning("LoadAllUsers", "{0}", ex.Message);
                _errorsOnLoadingConfiguration = true;
                return false;
            }
            catch (Exception ex)
            {
                ClassTrace.TraceError("LoadAllUsers", "Failed: {0}", ex.Message);
                _errorsOnLoadingConfiguration = true;
                return false;
            }
        }

        /// <summary>
        /// The new map replaces the old one. Two entries with the same UserId make the constructor
        /// throw, which counts as a failed load.
        /// </summary>
        private bool LoadAllMessageCounts(IppbxServerFacade serverFacade)
        {
            try
            {
                messageCountList = new ConcurrentDictionary<int, NumMessages>(serverFacade.GetAllMessageCounts().Select(x => new KeyValuePair<int, NumMessages>(x.UserId, x)));
                return true;
            }
            catch (STimeoutException ex)
            {
                ClassTrace.TraceWarning("LoadAllMessageCounts", "{0}", ex.Message);
                _errorsOnLoadingConfiguration = true;
                return false;
            }
            catch (Exception ex)
            {
                ClassTrace.TraceError("LoadAllMessageCounts", "Failed: {0}", ex.Message);
                _errorsOnLoadingConfiguration = true;
                return false;
            }
        }

        /// <summary>
        /// Fetches only the user IDs and queues each one through MarkUserForReload, which skips
        /// users reloaded in the last 30 seconds.
        /// </summary>
        private bool MarkAllUsersForReload(IppbxServerFacade serverFacade)
        {
            try
            {
                ICollection<int> userIds = serverFacade.GetAllUserIds();
                foreach (var userId in userIds)
                {
                    MarkUserForReload(userId);
                }

                ClassTrace.Trace("MarkAllUsersForReload", $"Count: {userIds.Count}");

                return true;
            }
            catch (STimeoutException ex)
            {
                ClassTrace.TraceWarning("MarkAllUsersForRelaod", "{0}", ex.Message);
                _errorsOnLoadingConfiguration = true;
                return false;
            }
            catch (Exception ex)
            {
                _errorsOnLoadingConfiguration = true;
                ClassTrace.TraceError("MarkAllUsersForRelaod", "Failed: {0}", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// The new location map is installed before the old one is emptied, so readers switch
        /// directly from the old data to the new data.
        /// </summary>
        private bool LoadAllLocations(IppbxServerFacade serverFacade)
        {
            try
            {
                ConcurrentDictionary<int, LocationEntry> swapLocationList = locationList;
                locationList = serverFacade.GetAllLocations();
                swapLocationList.Clear();

                // Asking for location ID 0 returns the default location; its real ID is kept, or 0
                // if the server returns none.
                LocationEntry locationEntry = serverFacade.GetLocationByID(0);
                if (locationEntry != null)
                {
                    defaultLocationID = locationEntry.LocationID;
                }
                else
                {
                    defaultLocationID = 0;
                }

                // The undeliverable-calls number is read for the default location just found.
                defaultUndelivCallsNumber = serverFacade.GetLocationUndeliverableCallsNumberByID(defaultLocationID);

                return true;
            }
            catch (STimeoutException ex)
            {
                ClassTrace.TraceWarning("LoadAllLocations", "{0}", ex.Message);
                _errorsOnLoadingConfiguration = true;
                return false;
            }
            catch (Exception ex)
            {
                ClassTrace.TraceError("LoadAllLocations", "Failed: {0}", ex.Message);
                _errorsOnLoadingConfiguration = true;
                return false;
            }
        }

        /// <summary>
        /// TryAdd keeps entries that are already cached: a repeated load adds missing credentials
        /// but does not replace or remove existing ones.
        /// </summary>
        private bool LoadAllSipCredentials(IppbxServerFacade serverFacade)
        {
            try
            {
                ICollection<SipCredentials> allSipCredentials = serverFacade.GetAllSipCredentials();
                foreach (var sipCred in allSipCredentials)
                {
                    // Keyed by EntryID, so a user can own several credentials.
                    sipCredentialsDict.TryAdd(sipCred.EntryID, sipCred);
                }

                return true;
            }
            catch (STimeoutException ex)
            {
                ClassTrace.TraceWarning("LoadAllSipCredentials", "{0}", ex.Message);
                _errorsOnLoadingConfiguration = true;
                return false;
            }
            catch (Exception ex)
            {
                ClassTrace.TraceError("LoadAllSipCredentials", "Failed: {0}", ex.Message);
                _errorsOnLoadingConfiguration = true;
                return false;
            }
        }

        /// <summary>
        /// Each server quota is copied onto the quota handling of its user when the user is cached,
        /// then added with TryAdd, which keeps an entry that already exists.
        /// </summary>
        private bool LoadAllQuotas(IppbxServerFacade serverFacade)
        {
            try
            {
                var quotas = serverFacade.GetAllUserFileQuotas();
                foreach (var quota in quotas)
                {
                    if (userList.TryGetValue(quota.UserId, out var userEntry))
                    {
                        // The user setting maps to the opposite quota value. Example: a user with
                        // DeleteOldRecording gets DeleteMessagesOnNewArrival on the quota; any
                        // other user setting gives DeleteOldRecording.
                        quota.VoiceMessageQuotaHandling = userEntry.VoiceMessageQuotaHandling == VoiceMessageQuotaHandling.DeleteOldRecording
                            ? VoiceMessageQuotaHandlingInfo.DeleteMessagesOnNewArrival
                            : VoiceMessageQuotaHandlingInfo.DeleteOldRecording;
                    }
                    quotaList.TryAdd(quota.UserId, quota);
                }
                return true;
            }
            catch (STimeoutException ex)
            {
                ClassTrace.TraceWarning("LoadAllQuotas", "{0}", ex.Message);
                _errorsOnLoadingConfiguration = true;
                return false;
            }
            catch (Exception ex)
            {
                ClassTrace.TraceError("LoadAllQuotas", "Failed: {0}", ex.Message);
                _errorsOnLoadingConfiguration = true;
                return false;
            }
        }

        /// <summary>
        /// AddOrModify merges each device into the cache; devices missing from the result are not
        /// removed.
        /// </summary>
        private bool LoadDcfDeviceInfo(IppbxServerFacade serverFacade)
        {
            try
            {
                ICollection<DcfDeviceInfo> dcfDeviceInfos = serverFacade.GetDcfDeviceInfos();
                foreach (var dcfDeviceInfo in dcfDeviceInfos)
                {
                    ipPbxDcfDevices.AddOrModify(dcfDeviceInfo);
                }

                return true;
            }
            catch (STimeoutException ex)
            {
                ClassTrace.TraceWarning("LoadAllSipCredentials", "{0}", ex.Message);
                _errorsOnLoadingConfiguration = true;
                return false;
            }
            catch (Exception ex)
            {
                ClassTrace.TraceError("LoadAllSipCredentials", "Failed: {0}", ex.Message);
                _errorsOnLoadingConfiguration = true;
                return false;
            }
        }

        /// <summary>
        /// Merges each software device into the cache through AddOrModify.
        /// </summary>
        private bool LoadSoftwareDeviceConfiguration(IppbxServerFacade serverFacade)
        {
            try
            {
                ICollection<UserSoftwareDevice> userSoftwareDevices = serverFacade.GetUserSoftwareDevices();
                foreach (var userSoftwareDevice in userSoftwareDevices)
                {
                    ipPbxSoftwareDevices.AddOrModify(userSoftwareDevice);
                }

                return true;
            }
            catch (STimeoutException ex)
            {
                ClassTrace.TraceWarning("LoadSoftwareDeviceConfiguration", "{0}", ex.Message);
                _errorsOnLoadingConfiguration = true;
                return false;
            }
            catch (Exception ex)
            {
                ClassTrace.TraceError("LoadSoftwareDeviceConfiguration", "Failed: {0}", ex.Message);
                _errorsOnLoadingConfiguration = true;
                return false;
            }
        }

        /// <summary>
        /// Keys are lower-cased ProfileIDs, so GetNumberProfileEntry lookups ignore case.
        /// </summary>
        private bool LoadAllNumberFormatProfiles(IppbxServerFacade serverFacade)
        {
            try
            {
                var profiles = serverFacade.GetAllNumberFormatProfiles();
                var profileCollections = new Dictionary<string, NumberProfileEntry>();
                foreach (var profile in profiles.Cast<NumberProfileEntry>().ToList())
                {
                    profileCollections[profile.ProfileID.ToLowerInvariant()] = profile;
                }
                _numberProfiles = profileCollections;
                return true;
            }
            catch (STimeoutException ex)
            {
                ClassTrace.TraceWarning("LoadAllNumberFormatProfiles", "{0}", ex.Message);
                _errorsOnLoadingConfiguration = true;
                return false;
            }
            catch (Exception ex)
            {
                ClassTrace.TraceError("LoadAllNumberFormatProfiles", "Failed: {0}", ex.Message);
                _errorsOnLoadingConfiguration = true;
                return false;
            }
        }

        /// <summary>
        /// Keys are lower-cased ProviderIDs; the new dictionary replaces the old one in one
        /// assignment.
        /// </summary>
        private bool LoadAllProviderProfiles(IppbxServerFacade serverFacade)
        {
            try
            {
                var profiles = serverFacade.GetAllProviderProfiles();
                var profileCollections = new Dictionary<string, ProviderProfileEntry>();
                foreach (var profile in profiles.Cast<ProviderProfileEntry>().ToList())
                {
                    profileCollections[profile.ProviderID.ToLowerInvariant()] = profile;
                }
                _providerProfiles = profileCollections;
                return true;
            }
            catch (STimeoutException ex)
            {
                ClassTrace.TraceWarning("LoadAllProviderProfiles", "{0}", ex.Message);
                _errorsOnLoadingConfiguration = true;
                return false;
            }
            catch (Exception ex)
            {
                ClassTrace.TraceError("LoadAllProviderProfiles", "Failed: {0}", ex.Message);
                _errorsOnLoadingConfiguration = true;
                return false;
            }
        }
        /// <summary>
        /// Updates an existing UserEntry in place or adds a new one, then applies the derived data:
        /// reload time, server transcription default, Teams number, UTC bias, empty Exchange fields
        /// made null, and the MIN map.
        /// </summary>
        private void addTUserEntry(TUserEnum.TUserEntry tUserEntry)
        {
            bool isTeamsUser = teamsDirectRoutingUser.TryGetValue(tUserEntry.m_UserID, out var directRoutingUser);
            UserEntry userEntry = null;
            // Updating in place keeps the object identity, so references obtained earlier through
            // GetUserEntry see the new data.
            if (userList.TryGetValue(tUserEntry.m_UserID, out userEntry))
            {
                userEntry.SetTransportObject(tUserEntry);
                // The reload time drives MarkUserForReload, which skips users reloaded within the
                // last 30 seconds.
                userEntry.m_LastReload = DateTime.UtcNow;
                userEntry.ServerDefaultVoiceTranscriptionEnabled = _voiceMessageServerDefaultSettings.ServerDefaultVoiceTranscriptionEnabled;
                userEntry.IsTeamsDirectRoutingUser = isTeamsUser;
                userEntry.TeamsPublicNumber = isTeamsUser ? directRoutingUser.Number : null;
            }
            else
            {
                userEntry = new UserEntry(tUserEntry);
                userList.TryAdd(tUserEntry.m_UserID, userEntry);
                userEntry.m_LastReload = DateTime.UtcNow;
                userEntry.ServerDefaultVoiceTranscriptionEnabled = _voiceMessageServerDefaultSettings.ServerDefaultVoiceTranscriptionEnabled;
                userEntry.IsTeamsDirectRoutingUser = isTeamsUser;
                userEntry.TeamsPublicNumber = isTeamsUser ? directRoutingUser.Number : null;
            }

            // The UTC bias is set only when the user's location is cached; otherwise the previous
            // bias stays.
            LocationEntry locationEntry;
            if (locationList.TryGetValue(userEntry.LocationID, out locationEntry))
            {
                userEntry.SetUTCBias(locationEntry);
            }

            // Empty Exchange values are stored as null so that they cannot be told apart from
            // values that were never set.
            if (string.IsNullOrEmpty(userEntry.ExchangeMailbox))
            {
                userEntry.SetExchangeMailboxNull();
            }

            if (string.IsNullOrEmpty(userEntry.ExchangeMailboxID))
            {
                userEntry.SetExchangeMailboxIDNull();
            }

            // The user's MIN entries are removed first and added again only when mobile extension
            // is enabled, so switching it off drops all of the user's MINs. A MIN owned by another
            // user is overwritten.
            removeMobileEntries(tUserEntry.m_UserID);
            if (userEntry.MobileExtensionEnabled)
            {
                foreach (MobileIdentificationNumberEntry min in userList[tUserEntry.m_UserID].MobileIdentificationNumberEntryCollection)
                {
                    mobileIdentificationNumberMap[min.MIN] = min;
                }

            }
        }

        /// <summary>
        /// Removes all mobile entires from UserID before merging mobileidentificationnumberentries from userid
        /// </summary>
        /// <param name="userID">the user</param>
        private void removeMobileEntries(int userID)
        {
            // Collects the keys first and removes them afterwards. Example: user 4 with MINs "111"
            // and "222" leaves neither in the map.
            List<string> minStrings = mobileIdentificationNumberMap.Values.Where((min) => min.UserID == userID).Select(entry => entry.MIN).ToList();
            foreach (var minString in minStrings)
            {
                mobileIdentificationNumberMap.TryRemove(minString, out var mobileIdentificationNumberEntry);

            }
        }

        /// <summary>
        /// Falls back to recently deleted users, which keeps entries reachable for a while after a
        /// delete notification.
        /// </summary>
        private UserEntry getUserEntry(int userID)
        {
            UserEntry userEntry;

            if (userList.TryGetValue(userID, out userEntry))
            {
                return userEntry;
            }

            if (deletedUserList.TryGetValue(userID, out userEntry))
            {
                return userEntry;
            }

            throw new SSystemException("User Not Found");
        }

        /// <summary>
        /// Throws SSystemException for an unknown trunk.
        /// </summary>
        private PortEntry getTrunkEntry(int trunkID)
        {
            PortEntry trunkEntry = null;

            if (trunkList.TryGetValue(trunkID, out trunkEntry))
            {
                return trunkEntry;
            }

            throw new SSystemException("Trunk Not Found");
        }

        private LocationEntry getLocationEntry(int locationID)
        {
            LocationEntry locationEntry = null;

            if (locationList.TryGetValue(locationID, out locationEntry))
            {
                return locationEntry;
            }

            throw new SSystemException("Location Not Found");
        }

        /// <summary>
        /// 0 when the queue was never created.
        /// </summary>
        public int GetMarkedForUpdateCount()
        {
            if (usersMarkedForReload == null)
            {
                return 0;
            }

            return usersMarkedForReload.Count;
        }

        public int GetTrunksForUpdateCount()
        {
            if (trunksMarkedForReload == null)
            {
                return 0;
            }

            return trunksMarkedForReload.Count;
        }

        /// <summary>
        /// Marks one user for reload
        /// </summary>
        public void MarkUserForReload(int userID)
        {
            // Rejects IDs of 0 or below. A cached user reloaded less than 30 seconds ago is
            // skipped; example: reloaded 12 s ago is skipped, 45 s ago is queued. New IDs arm the
            // debounce timer.
            ClassTrace.TraceInfo("MarkUserForReload", $"(UserId: {userID})");
            if (userID <= 0)
            {
                ClassTrace.TraceError("MarkUserForReload", "({0}) UserID is invalid", userID);
                return;
            }

            UserEntry entry;
            if (userList.TryGetValue(userID, out entry))
                ClassTrace.Trace("MarkUserForReload", $"({userID} Last updated {entry.SecondsSinceLastReload} ago. Skipped {entry.SecondsSinceLastReload < 30})"); //no reload within 30 s on events
            else
                ClassTrace.Trace("MarkUserForReload", $"({userID})");

            if (entry != null && entry.SecondsSinceLastReload < 30)
                return;
            if (usersMarkedForReload == null)
            {
                usersMarkedForReload = new List<int>(200);
            }

            // Duplicates are ignored, so a user already waiting does not restart the timer.
            if (!usersMarkedForReload.Contains(userID))
            {
                usersMarkedForReload.Add(userID);
                startReloadMarkedItems();
            }
        }

        /// <summary>
        /// Marks one trunk for reload
        /// </summary>
        public void MarkTrunkForReload(int trunkID)
        {
            // Rejects IDs of 0 or below, lazily creates the queue, queues each trunk once and arms
            // the debounce timer.
            if (trunkID <= 0)
            {
                ClassTrace.TraceError("MarkTrunkForReload", "({0}) TrunkID is invalid", trunkID);
                return;
            }

            if (trunksMarkedForReload == null)
            {
                trunksMarkedForReload = new List<int>(30);
            }

            if (!trunksMarkedForReload.Contains(trunkID))
            {
                trunksMarkedForReload.Add(trunkID);
                startReloadMarkedItems();
            }
        }

        /// <summary>
        /// Marks one location for reload
        /// </summary>
        public void MarkLocationForReload(int locationID)
        {
            // Same rules as MarkTrunkForReload, for locations.
            if (locationID <= 0)
            {
                ClassTrace.TraceError("MarkLocationForReload", "({0}) LocationID is invalid", locationID);
                return;
            }

            if (locationsMarkedForReload == null)
            {
                locationsMarkedForReload = new List<int>(30);
            }

            if (!locationsMarkedForReload.Contains(locationID))
            {
                locationsMarkedForReload.Add(locationID);
                startReloadMarkedItems();
            }
        }

        /// <summary>
        /// One reload pass on the reload thread. It returns true when no users or trunks were
        /// re-queued during the pass; reloadLoop then resets its wait event. False leaves any
        /// pending signal in place so queued work is picked up soon.
        /// </summary>
        private bool reloadAllMarkedItems()
        {
            // The earlier error state is remembered so that the load confirmation is sent at the
            // end only when a previous load had reported errors.
            bool errorsOnLoadingWasSet = _errorsOnLoadingConfiguration;
            _errorsOnLoadingConfiguration = false;
            ClassTrace.TraceInfo("ReloadAllMarkedItems", $"( Users: {usersMarkedForReload.Count}, Trunks: {trunksMarkedForReload.Count}, _reloadAllLocations:" +
                $"{_reloadAllLocations}, _reloadAllGroups:{_reloadAllGroups}, " +
                $"_reloadAllSipCredentials:{_reloadAllSipCredentials}, _reloadRelations:{_reloadRelations}, _reloadAllDcfDeviceInfo:{_reloadAllDcfDeviceInfo}, _reloadAllSoftwareDevices: {_reloadAllSoftwareDevices}," +
                $" _reloadAllNtAccounts:{_reloadAllNtAccounts}, _reloadAllQuotas {_reloadAllQuotas})");

            // Deleted users are kept at least one minute after the latest deletion; after that
            // their message counts are dropped and the list is emptied.
            if ((DateTime.Now.Subtract(lastDeletedUser).TotalMinutes) > 1)
            {
                deletedUserList.Keys.ToList().ForEach(x => messageCountList.TryRemove(x, out var _));
                deletedUserList.Clear();
            }

            IppbxServerFacade serverFacade = libManager.GetIppbxServerFacade();
            serverFacade.Timeout = 20000; //20s to support loading all users for large sites.
            // Licensing is initialised on every pass.
            InitLicensing(serverFacade);

            // When a whole-store load of locations, users or trunks is pending it is retried
            // first. On failure the pass confirms the error state, raises a Reload event and ends
            // early; queued IDs stay for a later pass.
            if (_reloadAllLocations || _reloadAllUsers || _reloadAllTrunks)
            {
                ClassTrace.Trace("ReloadAllMarkedItems", $"(_reloadAllLocations:{_reloadAllLocations}, _reloadAllUsers: {_reloadAllUsers}, _reloadAllTrunks: {_reloadAllTrunks})");
                if (!LoadAllLocationUsersAndTrunks(serverFacade))
                {
                    serverFacade.SetConfigurationLoadConfirmation("IpPbxSrv", !_errorsOnLoadingConfiguration);
                    OnChangeReceived?.Invoke(this, new CallbackEventArgs(SubscriptionType.Reload, -1));
                    return true;
                }
            }

            if (usersMarkedForReload == null)
            {
                usersMarkedForReload = new List<int>();
            }

            // Each queue is swapped for an empty one, so IDs marked while this pass runs,
            // including retries after timeouts, go to the next pass.
            var userReload = usersMarkedForReload;
            usersMarkedForReload = new List<int>();
            List<int> trunkReload = trunksMarkedForReload;
            trunksMarkedForReload = new List<int>();
            List<int> locationReload = locationsMarkedForReload;
            locationsMarkedForReload = new List<int>();

            // Held notifications are taken out the same way and raised or returned at the end.
            List<CallbackEventArgs> notifications = reloadEventArgs;
            reloadEventArgs = new List<CallbackEventArgs>();

            int usersReloaded = 0;
            int trunksReloaded = 0;

            //Reload Locations first
            if (locationReload != null)
            {
                // Locations are reloaded before users so that users processed below take their UTC
                // bias from fresh location data.
                foreach (int locationID in locationReload)
                {
                    try
                    {
                        LocationEntry locationEntry = serverFacade.GetLocationByID(locationID);
                        if (locationEntry != null)
                        {
                            // Records whether the location was already cached before writing it;
                            // only new locations raise a created event. Existing entries are
                            // updated in place with ApplyData.
                            var exists = locationList.ContainsKey(locationID);
                            if (locationList.ContainsKey(locationID))
                            {
                                locationList[locationID].ApplyData(locationEntry);
                            }
                            else
                            {
                                locationList[locationID] = locationEntry;
                            }

                            if (!exists && OnChangeReceived != null)
                            {
                                var info = new TChangeInfo();
                                info.Created = true;
                                info.Deleted = false;
                                info.EntityID = locationID;
                                info.Changed = DateTime.UtcNow;
                                var detailedArgs = new LocationEventArgs(info, new string[0]);
                                OnChangeReceived(this, detailedArgs);
                            }
                        }
                        else
                        {
                            // The server no longer knows the location, so it is removed from the
                            // cache without an event.
                            locationList.TryRemove(locationID, out var result);
                        }
                    }
                    catch (STimeoutException)
                    {
                        // A timeout queues the location again and the pass continues; other errors
                        // are only traced and the location is not retried.
                        ClassTrace.TraceError("reloadAllMarkedItems", "Timeout while reloading location {0}", locationID);
                        MarkLocationForReload(locationID);
                        //do not break... try with other locations/users/trunks
                        //we have marked for reload in errored
                    }
                    catch (Exception ex)
                    {
                        ClassTrace.TraceError("reloadAllMarkedItems", "Error while reloading location {0}", locationID);
                        ClassTrace.TraceException(ex, true);
                    }
                }
            }

            //reload defaultLocationID if flagged
            if (defaultLocationMarkedForReload)
            {
                // The flag is cleared before the request and set again only on a timeout, so other
                // errors are not retried.
                defaultLocationMarkedForReload = false;
                try
                {
                    string defaultLocationName = string.Empty;
                    LocationEntry locationEntry = serverFacade.GetLocationByID(0);
                    if (locationEntry != null)
                    {
                        defaultLocationID = locationEntry.LocationID;
                        defaultLocationName = locationEntry.Name;
                    }
                    else
                    {
                        defaultLocationID = 0;
                    }
                    ClassTrace.TraceInfo("reloadAllMarkedItems", "New default location LocationID: {0}, Name: {1}", defaultLocationID, defaultLocationName);
                }
                catch (STimeoutException)
                {
                    ClassTrace.TraceError("reloadAllMarkedItems", "Timeout while reloading default location");
                    defaultLocationMarkedForReload = true;
                    //do not break... try with other locations/users/trunks
                    //we have marked for reload in errored
                }
                catch (Exception ex)
                {
                    ClassTrace.TraceError("reloadAllMarkedItems", "Error while reloading default location undelivery calls number");
                    ClassTrace.TraceException(ex, true);
                }
            }

            //Reload Users
            if (userReload != null)
            {
				// For each queued user, the SIP credentials, DCF devices, software devices and
				// message counts are reloaded before the entry itself; a timeout re-queues the
				// user and other errors are traced.
				foreach (int userID in userReload)
                {
                    try
                    {
                        TUserEnum.TUserEntry tempUserEntry = serverFacade.GetUserByUserID(userID);

                        // A user the server no longer knows is skipped and stays in the cache.
                        if (tempUserEntry == null)
                        {
                            ClassTrace.TraceError("reloadAllMarkedItems", "User with id {0} does not exist in database", userID);
                            continue;
                        }

                        // read user sip credentials.
                        ICollection<SipCredentials> userSipCredentials = serverFacade.GetUserSipCredentials(userID);
                        // Put it into cache.
                        foreach (var sipCred in userSipCredentials)
                        {
                            SipCredentials sipCredentials;
                            // Credentials are added or overwritten; credentials the server no
                            // longer returns for this user stay cached.
                            if (!sipCredentialsDict.TryGetValue(sipCred.EntryID, out sipCredentials))
                            {
                                sipCredentialsDict.TryAdd(sipCred.EntryID, sipCred);
                            }
                            else
                            {
                                sipCredentialsDict[sipCred.EntryID] = sipCred;
                            }
                        }
                        // read DCF device info.
                        ICollection<DcfDeviceInfo> userDcfDevices = serverFacade.GetDcfDeviceInfosByUserId(userID);
                        // Put it into cache.
                        foreach (var dcfDeviceInfo in userDcfDevices)
                        {
                            ipPbxDcfDevices.AddOrModify(dcfDeviceInfo);
                        }

						// read user software devices.
                        ICollection<UserSoftwareDevice> userSoftwareDevices = serverFacade.GetUserSoftwareDevices(userID);
                        // Put it into cache.
                        foreach (var userSoftwareDevice in userSoftwareDevices)
                        {
                            ipPbxSoftwareDevices.AddOrModify(userSoftwareDevice);
                        }

                        // A null count leaves the cached value unchanged.
                        NumMessages userMessageCount = serverFacade.GetUserMessageCounts(userID);
						if(userMessageCount != null)
						{
                            messageCountList[userID] = userMessageCount;
                        }

                        // addTUserEntry also stamps the reload time, so a MarkUserForReload within
                        // the next 30 seconds is skipped.
                        addTUserEntry(tempUserEntry);

                        ClassTrace.TraceInfo("reloadAllMarkedItems", "User Loaded {0}:{1}", userID, tempUserEntry.m_Name);

                        usersReloaded += 1;
                    }
                    catch (STimeoutException)
                    {
                        ClassTrace.TraceError("reloadAllMarkedItems", "Timeout while reloading user {0}", userID);
                        MarkUserForReload(userID);
                        //do not break... try with other locations/users/trunks
                        //we have marked for reload in errored
                    }
                    catch (Exception ex)
                    {
                        ClassTrace.TraceError("reloadAllMarkedItems", "Error while reloading user {0}", userID);
                        ClassTrace.TraceException(ex, true);
                    }
                }
            }

            //Reload Trunks
            if (trunkReload != null)
            {
                // Reloads each queued trunk. A new trunk raises "Port.created"; an existing trunk
                // raises an event only when onPortChanged recorded changed property names for it,
                // and those names are consumed here.
                foreach (int trunkID in trunkReload)
                {
                    try
                    {
                        PortEntry trunkEntry = serverFacade.GetPort(trunkID);
                        if (trunkEntry != null)
                        {
                            // Despite its name, true means the trunk was already cached before
                            // this reload.
                            bool wasCreated = trunkList.ContainsKey(trunkID);
                            trunkList[trunkID] = trunkEntry;

                            if (!wasCreated && OnChangeReceived != null)
                            {
                                var info = new TChangeInfo();
                                info.Created = true;
                                info.Deleted = false;
                                info.EntityID = trunkID;
                                info.Changed = DateTime.UtcNow;

                                OnChangeReceived(this, new PortEventArgs(info, new string[] { "Port.created" }));
                            }

                            if (wasCreated && OnChangeReceived != null)
                            {
                                var info = new TChangeInfo();
                                info.Created = false;
                                info.Deleted = false;
                                info.EntityID = trunkID;
                                info.Changed = DateTime.UtcNow;
                                SStringList names = new SStringList();

                                // The collected names become the event's property list and the
                                // entry is removed, so the next change starts with an empty list.
                                if (modifiedTrunkProperties.ContainsKey(trunkID))
                                {
                                    names = modifiedTrunkProperties[trunkID];
                                    modifiedTrunkProperties.TryRemove(trunkID, out var modifiedtrunk);
                                    OnChangeReceived(this, new PortEventArgs(info, names.ToArray()));
                                }
                            }
                        }
                        else
                        {
                            // A trunk missing on the server is removed silently; it still counts
                            // as reloaded.
                            trunkList.TryRemove(trunkID, out var result);
                        }

                        trunksReloaded += 1;
                    }
                    catch (STimeoutException)
                    {
                        ClassTrace.TraceError("reloadAllMarkedItems", "Timeout while reloading trunk {0}", trunkID);
                        MarkTrunkForReload(trunkID);
                        //do not break... try with other locations/users/trunks
                        //we have marked for reload in errored
                    }
                    catch (Exception ex)
                    {
                        ClassTrace.TraceError("reloadAllMarkedItems", "Error while reloading trunk {0}", trunkID);
                        ClassTrace.TraceException(ex, true);
                    }
                }
            }

            //reload defaultUndelivCallsNumber if flagged
            if (defaultUndelivCallsNumberMarkedForReload)
            {
                // Cleared before the request; on any error the number becomes "" and is not
                // retried until the flag is set again.
                defaultUndelivCallsNumberMarkedForReload = false;
                try
                {
                    defaultUndelivCallsNumber = serverFacade.GetLocationUndeliverableCallsNumberByID(defaultLocationID);
                    ClassTrace.TraceInfo("reloadAllMarkedItems", "New default location undelivery calls number: {0}", defaultUndelivCallsNumber);
                }
                catch (Exception ex)
                {
                    defaultUndelivCallsNumber = "";
                    ClassTrace.TraceError("reloadAllMarkedItems", "Error while reloading default location undelivery calls number");
                    ClassTrace.TraceException(ex, true);
                }
            }

            // Each failed whole-store load is retried once per pass; its flag stays set while the
            // loader keeps failing.
            if (_reloadAllNtAccounts)
            {
                _reloadAllNtAccounts = !LoadAllNtAccounts(serverFacade);
            }

            if (_reloadAllGroups)
            {
                _reloadAllGroups = !LoadAllGroups(serverFacade);
            }

            if (_reloadAllSipCredentials)
            {
                _reloadAllSipCredentials = !LoadAllSipCredentials(serverFacade);
            }

            if (_reloadAllMessageCounts)
            {
                _reloadAllMessageCounts = !LoadAllMessageCounts(serverFacade);
            }

            if (_reloadAllDcfDeviceInfo)
            {
                _reloadAllDcfDeviceInfo = !LoadDcfDeviceInfo(serverFacade);
            }

            if (_reloadAllSoftwareDevices)
            {
                _reloadAllSoftwareDevices = !LoadSoftwareDeviceConfiguration(serverFacade);
            }

            if (_reloadRelations)
            {
                _reloadRelations = !LoadSignalRelations(serverFacade);
            }

            if (_reloadAllNumberFormatProfiles)
            {
                _reloadAllNumberFormatProfiles = !LoadAllNumberFormatProfiles(serverFacade);
            }

            if (_reloadAllProviderFormatProfiles)
            {
                _reloadAllProviderFormatProfiles = !LoadAllProviderProfiles(serverFacade);
            }

            if (_reloadAllQuotas)
            {
                _reloadAllQuotas = !LoadAllQuotas(serverFacade);
            }

            if (allowedInternalsMarkedForReload)
            {
                // The flag is cleared before the attempt, so a failure here is traced but not
                // retried until a handler marks allowed internals again.
                allowedInternalsMarkedForReload = false;

                try
                {
                    var allowedInternalEntries = serverFacade.GetAllAllowedInternals(true);
                    // The map is sized for the number of cached users and built the same way as in
                    // LoadAllAllowedInternals.
                    Dictionary<int, SStringList> internalNumberMap = new Dictionary<int, SStringList>(userList.Count);

                    foreach (var internalEntry in allowedInternalEntries)
                    {
                        //if internal is not allowed it will be deleted by the server already
                        if (!internalNumberMap.ContainsKey(internalEntry.UserID.Value))
                        {
                            internalNumberMap[internalEntry.UserID.Value] = new SStringList();
                        }
                        internalNumberMap[internalEntry.UserID.Value].Add(internalEntry.Number);
                    }

                    // After replacing the map, a single AllowedInternals event with entity ID -1
                    // tells subscribers that every user may be affected.
                    this.allowedInternals = new ConcurrentDictionary<int, SStringList>(internalNumberMap);

                    if (OnChangeReceived != null)
                    {
                        OnChangeReceived(this, new CallbackEventArgs(SubscriptionType.AllowedInternals, -1));
                    }
                }
                catch (Exception ex)
                {
                    ClassTrace.TraceError("reloadAllMarkedItems", "Error while reloading allowed internals");
                    ClassTrace.TraceException(ex, true);
                }
            }

            // Feature and license data and add-on features are retried through the base class
            // loaders.
            if (_featureAndLicenseMarkedForReload)
            {
                _featureAndLicenseMarkedForReload = !LoadLicenseAndFeatures(serverFacade);
            }

            if (_addOnFeaturesMarkedForReload)
            {
                _addOnFeaturesMarkedForReload = !LoadAddOnFeatures(serverFacade);
            }

            // Reports the outcome of this pass only when an earlier load had errors.
            if (errorsOnLoadingWasSet)
            {
                serverFacade.SetConfigurationLoadConfirmation("IpPbxSrv", !_errorsOnLoadingConfiguration);
            }

            // Releases the facade after the pass.
            serverFacade.FreeForReuse();

            // Held notifications are raised only when no users or trunks were re-queued, so
            // subscribers see them after the data they refer to has been reloaded.
            if ((usersMarkedForReload.Count == 0) && (trunksMarkedForReload.Count == 0))
            {
                if (OnChangeReceived != null)
                {
                    foreach (var eventArg in notifications)
                    {
                        OnChangeReceived(this, eventArg);
                    }
                }
                if (ClassTrace.TraceSwitch.Level == TraceLevel.Verbose)
                {
                    ClassTrace.TraceVerbose("reloadAllMarkedItems", "Done:");
                    STrace.WriteBlock(ClassTrace, TraceLevel.Verbose, Verbose());
                }
                return true;
            }
            else
            {
                // Otherwise they go back into reloadEventArgs, after any added during this pass,
                // and wait for the next pass.
                reloadEventArgs.AddRange(notifications);
                return false;
            }
        }

        /// <summary>
        /// Deletes remove the user and its related data, creates or unknown users are queued for
        /// reload, and other changes patch the cached entry in place; each path can raise
        /// OnChangeReceived.
        /// </summary>
        private void onStaticUserChanged(UserStaticSubscription sender, UserStaticEventArgs args)
        {
            // if user removed => remove from cache
            if (args.Deleted)
            {
                // A deletion changes the allowed internals of other users, so they are marked for
                // reload and the timer is armed.
                UserEntry userEntry;
                allowedInternalsMarkedForReload = true;
                startReloadMarkedItems();
                bool modified = false;
                // The removed entry is kept in deletedUserList, and its SIP credentials, DCF
                // devices and software devices are removed with it.
                if (userList.TryRemove(args.EntryID, out userEntry))
                {
                    modified = true;
                    lastDeletedUser = DateTime.Now;
                    deletedUserList.TryAdd(args.EntryID, userEntry);

                    // remove user sip accounts
                    IEnumerable<SipCredentials> userSipCredentials =
                        sipCredentialsDict.Values.Where(s => s.UserID.Equals(userEntry.UserID));
                    foreach (var sipCred in userSipCredentials)
                    {
                        SipCredentials notUsed;
                        sipCredentialsDict.TryRemove(sipCred.EntryID, out notUsed);
                    }

                    // remove user dcf devices
                    ipPbxDcfDevices.RemoveAllDcfDevicesOfUser(userEntry.UserID);

                    // remove user software devices
                    ipPbxSoftwareDevices.RemoveUser(userEntry.UserID);
                }

                // A change to the signalling relations counts as a modification even when the user
                // was not cached.
                if (signallingInfo != null)
                {
                    modified |= signallingInfo.OnRemovedUser(args.EntryID);
                }

                //Remove Mobile Entries
                removeMobileEntries(args.EntryID);

                //Remove NTAccountEntry
                ntAccountMap.TryRemove(args.EntryID, out var entry);

                // The event is raised only if something was actually removed.
                if (modified && OnChangeReceived != null)
                {
                    OnChangeReceived(this, args);
                    return;
                }
            }
            else if ((args.Created || !userList.ContainsKey(args.EntryID)) && AddNewItems)
            {
                // Only new users or users missing from the cache get here, and only with
                // AddNewItems. The event is held until the reload pass has loaded the user.
                allowedInternalsMarkedForReload = true;
                // reload the user
                if (!usersMarkedForReload.Contains(args.EntryID))
                {
                    usersMarkedForReload.Add(args.EntryID);
                    startReloadMarkedItems(args);
                }
            }
            else if (userList.ContainsKey(args.EntryID))
            {
                // The changed values are copied onto the cached entry. A changed location updates
                // the UTC bias when the new location is cached.
                UserEntry userEntry = userList[args.EntryID];
                CallbackEventArgs.ApplyPropertyValues(userEntry, args.StaticUserConfig);

                LocationEntry locationEntry;
                if (userEntry.LocationIDChanged && locationList.TryGetValue(userEntry.LocationID, out locationEntry))
                {
                    userEntry.SetUTCBias(locationEntry);
                }

                // When the user's quota handling changed, the cached quota is switched to the
                // opposite value, as in LoadAllQuotas.
                UserFileQuotaInfo queueItem;
                if (userEntry.VoiceMessageQuotaHandlingChanged && quotaList.TryGetValue(userEntry.UserID, out queueItem))
                {
                    queueItem.VoiceMessageQuotaHandling = userEntry.VoiceMessageQuotaHandling == VoiceMessageQuotaHandling.DeleteOldRecording
                        ? VoiceMessageQuotaHandlingInfo.DeleteMessagesOnNewArrival : VoiceMessageQuotaHandlingInfo.DeleteOldRecording;
                    ClassTrace.Trace("OnUserStaticChanged", $"VoiceMessageQuotaHandling has new value: {queueItem.VoiceMessageQuotaHandling}");
                }

                if (OnChangeReceived != null)
                {
                    OnChangeReceived(this, args);
                }
            }
        }

        /// <summary>
        /// Creates and deletes are ignored; only cached users are patched, and only those changes
        /// raise an event.
        /// </summary>
        private void onUserMediaChanged(UserMediaSubscription sender, UserMediaEventArgs args)
        {
            if (args.Deleted || args.Created)
            {
                return;
            }
            if (userList.ContainsKey(args.EntryID))
            {
                UserEntry userEntry = userList[args.EntryID];
                CallbackEventArgs.ApplyPropertyValues(userEntry, args.UserMedicConfig);

                if (OnChangeReceived != null)
                {
                    OnChangeReceived(this, args);
                }
            }
        }

        /// <summary>
        /// Patches forwarding settings of cached users and then derives summary flags on the
        /// arguments before they are raised.
        /// </summary>
        private void onForwardingChanged(ForwardingSubscription sender, ForwardingEventArgs args)
        {
            if (args.Deleted || args.Created)
            {
                return;
            }
            if (userList.ContainsKey(args.EntryID))
            {
                UserEntry userEntry = userList[args.EntryID];
                // The changed flags are reset first, so after ApplyPropertyValues they reflect
                // only this event.
                userEntry.ResetChangedFlags();
                CallbackEventArgs.ApplyPropertyValues(userEntry, args.ForwardingConfig);
                // An empty e-mail address is stored as null.
                if (string.IsNullOrEmpty(args.ForwardingConfig.EMailAddr))
                {
                    userEntry.EMailAddr = "";
                    userEntry.SetEMailAddrNull();
                }

                // The transcription setting is cast directly from the event's numeric value.
                userEntry.VoiceTranscriptionEnabled = (VoiceTranscriptionEnabled)args.ForwardingConfig.VoiceTranscriptionEnabled;

                //Compute the args values

                args.ForwardingConfig.FwdOnBusyChanged = userEntry.FwdOnBusyChanged ||
                                                         userEntry.FwdOnBusyNumberChanged;

                // Each summary flag is true when any related field changed. Example: only the
                // no-answer timeout changed, so FwdOnNoAnswerChanged becomes true while
                // DefaultFwdChanged stays false.
                args.ForwardingConfig.FwdOnNoAnswerChanged = userEntry.FwdOnNoAnswerChanged ||
                                                             userEntry.FwdOnNoAnswerNumberChanged ||
                                                             userEntry.FwdOnNoAnswerTimeoutChanged;

                args.ForwardingConfig.DefaultFwdChanged = userEntry.DefaultFwdChanged ||
                                                          userEntry.DefaultFwdNumChanged;

                if (OnChangeReceived != null)
                {
                    OnChangeReceived(this, args);
                }
            }
        }

        /// <summary>
        /// Same pattern as onUserMediaChanged for the Meu configuration.
        /// </summary>
        private void onUserMeuConfigChanged(UserMeuSubscription sender, UserMeuEventArgs args)
        {
            if (args.Deleted || args.Created)
            {
                return;
            }
            if (userList.ContainsKey(args.EntryID))
            {
                UserEntry userEntry = userList[args.EntryID];
                CallbackEventArgs.ApplyPropertyValues(userEntry, args.UserMeuConfig);

                if (OnChangeReceived != null)
                {
                    OnChangeReceived(this, args);
                }
            }
        }

        /// <summary>
        /// Keeps the Teams map and the user entry's Teams fields in step; the event is always
        /// forwarded, even for users that are not cached.
        /// </summary>
        private void onMsTeamsDirectRoutingUserChanged(MsTeamsDirectRoutingUserSubscription sender, MsTeamsDirectRoutingUserEventArgs args)
        {
            ClassTrace.Trace("OnMsTeamsDirectRoutingUserChanged", $"UserId: {args.EntryID}, Created: {args.Created}, Deleted: {args.Deleted}, Number: {args.Data?.Number}");

            // A created notification without data still stores the entry and marks the user as not
            // being a Teams user.
            if (args.Created)
            {
                teamsDirectRoutingUser[args.EntryID] = args.Data;
                if (userList.TryGetValue(args.EntryID, out var userEntry))
                {
                    userEntry.IsTeamsDirectRoutingUser = args.Data != null;
                    userEntry.TeamsPublicNumber = args.Data != null ? args.Data.Number : string.Empty;
                }
            }

            // A deletion clears the user's Teams flag and number.
            if (args.Deleted)
            {
                teamsDirectRoutingUser.TryRemove(args.EntryID, out TeamsDirectRoutingUserInfo notUsed);
                if (userList.TryGetValue(args.EntryID, out var userEntry))
                {
                    userEntry.IsTeamsDirectRoutingUser = false;
                    userEntry.TeamsPublicNumber = string.Empty;
                }
            }

            // Modifications that are neither created nor deleted change nothing here and are only
            // forwarded.
            OnChangeReceived?.Invoke(this, args);
        }

        /// <summary>
        /// Same pattern for the Meu client configuration.
        /// </summary>
        private void onUserMeuClientConfigChanged(UserMeuClientSubscription sender, UserMeuClientEventArgs args)
        {
            if (args.Deleted || args.Created)
            {
                return;
            }
            if (userList.ContainsKey(args.EntryID))
            {
                UserEntry userEntry = userList[args.EntryID];
                CallbackEventArgs.ApplyPropertyValues(userEntry, args.UserMeuClientConfig);

                if (OnChangeReceived != null)
                {
                    OnChangeReceived(this, args);
                }
            }
        }

        /// <summary>
        /// Same pattern for remote inquiry settings.
        /// </summary>
        private void onUserRIChanged(UserRemoteInquirySubscription sender, UserRemoteInquiryEventArgs args)
        {
            if (args.Deleted || args.Created)
            {
                return;
            }
            if (userList.ContainsKey(args.EntryID))
            {
                UserEntry userEntry = userList[args.EntryID];
                CallbackEventArgs.ApplyPropertyValues(userEntry, args.UserRemoteInquiryConfig);

                if (OnChangeReceived != null)
                {
                    OnChangeReceived(this, args);
                }
            }
        }

        /// <summary>
        /// Deletion removes the specific device; creation and modification go through AddOrModify;
        /// other values of DataModification change nothing.
        /// </summary>
        private void OnDcfDeviceConfigurationChanged(DcfDeviceConfigurationSubscription sender, DcfDeviceConfigurationEventArgs args)
        {
            if (args.DataModification == DataModification.Deleted)
            {
                ipPbxDcfDevices.RemoveSpecificDcfDevice(args.DcfDeviceConfiguration);
            }
            else if (args.DataModification == DataModification.Created || args.DataModification == DataModification.Modified)
            {
                ipPbxDcfDevices.AddOrModify(args.DcfDeviceConfiguration);
            }

            // Forwarded only under NotifyAllChanges.
            if (OnChangeReceived != null && NotifyAllChanges)
            {
                OnChangeReceived(this, args);
            }
        }

        /// <summary>
        /// Deletions leave the cached devices unchanged; any other firmware change is applied to
        /// the devices.
        /// </summary>
        private void OnDcfFirmwareChanged(DcfFirmwareSubscription sender, DcfFirmwareEventArgs args)
        {
            if (!args.Deleted)
            {
                ipPbxDcfDevices.ApplyConfiguredFirmware(args.Firmware);
            }

            if (OnChangeReceived != null && NotifyAllChanges)
            {
                OnChangeReceived(this, args);
            }
        }

        /// <summary>
        /// Stores the new URI, which GetConfiguredDevicesOfUser uses from then on; no event is
        /// raised.
        /// </summary>
        private void OnProvisioningSettingsChanged(ProvisioningSettingsSubscription sender, ProvisioningSettingsEventArgs args)
        {
            ClassTrace.TraceVerbose(nameof(OnProvisioningSettingsChanged), "Received new provisioning Url: " + args.ProvisioningSettings.ProvisioningUrl, string.Empty);
            ProvisioningUri = args.ProvisioningSettings.ProvisioningUrl;
        }

        /// <summary>
        /// Forwards the notification unchanged; the cache keeps no system-phone data of its own
        /// here.
        /// </summary>
        private void onUserSystemPhoneChanged(UserSystemPhoneSubscription sender, UserSystemPhoneEventArgs args)
        {
            OnChangeReceived(this, args);
        }

        /// <summary>
        /// Applies credential changes by EntryID; AllDeleted empties the cache and loads everything
        /// again synchronously.
        /// </summary>
        private void OnUserSipCredentialsChanged(UserSipCredentialsSubscription sender, UserSipCredentialsEventArgs args)
        {
            switch (args.DataModification)
            {
                // Created adds or replaces, so a repeated notification is harmless.
                case DataModification.Created:
                    SipCredentials cachedSipCredentials;
                    if (sipCredentialsDict.TryGetValue(args.EntryID, out cachedSipCredentials))
                    {
                        sipCredentialsDict[args.EntryID] = args.UserSipCredentials;
                    }
                    else
                    {
                        sipCredentialsDict.TryAdd(args.EntryID, args.UserSipCredentials);
                    }

                    break;
                case DataModification.Deleted:
                    SipCredentials cachedSipCredentialToDelete;
                    if (sipCredentialsDict.TryGetValue(args.EntryID, out cachedSipCredentialToDelete))
                    {
                        SipCredentials notUsed;
                        sipCredentialsDict.TryRemove(args.EntryID, out notUsed);
                    }

                    break;
                // Modified is ignored for credentials that are not cached.
                case DataModification.Modified:
                    SipCredentials cachedSipCredentialToModify;
                    if (sipCredentialsDict.TryGetValue(args.EntryID, out cachedSipCredentialToModify))
                    {
                        sipCredentialsDict[args.EntryID] = args.UserSipCredentials;
                    }

                    break;
                // The full reload runs on the notification thread with a 20 s timeout; an
                // exception from the facade is not caught in this handler.
                case DataModification.AllDeleted:
                    sipCredentialsDict.Clear();
                    IppbxServerFacade serverFacade = libManager.GetIppbxServerFacade();
                    serverFacade.Timeout = 20000;//20s to support loading all users for large sites.
                    ICollection<SipCredentials> allSipCredentials = serverFacade.GetAllSipCredentials();
                    foreach (var sipCred in allSipCredentials)
                    {
                        sipCredentialsDict.TryAdd(sipCred.EntryID, sipCred);
                    }
                    break;
            }

            if (OnChangeReceived != null && NotifyAllChanges)
            {
                OnChangeReceived(this, args);
            }
        }

        /// <summary>
        /// Creates and deletes are ignored.
        /// </summary>
        private void onUserMessageCounterChanged(UserMessageCountSubscription sender, UserMessageCountEventArgs args)
        {
            if (args.Deleted || args.Created) 
            {
                return;
            }
            
            // handle voicemail specific changes
            // have to be notified separately because could be received from GW & Usersoftclient simultaneously
            if (args.MessageCount.VoiceMailChanged && userList.ContainsKey(args.EntryID))
            {
                UserEntry userEntry = userList[args.EntryID];
                userEntry.NewVoicemail = args.MessageCount.NumMessages.NewVoicemails;
                OnChangeReceived?.Invoke(this, new VoicemailCounterEventArgs(
                    new TChangeInfo()
                    {
                        Changed = args.ChangedAt.DateTime, Created = args.Created, DataModification = args.DataModification, Deleted = args.Deleted, EntityID = args.EntryID
                    }, new TVoicemailCounter() {NewVoicemail = args.MessageCount.NumMessages.NewVoicemails, UserID = args.MessageCount.NumMessages.UserId}));
            }
            
            // handle general changes
            NumMessages messageCount;
            // An existing count object is updated field by field, so references held elsewhere see
            // the new numbers.
            if (messageCountList.TryGetValue(args.EntryID, out messageCount))
            {
                messageCount.NewIncoming = args.MessageCount.NumMessages.NewIncoming;
                messageCount.TotalIncoming = args.MessageCount.NumMessages.TotalIncoming;
                messageCount.NewVoicemails = args.MessageCount.NumMessages.NewVoicemails;
                messageCount.NewVoiceMessages = args.MessageCount.NumMessages.NewVoiceMessages;
                messageCount.VoiceMessages = args.MessageCount.NumMessages.VoiceMessages;
                messageCount.Outgoing = args.MessageCount.NumMessages.Outgoing;
                // Group counts are copied into a new dictionary keyed by GroupId.
                messageCount.Groups = args.MessageCount.NumMessages.Groups.Values.Select(x => new NumGroupMessages()
                {
                    GroupId = x.GroupId,
                    New = x.New,
                    Total = x.Total,
                }).ToDictionary(x => x.GroupId);
            }
            else
            {
                // A new entry is keyed by the UserId inside the payload, while the lookup above
                // used EntryID.
                messageCountList[args.MessageCount.NumMessages.UserId] =
                    new NumMessages()
                    {
                        NewIncoming = args.MessageCount.NumMessages.NewIncoming,
                        TotalIncoming = args.MessageCount.NumMessages.TotalIncoming,
                        NewVoicemails = args.MessageCount.NumMessages.NewVoicemails,
                        NewVoiceMessages = args.MessageCount.NumMessages.NewVoiceMessages,
                        VoiceMessages = args.MessageCount.NumMessages.VoiceMessages,
                        Outgoing = args.MessageCount.NumMessages.Outgoing,
                        UserId = args.MessageCount.NumMessages.UserId,
                        Groups = args.MessageCount.NumMessages.Groups.Values.Select(x => new NumGroupMessages()
                        {
                            GroupId = x.GroupId,
                            New = x.New,
                            Total = x.Total,
                        }).ToDictionary(x => x.GroupId)
                    };
            }
        
            // The general event is raised after the voicemail-specific one.
            OnChangeReceived?.Invoke(this, args);
        }

        /// <summary>
        /// Every internal-number change marks allowed internals for reload; the in-place patch runs
        /// only when the change names a user that is cached.
        /// </summary>
        private void onInternalNumberChanged(InternalNumberSubscription sender, InternalNumberEventArgs args)
        {
            allowedInternalsMarkedForReload = true;
            startReloadMarkedItems();

            // Changes without a UserID only trigger the allowed-internals reload.
            if (args.InternalNumberConfig.UserID.HasValue)
            {
                int userID = args.InternalNumberConfig.UserID.Value;
                UserEntry userEntry = null;

                if (!userList.TryGetValue(userID, out userEntry))
                    return;

                if (userEntry == null)
                    return;

                if (args.Deleted)
                {
                    // Deletion works on a copy of the collection and installs it with
                    // SetInternalNumberEntryCollection, so code iterating the old collection is
                    // not disturbed.
                    var internalNumberEntryCollection = new InternalNumberEntryCollection(userEntry.InternalNumberEntryCollection);
                    InternalNumberEntry internalNumberEntry = null;

                    if (internalNumberEntryCollection.ContainsObjectByPrimaryKey(args.EntryID))
                    {
                        internalNumberEntry = internalNumberEntryCollection.GetObjectByPrimaryKey(args.EntryID);
                    }

                    if (internalNumberEntry != null)
                    {
                        internalNumberEntryCollection.Remove(internalNumberEntry);
                        userEntry.SetInternalNumberEntryCollection(internalNumberEntryCollection);

                        if (OnChangeReceived != null)
                        {
                            // The user-level event is raised only if the transformation names a
                            // user that is still cached.
                            CallbackEventArgs userArgs = args.GetUserTransformation();
                            if (userArgs != null && userList.ContainsKey(userArgs.EntryID))
                                OnChangeReceived(this, userArgs);
                        }
                    }

                    return;
                }
                if (args.Created)
                {
                    // Creation builds a new entry in a copy of the collection; the primary key is
                    // set explicitly and marked as not null.
                    var internalNumberEntryCollection = new InternalNumberEntryCollection(userEntry.InternalNumberEntryCollection);
                    InternalNumberEntry internalNumberEntry = new InternalNumberEntry();
                    internalNumberEntry.ApplyChanges(args.InternalNumberConfig);
                    internalNumberEntry.m_TInternalNumberEntry.m_InternalNumberID = args.InternalNumberConfig.InternalNumberID;
                    internalNumberEntry.m_TInternalNumberEntry.m_InternalNumberID_Is_Null = false;
                    internalNumberEntryCollection.Add(internalNumberEntry);
                    userEntry.SetInternalNumberEntryCollection(internalNumberEntryCollection);

                    if (OnChangeReceived != null)
                    {
                        CallbackEventArgs userArgs = args.GetUserTransformation();
                        if (userArgs != null && userList.ContainsKey(userArgs.EntryID))
                            OnChangeReceived(this, userArgs);
                    }

                    return;
                }

                // Modifications change the cached entry in place, without a copy.
                InternalNumberEntry changedInternalNumberEntry = null;
                if (userEntry.InternalNumberEntryCollection.ContainsObjectByPrimaryKey(args.InternalNumberConfig.InternalNumberID))
                {
                    changedInternalNumberEntry = userEntry.InternalNumberEntryCollection.GetObjectByPrimaryKey(args.InternalNumberConfig.InternalNumberID);
                }

                if (changedInternalNumberEntry != null)
                {
                    changedInternalNumberEntry.ApplyChanges(args.InternalNumberConfig);

                    if (OnChangeReceived != null)
                    {
                        CallbackEventArgs userArgs = args.GetUserTransformation();
                        if (userArgs != null && userList.ContainsKey(userArgs.EntryID))
                            OnChangeReceived(this, userArgs);
                    }
                }
                return;
            }
        }

        /// <summary>
        /// Parallel-call entries are patched on cached users; uncached users are ignored. As with
        /// internal numbers, deletes and creates replace the collection with a modified copy.
        /// </summary>
        private void onParallelCallChanged(object sender, ParallelCallEventArgs args)
        {
            int userID = args.ParallelCallConfig.UserID;
            UserEntry userEntry = null;
            if (userList.ContainsKey(userID))
                userEntry = userList[userID];

            if (userEntry == null)
                return;

            if (args.Deleted)
            {
                // A missing entry means nothing is removed and no event is raised.
                var parallelCallEntryCollection = new ParallelCallEntryCollection(userEntry.ParallelCallEntryCollection);
                ParallelCallEntry parallelCallEntry = null;
                if (parallelCallEntryCollection.ContainsObjectByPrimaryKey(args.EntryID))
                {
                    parallelCallEntry = parallelCallEntryCollection.GetObjectByPrimaryKey(args.EntryID);
                }

                if (parallelCallEntry != null)
                {
                    parallelCallEntryCollection.Remove(parallelCallEntry);
                    userEntry.SetParallelCallEntryCollection(parallelCallEntryCollection);

                    if (OnChangeReceived != null)
                    {
                        CallbackEventArgs userArgs = args.GetUserTransformation();
                        if (userArgs != null)
                            OnChangeReceived(this, userArgs);
                    }
                }

                return;
            }
            // The new entry's EntryID is set explicitly and marked as not null before it is added
            // to the copy.
            if (args.Created)
            {
                var pc = new ParallelCallEntry();
                var parallelCallEntryCollection = new ParallelCallEntryCollection(userEntry.ParallelCallEntryCollection);
                CallbackEventArgs.ApplyPropertyValues(pc, args.ParallelCallConfig);
                pc.m_TParallelCallEntry.m_EntryID = args.ParallelCallConfig.EntryID;
                pc.m_TParallelCallEntry.m_EntryID_Is_Null = false;
                parallelCallEntryCollection.Add(pc);
                userEntry.SetParallelCallEntryCollection(parallelCallEntryCollection);

                if (OnChangeReceived != null)
                {
                    CallbackEventArgs userArgs = args.GetUserTransformation();
                    if (userArgs != null)
                        OnChangeReceived(this, userArgs);
                }
                return;
            }

            // Modifications are applied in place when the entry exists.
            ParallelCallEntry changedInternalNumberEntry = null;
            if (userEntry.ParallelCallEntryCollection.ContainsObjectByPrimaryKey(args.EntryID))
            {
                changedInternalNumberEntry = userEntry.ParallelCallEntryCollection.GetObjectByPrimaryKey(args.EntryID);
            }

            if (changedInternalNumberEntry != null)
            {
                CallbackEventArgs.ApplyPropertyValues(changedInternalNumberEntry, args.ParallelCallConfig);

                if (OnChangeReceived != null)
                {
                    CallbackEventArgs userArgs = args.GetUserTransformation();
                    if (userArgs != null)
                        OnChangeReceived(this, userArgs);
                }
            }
        }

        /// <summary>
        /// Removes, creates or updates the cached GroupEntry from the group configuration.
        /// </summary>
        private void onGroupConfigChanged(object sender, GroupEventArgs args)
        {
            int groupId = args.GroupConfig.GroupID;
            GroupEntry groupEntry = null;

            if (groupMap.ContainsKey(groupId))
            {
                groupEntry = groupMap[groupId];
            }

            // A delete removes the group; because groupEntry was read first, the update branch
            // below still copies the values into the detached object and raises the event.
            if (args.Deleted)
            {
                GroupEntry discarded;
                groupMap.TryRemove(groupId, out discarded);
            }

            // A created group is built from the event values and stored under its GroupId,
            // replacing any cached entry.
            if (args.Created)
            {
                groupEntry = new GroupEntry
                {
                    AllowMemCalls = args.GroupConfig.AllowMemCalls,
                    CallingTimeout = args.GroupConfig.CallingTimeout,
                    CallingType = args.GroupConfig.CallingType,
                    Comment = args.GroupConfig.Comment,
                    EMailAddr = args.GroupConfig.EMailAddr,
                    GroupId = args.GroupConfig.GroupID,
                    RemoteInquiryPinHash = args.GroupConfig.RemoteInquiryPinHash,
                    InternalName = args.GroupConfig.InternalName,
                    IsEveryoneGroup = args.GroupConfig.IsEveryoneGroup,
                    LastCalledPosition = args.GroupConfig.LastCalledPosition,
                    AnnouncementFile = args.GroupConfig.AnnouncementFile,
                    MaxVoiceRecLen = args.GroupConfig.MaxVoiceRecLen,
                    Name = args.GroupConfig.Name,
                    Salt = args.GroupConfig.Salt,
                    PlayAnnouncement = args.GroupConfig.PlayAnnouncement,
                    RecordVoiceMessage = args.GroupConfig.RecordVoiceMessage,
                    RecordingCodec = args.GroupConfig.RecordingCodec,
                    RemoteInquiryEnabled = args.GroupConfig.RemoteInquiryEnabled,
                    VoiceTranscriptionEnabled = args.GroupConfig.VoiceTranscriptionEnabled,
                    LocationId = args.GroupConfig.LocationID,
                    ProfileId = args.GroupConfig.ProfileID,
                };

                // Indexer assignment adds or replaces.
                groupMap[groupEntry.GroupId] = groupEntry;

                if (OnChangeReceived != null)
                {
                    OnChangeReceived(this, args);
                }
            }
            else if (groupEntry != null)
            {
                // Every field except GroupId is copied onto the existing entry, so references to
                // it stay valid.
                groupEntry.AllowMemCalls = args.GroupConfig.AllowMemCalls;
                groupEntry.CallingTimeout = args.GroupConfig.CallingTimeout;
                groupEntry.CallingType = args.GroupConfig.CallingType;
                groupEntry.Comment = args.GroupConfig.Comment;
                groupEntry.EMailAddr = args.GroupConfig.EMailAddr;
                groupEntry.RemoteInquiryPinHash = args.GroupConfig.RemoteInquiryPinHash;
                groupEntry.InternalName = args.GroupConfig.InternalName;
                groupEntry.IsEveryoneGroup = args.GroupConfig.IsEveryoneGroup;
                groupEntry.LastCalledPosition = args.GroupConfig.LastCalledPosition;
                groupEntry.AnnouncementFile = args.GroupConfig.AnnouncementFile;
                groupEntry.MaxVoiceRecLen = args.GroupConfig.MaxVoiceRecLen;
                groupEntry.PlayAnnouncement = args.GroupConfig.PlayAnnouncement;
                groupEntry.RecordVoiceMessage = args.GroupConfig.RecordVoiceMessage;
                groupEntry.RecordingCodec = args.GroupConfig.RecordingCodec;
                groupEntry.Name = args.GroupConfig.Name;
                groupEntry.Salt = args.GroupConfig.Salt;
                groupEntry.RemoteInquiryEnabled = args.GroupConfig.RemoteInquiryEnabled;
                groupEntry.VoiceTranscriptionEnabled = args.GroupConfig.VoiceTranscriptionEnabled;
                groupEntry.LocationId = args.GroupConfig.LocationID;
                groupEntry.ProfileId = args.GroupConfig.ProfileID;

                if (OnChangeReceived != null)
                {
                    OnChangeReceived(this, args);
                }
            }
        }

        /// <summary>
        /// Updates memberships in signallingInfo; the finally block forwards the user-level event
        /// on every path, including early returns.
        /// </summary>
        private void onMembershipChanged(MembershipSubscription sender, MembershipEventArgs args)
        {
            try
            {
                allowedInternalsMarkedForReload = true;
                startReloadMarkedItems();
                // A deleted owner removes all memberships of that group or user.
                if (args.OwnerHasBeenDeleted)
                {
                    if (args.HasBeenChangedWithGroup)
                    {
                        if (signallingInfo != null)
                            signallingInfo.OnRemovedGroup(args.EntryID);
                    }
                    else if (args.HasBeenChangedWithUser)
                    {
                        if (signallingInfo != null)
                            signallingInfo.OnRemovedUser(args.EntryID);
                    }

                    return;
                }

                // Without membership data only the allowed-internals reload and the notification
                // happen.
                if (args.MembershipConfig == null)
                    return;

                if (args.Deleted)
                {
                    if (signallingInfo != null)
                        signallingInfo.OnRemoved(args.MembershipConfig);
                    return;
                }
                if (args.Created)
                {
                    if (signallingInfo != null)
                        signallingInfo.OnAdd(args.MembershipConfig);
                    return;
                }

                // Modifications update the position and the call delivery flag of an existing
                // membership.
                var mem = signallingInfo.getMembership(args.MembershipConfig.GroupID, args.MembershipConfig.UserID);

                if (mem != null)
                {
                    mem.CallDeliveryDisabled = args.MembershipConfig.CallDeliveryDisabled;
                    mem.Position = args.MembershipConfig.Position;
                }
            }
            finally
            {
                // Raised only for users that are cached.
                if (OnChangeReceived != null)
                {
                    CallbackEventArgs userArgs = args.GetUserTransformation();
                    if (userArgs != null && userList.ContainsKey(userArgs.EntryID))
                        OnChangeReceived(this, userArgs);
                }
            }
        }

        /// <summary>
        /// Deletions are forwarded only when an entry was removed; creations and changes always
        /// forward the user-level transformation.
        /// </summary>
        private void onNTAccountChanged(object sender, UserNTAccountEventArgs args)
        {
            if (args.Deleted)
            {
                UserNTAccountEntry transport;
                if(ntAccountMap.TryRemove(args.EntryID, out transport) && OnChangeReceived != null)
                {
                    OnChangeReceived(this, args);
                    return;
                }
            }
            else
            {
                //This section is appned to correctly define a NTAccount Entry transportobject and correct userid
                if (!ntAccountMap.ContainsKey(args.EntryID))
                {
                    // A new entry gets its EntryID set explicitly and marked as not null before
                    // the event values are applied.
                    UserNTAccountEntry accountMap = new UserNTAccountEntry();
                    accountMap.m_TUserNTAccountEntry.m_EntryID = args.EntryID;
                    accountMap.m_TUserNTAccountEntry.m_EntryID_Is_Null = false;
                    CallbackEventArgs.ApplyPropertyValues(accountMap, args.NTAccountConfig);
                    ntAccountMap[args.EntryID] = accountMap;
                }
                else
                {
                    CallbackEventArgs.ApplyPropertyValues(ntAccountMap[args.EntryID], args.NTAccountConfig);
                }

                // The transformed user event is passed on without a null check.
                if (OnChangeReceived != null)
                {
                    OnChangeReceived(this, args.GetUserTransformation());
                }
            }
        }

        /// <summary>
        /// A deletion removes the trunk and raises "Port.deleted" if it was cached; any other
        /// change queues the trunk and starts a pass at once.
        /// </summary>
        private void onPortHostEnabledChanged(PortHostEnabledSubscription sender, PortHostEnabledEventArgs args)
        {
            if (args.Deleted)
            {
                PortEntry ignored;
                if (trunkList.TryRemove(args.EntryID, out ignored) && OnChangeReceived != null)
                {
                    TChangeInfo info = new TChangeInfo();
                    info.Created = false;
                    info.Deleted = true;
                    info.EntityID = args.EntryID;
                    info.Changed = DateTime.UtcNow;

                    OnChangeReceived(this, new PortEventArgs(info, new string[] { "Port.deleted" }));
                }
            }
            else
            {
                // Added without arming the timer; forceReloadMarkedItems signals the loop
                // directly.
                if (!trunksMarkedForReload.Contains(args.EntryID))
                {
                    trunksMarkedForReload.Add(args.EntryID);
                }

                // Skips the 200 ms debounce.
                forceReloadMarkedItems();
            }
        }

        /// <summary>
        /// Changed property names pile up per trunk until the trunk is reloaded;
        /// reloadAllMarkedItems raises them in one PortEventArgs. Example: two events changing
        /// "Name" and then "LocationID" give one event with both names.
        /// </summary>
        private void onPortChanged(PortSubscription sender, PortEventArgs args)
        {
            if (!modifiedTrunkProperties.ContainsKey(args.EntryID))
                modifiedTrunkProperties[args.EntryID] = new SStringList();

            modifiedTrunkProperties[args.EntryID].AddRange(args.ModifiedProperties);

            // Queued once, and the timer is armed only for a new ID.
            if (!trunksMarkedForReload.Contains(args.EntryID))
            {
                trunksMarkedForReload.Add(args.EntryID);
                startReloadMarkedItems();
            }
        }

        /// <summary>
        /// Updates relations in signallingInfo and forwards the event on every path through
        /// finally.
        /// </summary>
        private void onSignalRelationChanged(object sender, SignalRelationEventArgs args)
        {
            try
            {
                if (args.Deleted)
                {
                    if (signallingInfo != null)
                        signallingInfo.OnRemovedRelation(args.EntryID);
                    return;
                }

                if (args.SignalRelationConfig == null)
                    return;

                if (args.Created)
                {
                    if (signallingInfo != null)
                        signallingInfo.OnAddRelation(args.SignalRelationConfig);
                    return;
                }

                if (signallingInfo != null)
                    signallingInfo.OnChangedRelation(args.SignalRelationConfig);
            }
            finally
            {
                // Raised even when signallingInfo is null or the configuration is missing.
                if (OnChangeReceived != null)
                {
                    OnChangeReceived(this, args);
                }
            }
        }

        /// <summary>
        /// Only the allowed internals are reloaded; the event is held until the reload pass.
        /// </summary>
        private void onSubstituteNumberChanged(SubstituteNumberSubscription sender, SubstituteNumberEventArgs args)
        {
            allowedInternalsMarkedForReload = true;
            startReloadMarkedItems(args);
        }

        /// <summary>
        /// Keeps the MIN map unique: deletes remove by MIN, and creates are stored only if the MIN
        /// is free.
        /// </summary>
        private void onMINChanged(MobileIdentificationNumberSubscription sender, MobileIdentificationNumberEventArgs args)
        {
            if (args.Deleted)
            {
                if (args.MobileIdentificationNumberConfig == null)
                {
                    ClassTrace.TraceError("onMINChanged", "{0} removed MIN is missing", args.EntryID);
                }
                else
                {
                    bool result =
                        mobileIdentificationNumberMap.TryRemove(args.MobileIdentificationNumberConfig.MIN, out var min);
                    if (result)
                    {
                        ClassTrace.TraceVerbose("onMINChanged", "{0} removed from user {1}", args.MobileIdentificationNumberConfig.MIN, args.MobileIdentificationNumberConfig.UserID);
                    }
                    else
                    {
                        ClassTrace.TraceVerbose("onMINChanged", "{0} removed from user {1} failed", args.MobileIdentificationNumberConfig.MIN, args.MobileIdentificationNumberConfig.UserID);

                    }
                }
            }
            else if (args.Created)
            {
                MobileIdentificationNumberEntry entry = new MobileIdentificationNumberEntry();
                CallbackEventArgs.ApplyPropertyValues(entry, args.MobileIdentificationNumberConfig);

                // Example: MIN "555" already belongs to user 3; a create for user 3 is ignored,
                // one for user 8 is logged as a conflict, and a free MIN is stored.
                int otherUser = GetUserIDByMIN(entry.MIN);
                if (otherUser == entry.UserID)
                {
                    ClassTrace.TraceVerbose("onMINChanged", "{0} already set to user {1}", args.MobileIdentificationNumberConfig.MIN, args.MobileIdentificationNumberConfig.UserID);
                }
                else if (otherUser == 0)
                {
                    mobileIdentificationNumberMap[args.MobileIdentificationNumberConfig.MIN] = entry;
                    ClassTrace.TraceVerbose("onMINChanged", "{0} added to user {1}", args.MobileIdentificationNumberConfig.MIN, args.MobileIdentificationNumberConfig.UserID);
                }
                else
                {
                    ClassTrace.TraceError("onMINChanged", "{0} cannot be assigned to user {1} because MIN is already assigned to user{2}.", args.MobileIdentificationNumberConfig.MIN, args.MobileIdentificationNumberConfig.UserID, otherUser);
                }
            }

            // Forwarded only under NotifyAllChanges.
            if (NotifyAllChanges && OnChangeReceived != null)
            {
                OnChangeReceived(this, args);
            }
        }

        /// <summary>
        /// Both license and add-on feature data are marked, and the event is held until they are
        /// reloaded.
        /// </summary>
        private void onLicenseChanged(CallbackSubscription sender, CallbackEventArgs args)
        {
            _featureAndLicenseMarkedForReload = true;
            _addOnFeaturesMarkedForReload = true;
            startReloadMarkedItems(args);
        }

        /// <summary>
        /// Number and provider profile changes trigger a full reload of that store with the event
        /// held; mail server changes are forwarded at once; all other types are forwarded only for
        /// cached users.
        /// </summary>
        private void onUserGenericChanged(CallbackSubscription sender, CallbackEventArgs args)
        {
            if (args.SubscriptionType == SubscriptionType.NumberProfiles)
            {
                ClassTrace.Trace("onUserGenericChanged","NumberProfiles");
                _reloadAllNumberFormatProfiles = true;
                startReloadMarkedItems(args);
            }
            else if (args.SubscriptionType == SubscriptionType.ProviderProfiles)
            {
                ClassTrace.Trace("onUserGenericChanged", "ProviderProfiles");
                _reloadAllProviderFormatProfiles = true;
                startReloadMarkedItems(args);
            }
            else if (args.SubscriptionType == SubscriptionType.IpPbxSrvMailServer)
            {
                ClassTrace.Trace("onUserGenericChanged", "IpPbxSrvMailServer");
                OnChangeReceived?.Invoke(this, args);
            }
            else if (userList.ContainsKey(args.EntryID) && OnChangeReceived != null)
            {
                OnChangeReceived(this, args);
            }
        }

        /// <summary>
        /// Writes the PSK straight into the transport fields of a cached user; uncached users are
        /// ignored without an event.
        /// </summary>
        private void onPSKChanged(object sender, UserStaticPSKEventArgs args)
        {
            if (args.Deleted)
            {
                if (userList.ContainsKey(args.EntryID))
                {
                    userList[args.EntryID].m_TUserEntry.m_PSK_S = null;
                    userList[args.EntryID].m_TUserEntry.m_PSK_S_Is_Null = true;
                    if (OnChangeReceived != null)
                    {
                        OnChangeReceived(this, args);
                    }
                }
            }
            else
            {
                if (userList.ContainsKey(args.EntryID))
                {
                    userList[args.EntryID].m_TUserEntry.m_PSK_S = args.PSK;
                    userList[args.EntryID].m_TUserEntry.m_PSK_S_Is_Null = false;
                    if (OnChangeReceived != null)
                    {
                        OnChangeReceived(this, args);
                    }
                }
            }
        }

        /// <summary>
        /// A deletion clears the controlled number, the 3pcc and system phone flags and the device
        /// fields; other changes are applied from the event.
        /// </summary>
        private void onThirdPartyCallControlChanged(CtiSubscription sender, CtiEventArgs args)
        {
            if (userList.ContainsKey(args.EntryID))
            {
                UserEntry userEntry = userList[args.EntryID];
                if (args.Deleted)
                {
                    userEntry.ControlledNumber = "";
                    userEntry.EnableDeliveryTo3pcc = false;
                    userEntry.Use3pccAllowed = false;
                    userEntry.UseAsSystemPhone = false;
                    userEntry.SetControlledDeviceIdNull();
                    userEntry.SetControlledDeviceNameNull();
                    userEntry.SetControlledDeviceTypeNull();

                }
                else
                {
                    CallbackEventArgs.ApplyPropertyValues(userEntry, args.CtiConfig);
                    // A missing device type is stored as null rather than as a default value.
                    if (!args.CtiConfig.ControlledDeviceType.HasValue)
                    {
                        userEntry.SetControlledDeviceTypeNull();
                    }
                    else
                    {
                        userEntry.ControlledDeviceType = args.CtiConfig.ControlledDeviceType.Value;
                    }
                }
                if (OnChangeReceived != null)
                {
                    OnChangeReceived(this, args);
                }
            }
        }

        /// <summary>
        /// Patches a prefix inside a cached location; the events carry the location ID and go
        /// through notifyFilter.
        /// </summary>
        private void onPublicAccessPrefixChanged(PublicAccessPrefixSubscription sender, PublicAccessPrefixEventArgs args)
        {
            int locationID = args.PublicAccessPrefix.LocationID;
            LocationEntry locationEntry = null;

            if (locationList.ContainsKey(locationID))
            {
                locationEntry = locationList[locationID];
            }

            if (locationEntry == null)
                return;

            // The entry is read before the branch, so deletes and modifications use the same
            // lookup.
            PublicAccessPrefixEntry publicAccessPrefixEntry = null;
            if (locationEntry.PublicAccessPrefixEntryCollection.ContainsObjectByPrimaryKey(args.EntryID))
            {
                publicAccessPrefixEntry = locationEntry.PublicAccessPrefixEntryCollection.GetObjectByPrimaryKey(args.PublicAccessPrefix.PublicAccessPrefixID);
            }
            // One change-info object serves all three outcomes; only the property name differs.
            TChangeInfo info = new TChangeInfo();
            info.Created = false;
            info.Deleted = false;
            info.EntityID = args.PublicAccessPrefix.LocationID;
            info.Changed = args.ChangedAt.DateTime;

            if (args.Deleted)
            {
                if (publicAccessPrefixEntry != null)
                {
                    locationEntry.PublicAccessPrefixEntryCollection.Remove(publicAccessPrefixEntry);

                    if (OnChangeReceived != null)
                    {
                        LocationEventArgs locEvent = new LocationEventArgs(info, new string[] { "TPublicAccessPrefixEntry.deleted" });
                        // Delivered through the notify filter rather than directly.
                        notifyFilter.AddNotify(locEvent);
                    }
                }

                return;
            }

            if (args.Created)
            {
                var pa = new PublicAccessPrefixEntry();
                CallbackEventArgs.ApplyPropertyValues(pa, args.PublicAccessPrefix);
                pa.m_TPublicAccessPrefixEntry.m_PublicAccessPrefixID = args.PublicAccessPrefix.PublicAccessPrefixID;
                pa.m_TPublicAccessPrefixEntry.m_PublicAccessPrefixID_Is_Null = false;

                locationEntry.PublicAccessPrefixEntryCollection.Add(pa);

                if (OnChangeReceived != null)
                {
                    LocationEventArgs locEvent = new LocationEventArgs(info, new string[] { "TPublicAccessPrefixEntry.added" });
                    notifyFilter.AddNotify(locEvent);
                }

                return;
            }

            if (publicAccessPrefixEntry != null)
            {
                CallbackEventArgs.ApplyPropertyValues(publicAccessPrefixEntry, args.PublicAccessPrefix);

                if (OnChangeReceived != null)
                {
                    LocationEventArgs locEvent = new LocationEventArgs(info, new string[] { "TPublicAccessPrefixEntry.modified" });
                    notifyFilter.AddNotify(locEvent);
                }
            }
        }

        /// <summary>
        /// Deletes remove a cached location and raise an event; creations are queued for reload;
        /// changes are applied in place and update the users at that location.
        /// </summary>
        private void onLocationEntryChanged(LocationEntrySubscription sender, LocationEntryEventArgs args)
        {
            if (args.Deleted)
            {
                if (locationList.ContainsKey(args.EntryID))
                {
                    locationList.TryRemove(args.EntryID, out var iLE);

                    if (OnChangeReceived != null)
                    {
                        var info = new TChangeInfo();
                        info.Created = false;
                        info.Deleted = true;
                        info.EntityID = args.EntryID;
                        info.Changed = DateTime.UtcNow;

                        var detailArgs = new LocationEventArgs(info, new string[0]);
                        OnChangeReceived(this, detailArgs);
                    }
                }

                //If the deleted location was the defaultLocation we need to update DefaultUndeliverableCallsNumber
                if (defaultLocationID == args.EntryID)
                {
                    // Deleting the default location also triggers reloading of the default
                    // location and of its undeliverable-calls number.
                    defaultUndelivCallsNumberMarkedForReload = true;
                    defaultLocationMarkedForReload = true;
                    CallbackEventArgs callbackArgs = new CallbackEventArgs(SubscriptionType.DefaultLocation, args.EntryID);
                    startReloadMarkedItems(callbackArgs);
                }
            }
            else if (args.Created)
            {
                // The new location is loaded by the next pass.
                if (!locationsMarkedForReload.Contains(args.EntryID))
                {
                    locationsMarkedForReload.Add(args.EntryID);
                    startReloadMarkedItems();
                }
            }
            else if (locationList.ContainsKey(args.EntryID))
            {
                LocationEntry locationEntry = locationList[args.EntryID];
                CallbackEventArgs.ApplyPropertyValues(locationEntry, args.LocationEntryConfig);

                // Every user at the location gets the UTC bias recalculated; the trace records
                // whether the daylight-saving setup changed.
                foreach (UserEntry user in userList.Values.Where(x => x.LocationID == args.EntryID))
                {
                    if (user.SetUTCBias(locationEntry))
                    {
                        ClassTrace.Trace("onLocationEntryChanged", "User " + user.Name + ": DLST configuration changed to " + user.GetDLSTInfo());
                    }
                    else
                    {
                        ClassTrace.Trace("onLocationEntryChanged", "User " + user.Name + ": DLST configuration keeps the same: " + user.GetDLSTInfo());
                    }
                }

                if (OnChangeReceived != null)
                {
                    var info = new TChangeInfo();
                    info.Created = false;
                    info.Deleted = false;
                    info.EntityID = args.EntryID;
                    info.Changed = DateTime.UtcNow;

                    var detailArgs = new LocationEventArgs(info, new string[0]);
                    // Sent through notifyFilter.
                    notifyFilter.AddNotify(detailArgs);
                }

                //if it is the defaultLocation we need to update the defaultUndeliverableCallsNumber
                if (args.EntryID == defaultLocationID)
                {
                    defaultUndelivCallsNumberMarkedForReload = true;
                    CallbackEventArgs callbackArgs = new CallbackEventArgs(SubscriptionType.DefaultLocation, args.EntryID);
                    startReloadMarkedItems(callbackArgs);
                }

            }
        }

        /// <summary>
        /// Stores the new ID at once and queues the undeliverable-calls number; a location that is
        /// not cached is queued too, and the event is held until the pass.
        /// </summary>
        private void onDefaultLocationChanged(CallbackSubscription sender, CallbackEventArgs args)
        {
            defaultLocationID = args.EntryID;
            defaultUndelivCallsNumberMarkedForReload = true;

            // If the location is already queued, no new held event is added.
            if (locationList == null || !locationList.ContainsKey(args.EntryID))
            {
                if (!locationsMarkedForReload.Contains(defaultLocationID))
                {
                    locationsMarkedForReload.Add(defaultLocationID);
                    startReloadMarkedItems(args);
                }
            }
            else
            {
                startReloadMarkedItems(args);
            }
        }

        /// <summary>
        /// Updates the server default for transcription and copies it onto every cached user.
        /// </summary>
        private void onGlobalUserConfigChanged(GlobalUserConfigSubscription sender, GlobalUserConfigEventArgs args)
        {
            if ((int)_voiceMessageServerDefaultSettings.ServerDefaultVoiceTranscriptionEnabled != args.GlobalUserConfig.ServerDefaultVoiceTranscriptionEnabled)
            {
                _voiceMessageServerDefaultSettings.ServerDefaultVoiceTranscriptionEnabled =
                    (DefaultVoiceTranscriptionEnabled)args.GlobalUserConfig.ServerDefaultVoiceTranscriptionEnabled;
                ClassTrace.Trace("onGlobalUserConfigChanged", $"New ServerDefaultVoiceTranscriptionEnabled: {_voiceMessageServerDefaultSettings.ServerDefaultVoiceTranscriptionEnabled} ");
            }

            // One UserChanged notification per user goes into notifyFilter; example: 500 cached
            // users give 500 notifications.
            foreach (UserEntry user in GetUsers())
            {
                user.ServerDefaultVoiceTranscriptionEnabled = (DefaultVoiceTranscriptionEnabled)args.GlobalUserConfig.ServerDefaultVoiceTranscriptionEnabled;
                notifyFilter.AddNotify(new CallbackEventArgs(SubscriptionType.UserChanged, user.UserID));
            }

            if (NotifyAllChanges)
                OnChangeReceived?.Invoke(this, args);
        }

        /// <summary>
        /// Builds a new event with its own change info and only for cached users, then passes it
        /// through notifyFilter.
        /// </summary>
        private void OnUserCertificateChanged(UserCertificateSubscription sender, UserCertificateEventArgs args)
        {
            if (userList.ContainsKey(args.EntryID))
            {
                TChangeInfo info = new TChangeInfo();
                info.Created = false;
                info.Deleted = false;
                info.EntityID = args.EntryID;
                info.Changed = DateTime.UtcNow;

                UserCertificateEventArgs userCertificateEventArgs = new UserCertificateEventArgs(info, args.Thumbprint);
                notifyFilter.AddNotify(userCertificateEventArgs);
            }
        }

        /// <summary>
        /// Errors are traced and not rethrown, so the subscription callback does not fail.
        /// </summary>
        private void onInstanceReloadData(CallbackSubscription sender, CallbackEventArgs args)
        {
            try
            {
                ClassTrace.Trace("onInstanceReloadData", "Reload all data triggered by administrator");
                LoadAllAfterReconnect();
            }
            catch (Exception ex)
            {
                ClassTrace.TraceError("onInstanceReloadData", "Failed with: {0}", ex.Message);
                ClassTrace.TraceExceptionStackTraceOnVerbose(ex);
            }
        }

        /// <summary>
        /// Applies feature profile IDs and add-on changes to cached users; removals run before
        /// additions.
        /// </summary>
        private void onFeatureConfigurationChanged(FeatureSubscription sender, FeatureEventArgs args)
        {
            try
            {
                ClassTrace.Trace("onFeatureConfigurationChanged", "...");

                // Evaluate message.
                if (args.FeatureChanges.UserFeatureProfileIds != null)
                {
                    // Item1 is the user ID and Item2 the new profile ID; uncached users are
                    // skipped.
                    foreach (TupleOfintint userFeatureProfileId in args.FeatureChanges.UserFeatureProfileIds)
                    {
                        if (userList.TryGetValue(userFeatureProfileId.m_Item1, out var user))
                        {
                            user.FeatureProfileID = userFeatureProfileId.m_Item2;
                            ClassTrace.TraceInfo("onFeatureConfigurationChanged", $"User {user.Name} gets new feature profile {userFeatureProfileId.m_Item2}");
                        }
                    }
                }

                // The base class methods return whether the change succeeded, which is only
                // traced.
                if (args.FeatureChanges.UserAddOnFeatureIdsRemoved != null)
                {
                    foreach (TupleOfintguid userAddOnFeatureToDelete in args.FeatureChanges.UserAddOnFeatureIdsRemoved)
                    {
                        var delOK = DeleteAddOnFeatures(userAddOnFeatureToDelete.m_Item1, userAddOnFeatureToDelete.m_Item2);
                        ClassTrace.TraceInfo("onFeatureConfigurationChanged", $"User {userAddOnFeatureToDelete.m_Item1} looses add on feature {userAddOnFeatureToDelete.m_Item2} Succeeded: {delOK}");
                    }
                }

                if (args.FeatureChanges.UserAddOnFeatureIdsAdded != null)
                {
                    foreach (TupleOfintguid userAddOnFeatureToCreate in args.FeatureChanges.UserAddOnFeatureIdsAdded)
                    {
                        var createOK = InsertAddOnFeatures(userAddOnFeatureToCreate.m_Item1, userAddOnFeatureToCreate.m_Item2);
                        ClassTrace.TraceInfo("onFeatureConfigurationChanged", $"User {userAddOnFeatureToCreate.m_Item1} gets add on feature {userAddOnFeatureToCreate.m_Item2} Succeeded: {createOK}");
                    }
                }

                // A profile reload holds the event; otherwise it is forwarded only under
                // NotifyAllChanges.
                if (args.FeatureChanges.ReloadFeatureProfiles)
                {
                    _featureAndLicenseMarkedForReload = true;
                    startReloadMarkedItems(args);
                }
                else if (NotifyAllChanges)
                {
                    OnChangeReceived?.Invoke(this, args);
                }
            }
            catch (Exception ex)
            {
                ClassTrace.TraceError("onFeatureConfigurationChanged", "Failed with: {0}", ex.Message);
                ClassTrace.TraceExceptionStackTraceOnVerbose(ex);
            }
        }

        /// <summary>
        /// Replaces the tenant quota that GetTenantFileQuotaInfo returns.
        /// </summary>
        private void OnTenantQuotaInfoChanged(TenantQuotaSubscription sender, TenantQuotaEventArgs args)
        {
            _tenantFileQuotaInfo = args.QuotaInfo;
            ClassTrace.Trace("OnTenantQuotaInfoChanged", _tenantFileQuotaInfo.GetSummary());
        }

        /// <summary>
        /// Stores the quota, derives its handling from the user's setting, and when the quota is
        /// exceeded and the user uses DeleteOldRecording, deletes the oldest voice message
        /// synchronously.
        /// </summary>
        private void OnUserQuotaInfoChanged(UserQuotaSubscription sender, UserQuotaEventArgs args)
        {
            quotaList[args.QuotaInfo.UserId] = args.QuotaInfo;
            ClassTrace.Trace("OnUserQuotaInfoChanged", args.QuotaInfo.GetSummary());
            if (userList.TryGetValue(args.QuotaInfo.UserId, out var userEntry))
            {
                // The same opposite mapping as in LoadAllQuotas.
                quotaList[args.QuotaInfo.UserId].VoiceMessageQuotaHandling = userEntry.VoiceMessageQuotaHandling == VoiceMessageQuotaHandling.DeleteOldRecording
                    ? VoiceMessageQuotaHandlingInfo.DeleteMessagesOnNewArrival
                    : VoiceMessageQuotaHandlingInfo.DeleteOldRecording;
            }
            // For uncached users nothing is deleted.
            if (args.QuotaInfo.VoiceMessageQuotaExceeded)
            {
                ClassTrace.Trace("OnUserQuotaInfoChanged", $"Quota Exceeded. VoiceMessageQuotaHandling: {userEntry?.VoiceMessageQuotaHandling}");
                if (userEntry != null && userEntry.VoiceMessageQuotaHandling == VoiceMessageQuotaHandling.DeleteOldRecording)
                {
                    ClassTrace.Trace("OnUserQuotaInfoChanged", "DeleteOldestUserVoiceMessage");
                    libManager.GetIppbxServerFacade().DeleteOldestUserVoiceMessage(args.QuotaInfo.UserId, "Quota exceeded");
                }
            }
            OnChangeReceived?.Invoke(this, args);
        }

        /// <summary>
        /// When a group's quota is exceeded, the oldest group voice message is always deleted; the
        /// event is then forwarded.
        /// </summary>
        private void OnGroupQuotaInfoChanged(GroupQuotaSubscription sender, GroupQuotaEventArgs args)
        {
            ClassTrace.Trace("OnGroupQuotaInfoChanged", args.QuotaInfo.GetSummary());
            if (args.QuotaInfo.VoiceMessageQuotaExceeded)
            {
                ClassTrace.Trace("OnGroupQuotaInfoChanged", $"Quota Exceeded. VoiceMessageQuotaHandling: {VoiceMessageQuotaHandling.DeleteOldRecording}");
                libManager.GetIppbxServerFacade().DeleteOldestGroupVoiceMessage(args.QuotaInfo.GroupId, "Quota exceeded");
            }
            OnChangeReceived?.Invoke(this, args);
        }

        /// <summary>
        /// Traces each message and forwards the event only for cached users.
        /// </summary>
        private void OnVoiceMessageChanged(VoiceMessageSubscription sender, VoiceMessageEventArgs args)
        {
            ClassTrace.Trace("OnVoiceMessageChanged", $"UserId: {args.EntryID} with {args.VoiceMessageEventInfo.VoiceMessages?.Count ?? 0} voice messages");
            if (args.VoiceMessageEventInfo.VoiceMessages != null)
            {
                foreach (var vm in args.VoiceMessageEventInfo.VoiceMessages)
                {
                    // Braces in the transcription text are replaced with parentheses before it
                    // goes to the trace.
                    var transcriptions = vm.Transcription == null ? null : vm.TranscriptionText().Replace("{","(").Replace("}", ")");
                    ClassTrace.Trace("OnVoiceMessageChanged", $"\tVoiceMessage: {vm.CallId}, TranscriptonState: {vm.TranscriptionState}, {transcriptions}");
                }
            }

            if (userList.ContainsKey(args.EntryID) && OnChangeReceived != null)
            {
                OnChangeReceived(this, args);
            }
        }

        /// <summary>
        /// Stops a running timer and wakes the reload loop at once.
        /// </summary>
        private void forceReloadMarkedItems()
        {
            if (isRelaodTimerRunning)
            {
                relaodDelayTimer.Stop();
                isRelaodTimerRunning = false;
            }

            loopWaitEvent.Set();
        }

        /// <summary>
        /// Arms the 200 ms timer only if it is not already running. Example: 50 events within 100
        /// ms start the timer once and lead to one pass.
        /// </summary>
        private void startReloadMarkedItems()
        {
            if (!isRelaodTimerRunning)
            {
                isRelaodTimerRunning = true;
                relaodDelayTimer.Interval = 200;
                relaodDelayTimer.Start();
            }
        }

        /// <summary>
        /// Holds the event until the next pass completes.
        /// </summary>
        private void startReloadMarkedItems(CallbackEventArgs args)
        {
            reloadEventArgs.Add(args);
            startReloadMarkedItems();
        }

        /// <summary>
        /// Runs on a thread pool thread. It clears the running flag first so that the next request
        /// can arm the timer again, then wakes the loop.
        /// </summary>
        private void onReloadDelayTimeElapsed(object sender, ElapsedEventArgs e)
        {
            if (loopWaitEvent != null)
            {
                isRelaodTimerRunning = false;
                loopWaitEvent.Set();
            }
        }

        /// <summary>
        /// Waits for a signal or at most 60 seconds, then runs a pass unless stopped. Exceptions
        /// are traced so the loop keeps running.
        /// </summary>
        private void reloadLoop()
        {
            ClassTrace.TraceInfo("reloadLoop", "starting");
            // Drops any signal from before the thread started; the 60-second timeout still picks
            // up queued work.
            loopWaitEvent.Reset();

            do
            {
                try
                {
                    // The 60-second timeout means a pass runs at least once a minute even without
                    // signals, which retries failed stores.
                    loopWaitEvent.WaitOne(60000, false);

                    if (!loopStop)
                    {
                        ClassTrace.TraceVerbose("reloadLoop", "start loop");
                        // Reset only after a pass that left no users or trunks queued.
                        if (reloadAllMarkedItems())
                        {
                            loopWaitEvent.Reset();
                        }
                        ClassTrace.TraceVerbose("reloadLoop", "start done");
                    }
                }
                catch (Exception ex)
                {
                    // The stack is traced only at verbose level.
                    ClassTrace.TraceError("reloadLoop", "Reload Failed with: '{0}'", ex.Message);
                    if (ClassTrace.TraceSwitch.TraceVerbose)
                    {
                        ClassTrace.TraceException(ex, true);
                    }
                }
            } while (!loopStop);

            ClassTrace.TraceInfo("reloadLoop", "stopped");
        }

        /// <summary>
        /// Short summary used by the verbose trace after a reload pass.
        /// </summary>
        public string Verbose()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine(String.Format("Users: {0}", GetUserCount()));
            sb.AppendLine(String.Format("Trunks: {0}", GetTrunkCount()));
            sb.AppendLine(String.Format("Locations: {0}", GetLocationCount()));
            sb.AppendLine(String.Format("SigRel: {0}", GetSignallingRelationCount()));
            return sb.ToString();
        }
    }
}
