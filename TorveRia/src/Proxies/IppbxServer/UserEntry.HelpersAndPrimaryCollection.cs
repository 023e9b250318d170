/*
 * Wraps a user record with helpers and keeps a list of users searchable by several keys. UserEntry
 * encrypts and decrypts its stored secrets through SCrypt. It works out the user's current offset
 * from UTC and reloads daylight saving data from the server facade when the cached window has
 * passed. It sends calls, redial items and voice files to the facade's async request queue, keyed
 * by UserID. UserPrimaryCollection builds entries from TUserEntry rows and keeps five lookup
 * dictionaries next to its base list, updated through the AddToKeyDictionaries,
 * RemoveFromKeyDictionaries and ClearKeyDictionaries overrides.
 */
#pragma warning disable

namespace TorveRia.Proxies.IppbxServer {
    using System;
    using System.IO;
    using System.Linq;

    using TorveRia.Proxies.ComplexDataTypes;
    using TorroTia.Exceptions;
    using TorroTia.Security;
    using TorroTia.Tracing;
    using TorveRia.Proxies.ChangeManagement;
    using TorveRia.Proxies.ChangeManagement.Subscriptions;
    using TorroTia.Globalization;
    using IpPbx.Configuration.Model.Info;
    
    public partial class UserEntry : SObject, IDisposable {
        protected static TorroTia.Tracing.STraceInfo ClassTrace = new TorroTia.Tracing.STraceInfo(((TorroTia.Tracing.TraceModules)(3)), typeof(UserEntry));
        
        /// <summary>
        /// Reading throws SArgumentException while RIPIN is null, so check IsRIPINNull first.
        /// Assigning null marks the field null. Any other value is stored only as EncryptDES
        /// output, so RIPIN never holds the plain text. A new SCrypt is created on every access.
        /// </summary>
        public string RIPINDecrypted {
            get {
                if ((IsRIPINNull == true)) {
                    throw new SArgumentException("RIPIN is null");
                }
                SCrypt Crypt = new SCrypt();
                return Crypt.DecryptDES(RIPIN);
            }
            set {
                if ((value == null)) {
                    this.SetRIPINNull();
                } else {
                    SCrypt Crypt = new SCrypt();
                    RIPIN = Crypt.EncryptDES(value);
                }
            }
        }
        
        /// <summary>
        /// Works like RIPINDecrypted on PSK_D: reading throws while PSK_D is null, and writing null
        /// clears it. It is read and written through a new SCrypt on each access.
        /// </summary>
        public string PresharedKeyDynamic {
            get {
                if ((IsPSK_DNull == true)) {
                    throw new SArgumentException("PSK_D is null");
                }
                SCrypt Crypt = new SCrypt();
                return Crypt.DecryptDES(PSK_D);
            }
            set {
                if ((value == null)) {
                    this.SetPSK_DNull();
                } else {
                    SCrypt Crypt = new SCrypt();
                    PSK_D = Crypt.EncryptDES(value);
                }
            }
        }
        
        /// <summary>
        /// Read-only: PSK_S can only be decrypted here, and reading throws SArgumentException while
        /// it is null.
        /// </summary>
        public string PresharedKeyStatic {
            get {
                if ((IsPSK_SNull == true)) {
                    throw new SArgumentException("PSK_S is null");
                }
                SCrypt Crypt = new SCrypt();
                return Crypt.DecryptDES(PSK_S);
            }
        }

        /// <summary>
        /// Resets the row id to Guid.Empty first, then disposes the four child collections this
        /// entry exposes.
        /// </summary>
        public virtual void Dispose() {
          this.m_TUserEntry.m_DataRowId = Guid.Empty;
          this.InternalNumberEntryCollection.Dispose();
          this.ParallelCallEntryCollection.Dispose();
          this.EnabledCRMRuleEntryCollection.Dispose();
          this.MobileIdentificationNumberEntryCollection.Dispose();
        }

        public int SecondsSinceLastReload {
            // Subtracts m_LastReload from UtcNow and casts the seconds to int, which drops the
            // fraction: 90.7 seconds gives 90.
            get { return (int)(DateTime.UtcNow - m_LastReload).TotalSeconds; }
        }

        public IpPbx.Configuration.Model.Entities.DefaultVoiceTranscriptionEnabled ServerDefaultVoiceTranscriptionEnabled {
            get;
            set;
        }

        public bool IsTeamsDirectRoutingUser { get; set; }

        public string GetFirstInternal() {
            // Returns the first number, in collection order, whose entry is not a fax number. It
            // returns null when the list is empty or every number is a fax number. Cast throws
            // InvalidCastException if an element is not an InternalNumberEntry.
            return InternalNumberEntryCollection.Cast<InternalNumberEntry>()
             .Where(x => x.IsFaxNumber == false)
             .Select(x => x.Number).FirstOrDefault();
        }

        public int GetUTCBias(IppbxServerFacade facade) {
            // The biases are minutes, so tmp is the current time shifted by the base offset only,
            // without any daylight saving part.
            DateTime utcNow = DateTime.UtcNow;
            DateTime tmp = utcNow.AddMinutes(m_UTCBias);
            // If tmp is past both the begin and the end, the cached window has ended and the
            // location is fetched again to get the next window. If the location is not found, the
            // old values stay, so every later call tries the lookup again.
            if ((tmp > m_NextDLSTBegin && tmp > m_NextDLSTEnd)) {
                LocationEntry location = facade.GetLocationByID(m_TUserEntry.m_LocationID);
                if ((location != null)) {
                    // The changed flag returned by SetUTCBias is not used here, and the trace
                    // lines run either way.
                    this.SetUTCBias(location);
                    ClassTrace.TraceWarning("GetUTCBias", "Reload Location for actual DLST settings!");
                    ClassTrace.Trace("GetUTCBias", this.GetDLSTInfo());
                }
                else {
                    // The lookup above uses m_TUserEntry.m_LocationID, while this message prints
                    // m_LocationID, the id copied by the last SetUTCBias.
                    ClassTrace.TraceError("GetUTCBias", string.Format("Reload Location {0} failed! (Not Found)", this.m_LocationID));
                    ClassTrace.Trace("GetUTCBias", this.GetDLSTInfo());
                }
            }
            return this.GetUTCBiasInternal();
        }

        public int GetUTCBiasInternal() {
            DateTime utcNow = DateTime.UtcNow;
            DateTime tmp = utcNow.AddMinutes(m_UTCBias);
            // Both bounds are strict, so the DLST bias applies only while begin < tmp < end. With
            // m_UTCBias 60 and m_DLSTBias 60, a tmp ten days after begin and ten days before end
            // gives 120. A tmp exactly at begin gives 60. If begin is not before end, the result
            // is always m_UTCBias.
            if ((tmp > m_NextDLSTBegin && tmp < m_NextDLSTEnd)) {
                return (m_UTCBias + m_DLSTBias);
            }
            return m_UTCBias;
        }

        /// <summary>
        /// Builds a one-line trace text of the cached daylight saving fields and the offset that
        /// applies now.
        /// </summary>
        internal string GetDLSTInfo() {
            return string.Format("UTC Bias: {0}, DLST Bias: {1}, Next or current DLST Begin: {2}, Next DLST End: {3}, CurrentBias: {4}",
                                 this.m_UTCBias,
                                 this.m_DLSTBias,
                                 this.m_NextDLSTBegin,
                                 this.m_NextDLSTEnd,
                                 this.GetUTCBiasInternal());
        }


        internal bool SetUTCBias(LocationEntry location) {
            // The change flag is computed before the four fields are overwritten. It is true if
            // any of begin, end, DLST delta or time zone delta differs from the location.
            bool ret = (this.m_NextDLSTBegin != location.BeginDayLightSavingTime.DateTime)
            || (this.m_NextDLSTEnd != location.EndDayLightSavingTime.DateTime)
            || (this.m_DLSTBias != location.DayLightSavingTimeDelta)
            || (this.m_UTCBias != location.TimeZoneDelta);
            m_NextDLSTBegin = location.BeginDayLightSavingTime.DateTime;
            m_NextDLSTEnd = location.EndDayLightSavingTime.DateTime;
            m_DLSTBias = location.DayLightSavingTimeDelta;
            m_UTCBias = location.TimeZoneDelta;
            // Records which location the cached values came from, taken from the row rather than
            // from the location object.
            m_LocationID = this.m_TUserEntry.m_LocationID;
            return ret;
        }

        public void AddPhoneCall(IppbxServerFacade facade, int IpPbxPhoneCallID,
        CallParty callingParty,
        SPCState State, SDateTime DateTime, CallParty calledParty, CallParty connectedParty, SDateTime ConnectedDate,
        SDateTime EndDate) {
            // A list length of zero or less means the call list is turned off, so the call is
            // rejected with a localized configuration error before anything is queued.
            if ((this.MaxPhoneCallListLen <= 0)) {
                throw new SConfigException(SResourceManager.Localize(SStringResources.CALL_LIST_NOT_SUPPORTED), true);
            }
            ClassTrace.TraceInfo("AddPhoneCall", string.Format("({0},{1},{2}", IpPbxPhoneCallID, callingParty, State));
            // The call is only queued here. It is sent later by the async request queue and tagged
            // with this entry's UserID.
            facade.LibManager.GetAsyncRequestQueue().AddPhoneCall(IpPbxPhoneCallID, this.UserID, callingParty,
            State, DateTime, calledParty, connectedParty, ConnectedDate, EndDate);
        }        

        public void AddRedialItem(IppbxServerFacade serverFacade, RedialItemEntry entry) 
        {
          // The trace level is checked first so the entry's values are not read or formatted when
          // verbose tracing is off.
          if (ClassTrace.TraceSwitch.TraceVerbose) {
              ClassTrace.TraceVerbose("AddRedialItem", "EntryID: {0}, User: {1}, Number {2}", entry.Id, this.Name,
              entry.Number);
          }
          serverFacade.LibManager.GetAsyncRequestQueue().AddRedialItem(this.UserID, entry);
        }

        public void AddVoiceMessage(IppbxServerFacade serverFacade, int ipPbxPhoneCallId, string fileName, string mimeType,
         int seconds, bool deleteFileAfterUpload) {
            // Convenience overload that queues the message with no subscription.
            this.AddVoiceMessage(serverFacade, ipPbxPhoneCallId, fileName, mimeType, seconds, deleteFileAfterUpload, null);
        }
        
        public void AddVoiceMessage(IppbxServerFacade serverFacade, int ipPbxPhoneCallId, string fileName, string mimeType,
         int seconds, bool deleteFileAfterUpload, CallActionProcessedSubscription subscription) {
            // FileId is left as Guid.Empty and LastModified is the time the message is queued, not
            // the file's own timestamp.
            IpPbx.Configuration.Model.Parameters.NewVoiceMessageParameters parameters = new IpPbx.Configuration.Model.Parameters.NewVoiceMessageParameters()
            {
                CallId = ipPbxPhoneCallId,
                FileId = Guid.Empty,
                MimeType = mimeType,
                UserId = UserID,
                Seconds = seconds,
                LastModified = DateTime.UtcNow
            };
            if (ClassTrace.TraceSwitch.TraceVerbose) {
                ClassTrace.TraceVerbose("AddVoiceMessage", string.Format("CallId: {0}, User: {1}", parameters.CallId, parameters.UserId));
            }
            // add voice message to file upload queue
            var voiceFile = new FileInfo(fileName);
            serverFacade.LibManager.GetAsyncRequestQueue().AddVoiceMessage(parameters, voiceFile, deleteFileAfterUpload,
             subscription);
        }	        

        /// <summary>
        /// Adds a voice notice to the file upload queue
        /// </summary>
        /// <param name="serverFacade">Server to upload voice file to</param>
        /// <param name="ipPbxPhoneCallId">Phone call associated to the voice notice</param>
        /// <param name="fileName">Filename of voice notice (previously saved to the local file system)</param>
        /// <param name="mimeType">Media type of the file to be uploaded (e.g., audio/wav)</param>
        /// <param name="seconds">Duration in seconds of the voice notice</param>
        /// <param name="startTime">Call start time</param>
        /// <param name="endTime">Call end time</param>
        /// <param name="deleteFileAfterUpload">Delete the file after upload?</param>
        /// <param name="subscription">Subscription called when file is uploaded</param>
        public void AddVoiceNotice(IppbxServerFacade serverFacade, int ipPbxPhoneCallId, string fileName, string mimeType,
            int seconds, CallParty calledParty, CallParty callingParty, CallParty connectedParty, SDateTime startTime,
            SDateTime endTime, bool deleteFileAfterUpload, CallActionProcessedSubscription subscription)
        {
            // All three CallParty arguments and both SDateTime values are read right away, so
            // passing null for any party throws before anything is queued.
            IpPbx.Configuration.Model.Parameters.NewVoiceNoticeParameters parameters = new IpPbx.Configuration.Model.Parameters.NewVoiceNoticeParameters()
            {
                CallId = ipPbxPhoneCallId,
                FileId = Guid.Empty,
                MimeType = mimeType,
                UserId = UserID,
                Seconds = seconds,
                LastModified = DateTime.UtcNow,
                CalledNumberCanonical = calledParty.NumberCanonical,
                CalledName = calledParty.Name,
                CalledNumber = calledParty.Number,
                CallingNumberCanonical = callingParty.NumberCanonical,
                CallingName = callingParty.Name,
                CallingNumber = callingParty.Number,
                ConnectedNumberCanonical = connectedParty.NumberCanonical,
                ConnectedName = connectedParty.Name,
                ConnectedNumber = connectedParty.Number,
                StartTime = startTime.DateTime,
                EndTime = endTime.DateTime,
            };
            if (ClassTrace.TraceSwitch.TraceVerbose) {
                ClassTrace.TraceVerbose("AddVoiceNotice", string.Format("CallId: {0}, User: {1}", parameters.CallId, parameters.UserId));
            }
            // add voice notice to file upload queue
            var voiceFile = new FileInfo(fileName);
            serverFacade.LibManager.GetAsyncRequestQueue().AddVoiceNotice(parameters, voiceFile, deleteFileAfterUpload,
                subscription);
        }	        

        /// <summary>
        /// Rejects a missing facade with SBaseException, then passes this user's UserID to the
        /// facade's parallel call lookup.
        /// </summary>
        public SStringList GetParallelCalls(IppbxServerFacade facade) {
            if ((facade == null)) {
                 throw new SBaseException("IppbxServerFacade is null");
            }
            SStringList returnValue = default(SStringList);
            returnValue = facade.GetParallelCalls(this.UserID);
            return returnValue;
        }
        
        /// <summary>
        /// Replaces the backing field only. The previous collection is neither disposed nor copied.
        /// </summary>
        internal void SetInternalNumberEntryCollection(InternalNumberEntryCollection col){
            this.m_InternalNumberEntryCollection = col;
        }
        
        internal void SetParallelCallEntryCollection(ParallelCallEntryCollection col){
           this.m_ParallelCallEntryCollection = col;
        }

        /// <summary>
        /// Returns the enum member's name, for example its declared identifier. A value with no
        /// named member comes back as its digits.
        /// </summary>
        public static string GetEncryptionModeText(UserMediaEncryptionType type)
        {
            return type.ToString();
        }
        
        /// <summary>
        /// A cast from int to an enum accepts any number, so an undefined value such as 99 reaches
        /// ToString and comes back as "99".
        /// </summary>
        public static string GetEncryptionModeText(int type)
        {
            try {
                return GetEncryptionModeText((UserMediaEncryptionType)type);
            }
            catch {
                return "unknown";
            }
        }
    } // END CLASS DEFINITION UserEntry
    
    /// <summary>
    /// A list of UserEntry objects, keyed by UserID through the base class. It also has five
    /// dictionaries for lookups by Name, ObleRoPin, AutoLoginPhone, H323Alias and LoginID.
    /// </summary>
    public class UserPrimaryCollection : SArrayListFacade {
        protected static TorroTia.Tracing.STraceInfo ClassTrace = new TorroTia.Tracing.STraceInfo(((TorroTia.Tracing.TraceModules)(3)), typeof(UserPrimaryCollection));
        
        /// <summary>
        /// True only for a collection built from server rows. The two public constructors leave it
        /// false.
        /// </summary>
        internal bool valid;
        
        /// <summary>
        /// This dictionary and the three below it compare keys with InvariantCultureIgnoreCase, so
        /// "Alice" and "ALICE" are the same key. The LoginID dictionary uses the default Guid
        /// comparison.
        /// </summary>
        internal System.Collections.Generic.Dictionary<string, UserEntry> m_NameDict;
        
        internal System.Collections.Generic.Dictionary<string, UserEntry> m_ObleRoPinDict;
        
        internal System.Collections.Generic.Dictionary<string, UserEntry> m_AutoLoginPhoneDict;
        
        internal System.Collections.Generic.Dictionary<string, UserEntry> m_H323AliasDict;
        
        internal System.Collections.Generic.Dictionary<System.Guid, UserEntry> m_LoginIDDict;
        
        public UserPrimaryCollection() {
            this.m_LoginIDDict = new System.Collections.Generic.Dictionary<System.Guid, UserEntry>();
            this.m_H323AliasDict = new System.Collections.Generic.Dictionary<string, UserEntry>(System.StringComparer.InvariantCultureIgnoreCase);
            this.m_AutoLoginPhoneDict = new System.Collections.Generic.Dictionary<string, UserEntry>(System.StringComparer.InvariantCultureIgnoreCase);
            this.m_ObleRoPinDict = new System.Collections.Generic.Dictionary<string, UserEntry>(System.StringComparer.InvariantCultureIgnoreCase);
            this.m_NameDict = new System.Collections.Generic.Dictionary<string, UserEntry>(System.StringComparer.InvariantCultureIgnoreCase);
            this.valid = false;
        }

        internal UserPrimaryCollection(TorveRia.WSIppbxServerFacade.TUserEnum.TUserEntry[] tEntries) {
            // The dictionaries are created before the loop because AddToKeyDictionaries
            // dereferences them once entries come in. A null tEntries throws at Length.
            this.m_LoginIDDict = new System.Collections.Generic.Dictionary<System.Guid, UserEntry>();
            this.m_H323AliasDict = new System.Collections.Generic.Dictionary<string, UserEntry>(System.StringComparer.InvariantCultureIgnoreCase);
            this.m_AutoLoginPhoneDict = new System.Collections.Generic.Dictionary<string, UserEntry>(System.StringComparer.InvariantCultureIgnoreCase);
            this.m_ObleRoPinDict = new System.Collections.Generic.Dictionary<string, UserEntry>(System.StringComparer.InvariantCultureIgnoreCase);
             this.m_NameDict = new System.Collections.Generic.Dictionary<string, UserEntry>(System.StringComparer.InvariantCultureIgnoreCase);
            for (int i = 0; (i < tEntries.Length); i = (i + 1)) {
                this.Add(new UserEntry(tEntries[i]));
            }
            this.valid = true;
        }
        
        public UserPrimaryCollection(bool sync) : 
                base(sync) {
            this.m_LoginIDDict = new System.Collections.Generic.Dictionary<System.Guid, UserEntry>();
            this.m_H323AliasDict = new System.Collections.Generic.Dictionary<string, UserEntry>(System.StringComparer.InvariantCultureIgnoreCase);
            this.m_AutoLoginPhoneDict = new System.Collections.Generic.Dictionary<string, UserEntry>(System.StringComparer.InvariantCultureIgnoreCase);
            this.m_ObleRoPinDict = new System.Collections.Generic.Dictionary<string, UserEntry>(System.StringComparer.InvariantCultureIgnoreCase);
            this.m_NameDict = new System.Collections.Generic.Dictionary<string, UserEntry>(System.StringComparer.InvariantCultureIgnoreCase);
            this.valid = false;
        }

        /// <summary>
        /// Always 0 here. Derived classes may override it.
        /// </summary>
        protected virtual long ProxyNumber {
            get {
                return 0;
            }
        }

        /// <summary>
        /// Hides the base Valid, so callers holding the base type read the base property instead of
        /// this flag.
        /// </summary>
        public virtual new bool Valid {
            get {
                return this.valid;
            }
        }

        public virtual new UserEntry this[int Index] {
            get {
                // The cast throws InvalidCastException if the stored item is not a UserEntry.
                return ((UserEntry)(this.getItem(Index)));
            }
            set {
                this.setItem(Index, value);
            }
        }

        public virtual void Remove(UserEntry entry) {
            base.Remove(entry);
        }
        
        public virtual void Add(UserEntry entry) {
            base.Add(entry);
        }        
        
        /// <summary>
        /// Copies entries one by one by index through this collection's Add. The source collection
        /// is unchanged.
        /// </summary>
        public virtual void Add(UserPrimaryCollection Collection) {
            for (int x = 0; (x < Collection.Count); x = (x + 1)) {
                this.Add(Collection[x]);
            }
        }
        
        public virtual UserEntrySortableCollection CreateSortableFilterCollection() {
          return new UserEntrySortableCollection(this);
        }

        public virtual UserEntry GetObjectByPrimaryKey(int UserID) {
            // The primary key is the decimal text of UserID, so UserID 42 looks up "42".
            string key = "";
            key = (key + UserID);
            return ((UserEntry)(this.GetObjectByKey(key)));
        }
        
        public virtual bool ContainsObjectByPrimaryKey(int UserID) {
            string key = "";
            key = (key + UserID);
            return this.ContainsObjectByKey(key);
        }
        
        /// <summary>
        /// The dictionary indexer throws KeyNotFoundException for a missing name and
        /// ArgumentNullException for a null key. Call the matching Contains method first. The other
        /// Get...FromLocalCollection methods behave the same way.
        /// </summary>
        public virtual UserEntry GetEntryFromLocalCollectionByName(string key) {
            return this.m_NameDict[key];
        }

        public virtual bool ContainsEntryInLocalCollectionByName(string key) {
            return this.m_NameDict.ContainsKey(key);
        }

        public virtual UserEntry GetEntryFromLocalCollectionByObleRoPin(string key) {
            return this.m_ObleRoPinDict[key];
        }

        public virtual bool ContainsEntryInLocalCollectionByObleRoPin(string key) {
            return this.m_ObleRoPinDict.ContainsKey(key);
        }

        public virtual UserEntry GetEntryFromLocalCollectionByAutoLoginPhone(string key) {
            return this.m_AutoLoginPhoneDict[key];
        }

        public virtual bool ContainsEntryInLocalCollectionByAutoLoginPhone(string key) {
            return this.m_AutoLoginPhoneDict.ContainsKey(key);
        }

        public virtual UserEntry GetEntryFromLocalCollectionByH323Alias(string key) {
            return this.m_H323AliasDict[key];
        }

        public virtual bool ContainsEntryInLocalCollectionByH323Alias(string key) {
            return this.m_H323AliasDict.ContainsKey(key);
        }

        public virtual UserEntry GetEntryFromLocalCollectionByLoginID(System.Guid key) {
            return this.m_LoginIDDict[key];
        }

        public virtual bool ContainsEntryInLocalCollectionByLoginID(System.Guid key) {
            return this.m_LoginIDDict.ContainsKey(key);
        }

        internal override void AddToKeyDictionaries(object entry) {
            UserEntry Entry = ((UserEntry)(entry));
            // Name is always indexed. A duplicate name, including one that differs only in case,
            // makes Dictionary.Add throw ArgumentException. The optional keys below are indexed
            // only when their null flag is false, and they throw on duplicates in the same way.
            this.m_NameDict.Add(Entry.Name, Entry);
            if ((Entry.IsObleRoPinNull == false)) {
                this.m_ObleRoPinDict.Add(Entry.ObleRoPin, Entry);
            }
            if ((Entry.IsAutoLoginPhoneNull == false)) {
                this.m_AutoLoginPhoneDict.Add(Entry.AutoLoginPhone, Entry);
            }
            if ((Entry.IsH323AliasNull == false)) {
                this.m_H323AliasDict.Add(Entry.H323Alias, Entry);
            }
            if ((Entry.IsLoginIDNull == false)) {
                this.m_LoginIDDict.Add(Entry.LoginID, Entry);
            }
        }
        
        /// <summary>
        /// Removes using the entry's current key values, so a key must not change while the entry
        /// is in the collection, or the old key stays mapped. Dictionary.Remove ignores keys that
        /// are not present.
        /// </summary>
        internal override void RemoveFromKeyDictionaries(object entry) {
            UserEntry Entry = ((UserEntry)(entry));
            this.m_NameDict.Remove(Entry.Name);
            if ((Entry.IsObleRoPinNull == false)) {
                this.m_ObleRoPinDict.Remove(Entry.ObleRoPin);
            }
            if ((Entry.IsAutoLoginPhoneNull == false)) {
                this.m_AutoLoginPhoneDict.Remove(Entry.AutoLoginPhone);
            }
            if ((Entry.IsH323AliasNull == false)) {
                this.m_H323AliasDict.Remove(Entry.H323Alias);
            }
            if ((Entry.IsLoginIDNull == false)) {
                this.m_LoginIDDict.Remove(Entry.LoginID);
            }
        }

        /// <summary>
        /// Clears only the five lookup dictionaries and leaves the base list untouched.
        /// </summary>
        internal override void ClearKeyDictionaries() {
            this.m_NameDict.Clear();
            this.m_ObleRoPinDict.Clear();
            this.m_AutoLoginPhoneDict.Clear();
            this.m_H323AliasDict.Clear();
            this.m_LoginIDDict.Clear();
        }
    } // END CLASS DEFINITION UserPrimaryCollection
} // END NAMESPACE
