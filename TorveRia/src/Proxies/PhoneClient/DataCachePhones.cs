/*
 * Keeps an in-memory cache of per-user phone login entries, user-group memberships and firmware
 * entries, and keeps it current while the server configuration changes. LoadAll fills the cache
 * through facades taken from the LibManager. Each part that fails to load sets a flag, and a 200
 * ms one-shot timer then wakes a background thread that retries only the flagged parts. Change
 * subscriptions patch cached entries in place and raise OnChangeReceived, which the class also
 * handles itself to pass events on to the DataCacheSubscription given to InitChangeManagement.
 * libManager must be set through InitLibManager or Init before InitChangeManagement subscribes and
 * starts the reload thread, and DeinitChangeManagement stops that thread and undoes the
 * subscriptions.
 */
using System;
using System.Timers;
using System.Text;
using System.Threading;
using System.Linq;
using System.Collections.Generic;

using IpPbx.Configuration.Model.Entities; 
using TorroTia;
using TorroTia.Exceptions;
using TorroTia.Helpers;
using TorroTia.Helpers.Phone;
using TorroTia.Tracing;
using TorveRia.WSPhoneClientFacade;
using TorveRia.WSCDS;
using TorveRia.Proxies.IppbxServer;
using TorveRia.Proxies.ChangeManagement;
using TorveRia.Proxies.ChangeManagement.Subscriptions;

namespace TorveRia.Proxies.PhoneClient 
{
    /// <summary>
    /// Implements IDataCache; every change the cache applies or passes on leaves through the
    /// OnChangeReceived event declared below.
    /// </summary>
    public class DataCachePhones : DataCacheCommon, IDataCache
    {
        /// <summary>
        /// Cached user entries keyed by UserID. Because a SortedList keeps its keys in order,
        /// lookups use binary search and Values enumerates users in ascending UserID order. 300 is
        /// only the starting capacity and the list grows past it. Entries are replaced whole by
        /// addTUserEntry or changed in place by the change handlers.
        /// </summary>
        private SortedList<int, UserPinAuthEntry> userList = new SortedList<int, UserPinAuthEntry>(300);
        /// <summary>
        /// User/group pairs used to fan out group-level number changes to each member user. In this
        /// class the list is filled only by onMembershipChanged, so it holds only memberships
        /// created or kept since the subscriptions started.
        /// </summary>
        private List<Membership> membershipList = new List<Membership>();

        /// <summary>
        /// Firmware entries keyed by DeviceTypeId. LoadFirmwares swaps in a whole new dictionary,
        /// and onFirmwareChanged edits existing entries in place.
        /// </summary>
        private Dictionary<string, FirmwareDcf> firmwareList = new Dictionary<string, FirmwareDcf>();

        #region Change Management

        /// <summary>
        /// Controls how onUserPhoneConfigChanged treats a created or unknown user. When false, that
        /// event reaches the update branch, which does nothing for an id that is not cached, so the
        /// user is not added.
        /// </summary>
        public bool AddNewItems { get; set; }
        

        /// <summary>
        /// Source of every facade and subscription; it must be set before LoadAll or
        /// InitChangeManagement, or they throw NullReferenceException.
        /// </summary>
        private LibManager libManager;

        #region Phone config changed members

        /// <summary>
        /// Each handler field keeps the exact delegate attached to its subscription, so
        /// DeinitChangeManagement can remove that same instance with -=.
        /// </summary>
        private OnUserPhoneChanged userPhoneChangedHandler;
        private UserPhoneSubscription userPhoneSubscription;

        #endregion 
        
        #region PhoneClient config changed members

        private OnUserPhoneClientChanged userPhoneClientChangedHandler;
        private UserPhoneClientSubscription userPhoneClientSubscription;

        #endregion 

        #region UserMedia changed members

        private OnCallbackUserMedia userMediaChangedHandler;
        private UserMediaSubscription userMediaSubscription;

        #endregion

        #region Forwarding changed members

        private OnCallbackForwarding userForwardingChangedHandler;
        private ForwardingSubscription userForwardingSubscription;

        #endregion

        #region Voicemail changed members
        private OnVoicemailCounter userVoiceMailChangedHandler;
        private VoicemailCounterSubscription userVoicemailSubscription;
        #endregion

        private OnInternalNumberChanged internalNumberChangedHandler;
        private InternalNumberSubscription internalNumberSubscription;

        private OnMembershipChanged membershipChangedHandler;
        private MembershipSubscription membershipSubscription;

        private OnSubstituteNumberChanged substituteNumberChangedHandler;
        private SubstituteNumberSubscription substituteNumberSubscription;

        private OnCallback licenseAndFeatureChangeHandler;
        private LicenseSubscription licenseSubscription;

        private OnCallbackCti ctiHandler;
        private CtiSubscription ctiSubscription;
        
        private OnPSKChanged userPSKChangedHandler;
        private UserStaticPSKSubscription userPSKSubscription;

        private OnLocationEntryChanged locationEntryChangeHandler;
        private LocationEntrySubscription locationEntrySubscription;

        private OnPublicAccessPrefixChanged publicAccessPrefixChangeHandler;
        private PublicAccessPrefixSubscription publicAccessPrefixSubscription;

        private OnDcfFirmwareChanged firmwareChangeHandler;
        private DcfFirmwareSubscription firmwareSubscription;

        private OnCallback defaultLocationChangeHandler;
        private GenericSubscription defaultLocationSubscription;

        private GenericSubscription instanceReloadDataSubscription;
        private OnCallback instanceReloadDataCallBackHandler;

        FeatureSubscription featureSubscription;
        OnFeatureConfigChanged featureCallBackHandler;

        /// <summary>
        /// One handler shared by all five generic subscriptions created at the end of
        /// InitChangeManagement.
        /// </summary>
        OnCallback genericCallBackHandler;
        GenericSubscription phoneCallSubscription;
        GenericSubscription phoneCallbackSubscription;
        GenericSubscription redialItemSubscription;
        GenericSubscription userProfileSubscription;
        private GenericSubscription userPresenceDataSubscription;

        /// <summary>
        /// True while the last user load failed. reloadAllMarkedItems retries users first and ends
        /// its pass early while this stays true.
        /// </summary>
        private bool _reloadAllUsers;
        /// <summary>
        /// True while the last license and feature load failed; set again by onLicenseChanged to
        /// force a reload.
        /// </summary>
        private bool featureAndLicenseMarkedForRelaod;
        private bool userAddOnFeaturesMarkedForRelaod;
        /// <summary>
        /// True while the last firmware load failed; cleared only when LoadFirmwares succeeds.
        /// </summary>
        private bool firmwareMarkedForReload;

        /// <summary>
        /// Events that asked for a reload. They are swapped out at the start of each reload pass
        /// and raised again after the reload, so listeners see them only once the cache has been
        /// refreshed.
        /// </summary>
        private List<CallbackEventArgs> reloadEventArgs = new List<CallbackEventArgs>();

        /// <summary>
        /// One-shot timer that debounces reload requests. With AutoReset false it fires once per
        /// Start and then wakes the reload thread.
        /// </summary>
        private System.Timers.Timer relaodDelayTimer;
        /// <summary>
        /// Stops a pending timer from being restarted, so each request inside the 200 ms window
        /// joins the same pass.
        /// </summary>
        private bool isRelaodTimerRunning;

        private Dictionary<int, SStringList> modifiedTrunkProperties = new Dictionary<int, SStringList>();

        /// <summary>
        /// Runs reloadLoop. It is created and started at the end of InitChangeManagement.
        /// </summary>
        private System.Threading.Thread reloadLoopThread;

        /// <summary>
        /// Set by the timer when a reload is due and by DeinitChangeManagement to stop; the reload
        /// thread waits on it.
        /// </summary>
        AutoResetEvent loopWaitEvent = new AutoResetEvent(false);

        /// <summary>
        /// Read by reloadLoop after each wake-up; when true the loop skips the reload and exits.
        /// </summary>
        private bool loopStop;

        /// <summary>
        /// Receiver of forwarded changes. Init passes null, and then onChangeReceived drops every
        /// event.
        /// </summary>
        DataCacheSubscription changeSubscription;
        ChangeReceivedEventHandler changeReceivedEventHandler;


        #region Implementation of IDataCache

        /// <summary>
        /// Raised for each applied or passed-on change. The class handles its own event through
        /// onChangeReceived, so events reach changeSubscription through it.
        /// </summary>
        public event ChangeReceivedEventHandler OnChangeReceived;

        #endregion

        /// <summary>
        /// Only prepares the delay timer; no subscription, thread or data exists until
        /// InitChangeManagement and LoadAll run.
        /// </summary>
        public DataCachePhones()
        {
            relaodDelayTimer = new System.Timers.Timer();
            relaodDelayTimer.Elapsed += onReloadDelayTimeElapsed;
            relaodDelayTimer.AutoReset = false;
            isRelaodTimerRunning = false;
            loopStop = false;
        }


        /// <summary>
        /// Init Ws
        /// </summary>
        /// <param name="libManager"></param>
        /// <param name="loadAll"></param>
        public void InitLibManager(LibManager libManager, bool loadAll)
        {
            ClassTrace.TraceInfo("OnConnect", "()");

            this.libManager = libManager;

            // With loadAll false the cache stays empty until LoadAll or LoadAllAfterReconnect is
            // called.
            if (loadAll)
            {
                LoadAll();
            }
        }

        /// <summary>
        /// Empties only the user list; memberships, firmware entries and reload flags keep their
        /// state.
        /// </summary>
        public void Clear()
        {
            ClassTrace.TraceInfo("Clear", "()");

            userList.Clear();
        }

        /// <summary>
        /// Init LibManager and changing
        /// </summary>
        /// <param name="libManager"></param>
        /// <param name="loadAll"></param>
        public void Init(LibManager libManager, bool loadAll)
        {
            ClassTrace.TraceInfo("Init", "()");

            // The null subscription means events raised on OnChangeReceived reach no
            // DataCacheSubscription, though other handlers on the event still get them.
            InitLibManager(libManager, loadAll);
            InitChangeManagement(null);
        }

        /// <summary>
        /// Init Change Lib
        /// </summary>
        public void InitChangeManagement(DataCacheSubscription subscription)
        {
            // Every block below follows the same order: keep the delegate in a field, create the
            // subscription, attach the delegate, then register it with libManager. libManager must
            // already be set, or the first Subscribe call throws NullReferenceException.
            ClassTrace.TraceInfo("InitChangeManagement", "()");

            #region UserPhone Changed

            userPhoneChangedHandler = onUserPhoneConfigChanged;
            userPhoneSubscription = new UserPhoneSubscription();
            userPhoneSubscription.UserPhoneConfigChanged += userPhoneChangedHandler;
            libManager.Subscribe(userPhoneSubscription);

            #endregion

            #region UserPhoneClient Changed

            userPhoneClientChangedHandler = onUserPhoneClientConfigChanged;
            userPhoneClientSubscription = new UserPhoneClientSubscription();
            userPhoneClientSubscription.UserPhoneClientConfigChanged += userPhoneClientChangedHandler;
            libManager.Subscribe(userPhoneClientSubscription);

            #endregion 

            #region UserMedia changed


            userMediaChangedHandler = onUserMediaChanged;
            userMediaSubscription = new UserMediaSubscription();
            userMediaSubscription.UserMediaChanged += userMediaChangedHandler;
            libManager.Subscribe(userMediaSubscription);

            #endregion

            #region Forwarding changed

            userForwardingChangedHandler = onForwardingChanged;
            userForwardingSubscription = new ForwardingSubscription();
            userForwardingSubscription.ForwardingChanged += userForwardingChangedHandler;
            libManager.Subscribe(userForwardingSubscription);

            #endregion

            #region Voicemail changed
            userVoiceMailChangedHandler = onUserVoiceMailCounterChanged;
            userVoicemailSubscription = new VoicemailCounterSubscription();
            userVoicemailSubscription.VoicemailCounterChanged += userVoiceMailChangedHandler;
            libManager.Subscribe(userVoicemailSubscription);
            #endregion

            #region Internal Number Changed

            internalNumberChangedHandler = onInternalNumberChanged;
            internalNumberSubscription = new InternalNumberSubscription();
            internalNumberSubscription.InternalNumberChanged += internalNumberChangedHandler;
            libManager.Subscribe(internalNumberSubscription);

            #endregion

            #region Membership Changed

            membershipChangedHandler = onMembershipChanged;
            membershipSubscription = new MembershipSubscription();
            membershipSubscription.MembershipChanged += membershipChangedHandler;
            libManager.Subscribe(membershipSubscription);

            #endregion

            #region Substitute Number Changed

            substituteNumberChangedHandler = onSubstituteNumberChanged;
            substituteNumberSubscription = new SubstituteNumberSubscription();
            // Wrapping the handler in a new delegate attaches the same method as the plain += form
            // in the other blocks.
            substituteNumberSubscription.SubstituteNumberChanged += new OnSubstituteNumberChanged(substituteNumberChangedHandler);
            libManager.Subscribe(substituteNumberSubscription);

            #endregion

            #region license and Feature Changed

            licenseAndFeatureChangeHandler = onLicenseChanged;
            licenseSubscription = new LicenseSubscription();
            licenseSubscription.LicenseChanged += licenseAndFeatureChangeHandler;
            libManager.Subscribe(licenseSubscription);
            
            #endregion

            #region PSK changed

            userPSKChangedHandler = onPSKChanged;
            userPSKSubscription = new UserStaticPSKSubscription();
            userPSKSubscription.PSKChanged += userPSKChangedHandler;
            libManager.Subscribe(userPSKSubscription);

            #endregion

            #region CTI changed

            ctiHandler = onThirdPartyCallControlChanged;
            ctiSubscription = new CtiSubscription();
            ctiSubscription.CtiChanged += ctiHandler;
            libManager.Subscribe(ctiSubscription);

            #endregion

            #region Location Entry Changed

            locationEntryChangeHandler = onLocationEntryChanged;
            locationEntrySubscription = new LocationEntrySubscription();
            locationEntrySubscription.LocationEntryChanged += locationEntryChangeHandler;
            libManager.Subscribe(locationEntrySubscription);

            #endregion

            #region Firmware Changed

            firmwareChangeHandler = onFirmwareChanged;
            firmwareSubscription = new DcfFirmwareSubscription();
            firmwareSubscription.DcfFirmwareChanged += firmwareChangeHandler;
            libManager.Subscribe(firmwareSubscription);

            #endregion

            #region Public Access Prefix Changed

            publicAccessPrefixChangeHandler = onPublicAccessPrefixChanged;
            publicAccessPrefixSubscription = new PublicAccessPrefixSubscription();
            publicAccessPrefixSubscription.PublicAccessPrefixChanged += publicAccessPrefixChangeHandler;
            libManager.Subscribe(publicAccessPrefixSubscription);

            #endregion

            #region Reload all data changed

            instanceReloadDataCallBackHandler = onInstanceReloadData;
            // A Reload-type subscription; an administrator-triggered full reload arrives here and
            // runs onInstanceReloadData.
            instanceReloadDataSubscription = new GenericSubscription(SubscriptionType.Reload);
            instanceReloadDataSubscription.Changed += instanceReloadDataCallBackHandler;
            libManager.Subscribe(instanceReloadDataSubscription);

           #endregion

            #region Feature config changed

            featureCallBackHandler = onFeatureConfigurationChanged;
            featureSubscription = new FeatureSubscription();
            featureSubscription.FeatureConfigurationChanged += featureCallBackHandler;
            libManager.Subscribe(featureSubscription);

            #endregion

            #region Generic User changed for web client handling
            /// <summary>
            /// To decouple web client from SIP directly it was necessary to handle the changes in end device subscriptions. Thus
            /// any events will now first be handled in this class phone client regarding the user data and from there forwarded as general user change subscription
            /// </summary>

            genericCallBackHandler = onUserGenericChanged;
            // These five generic subscriptions cover calls, callback requests, redial items,
            // presence data and user data. onUserGenericChanged passes each on only for cached
            // users.
            phoneCallSubscription = new GenericSubscription(SubscriptionType.UserPhoneCalls);
            phoneCallSubscription.Changed += genericCallBackHandler;
            libManager.Subscribe(phoneCallSubscription);

            phoneCallbackSubscription = new GenericSubscription(SubscriptionType.UserPhoneCallbackRequests);
            phoneCallbackSubscription.Changed += genericCallBackHandler;
            libManager.Subscribe(phoneCallbackSubscription);

            redialItemSubscription = new GenericSubscription(SubscriptionType.RedialItems);
            redialItemSubscription.Changed += genericCallBackHandler;
            libManager.Subscribe(redialItemSubscription);
         
            userPresenceDataSubscription = new GenericSubscription (SubscriptionType.UserPresenceData);
            userPresenceDataSubscription.Changed += genericCallBackHandler;
            libManager.Subscribe(userPresenceDataSubscription);

            userProfileSubscription = new GenericSubscription(SubscriptionType.UserData);
            userProfileSubscription.Changed += genericCallBackHandler;
            libManager.Subscribe(userProfileSubscription);

            #endregion

            // Stored before the self-handler is attached, so the first forwarded event already
            // finds its receiver.
            this.changeSubscription = subscription;

            changeReceivedEventHandler = onChangeReceived;
            // Hooking the class's own event is what links every OnChangeReceived raise to
            // changeSubscription.NotifyDataCacheChanged.
            OnChangeReceived += changeReceivedEventHandler;

            // Registers the cache with libManager; DeinitChangeManagement undoes this with
            // RegisterCache(null).
            libManager.RegisterCache(this);

            // The thread starts last, after all handlers and fields are ready, because its first
            // pass may use any of them.
            reloadLoopThread = new Thread(reloadLoop);
            reloadLoopThread.Name = "DataCache Reload";
            loopStop = false;
            // A new Thread is a foreground thread by default, so it keeps the process running
            // until loopStop ends the loop.
            reloadLoopThread.Start();
        }


        /// <summary>
        /// Deinit Change Manager
        /// </summary>
        public void DeinitChangeManagement()
        {
            IppbxServerFacade.ServerTrace.TraceInfo("DeinitChangeManagement", "()");

            // Stop loop
            loopStop = true;
            // The flag is set before the event, so the woken thread sees loopStop, skips the
            // reload and leaves its loop. A reload pass already running finishes first, because
            // the thread is not joined.
            loopWaitEvent.Set();

            // Dropping the reference does not stop the thread; only loopStop ends it.
            reloadLoopThread = null;

            // Without libManager nothing was subscribed, so the method returns once the loop has
            // been told to stop.
            if (libManager == null)
                return;

            libManager.RegisterCache(null);

            #region release phone config changed subscription

            // Each release block unsubscribes from libManager, detaches the stored delegate and
            // nulls both fields, so a repeated call skips the block.
            if (userPhoneSubscription != null)
            {
                libManager.UnSubscribe(userPhoneSubscription);
                userPhoneSubscription.UserPhoneConfigChanged -= userPhoneChangedHandler;

                userPhoneSubscription = null;
                userPhoneChangedHandler = null;
            }

            #endregion

            #region release phone config changed subscription

            if (userPhoneClientSubscription != null)
            {
                libManager.UnSubscribe(userPhoneClientSubscription);
                userPhoneClientSubscription.UserPhoneClientConfigChanged -= userPhoneClientChangedHandler;

                userPhoneClientSubscription = null;
                userPhoneClientChangedHandler = null;
            }

            #endregion 

            #region release user media subscription

            if (userMediaSubscription != null)
            {
                libManager.UnSubscribe(userMediaSubscription);
                userMediaSubscription.UserMediaChanged -= userMediaChangedHandler;

                userMediaSubscription = null;
                userMediaChangedHandler = null;
            }

            #endregion

            #region release user forwarding subscription

            if (userForwardingSubscription != null)
            {
                libManager.UnSubscribe(userForwardingSubscription);
                userForwardingSubscription.ForwardingChanged -= userForwardingChangedHandler;

                userForwardingSubscription = null;
                userForwardingChangedHandler = null;
            }

            #endregion

            #region release user voicemail subscription

            if (userVoicemailSubscription != null)
            {
                libManager.UnSubscribe(userVoicemailSubscription);
                userVoicemailSubscription.VoicemailCounterChanged -= userVoiceMailChangedHandler;

                userVoicemailSubscription = null;
                userVoiceMailChangedHandler = null;
            }

            #endregion

            #region release internal number subscription

            if (internalNumberSubscription != null)
            {
                libManager.UnSubscribe(internalNumberSubscription);
                internalNumberSubscription.InternalNumberChanged -= internalNumberChangedHandler;

                internalNumberSubscription = null;
                internalNumberChangedHandler = null;
            }

            #endregion

            #region release membership subscription

            if (membershipSubscription != null)
            {
                libManager.UnSubscribe(membershipSubscription);
                membershipSubscription.MembershipChanged -= membershipChangedHandler;

                membershipSubscription = null;
                membershipChangedHandler = null;
            }

            #endregion

            #region release substitute number subscription

            if (substituteNumberSubscription != null)
            {
                libManager.UnSubscribe(substituteNumberSubscription);
                substituteNumberSubscription.SubstituteNumberChanged -= substituteNumberChangedHandler;

                substituteNumberSubscription = null;
                substituteNumberChangedHandler = null;
            }

            #endregion

            #region release license and Feature subscription

            if (licenseSubscription != null)
            {
                libManager.UnSubscribe(licenseSubscription);
                licenseSubscription.LicenseChanged -= licenseAndFeatureChangeHandler;

                licenseSubscription = null;
                licenseAndFeatureChangeHandler = null;
            }

            #endregion

            #region release PSK subscription

            if (userPSKSubscription != null)
            {
                libManager.UnSubscribe(userPSKSubscription);
                userPSKSubscription.PSKChanged -= userPSKChangedHandler;

                userPSKSubscription = null;
                userPSKChangedHandler = null;
            }

            #endregion

            #region release CTI subscription

            if (ctiSubscription != null)
            {
                libManager.UnSubscribe(ctiSubscription);
                ctiSubscription.CtiChanged -= ctiHandler;

                ctiSubscription = null;
                ctiHandler = null;
            }

            #endregion

            #region release location entry subscription

            if (locationEntrySubscription != null)
            {
                libManager.UnSubscribe(locationEntrySubscription);
                locationEntrySubscription.LocationEntryChanged -= locationEntryChangeHandler;

                locationEntrySubscription = null;
                locationEntryChangeHandler = null;
            }

            #endregion

            #region release publik access prefix subscription

            if (publicAccessPrefixSubscription != null)
            {
                libManager.UnSubscribe(publicAccessPrefixSubscription);
                publicAccessPrefixSubscription.PublicAccessPrefixChanged -= publicAccessPrefixChangeHandler;

                publicAccessPrefixSubscription = null;
                publicAccessPrefixChangeHandler = null;
            }

            #endregion

            #region release default location subscription
            if (defaultLocationSubscription != null)
            {
                libManager.UnSubscribe(defaultLocationSubscription);
                defaultLocationSubscription.Changed -= defaultLocationChangeHandler;

                defaultLocationSubscription = null;
                defaultLocationChangeHandler = null;
            }
            #endregion

            #region release DCF subscription

            if (firmwareSubscription != null)
            {
                libManager.UnSubscribe(firmwareSubscription);
                firmwareSubscription.DcfFirmwareChanged -= firmwareChangeHandler;

                firmwareSubscription = null;
                firmwareChangeHandler = null;
            }

            #endregion

            #region release generic user subscription
            // The five generic subscriptions share one delegate, which is detached from each of
            // them and cleared once after the last one.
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

            genericCallBackHandler = null;
           

            #endregion

            #region release data cache changes

            // The self-handler is detached only when a subscription was given; with Init's null
            // subscription it stays attached to OnChangeReceived.
            if (changeSubscription != null)
            {
                OnChangeReceived -= changeReceivedEventHandler;
                changeReceivedEventHandler = null;

                changeSubscription = null;
            }

            #endregion

            #region release reload subscription

            if (instanceReloadDataSubscription != null)
            {
                libManager.UnSubscribe(instanceReloadDataSubscription);
                instanceReloadDataSubscription.Changed -= instanceReloadDataCallBackHandler;

                instanceReloadDataSubscription = null;
                instanceReloadDataCallBackHandler = null;
            }

               #endregion

            #region release feature subscription

            if (featureSubscription != null)
            {
                libManager.UnSubscribe(featureSubscription);
                featureSubscription.FeatureConfigurationChanged -= featureCallBackHandler;

                featureSubscription = null;
                featureCallBackHandler = null;
            }

            #endregion
        }

        /// <summary>
        /// Passes events to changeSubscription. The number and membership handlers call this method
        /// directly, so their events reach changeSubscription but no other handler on
        /// OnChangeReceived.
        /// </summary>
        private void onChangeReceived(object sender, CallbackEventArgs e)
        {
            if (changeSubscription != null)
                changeSubscription.NotifyDataCacheChanged(e);
        }

        #endregion
 

        public int GetUserCount()
        {
            // Returns 0 for a null list; otherwise the count of cached users.
            if (userList == null) return 0;
            else
                return userList.Count;
        }

        /// <summary>
        /// ToList copies the matching references into a new list, so later additions or removals in
        /// the cache do not change the result, but the entries are the same objects the handlers
        /// update.
        /// </summary>
        public ReadOnlyUserPinAuthCollection GetUsersWithAuthloginOrObleRoPinEnbaled()
        {
            // Builds a new snapshot list on each call, holding users with auto-login or a
            // non-empty ObleRo pin.
            return new ReadOnlyUserPinAuthCollection(userList.Values.Where(user => user.AutoLogin || !string.IsNullOrEmpty(user.ObleRoPin)).ToList());
        }

        /// <summary>
        /// Unknown ids throw SSystemException("User Not Found") rather than returning null; callers
        /// can check with ContainsUser first.
        /// </summary>
        public UserPinAuthEntry GetUserEntry(int userID)
        {
            return getUserEntry(userID);
        }

        private UserPinAuthEntry getUserEntry(int userID)
        {
            if (userList.ContainsKey(userID))
            {
                UserPinAuthEntry userPinAuthEntry = userList[userID];
                return userPinAuthEntry;
            }
            else
                throw new SSystemException("User Not Found");
        }     
        
        /// <summary>
        /// Scans every cached user and returns the first match in ascending UserID order. 0 means
        /// no match, so 0 cannot be told apart from a real UserID of 0. A null pin matches users
        /// whose ObleRoPin is null.
        /// </summary>
        public int GetUserIDByObleRoPin(string pin)
        {
            var entry = userList.Values.Where(user => user.ObleRoPin == pin).FirstOrDefault();
            if (entry == null)
            {
                return 0;
            }

            return entry.UserID;
        }

        /// <summary>
        /// Same scan as GetUserIDByObleRoPin but on AutoLoginPhone; a user whose AutoLoginPhone
        /// equals mac is returned, and 0 means none.
        /// </summary>
        public int GetUserIDByAutoLoginPhone(string mac)
        {
            var entry = userList.Values.Where(user => user.AutoLoginPhone == mac).FirstOrDefault();
            if (entry == null)
            {
                return 0;
            }

            return entry.UserID;
        }


        /// <summary>
        /// Returns null for an unknown device type; a null deviceTypeId makes
        /// Dictionary.TryGetValue throw ArgumentNullException.
        /// </summary>
        public FirmwareDcf GetFirmware(string deviceTypeId)
        {
            FirmwareDcf entry;

            if (firmwareList.TryGetValue(deviceTypeId, out entry))
                return entry;

            return null;
        }


        /// <summary>
        /// A user not in the cache is checked with feature profile 0; the call passes false as its
        /// third argument.
        /// </summary>
        public void CheckFeatureList(int UserID, FeatureList featureList)
        {
            int featureProfileID = 0;

            UserPinAuthEntry userEntry;
            if (userList.TryGetValue(UserID, out userEntry))
                featureProfileID = userEntry.FeatureProfileID;

            CheckFeatureList(UserID, featureProfileID, false, featureList);
        }



        public bool ContainsUser(int userID)
        {
            return this.userList.ContainsKey(userID);
        }


        /// <summary>
        /// Any failure of InitLicensing is swallowed so the reload still runs. Setting the error
        /// flag first makes LoadAll treat the cache as never loaded, so it always sends a load
        /// confirmation.
        /// </summary>
        public void LoadAllAfterReconnect()
        {
            try {
                IppbxServerFacade ippbxServerFacade = libManager.GetIppbxServerFacade();
                ippbxServerFacade.InitLicensing();
            } catch { }
            _errorsOnLoadingConfiguration = true;
            LoadAll();
        }

        /// <summary>
        /// Loading all config required from provisionig
        /// </summary>
        public void LoadAll()
        {
            try
            {
                DateTime loadBegin = DateTime.Now;

                ClassTrace.Trace("Load", "Starting...");

                // Example: after a clean load with 120 users this is true and no new confirmation
                // is sent. After a failed load, or with 0 users, it is false and one is sent.
                bool wasLoadedBefore = !_errorsOnLoadingConfiguration && userList.Count > 0;
                _errorsOnLoadingConfiguration = false;

                IppbxServerFacade ippbxServerFacade = libManager.GetIppbxServerFacade();
                PhoneClientFacade phoneClientFacade = libManager.GetPhoneClientFacade();
                TorveRia.Proxies.Dcf.DcfFacade dcfFacade = libManager.GetDcfFacade();

                #region Set Timeout

                // Set once on the server facade before any load call in this pass.
                ippbxServerFacade.Timeout = 20000;

                #endregion

                // No licensing without users
                _reloadAllUsers = !LoadAllUsers(phoneClientFacade);

                // No device type presentation without licensing
                featureAndLicenseMarkedForRelaod = !LoadLicenseAndFeatures(ippbxServerFacade);

                // Add-on features are loaded with argument 0; failure marks them for the delayed
                // retry.
                userAddOnFeaturesMarkedForRelaod = !LoadAddOnFeatures(ippbxServerFacade, 0);

                // A failed firmware load keeps the previous firmwareList and marks firmware for
                // retry.
                firmwareMarkedForReload = !LoadFirmwares (dcfFacade);

                // Any failed part starts the debounced retry, which runs on the reload thread
                // about 200 ms later.
                if (_reloadAllUsers || _featureAndLicenseMarkedForReload || userAddOnFeaturesMarkedForRelaod || firmwareMarkedForReload)
                {
                    ClassTrace.Trace("ReloadAllMarkedItems", $"( _reloadAllUsers: {_reloadAllUsers}, _featureAndLicenseMarkedForReload:{_featureAndLicenseMarkedForReload}, userAddOnFeaturesMarkedForRelaod: {userAddOnFeaturesMarkedForRelaod}, firmwareMarkedForReload: {firmwareMarkedForReload}");
                    startReloadMarkedItems();
                }

                // The confirmation carries whether this pass had errors, since the flag was
                // cleared at the start of LoadAll and set again only by failing loads.
                if (!wasLoadedBefore)
                    ippbxServerFacade.SetConfigurationLoadConfirmation("PhoneMgr", !_errorsOnLoadingConfiguration);
                ClassTrace.Trace("Load", "Done within {0} sec", DateTime.Now.Subtract(loadBegin).TotalSeconds);

                // Entry id -1 with SubscriptionType.Reload tells listeners that the whole cache
                // may have changed.
                if (OnChangeReceived != null)
                    OnChangeReceived(this, new CallbackEventArgs(SubscriptionType.Reload, -1));
            }
            catch (Exception ex)
            {
                ClassTrace.TraceError("LoadAll", "Failed: {0}", ex.Message);
                ClassTrace.TraceException(ex, true);
                // Failures of the loads themselves are caught inside the Load methods; only errors
                // outside them, such as getting a facade, reach here and are traced, then
                // rethrown.
                throw;
            }
        }

        /// <summary>
        /// Merges server users into userList through the indexer: ids already cached are
        /// overwritten, and cached users missing from the response stay. If enumeration throws
        /// partway, the entries added so far remain. Timeouts are traced as warnings, other errors
        /// as errors; both set the error flag and return false.
        /// </summary>
        private bool LoadAllUsers(PhoneClientFacade phoneClientFacade)
        {
            try
            {
                List<UserPinAuthEntry> tUserEntries = phoneClientFacade.GetAllUserPinAuthEntries();

                foreach (UserPinAuthEntry entry in tUserEntries)
                {
                    addTUserEntry(entry);
                }
                
                return true;
            }
            catch (STimeoutException tex)
            {
                ClassTrace.TraceWarning("LoadAllUsers", "{0}", tex.Message);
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
        
        private bool LoadFirmwares(TorveRia.Proxies.Dcf.DcfFacade dcfFacade)
        {
            try
            {
                // ToDictionary builds the new map before the assignment, so a failing call or a
                // duplicate DeviceTypeId throws and leaves the old dictionary in place.
                firmwareList = dcfFacade.GetAllFirmwareEntries().ToDictionary(x => x.DeviceTypeId);
                return true;
            }
            catch (STimeoutException e)
            {
                ClassTrace.TraceWarning("LoadFirmwares", "{0}", e.Message);
                _errorsOnLoadingConfiguration = true;
                return false;
            }
            catch (Exception e)
            {
                ClassTrace.TraceError("LoadFirmwares", "Failed: {0}", e.Message);
                _errorsOnLoadingConfiguration = true;
                return false;
            }
        }

        /// <summary>
        /// The indexer inserts or replaces, so a repeated UserID never throws a duplicate-key
        /// error.
        /// </summary>
        private void addTUserEntry(UserPinAuthEntry tUserEntry)
        {
            userList[tUserEntry.UserID] = tUserEntry;
        }


        /// <summary>
        /// Runs on the reload thread. It retries only the flagged parts, then raises the queued
        /// events and any follow-up Reload event.
        /// </summary>
        private void reloadAllMarkedItems()
        {
            ClassTrace.TraceVerbose("ReloadAllMarkedItems", "()");

            // Remembers whether the pass began in an error state, so a load confirmation is sent
            // at the end only in that case.
            bool _enterdReloadError = _errorsOnLoadingConfiguration;
            _errorsOnLoadingConfiguration = false;

            // A fresh list is put in place before reloading, so events queued while this pass runs
            // wait for the next pass. The local variable shadows the field from here on.
            List<CallbackEventArgs> reloadEventArgs = this.reloadEventArgs;
            this.reloadEventArgs = new List<CallbackEventArgs>();

            IppbxServerFacade ippbxServerFacade = libManager.GetIppbxServerFacade();
            PhoneClientFacade phoneClientFacade = libManager.GetPhoneClientFacade();

            // Users come first. If they still fail, the failure is confirmed, a Reload event is
            // raised and the pass returns before the other parts and before raising the events
            // taken at its start.
            if (_reloadAllUsers)
            {
                _reloadAllUsers = !LoadAllUsers(phoneClientFacade);

                if (_reloadAllUsers)
                {
                    ippbxServerFacade.SetConfigurationLoadConfirmation("PhoneMgr", !_errorsOnLoadingConfiguration);

                    if (OnChangeReceived != null)
                        OnChangeReceived(this, new CallbackEventArgs(SubscriptionType.Reload, -1));

                    return;
                }
            }

            // Ends true when any part retried below still fails. Example: if the license retry
            // fails, its flag stays true, this becomes true, and a Reload event is raised at the
            // end.
            bool sendReeloadCallback = false;

            if (featureAndLicenseMarkedForRelaod)
            {
                featureAndLicenseMarkedForRelaod = !LoadLicenseAndFeatures(ippbxServerFacade);
                sendReeloadCallback |= featureAndLicenseMarkedForRelaod;
            }

            if (userAddOnFeaturesMarkedForRelaod)
            {
                userAddOnFeaturesMarkedForRelaod = !LoadAddOnFeatures(ippbxServerFacade, 0);
                sendReeloadCallback |= userAddOnFeaturesMarkedForRelaod;
            }

            if (firmwareMarkedForReload)
            {
                TorveRia.Proxies.Dcf.DcfFacade dcfFacade = libManager.GetDcfFacade();
                firmwareMarkedForReload = !LoadFirmwares (dcfFacade);
                sendReeloadCallback |= firmwareMarkedForReload;
            }

            // Both facades are handed back after the reload calls.
            ippbxServerFacade.FreeForReuse();
            phoneClientFacade.FreeForReuse();

            // Queued events go out only after the reload, so listeners read refreshed data.
            if (OnChangeReceived != null)
            {
                foreach (CallbackEventArgs args in reloadEventArgs)
                    OnChangeReceived(this, args);
            }

            // The cache dump is written only when tracing is at Verbose level.
            if (ClassTrace.TraceSwitch.Level == System.Diagnostics.TraceLevel.Verbose)
            {
                ClassTrace.TraceVerbose("reloadAllMarkedItems", "Done:");
                STrace.WriteBlock(ClassTrace, System.Diagnostics.TraceLevel.Verbose, Verbose());
            }

            // The error flag now reflects only this pass, so the confirmation reports whether the
            // retry succeeded.
            if (_enterdReloadError)
                ippbxServerFacade.SetConfigurationLoadConfirmation("PhoneMgr", !_errorsOnLoadingConfiguration);

            // Create generic reload event to let presence server reload data
            if (sendReeloadCallback && OnChangeReceived != null)
                OnChangeReceived(this, new CallbackEventArgs(SubscriptionType.Reload, -1));
        }



        #region Change Event Handler

        /// <summary>
        /// Handles deletion, creation or unknown ids, and updates of user phone config, each ending
        /// with OnChangeReceived only when the cache changed.
        /// </summary>
        private void onUserPhoneConfigChanged(UserPhoneSubscription sender, UserPhoneEventArgs args)
        {
            // A delete for an id that is not cached raises no event.
            if (args.Deleted)
            {
                bool entryChanged = false;

                if (userList.ContainsKey(args.EntryID))
                {
                    userList.Remove(args.EntryID);
                    entryChanged = true;
                }

                if (entryChanged && OnChangeReceived != null)
                    OnChangeReceived(this, args);

                return;
            }

            // For a created or unknown id, a new entry is built only when AddNewItems is true.
            // Otherwise control falls to the update branch, which ignores ids that are not cached.
            if (args.Created || !userList.ContainsKey(args.EntryID))
            {
                if (AddNewItems)
                {
                    UserPinAuthEntry userPinAuthContent = new UserPinAuthEntry();

                    // A creation without config data is traced and dropped; nothing is added.
                    if (args.UserPhoneConfig == null)
                    {
                        ClassTrace.TraceError("onUserPhoneConfigChanged", "New User with id {0} but UserPhoneConfig is null", args.EntryID);
                        return;
                    }

                    CallbackEventArgs.ApplyPropertyValues(userPinAuthContent, args.UserPhoneConfig);

                    // The key comes from the UserID copied from the config, not from args.EntryID.
                    userList[userPinAuthContent.UserID] = userPinAuthContent;

                    if (OnChangeReceived != null)
                        OnChangeReceived(this, args);

                    return;
                }
            }

            if (userList.ContainsKey(args.EntryID))
            {
                UserPinAuthEntry userPinAuthContent = userList[args.EntryID];

                // The location is compared before ApplyPropertyValues overwrites it. A move
                // therefore raises a UserLocation event first and then the config event.
                if (args.UserPhoneConfig.LocationID != userPinAuthContent.LocationID && OnChangeReceived != null)
                {
                    OnChangeReceived(this, new CallbackEventArgs(SubscriptionType.UserLocation, args.EntryID));
                }

                CallbackEventArgs.ApplyPropertyValues(userPinAuthContent, args.UserPhoneConfig);

                if (OnChangeReceived != null)
                    OnChangeReceived(this, args);
            }
        }

        /// <summary>
        /// Phone client changes: Tenant, activation, Manufacturer, device
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void onUserPhoneClientConfigChanged(UserPhoneClientSubscription sender, UserPhoneClientEventArgs args)
        {
            // Changes for users not in the cache are ignored and not passed on.
            if (userList.ContainsKey(args.EntryID))
            {
                UserPinAuthEntry userPinAuthContent = userList[args.EntryID];

                CallbackEventArgs.ApplyPropertyValues(userPinAuthContent, args.UserPhoneConfig);

                if (OnChangeReceived != null)
                    OnChangeReceived(this, args);
            }
        }

        private void onUserMediaChanged(UserMediaSubscription sender, UserMediaEventArgs args)
        {
            // Creations and deletions of media, forwarding or voicemail counter entries are
            // ignored here; only updates to cached users are applied and passed on.
            if (args.Deleted || args.Created)
                return;

            if (userList.ContainsKey(args.EntryID))
            {
                UserPinAuthEntry userPinAuthContent = userList[args.EntryID];

                CallbackEventArgs.ApplyPropertyValues(userPinAuthContent, args.UserMedicConfig);

                if (OnChangeReceived != null)
                    OnChangeReceived(this, args);
            }
        }

        private void onForwardingChanged(ForwardingSubscription sender, ForwardingEventArgs args)
        {
            if (args.Deleted || args.Created)
                return;

            if (userList.ContainsKey(args.EntryID))
            {
                UserPinAuthEntry userPinAuthContent = userList[args.EntryID];

                CallbackEventArgs.ApplyPropertyValues(userPinAuthContent, args.ForwardingConfig);

                if (OnChangeReceived != null)
                    OnChangeReceived(this, args);
            }
        }

        private void onUserVoiceMailCounterChanged(VoicemailCounterSubscription sender, VoicemailCounterEventArgs args)
        {
            if (args.Deleted || args.Created)
                return;

            if (userList.ContainsKey(args.EntryID))
            {
                UserPinAuthEntry userPinAuthContent = userList[args.EntryID];
                
                CallbackEventArgs.ApplyPropertyValues(userPinAuthContent, args.VoicemailCounter);

                if (OnChangeReceived != null)
                    OnChangeReceived(this, args);
            }
        }
        
        /// <summary>
        /// Without a handler on OnChangeReceived nothing would receive the result, so the method
        /// returns before doing any work.
        /// </summary>
        private void onInternalNumberChanged(InternalNumberSubscription sender, InternalNumberEventArgs args)
        {
            if (OnChangeReceived == null)
                return;

            if (args.InternalNumberConfig == null)
                return;

            // A number tied to a user is sent once as a user-level change; a number tied to a
            // group is also sent to each member.
            if (args.InternalNumberConfig.UserID != null)
            {
                onChangeReceived(this, args.GetUserTransformation());
            }

            if (args.InternalNumberConfig.GroupID != null)
            {
                // Example: for group 5 with members 10 and 11 in membershipList, two events are
                // raised, with EntityID 10 and 11, each using this event's ChangedAt time.
                List<int> groupMemberUsers =membershipList
                    .Where(membership => membership.GroupID == args.InternalNumberConfig.GroupID)
                    .Select(membership => membership.UserID)
                    .ToList();

                foreach (int userId in groupMemberUsers)
                {
                    TChangeInfo changeInfo = new TChangeInfo();
                    changeInfo.Changed = args.ChangedAt.DateTime;
                    changeInfo.Created = false;
                    changeInfo.Deleted = false;
                    changeInfo.EntityID = userId;

                    InternalNumberEventArgs changeArgs = new InternalNumberEventArgs(changeInfo, args.InternalNumberConfig);
                    onChangeReceived(this, changeArgs);

                }
            }
        }

        /// <summary>
        /// Keeps membershipList in step with membership events, then passes a user-level form of
        /// the event to changeSubscription.
        /// </summary>
        private void onMembershipChanged(MembershipSubscription sender, MembershipEventArgs args)
        {
          
            if (args.Deleted)
            {
                if (args.MembershipConfig != null)
                {
                    // RemoveAll drops every matching pair, so a pair stored twice goes in one
                    // delete.
                    membershipList.RemoveAll(membership => membership.UserID == args.MembershipConfig.UserID
                        && membership.GroupID == args.MembershipConfig.GroupID);
                }
            }
            else if (args.Created)
            {
                // Creation appends without checking for an existing pair, so a repeated creation
                // stores the pair twice.
                Membership membershipEntry = new Membership();
                membershipEntry.GroupID = args.MembershipConfig.GroupID;
                membershipEntry.UserID = args.MembershipConfig.UserID;

                membershipList.Add(membershipEntry);
            }

            if(OnChangeReceived != null)
            onChangeReceived(this, args.GetUserTransformation());
        }

        /// <summary>
        /// Same handling as onInternalNumberChanged: a user-level change for a user number and one
        /// change per member for a group number.
        /// </summary>
        private void onSubstituteNumberChanged(SubstituteNumberSubscription sender, SubstituteNumberEventArgs args)
        {
            if (args.SubstituteNumberConfig == null ||
                OnChangeReceived == null)
                return;
            if (args.SubstituteNumberConfig.UserID != null)
            {
                onChangeReceived(this, args.GetUserTransformation());
            }
            
            if (args.SubstituteNumberConfig.GroupID != null)
            {
                List<int> groupMemberUsers = membershipList
                    .Where(membership => membership.GroupID == args.SubstituteNumberConfig.GroupID)
                    .Select(membership => membership.UserID)
                    .ToList();

                foreach (int userId in groupMemberUsers)
                {
                    TChangeInfo changeInfo = new TChangeInfo();
                    changeInfo.Changed = args.ChangedAt.DateTime;
                    changeInfo.Created = false;
                    changeInfo.Deleted = false;
                    changeInfo.EntityID = userId;

                    SubstituteNumberEventArgs changeArgs = new SubstituteNumberEventArgs(changeInfo, args.SubstituteNumberConfig) ;
                    onChangeReceived(this, changeArgs);
                }
            }
        }

        /// <summary>
        /// Any license change marks both licenses/features and add-on features for reload, and
        /// queues the event so it is raised again after the refreshed data is loaded.
        /// </summary>
        private void onLicenseChanged(CallbackSubscription sender, CallbackEventArgs args)
        {
            featureAndLicenseMarkedForRelaod = true;
            userAddOnFeaturesMarkedForRelaod = true;
            startReloadMarkedItems(args);
        }

       /// <summary>
       /// Generic user events are passed on only for users in the cache.
       /// </summary>
       private void onUserGenericChanged(CallbackSubscription sender, CallbackEventArgs args)
        {
            if (userList.ContainsKey(args.EntryID))
            {
                if(OnChangeReceived != null)
                   OnChangeReceived(this, args);
            }
        }

        /// <summary>
        /// CTI changes are passed on unchanged, with no cache update.
        /// </summary>
        private void onThirdPartyCallControlChanged(CtiSubscription sender, CtiEventArgs args)
        {
            if (OnChangeReceived != null)
                OnChangeReceived(this, args);
        }

        /// <summary>
        /// PSK changes are passed on unchanged, with no cache update.
        /// </summary>
        private void onPSKChanged(object sender, UserStaticPSKEventArgs args)
        {
            if (OnChangeReceived != null)
                OnChangeReceived(this, args);
        }

        private void onPublicAccessPrefixChanged(PublicAccessPrefixSubscription sender, PublicAccessPrefixEventArgs args)
        {
            // Without prefix data there is no location to look up, so the event is dropped.
            if (args.PublicAccessPrefix == null)
                return;

            onLocationChanged(args.PublicAccessPrefix.LocationID, args.ChangedAt.DateTime);
        }

        /// <summary>
        /// The firmware's PhoneID is used as the key into firmwareList. Unknown types are not
        /// added, but the event is passed on either way.
        /// </summary>
        private void onFirmwareChanged(DcfFirmwareSubscription sender, DcfFirmwareEventArgs args)
        {
            FirmwareDcf entry;
            if (firmwareList.TryGetValue(args.Firmware.PhoneID, out entry))
            {
                entry.FwVersion = args.Firmware.Version;
                entry.UpdateEnabled = args.Firmware.Enabled;
                entry.FwUrl = args.Firmware.Url;
            }

            if (OnChangeReceived != null)
                OnChangeReceived(this, args);
        }

        private void onLocationEntryChanged(LocationEntrySubscription sender, LocationEntryEventArgs args)
        {
            // The entry id is used directly as the location id for finding affected users.
            onLocationChanged(args.EntryID, args.ChangedAt.DateTime);
        }

        /// <summary>
        /// Turns a location-wide change into one UserLocation event per cached user with that
        /// LocationID; no users means no events.
        /// </summary>
        private void onLocationChanged(int locationId, DateTime changed)
        {
            if (OnChangeReceived == null)
                return;

            // The matching ids are collected into a list first, so the loop does not enumerate
            // userList while handlers run.
            var usersInLocation = userList.Values
                .Where(user => user.LocationID == locationId)
                .Select(user => user.UserID)
                .ToList();

            foreach (var userId in usersInLocation)
            {
                // Notify user's subscribers that their location changed
                OnChangeReceived(this, new CallbackEventArgs(SubscriptionType.UserLocation, userId));
            }
        }

        /// <summary>
        /// Runs a full reload as after a reconnect. Errors are traced and not rethrown, so the
        /// subscription callback always returns normally.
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

        private void onFeatureConfigurationChanged(FeatureSubscription sender, FeatureEventArgs args)
        {
            try
            {
                ClassTrace.Trace("onFeatureConfigurationChanged", "...");

                // Profile changes are applied only to cached users; ids not in the cache are
                // skipped silently.
                if (args.FeatureChanges.UserFeatureProfileIds != null)
                {
                    foreach (TupleOfintint pair in args.FeatureChanges.UserFeatureProfileIds)
                    {
                        UserPinAuthEntry userEntry;

                        if (userList.TryGetValue(pair.m_Item1, out userEntry))
                        {
                            userEntry.FeatureProfileID = pair.m_Item2;
                            ClassTrace.TraceInfo("onFeatureConfigurationChanged", $"User {userEntry.Name} gets new feature profile {pair.m_Item2}");
                        }
                    }
                }

                // Removals run before additions, so if one event removes and adds the same
                // user/feature pair, the feature ends up added.
                if (args.FeatureChanges.UserAddOnFeatureIdsRemoved != null)
                {
                    foreach (TupleOfintguid pair in args.FeatureChanges.UserAddOnFeatureIdsRemoved)
                    {
                        bool removed = DeleteAddOnFeatures(pair.m_Item1, pair.m_Item2);
                        ClassTrace.TraceInfo("onFeatureConfigurationChanged", $"User {pair.m_Item1} looses add on feature {pair.m_Item2} Succeeded: {removed}");
                    }
                }

                if (args.FeatureChanges.UserAddOnFeatureIdsAdded != null)
                {
                    foreach (TupleOfintguid pair in args.FeatureChanges.UserAddOnFeatureIdsAdded)
                    {
                        bool added = InsertAddOnFeatures(pair.m_Item1, pair.m_Item2);
                        ClassTrace.TraceInfo("onFeatureConfigurationChanged", $"User {pair.m_Item1} gets add on feature {pair.m_Item2} Succeeded: {added}");
                    }
                }

                // A profile reload is done on the reload thread, through the same debounced path
                // as license changes, with this event queued for replay.
                if (args.FeatureChanges.ReloadFeatureProfiles)
                {
                    _addOnFeaturesMarkedForReload = true;
                    startReloadMarkedItems(args);
                }
            }
            catch (Exception ex)
            {
                ClassTrace.TraceError("onFeatureConfigurationChanged", "Failed with: {0}", ex.Message);
                ClassTrace.TraceExceptionStackTraceOnVerbose(ex);
            }
        }

        #endregion

        #region Reload Marked Items

        /// <summary>
        /// Starts the 200 ms timer only if none is pending. Example: requests at 0, 50 and 150 ms
        /// share one timer, and the reload thread is woken once, at about 200 ms.
        /// </summary>
        private void startReloadMarkedItems()
        {
            if (isRelaodTimerRunning == false)
            {
                isRelaodTimerRunning = true;
                relaodDelayTimer.Interval = 200;
                relaodDelayTimer.Start();
            }
        }

        private void startReloadMarkedItems(CallbackEventArgs args)
        {
            // The event is queued before the timer starts, so the pass it triggers already
            // includes it.
            reloadEventArgs.Add(args);

            startReloadMarkedItems();
        }

        private void onReloadDelayTimeElapsed(object sender, ElapsedEventArgs e)
        {
            if (loopWaitEvent != null)
            {
                // The flag is cleared before the thread wakes, so a request that comes during the
                // pass starts a new timer and a new pass.
                isRelaodTimerRunning = false;
                loopWaitEvent.Set();
            }
        }

        /// <summary>
        /// Loop on the reload thread: each wake-up, by signal or after at most 60000 ms, runs one
        /// reload pass unless loopStop is set.
        /// </summary>
        private void reloadLoop()
        {
            ClassTrace.TraceInfo("reloadLoop", "starting");

            do
            {
                try
                {
                    loopWaitEvent.Reset();

                    // On timeout the pass still runs. With no flags set it only gets and frees the
                    // facades and raises any queued events.
                    loopWaitEvent.WaitOne(60000, false);

                    if (loopStop == false)
                    {
                        ClassTrace.TraceVerbose("reloadLoop", "start loop");

                        reloadAllMarkedItems();

                        ClassTrace.TraceVerbose("reloadLoop", "start done");
                    }
                }
                catch (Exception e)
                {
                    // Errors are caught inside the loop, so a failed pass does not end the thread;
                    // the next wake-up tries again.
                    ClassTrace.TraceError("reloadLoop", "Reload Failed with: '{0}'", e.Message);

                    if (ClassTrace.TraceSwitch.TraceVerbose)
                        ClassTrace.TraceException(e, true);
                }

            }
            while (loopStop == false);

            ClassTrace.TraceInfo("reloadLoop", "stopped");
        }

        #endregion 
     
        /// <summary>
        /// Text for the verbose trace block, currently only the user count.
        /// </summary>
        public string Verbose()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine(string.Format("Users: {0}", GetUserCount()));

            return sb.ToString();
        }

        #region TraceObject 

        /// <summary>
        /// Static, so every DataCachePhones instance writes to the same trace source.
        /// </summary>
        private static STraceInfo ClassTrace = new STraceInfo(TraceModules.WindowsWS, typeof(DataCachePhones));

        #endregion
    }
}
