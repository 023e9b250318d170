// Completed-event delegates and event arguments of the asynchronous calls of the service proxies
// in this folder, in the shape the proxy code raises them.
namespace TorveRia.WSIppbxServerFacade {

    /// <summary>
    /// Each completed event with a payload pairs a delegate with an args class. The proxy packs the
    /// call's return value and any out values into one object array, in a fixed order, and passes
    /// it with the exception, cancel flag and user state. Each property reads one fixed slot of
    /// that array. A handler method must take exactly this args type, so changing the second
    /// parameter here means changing every method subscribed to the event.
    /// </summary>
    public delegate void AddCurrentPortDeviceCompletedEventHandler(object sender, AddCurrentPortDeviceCompletedEventArgs e);
    public partial class AddCurrentPortDeviceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Holds the array exactly as the constructor received it; nothing copies or checks it. The
        /// getters below assume a non-null array long enough for their highest index, so a null or
        /// short array only fails once a property is read.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Internal, so only code in this assembly can build these args. The base constructor keeps
        /// exception, cancelled and userState, which handlers then read as Error, Cancelled and
        /// UserState.
        /// </summary>
        internal AddCurrentPortDeviceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public System.Guid Result {
            get {
                // RaiseExceptionIfNecessary throws a TargetInvocationException wrapping Error when
                // the call failed, and an InvalidOperationException when it was cancelled. A
                // handler that reads Result without checking Error and Cancelled first therefore
                // gets an exception, never a default Guid.
                this.RaiseExceptionIfNecessary();
                // Unboxing needs slot 0 to hold a boxed System.Guid. A null slot raises
                // NullReferenceException, and a value of any other type raises
                // InvalidCastException.
                return ((System.Guid)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Uses the plain AsyncCompletedEventArgs, so no result is delivered. The handler can only
    /// inspect Error, Cancelled and UserState to learn whether the call succeeded.
    /// </summary>
    public delegate void AddCurrentUserDeviceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Also a payload-free completion; success is known only from Error being null and Cancelled
    /// being false.
    /// </summary>
    public delegate void AddLcrRateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// The single slot is exposed as RedialEntry rather than Result. Callers must use that name.
    /// </summary>
    public delegate void AddRedialItemCompletedEventHandler(object sender, AddRedialItemCompletedEventArgs e);
    public partial class AddRedialItemCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal AddRedialItemCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TRedialItemEntry RedialEntry {
            get {
                // Every property read repeats this check, so reading several properties of a
                // failed call throws on each read; nothing is cached.
                this.RaiseExceptionIfNecessary();
                // TRedialItemEntry is cast, not unboxed, when it is a reference type. If so, a
                // null in slot 0 comes back as null and no exception is thrown, so handlers should
                // test for null themselves.
                return ((TRedialItemEntry)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// One boolean payload in slot 0, read through Result.
    /// </summary>
    public delegate void AddUserPhoneCallCompletedEventHandler(object sender, AddUserPhoneCallCompletedEventArgs e);
    public partial class AddUserPhoneCallCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal AddUserPhoneCallCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                // Even a false Result is only returned after this check passes. A false value
                // therefore means the call completed and the service reported false, not that the
                // call failed.
                this.RaiseExceptionIfNecessary();
                // The slot must hold a boxed bool. A null slot cannot be unboxed to bool and
                // raises NullReferenceException.
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion carries no values; only the inherited Error, Cancelled and UserState are
    /// available.
    /// </summary>
    public delegate void AddUserPhoneCallbackRequestCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// No payload. Any outcome of the call reaches the handler only through Error.
    /// </summary>
    public delegate void CheckVersionCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// The boolean result arrives in slot 0 of the array the proxy supplies.
    /// </summary>
    public delegate void DeleteAllCurrentPortDevicesCompletedEventHandler(object sender, DeleteAllCurrentPortDevicesCompletedEventArgs e);
    public partial class DeleteAllCurrentPortDevicesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal DeleteAllCurrentPortDevicesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                // A cancelled call makes this throw InvalidOperationException before slot 0 is
                // touched, so a cancelled delete never yields a stale or default boolean.
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Same single-boolean layout as the port-device variant, but a separate type. A handler
    /// written for one event cannot be attached to the other.
    /// </summary>
    public delegate void DeleteAllCurrentUserDevicesCompletedEventHandler(object sender, DeleteAllCurrentUserDevicesCompletedEventArgs e);
    public partial class DeleteAllCurrentUserDevicesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal DeleteAllCurrentUserDevicesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Reads slot 0 only; extra array elements, if present, are ignored.
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Single boolean in slot 0 behind RaiseExceptionIfNecessary.
    /// </summary>
    public delegate void DeleteCurrentPortDeviceCompletedEventHandler(object sender, DeleteCurrentPortDeviceCompletedEventArgs e);
    public partial class DeleteCurrentPortDeviceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal DeleteCurrentPortDeviceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Casting from object[] unboxes here. A value stored as any type other than bool,
                // such as an int 1, raises InvalidCastException rather than converting.
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// One boolean result, with the same checks as the other delete completions above.
    /// </summary>
    public delegate void DeleteCurrentUserDeviceCompletedEventHandler(object sender, DeleteCurrentUserDeviceCompletedEventArgs e);
    public partial class DeleteCurrentUserDeviceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal DeleteCurrentUserDeviceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// No payload; the handler sees only success, failure or cancellation.
    /// </summary>
    public delegate void DeleteUserPhoneCallbackRequestCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Another result-less completion; inspect Error before assuming the delete took effect.
    /// </summary>
    public delegate void DeleteUserPhoneCallbackRequestByPeersCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Two slots: slot 0 is the string Result and slot 1 is Features. The proxy must place them in
    /// that order, or the casts below fail.
    /// </summary>
    public delegate void FillFeatureListCompletedEventHandler(object sender, FillFeatureListCompletedEventArgs e);
    public partial class FillFeatureListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal FillFeatureListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                // A failed call throws here, so neither Result nor Features is ever read from a
                // partially filled array.
                this.RaiseExceptionIfNecessary();
                // Reference cast, so a null string in slot 0 passes through as null.
                return ((string)(this.results[0]));
            }
        }

        public TFeature Features {
            get {
                this.RaiseExceptionIfNecessary();
                // Needs an array of at least two elements. With [text, features], Result returns
                // text and Features returns features. A one-element array raises
                // IndexOutOfRangeException only when Features is read.
                return ((TFeature)(this.results[1]));
            }
        }
    }

    /// <summary>
    /// FullSync reports only completion state; there is no result to read.
    /// </summary>
    public delegate void FullSyncCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Single TNumberProfileEnum result in slot 0.
    /// </summary>
    public delegate void GetAllNumberFormatProfilesCompletedEventHandler(object sender, GetAllNumberFormatProfilesCompletedEventArgs e);
    public partial class GetAllNumberFormatProfilesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetAllNumberFormatProfilesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TNumberProfileEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The cast gives back the object the proxy stored. No new collection is built, so
                // repeated reads return the same instance.
                return ((TNumberProfileEnum)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// One TPortEnum value in slot 0.
    /// </summary>
    public delegate void GetAllPortsCompletedEventHandler(object sender, GetAllPortsCompletedEventArgs e);
    public partial class GetAllPortsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetAllPortsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TPortEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                // This check runs before the slot is touched, so a failed GetAllPorts call never
                // exposes whatever the array happens to hold.
                return ((TPortEnum)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The result is an array of TSiteContext held in slot 0.
    /// </summary>
    public delegate void GetAllPresenceContextsCompletedEventHandler(object sender, GetAllPresenceContextsCompletedEventArgs e);
    public partial class GetAllPresenceContextsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetAllPresenceContextsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TSiteContext[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns the array reference stored in the slot. Every handler reading this args
                // object shares it, so modifying its elements changes what later readers see.
                return ((TSiteContext[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Single TProviderProfileEnum result in slot 0.
    /// </summary>
    public delegate void GetAllProviderProfilesCompletedEventHandler(object sender, GetAllProviderProfilesCompletedEventArgs e);
    public partial class GetAllProviderProfilesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetAllProviderProfilesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TProviderProfileEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A null slot comes back as null when TProviderProfileEnum is a reference type.
                // Otherwise it throws NullReferenceException.
                return ((TProviderProfileEnum)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Two slots: the TUserNumberMapping array is Result at index 0, and index 1 is exposed under
    /// the lower-case name internalUserMappings.
    /// </summary>
    public delegate void GetAllUserNumberMappingsCompletedEventHandler(object sender, GetAllUserNumberMappingsCompletedEventArgs e);
    public partial class GetAllUserNumberMappingsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetAllUserNumberMappingsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TUserNumberMapping[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Shares the underlying array with any other reader of this args object.
                return ((TUserNumberMapping[])(this.results[0]));
            }
        }

        public TUserInternalNumberMapping internalUserMappings {
            get {
                this.RaiseExceptionIfNecessary();
                // Reads index 1, so the array must hold at least two entries. With [mappings,
                // internal], this returns internal.
                return ((TUserInternalNumberMapping)(this.results[1]));
            }
        }
    }

    /// <summary>
    /// Result is a string array in slot 0.
    /// </summary>
    public delegate void GetAllowedInternalNumbersCompletedEventHandler(object sender, GetAllowedInternalNumbersCompletedEventArgs e);
    public partial class GetAllowedInternalNumbersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetAllowedInternalNumbersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A null array in the slot is returned as null. An empty array is returned as-is,
                // so handlers must handle both.
                return ((string[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Single int result in slot 0.
    /// </summary>
    public delegate void GetCurrentDBSchemaCompletedEventHandler(object sender, GetCurrentDBSchemaCompletedEventArgs e);
    public partial class GetCurrentDBSchemaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetCurrentDBSchemaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The slot must hold a boxed int exactly. A boxed long or short raises
                // InvalidCastException even when the value would fit.
                return ((int)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Single DateTime in slot 0.
    /// </summary>
    public delegate void GetCurrentDBSchemaDateCompletedEventHandler(object sender, GetCurrentDBSchemaDateCompletedEventArgs e);
    public partial class GetCurrentDBSchemaDateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetCurrentDBSchemaDateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public System.DateTime Result {
            get {
                this.RaiseExceptionIfNecessary();
                // DateTime is a value type, so a null slot raises NullReferenceException on
                // unboxing rather than yielding a default date.
                return ((System.DateTime)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// One TCurrentPortDeviceEnum value in slot 0.
    /// </summary>
    public delegate void GetCurrentPortDevicesCompletedEventHandler(object sender, GetCurrentPortDevicesCompletedEventArgs e);
    public partial class GetCurrentPortDevicesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetCurrentPortDevicesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TCurrentPortDeviceEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Reached only when Error is null and Cancelled is false.
                return ((TCurrentPortDeviceEnum)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// String result in slot 0, read through Result.
    /// </summary>
    public delegate void GetCurrentThreadOwnerCompletedEventHandler(object sender, GetCurrentThreadOwnerCompletedEventArgs e);
    public partial class GetCurrentThreadOwnerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetCurrentThreadOwnerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A null string in the slot passes through unchanged as null.
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// One TCurrentUserDeviceEnum value in slot 0.
    /// </summary>
    public delegate void GetCurrentUserDevicesCompletedEventHandler(object sender, GetCurrentUserDevicesCompletedEventArgs e);
    public partial class GetCurrentUserDevicesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetCurrentUserDevicesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TCurrentUserDeviceEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns the stored object itself; repeated reads see the same instance.
                return ((TCurrentUserDeviceEnum)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Single int in slot 0.
    /// </summary>
    public delegate void GetDatabaseEngineCompletedEventHandler(object sender, GetDatabaseEngineCompletedEventArgs e);
    public partial class GetDatabaseEngineCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetDatabaseEngineCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxing to int succeeds only for a boxed int, so the proxy must store exactly
                // that type.
                return ((int)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Single TLcrRateEnum value in slot 0.
    /// </summary>
    public delegate void GetLcrRatesCompletedEventHandler(object sender, GetLcrRatesCompletedEventArgs e);
    public partial class GetLcrRatesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetLcrRatesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TLcrRateEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A cancelled call throws before this cast, so no partial rate data is returned.
                return ((TLcrRateEnum)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Result is an array of TLocationEntry from slot 0.
    /// </summary>
    public delegate void GetLocationByIDCompletedEventHandler(object sender, GetLocationByIDCompletedEventArgs e);
    public partial class GetLocationByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetLocationByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TLocationEntry[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The array comes back by reference, not as a copy.
                return ((TLocationEntry[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Result is a bool array in slot 0.
    /// </summary>
    public delegate void GetMEUEnabledFlagsCompletedEventHandler(object sender, GetMEUEnabledFlagsCompletedEventArgs e);
    public partial class GetMEUEnabledFlagsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetMEUEnabledFlagsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A bool[] is a reference type, so a null slot yields null here. This differs from
                // the single-bool results, which throw on null.
                return ((bool[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Three slots in fixed order: owners list at 0, PossibleHits at 1, IsNumberConfiguredOnTrunk
    /// at 2. For an array [list, 5, true], the three properties return list, 5 and true.
    /// </summary>
    public delegate void GetMatchingNumberOwnersCompletedEventHandler(object sender, GetMatchingNumberOwnersCompletedEventArgs e);
    public partial class GetMatchingNumberOwnersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetMatchingNumberOwnersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TNumberOwnerListEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TNumberOwnerListEnum)(this.results[0]));
            }
        }

        public int PossibleHits {
            get {
                this.RaiseExceptionIfNecessary();
                // Slot 1 must be a boxed int. A null slot raises NullReferenceException when
                // unboxed.
                return ((int)(this.results[1]));
            }
        }

        public bool IsNumberConfiguredOnTrunk {
            get {
                this.RaiseExceptionIfNecessary();
                // Needs an array of at least three elements. A shorter one raises
                // IndexOutOfRangeException only on this read.
                return ((bool)(this.results[2]));
            }
        }
    }

    /// <summary>
    /// Same three-slot layout as the non-Ex variant, but an unrelated class. Code handling one
    /// event cannot receive the other's args without its own handler.
    /// </summary>
    public delegate void GetMatchingNumberOwnersExCompletedEventHandler(object sender, GetMatchingNumberOwnersExCompletedEventArgs e);
    public partial class GetMatchingNumberOwnersExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetMatchingNumberOwnersExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TNumberOwnerListEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Slot 0 holds the owner list, as in the non-Ex variant.
                return ((TNumberOwnerListEnum)(this.results[0]));
            }
        }

        public int PossibleHits {
            get {
                this.RaiseExceptionIfNecessary();
                // Slot 1 holds PossibleHits and must be a boxed int.
                return ((int)(this.results[1]));
            }
        }

        public bool IsNumberConfiguredOnTrunk {
            get {
                this.RaiseExceptionIfNecessary();
                // Slot 2 holds IsNumberConfiguredOnTrunk, so the array must have at least three
                // elements.
                return ((bool)(this.results[2]));
            }
        }
    }

    /// <summary>
    /// Payload-free completion; only Error, Cancelled and UserState are delivered.
    /// </summary>
    public delegate void GetMatchingRoutedNumberEntriesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// The only property is requests, at slot 0. There is no Result property for this event.
    /// </summary>
    public delegate void GetMultipleMatchingNumberOwnersCompletedEventHandler(object sender, GetMultipleMatchingNumberOwnersCompletedEventArgs e);
    public partial class GetMultipleMatchingNumberOwnersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetMultipleMatchingNumberOwnersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TMatchingNumberOwnerRequest requests {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns the TMatchingNumberOwnerRequest object stored by the proxy.
                return ((TMatchingNumberOwnerRequest)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Two slots: a TSignalRelationForUser array at 0 and an int exposed as iLocalSiteID at 1.
    /// </summary>
    public delegate void GetMultipleSignalRelationsCompletedEventHandler(object sender, GetMultipleSignalRelationsCompletedEventArgs e);
    public partial class GetMultipleSignalRelationsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetMultipleSignalRelationsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TSignalRelationForUser[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The array reference is shared by all readers of this args object.
                return ((TSignalRelationForUser[])(this.results[0]));
            }
        }

        public int iLocalSiteID {
            get {
                this.RaiseExceptionIfNecessary();
                // Index 1 must be a boxed int. With [relations, 3], this returns 3.
                return ((int)(this.results[1]));
            }
        }
    }

    /// <summary>
    /// One TNamesByNumberEnum value in slot 0.
    /// </summary>
    public delegate void GetNamesByNumberCompletedEventHandler(object sender, GetNamesByNumberCompletedEventArgs e);
    public partial class GetNamesByNumberCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetNamesByNumberCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TNamesByNumberEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A failed lookup throws here instead of returning an empty or null value.
                return ((TNamesByNumberEnum)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Single DateTime in slot 0.
    /// </summary>
    public delegate void GetNextRoutingChangeTimeCompletedEventHandler(object sender, GetNextRoutingChangeTimeCompletedEventArgs e);
    public partial class GetNextRoutingChangeTimeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetNextRoutingChangeTimeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public System.DateTime Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes a DateTime; a null or differently typed slot throws.
                return ((System.DateTime)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Same DateTime layout as GetNextRoutingChangeTime, but its own event type.
    /// </summary>
    public delegate void GetNextRoutingChangeTimeForPortCompletedEventHandler(object sender, GetNextRoutingChangeTimeForPortCompletedEventArgs e);
    public partial class GetNextRoutingChangeTimeForPortCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetNextRoutingChangeTimeForPortCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public System.DateTime Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Returned only after the error and cancellation checks pass.
                return ((System.DateTime)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// TNumberProfileEnum in slot 0, the same payload type as GetAllNumberFormatProfiles.
    /// </summary>
    public delegate void GetNumberFormatProfileByIDCompletedEventHandler(object sender, GetNumberFormatProfileByIDCompletedEventArgs e);
    public partial class GetNumberFormatProfileByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetNumberFormatProfileByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TNumberProfileEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns the stored instance without building a new one.
                return ((TNumberProfileEnum)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// One TPBXPhonebookEnum value in slot 0.
    /// </summary>
    public delegate void GetPBXPhonebookCompletedEventHandler(object sender, GetPBXPhonebookCompletedEventArgs e);
    public partial class GetPBXPhonebookCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetPBXPhonebookCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TPBXPhonebookEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Reached only for a completed, non-cancelled call.
                return ((TPBXPhonebookEnum)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// One TPortSelectionEnum value in slot 0.
    /// </summary>
    public delegate void GetPortSelectionCompletedEventHandler(object sender, GetPortSelectionCompletedEventArgs e);
    public partial class GetPortSelectionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetPortSelectionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TPortSelectionEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A cancelled selection call throws InvalidOperationException before this cast.
                return ((TPortSelectionEnum)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Same payload as GetPortSelection but a separate class, so handlers are not interchangeable.
    /// </summary>
    public delegate void GetPortSelectionExCompletedEventHandler(object sender, GetPortSelectionExCompletedEventArgs e);
    public partial class GetPortSelectionExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetPortSelectionExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TPortSelectionEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Slot 0 holds the TPortSelectionEnum value.
                return ((TPortSelectionEnum)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// TPortEnum result in slot 0, the same payload type as GetAllPorts.
    /// </summary>
    public delegate void GetPortsByMatchingPublicNumberCompletedEventHandler(object sender, GetPortsByMatchingPublicNumberCompletedEventArgs e);
    public partial class GetPortsByMatchingPublicNumberCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetPortsByMatchingPublicNumberCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TPortEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns the stored TPortEnum instance as-is.
                return ((TPortEnum)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Port lookup by name; TPortEnum in slot 0.
    /// </summary>
    public delegate void GetPortsByNameCompletedEventHandler(object sender, GetPortsByNameCompletedEventArgs e);
    public partial class GetPortsByNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetPortsByNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TPortEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A failed lookup throws rather than returning an empty result.
                return ((TPortEnum)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// TPortEnum in slot 0 for the port ID lookup.
    /// </summary>
    public delegate void GetPortsByPortIDCompletedEventHandler(object sender, GetPortsByPortIDCompletedEventArgs e);
    public partial class GetPortsByPortIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetPortsByPortIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TPortEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The cast follows the RaiseExceptionIfNecessary check, so Error must be null to
                // reach it.
                return ((TPortEnum)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// TPortEnum in slot 0 for the SIP user ID lookup.
    /// </summary>
    public delegate void GetPortsBySIPUserIDCompletedEventHandler(object sender, GetPortsBySIPUserIDCompletedEventArgs e);
    public partial class GetPortsBySIPUserIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetPortsBySIPUserIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TPortEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns the same instance on every read.
                return ((TPortEnum)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// TPortEnum in slot 0 for the SIP user name lookup.
    /// </summary>
    public delegate void GetPortsBySIPUserNameCompletedEventHandler(object sender, GetPortsBySIPUserNameCompletedEventArgs e);
    public partial class GetPortsBySIPUserNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetPortsBySIPUserNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TPortEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A cancelled call throws here instead of returning a value.
                return ((TPortEnum)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// TProviderProfileEnum in slot 0 for lookup by ID.
    /// </summary>
    public delegate void GetProviderProfileByIDCompletedEventHandler(object sender, GetProviderProfileByIDCompletedEventArgs e);
    public partial class GetProviderProfileByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetProviderProfileByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TProviderProfileEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Returned only when the call completed without error.
                return ((TProviderProfileEnum)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// TProviderProfileEnum in slot 0, keyed by port bundle type.
    /// </summary>
    public delegate void GetProviderProfileByPortBundleTypeCompletedEventHandler(object sender, GetProviderProfileByPortBundleTypeCompletedEventArgs e);
    public partial class GetProviderProfileByPortBundleTypeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetProviderProfileByPortBundleTypeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TProviderProfileEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Slot 0 must hold a TProviderProfileEnum, or an InvalidCastException is raised.
                return ((TProviderProfileEnum)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Four slots: bool Result at 0, groupFound at 1, FoundEntryID at 2, FoundName at 3. For [true,
    /// false, 42, name], the properties return true, false, 42 and name.
    /// </summary>
    public delegate void GetPublicNumberOwnerCompletedEventHandler(object sender, GetPublicNumberOwnerCompletedEventArgs e);
    public partial class GetPublicNumberOwnerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetPublicNumberOwnerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Slot 0 must be a boxed bool.
                return ((bool)(this.results[0]));
            }
        }

        public bool groupFound {
            get {
                this.RaiseExceptionIfNecessary();
                // Reads index 1 under the lower-case name groupFound; it must be a boxed bool.
                return ((bool)(this.results[1]));
            }
        }

        public int FoundEntryID {
            get {
                this.RaiseExceptionIfNecessary();
                // Index 2 must be a boxed int. A boxed long raises InvalidCastException.
                return ((int)(this.results[2]));
            }
        }

        public string FoundName {
            get {
                this.RaiseExceptionIfNecessary();
                // Index 3 requires an array of at least four elements. A null string there comes
                // back as null.
                return ((string)(this.results[3]));
            }
        }
    }

    /// <summary>
    /// Result is a RecordingCodecType array in slot 0.
    /// </summary>
    public delegate void GetRecordingCodecsCompletedEventHandler(object sender, GetRecordingCodecsCompletedEventArgs e);
    public partial class GetRecordingCodecsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetRecordingCodecsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public RecordingCodecType[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The array is returned by reference, so changes to its elements are visible to
                // other readers.
                return ((RecordingCodecType[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Three slots: string Result at 0, SchemaDate at 1, int OldVersions at 2. SchemaDate is typed
    /// as a string here, unlike the DateTime returned by GetCurrentDBSchemaDate.
    /// </summary>
    public delegate void GetSchemaVersionCompletedEventHandler(object sender, GetSchemaVersionCompletedEventArgs e);
    public partial class GetSchemaVersionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetSchemaVersionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }

        public string SchemaDate {
            get {
                this.RaiseExceptionIfNecessary();
                // Slot 1 is cast to string, so a non-string value raises InvalidCastException.
                return ((string)(this.results[1]));
            }
        }

        public int OldVersions {
            get {
                this.RaiseExceptionIfNecessary();
                // Slot 2 must be a boxed int, and the array needs at least three elements.
                return ((int)(this.results[2]));
            }
        }
    }

    /// <summary>
    /// A single TSignalRelationForUser at 0 and iLocalSiteID at 1. The multiple variant above
    /// returns an array in slot 0 instead.
    /// </summary>
    public delegate void GetSignalRelationsCompletedEventHandler(object sender, GetSignalRelationsCompletedEventArgs e);
    public partial class GetSignalRelationsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetSignalRelationsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TSignalRelationForUser Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Casts slot 0 to a single TSignalRelationForUser, not an array.
                return ((TSignalRelationForUser)(this.results[0]));
            }
        }

        public int iLocalSiteID {
            get {
                this.RaiseExceptionIfNecessary();
                // Slot 1 must be a boxed int.
                return ((int)(this.results[1]));
            }
        }
    }

    /// <summary>
    /// Result is a string array in slot 0.
    /// </summary>
    public delegate void GetSupportedClientVersionsCompletedEventHandler(object sender, GetSupportedClientVersionsCompletedEventArgs e);
    public partial class GetSupportedClientVersionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetSupportedClientVersionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns the stored array, which may be null or empty.
                return ((string[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Single int in slot 0.
    /// </summary>
    public delegate void GetThisSiteIDCompletedEventHandler(object sender, GetThisSiteIDCompletedEventArgs e);
    public partial class GetThisSiteIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetThisSiteIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxing requires an exact boxed int.
                return ((int)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The name is used as it stands; completion carries no values.
    /// </summary>
    public delegate void GetUserByVanitiyNumberAndExistingFileCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Single DateTime in slot 0.
    /// </summary>
    public delegate void GetUserLoginTimeUTCCompletedEventHandler(object sender, GetUserLoginTimeUTCCompletedEventArgs e);
    public partial class GetUserLoginTimeUTCCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetUserLoginTimeUTCCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public System.DateTime Result {
            get {
                this.RaiseExceptionIfNecessary();
                // DateTime is a value type, so a null slot throws rather than returning a default.
                return ((System.DateTime)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Result is a string array in slot 0.
    /// </summary>
    public delegate void GetUserParallelCallsCompletedEventHandler(object sender, GetUserParallelCallsCompletedEventArgs e);
    public partial class GetUserParallelCallsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetUserParallelCallsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The array is returned by reference, not copied.
                return ((string[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Result is a TUserEntry array in slot 0.
    /// </summary>
    public delegate void GetUserViewCompletedEventHandler(object sender, GetUserViewCompletedEventArgs e);
    public partial class GetUserViewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetUserViewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TUserEntry[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Throws first for a failed or cancelled call, then casts slot 0.
                return ((TUserEntry[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// No payload; check Error to learn whether the call succeeded.
    /// </summary>
    public delegate void InitDatabaseCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Result-less completion; only Error, Cancelled and UserState are available.
    /// </summary>
    public delegate void InitLicensingCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Single bool in slot 0.
    /// </summary>
    public delegate void IsCallAllowedCompletedEventHandler(object sender, IsCallAllowedCompletedEventArgs e);
    public partial class IsCallAllowedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal IsCallAllowedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A false value is returned only after a successful call; failures throw before
                // this line.
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Two bool slots: Result at 0 and Ambiguous at 1.
    /// </summary>
    public delegate void IsPublicNumberConfiguredOnTrunkCompletedEventHandler(object sender, IsPublicNumberConfiguredOnTrunkCompletedEventArgs e);
    public partial class IsPublicNumberConfiguredOnTrunkCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal IsPublicNumberConfiguredOnTrunkCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }

        public bool Ambiguous {
            get {
                this.RaiseExceptionIfNecessary();
                // Index 1 must be a boxed bool, and the array needs at least two elements.
                return ((bool)(this.results[1]));
            }
        }
    }

    /// <summary>
    /// Single bool in slot 0.
    /// </summary>
    public delegate void RemoveLcrRateCompletedEventHandler(object sender, RemoveLcrRateCompletedEventArgs e);
    public partial class RemoveLcrRateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal RemoveLcrRateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes to bool; a null slot raises NullReferenceException.
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Result is a byte array in slot 0.
    /// </summary>
    public delegate void ResetDynamicPortPSKCompletedEventHandler(object sender, ResetDynamicPortPSKCompletedEventArgs e);
    public partial class ResetDynamicPortPSKCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal ResetDynamicPortPSKCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns the same byte array the proxy stored, not a copy. Writing into it alters
                // what other readers of this args object get.
                return ((byte[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Byte array in slot 0, with the same layout as the port variant but a separate type.
    /// </summary>
    public delegate void ResetDynamicUserPSKCompletedEventHandler(object sender, ResetDynamicUserPSKCompletedEventArgs e);
    public partial class ResetDynamicUserPSKCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal ResetDynamicUserPSKCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The returned array is shared, not copied.
                return ((byte[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Single Guid in slot 0.
    /// </summary>
    public delegate void ResetLoginIDCompletedEventHandler(object sender, ResetLoginIDCompletedEventArgs e);
    public partial class ResetLoginIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal ResetLoginIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public System.Guid Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The slot must hold a boxed Guid, or the unboxing throws.
                return ((System.Guid)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Single bool in slot 0.
    /// </summary>
    public delegate void SetLcrRateCompletedEventHandler(object sender, SetLcrRateCompletedEventArgs e);
    public partial class SetLcrRateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal SetLcrRateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Reached only after the error and cancellation checks pass.
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Single bool in slot 0.
    /// </summary>
    public delegate void SetUserAutoLoginPhoneCompletedEventHandler(object sender, SetUserAutoLoginPhoneCompletedEventArgs e);
    public partial class SetUserAutoLoginPhoneCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal SetUserAutoLoginPhoneCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Slot 0 must be a boxed bool.
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Single bool in slot 0; the login time itself is not returned.
    /// </summary>
    public delegate void SetUserLoginTimeUTCCompletedEventHandler(object sender, SetUserLoginTimeUTCCompletedEventArgs e);
    public partial class SetUserLoginTimeUTCCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal SetUserLoginTimeUTCCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A cancelled call throws InvalidOperationException before this unboxing.
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// No payload; the outcome is visible only through Error and Cancelled.
    /// </summary>
    public delegate void SetUserPhoneCallStateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Result-less completion, like the call-state setter above.
    /// </summary>
    public delegate void SetUserPhoneCallbackRequestStateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Also payload-free. When the call faults, the fault reaches the handler in Error and is not
    /// rethrown unless the handler rethrows it.
    /// </summary>
    public delegate void ThrowExceptionCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Single int in slot 0. The lower-case class name must be used as it stands.
    /// </summary>
    public delegate void addEditablePhoneBookEntryCompletedEventHandler(object sender, addEditablePhoneBookEntryCompletedEventArgs e);
    public partial class addEditablePhoneBookEntryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal addEditablePhoneBookEntryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Slot 0 must hold exactly a boxed int.
                return ((int)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// No payload; only the inherited completion state is delivered.
    /// </summary>
    public delegate void checkSecurityCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Result-less completion; check Error before assuming the entry was deleted.
    /// </summary>
    public delegate void deleteEditablePhoneBookEntryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// One TUserNTAccountEnum value in slot 0.
    /// </summary>
    public delegate void getAllUserNTAccountsCompletedEventHandler(object sender, getAllUserNTAccountsCompletedEventArgs e);
    public partial class getAllUserNTAccountsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getAllUserNTAccountsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TUserNTAccountEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns the stored instance after the error and cancellation checks.
                return ((TUserNTAccountEnum)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// One TNumberMappingEnum value in slot 0.
    /// </summary>
    public delegate void getNumberMappingsCompletedEventHandler(object sender, getNumberMappingsCompletedEventArgs e);
    public partial class getNumberMappingsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getNumberMappingsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TNumberMappingEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A failed call throws here instead of returning a value.
                return ((TNumberMappingEnum)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Result is a TValueList array in slot 0.
    /// </summary>
    public delegate void getValueListsCompletedEventHandler(object sender, getValueListsCompletedEventArgs e);
    public partial class getValueListsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getValueListsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TValueList[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The returned array is the stored reference and may be null.
                return ((TValueList[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// No payload is carried; whether the modification succeeded is known only from Error and
    /// Cancelled.
    /// </summary>
    public delegate void modifyEditablePhoneBookEntryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
}
