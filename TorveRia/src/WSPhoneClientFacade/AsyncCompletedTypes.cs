// Completed-event delegates and event arguments of the asynchronous calls of the service proxies
// in this folder, in the shape the proxy code raises them.
namespace TorveRia.WSPhoneClientFacade {

    /// <summary>
    /// For operations with no return data the handler gets the plain base arguments: only Error,
    /// Cancelled and UserState, with nothing that throws on reading, so the handler must check
    /// Error and Cancelled itself or a failed call passes unnoticed.
    /// </summary>
    public delegate void CheckVersionCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Each operation has its own delegate type even where signatures match, so a delegate instance
    /// of one of these types cannot be added to an event of another, although the same method can
    /// be bound to both.
    /// </summary>
    public delegate void DeleteRedialItemCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void DeleteRedialItemExCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void DeleteRedialItemsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void DeleteRedialItemsExCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void DeleteUserPhoneCallCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void DeleteUserPhoneCallExCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void DeleteUserPhoneCallbackRequestCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void DeleteUserPhoneCallbackRequestExCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void DeleteUserPhoneCallbackRequestsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void DeleteUserPhoneCallbackRequestsExCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// As with the delete handlers above, success shows only as Error being null and Cancelled
    /// being false.
    /// </summary>
    public delegate void DeleteUserPhoneCallsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void DeleteUserPhoneCallsExCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Handler for an operation with return data; its argument type below exposes the reply values
    /// as typed properties.
    /// </summary>
    public delegate void FillFeatureListCompletedEventHandler(object sender, FillFeatureListCompletedEventArgs e);
    public partial class FillFeatureListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The reply values by position; the constructor keeps the caller's array itself, so it is
        /// shared with whoever built it, not copied.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Internal, so only code in this assembly creates these arguments; exception, cancelled
        /// and userState go to the base class, which exposes them as Error, Cancelled and
        /// UserState.
        /// </summary>
        internal FillFeatureListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Assigned once here and never replaced; the getters index into it on every read, with
            // no bounds checks of their own.
            this.results = results;
        }

        /// <summary>
        /// RaiseExceptionIfNecessary runs before the array is read: it throws a
        /// TargetInvocationException wrapping Error if the call failed and
        /// InvalidOperationException if it was cancelled, so a handler reading Result on a failed
        /// call gets an exception instead of whatever the array holds. A null first element comes
        /// back as null.
        /// </summary>
        public string Result {
            get {
                // Rechecked on every read, not once at construction, so the arguments can be
                // created for a failed call and still throw only when a result is asked for.
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }

        /// <summary>
        /// Read from position 1 with the same check first; for results {"ok", f}, Result is "ok"
        /// and Features is f. An element of another type makes the cast throw InvalidCastException.
        /// </summary>
        public TFeature Features {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TFeature)(this.results[1]));
            }
        }
    }

    public delegate void GetCurrentUserDevicesCompletedEventHandler(object sender, GetCurrentUserDevicesCompletedEventArgs e);
    public partial class GetCurrentUserDevicesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetCurrentUserDevicesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Hands out the array stored in the results itself, so a handler that changes its elements
        /// changes what every later read of Result sees.
        /// </summary>
        public string[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A null element comes back as null, since string[] is a reference type and the
                // cast lets null through.
                return ((string[])(this.results[0]));
            }
        }
    }

    public delegate void GetCurrentUserIDCompletedEventHandler(object sender, GetCurrentUserIDCompletedEventArgs e);
    public partial class GetCurrentUserIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetCurrentUserIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Unboxes position 0: a null element throws NullReferenceException, and a boxed value of
        /// any type other than int, even a long that would fit, throws InvalidCastException.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }

    public delegate void GetCurrentUserNameCompletedEventHandler(object sender, GetCurrentUserNameCompletedEventArgs e);
    public partial class GetCurrentUserNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetCurrentUserNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Two values of one reply: the int at position 0 and UserName at 1; for results {7, "u1"},
        /// Result is 7 and UserName is "u1". Each getter repeats the error check, so on a failed
        /// call both throw.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }

        public string UserName {
            get {
                this.RaiseExceptionIfNecessary();
                // Read after the same check as Result, so UserName is never returned for a
                // cancelled call.
                return ((string)(this.results[1]));
            }
        }
    }

    public delegate void GetEnabledCRMRulesCompletedEventHandler(object sender, GetEnabledCRMRulesCompletedEventArgs e);
    public partial class GetEnabledCRMRulesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetEnabledCRMRulesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Same positional read as the other string-array results; an empty array and null elements
        /// inside it are passed on unchanged.
        /// </summary>
        public string[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[0]));
            }
        }
    }

    public delegate void GetNarrowUserListCompletedEventHandler(object sender, GetNarrowUserListCompletedEventArgs e);
    public partial class GetNarrowUserListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetNarrowUserListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The element must already be a TNarrowUserListEnum; a cast from object does no conversion
        /// between reply types and throws InvalidCastException for anything else.
        /// </summary>
        public TNarrowUserListEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TNarrowUserListEnum)(this.results[0]));
            }
        }
    }

    public delegate void GetNumberMappingsCompletedEventHandler(object sender, GetNumberMappingsCompletedEventArgs e);
    public partial class GetNumberMappingsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetNumberMappingsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TUserNumberMappingViewEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TUserNumberMappingViewEnum)(this.results[0]));
            }
        }
    }

    public delegate void GetObleRoPinAndMACListCompletedEventHandler(object sender, GetObleRoPinAndMACListCompletedEventArgs e);
    public partial class GetObleRoPinAndMACListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetObleRoPinAndMACListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TUserObleRoPINMACListEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TUserObleRoPINMACListEnum)(this.results[0]));
            }
        }
    }

    public delegate void GetPhoneClientViewCompletedEventHandler(object sender, GetPhoneClientViewCompletedEventArgs e);
    public partial class GetPhoneClientViewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetPhoneClientViewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Each of these enum-typed results is read the same way and only the target type of the
        /// cast differs, so a reply value of the wrong type surfaces at the first read of Result,
        /// not when the event is raised.
        /// </summary>
        public TPhoneClientViewEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TPhoneClientViewEnum)(this.results[0]));
            }
        }
    }

    public delegate void GetPossibleIpPbxUserNamesCompletedEventHandler(object sender, GetPossibleIpPbxUserNamesCompletedEventArgs e);
    public partial class GetPossibleIpPbxUserNamesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetPossibleIpPbxUserNamesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Position 0 is handed back as stored; order and contents are those of the reply
                // array.
                return ((string[])(this.results[0]));
            }
        }
    }

    public delegate void GetPublicNumberOwnerCompletedEventHandler(object sender, GetPublicNumberOwnerCompletedEventArgs e);
    public partial class GetPublicNumberOwnerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetPublicNumberOwnerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// This reply has four values, read by fixed positions 0 to 3; for results {true, false,
        /// 12, "n"}, Result is true, groupFound false, FoundEntryID 12 and FoundName "n". An array
        /// shorter than four makes the later getters throw IndexOutOfRangeException.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }

        /// <summary>
        /// groupFound keeps its lower-case name as it stands; it is position 1, a bool unboxed like
        /// Result.
        /// </summary>
        public bool groupFound {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[1]));
            }
        }

        /// <summary>
        /// Unboxed like the other int reads, so a null at position 2 throws rather than yielding 0.
        /// </summary>
        public int FoundEntryID {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[2]));
            }
        }

        /// <summary>
        /// The only reference-typed value of this reply; a null at position 3 comes back as null.
        /// </summary>
        public string FoundName {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[3]));
            }
        }
    }

    public delegate void GetRedialItemsCompletedEventHandler(object sender, GetRedialItemsCompletedEventArgs e);
    public partial class GetRedialItemsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetRedialItemsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Same layout and result type as GetRedialItemsExCompletedEventArgs below; the two stay
        /// separate types because each delegate names its own argument class.
        /// </summary>
        public TRedialItemEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TRedialItemEnum)(this.results[0]));
            }
        }
    }

    public delegate void GetRedialItemsExCompletedEventHandler(object sender, GetRedialItemsExCompletedEventArgs e);
    public partial class GetRedialItemsExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetRedialItemsExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Reads position 0 just as GetRedialItemsCompletedEventArgs does.
        /// </summary>
        public TRedialItemEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TRedialItemEnum)(this.results[0]));
            }
        }
    }

    public delegate void GetSupportedClientVersionsCompletedEventHandler(object sender, GetSupportedClientVersionsCompletedEventArgs e);
    public partial class GetSupportedClientVersionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetSupportedClientVersionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Position 0 only; any further elements in the array are never read.
        /// </summary>
        public string[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[0]));
            }
        }
    }

    public delegate void GetUserLoginIDCompletedEventHandler(object sender, GetUserLoginIDCompletedEventArgs e);
    public partial class GetUserLoginIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetUserLoginIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Guid is a struct, so a null element throws NullReferenceException on unboxing instead of
        /// giving Guid.Empty.
        /// </summary>
        public System.Guid Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Guid)(this.results[0]));
            }
        }
    }

    public delegate void GetUserLoginIDExCompletedEventHandler(object sender, GetUserLoginIDExCompletedEventArgs e);
    public partial class GetUserLoginIDExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetUserLoginIDExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Identical read to GetUserLoginID above; the check and the unboxing apply the same way.
        /// </summary>
        public System.Guid Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Guid)(this.results[0]));
            }
        }
    }

    public delegate void GetUserMINsCompletedEventHandler(object sender, GetUserMINsCompletedEventArgs e);
    public partial class GetUserMINsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetUserMINsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[0]));
            }
        }
    }

    public delegate void GetUserParallelCallsCompletedEventHandler(object sender, GetUserParallelCallsCompletedEventArgs e);
    public partial class GetUserParallelCallsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetUserParallelCallsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Like GetUserMINs, position 0 is a string array passed on without copying.
        /// </summary>
        public string[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[0]));
            }
        }
    }

    public delegate void GetUserPhoneCallListCompletedEventHandler(object sender, GetUserPhoneCallListCompletedEventArgs e);
    public partial class GetUserPhoneCallListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetUserPhoneCallListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Three operations share TUserPhoneCallListEnum as their result type, but each has its own
        /// argument class, read from position 0 after the error check.
        /// </summary>
        public TUserPhoneCallListEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TUserPhoneCallListEnum)(this.results[0]));
            }
        }
    }

    public delegate void GetUserPhoneCallListExCompletedEventHandler(object sender, GetUserPhoneCallListExCompletedEventArgs e);
    public partial class GetUserPhoneCallListExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetUserPhoneCallListExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TUserPhoneCallListEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TUserPhoneCallListEnum)(this.results[0]));
            }
        }
    }

    public delegate void GetUserPhoneCallListEx2CompletedEventHandler(object sender, GetUserPhoneCallListEx2CompletedEventArgs e);
    public partial class GetUserPhoneCallListEx2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetUserPhoneCallListEx2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Ex and Ex2 arguments are built the same way; only which completed event raises them
        /// tells them apart.
        /// </summary>
        public TUserPhoneCallListEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TUserPhoneCallListEnum)(this.results[0]));
            }
        }
    }

    public delegate void GetUserPhoneCallbackRequestsCompletedEventHandler(object sender, GetUserPhoneCallbackRequestsCompletedEventArgs e);
    public partial class GetUserPhoneCallbackRequestsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetUserPhoneCallbackRequestsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// As with the phone call lists, the plain and Ex variants differ only in type name here.
        /// </summary>
        public TUserPhoneCallbackRequestEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TUserPhoneCallbackRequestEnum)(this.results[0]));
            }
        }
    }

    public delegate void GetUserPhoneCallbackRequestsExCompletedEventHandler(object sender, GetUserPhoneCallbackRequestsExCompletedEventArgs e);
    public partial class GetUserPhoneCallbackRequestsExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetUserPhoneCallbackRequestsExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TUserPhoneCallbackRequestEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TUserPhoneCallbackRequestEnum)(this.results[0]));
            }
        }
    }

    public delegate void HasRoleCompletedEventHandler(object sender, HasRoleCompletedEventArgs e);
    public partial class HasRoleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal HasRoleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// bool unboxing: a null element throws NullReferenceException, so a missing reply value
        /// never reads as false.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    public delegate void HasUserNewPhoneCallsCompletedEventHandler(object sender, HasUserNewPhoneCallsCompletedEventArgs e);
    public partial class HasUserNewPhoneCallsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal HasUserNewPhoneCallsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    public delegate void HasUserNewPhoneCallsExCompletedEventHandler(object sender, HasUserNewPhoneCallsExCompletedEventArgs e);
    public partial class HasUserNewPhoneCallsExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal HasUserNewPhoneCallsExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Read like HasRole's result: unbox position 0 after the check.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    public delegate void MakeNumberCanonicalCompletedEventHandler(object sender, MakeNumberCanonicalCompletedEventArgs e);
    public partial class MakeNumberCanonicalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal MakeNumberCanonicalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The string at position 0 is returned as stored, null included; no trimming or checks
        /// happen here.
        /// </summary>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Void operation again: the handler only learns of completion, cancellation or the error.
    /// </summary>
    public delegate void MySleepCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// The Set and Update operations below return nothing, so their handlers take the base
    /// arguments and must inspect Error to tell success from a failed call.
    /// </summary>
    public delegate void SetAutoLoginMACAddressCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void SetCryptedPasswordCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void SetEnabledCRMRulesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void SetUserMINsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void SetUserParallelCallsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void SetUserPhoneCallbackRequestStateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void SetUserPhoneCallbackRequestStateExCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void SetUserPhoneCallsViewedCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void SetUserPhoneCallsViewedExCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void UpdateUserDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// checkSecurity returns nothing, while checkSecurityEx below returns two values and so has its
    /// own argument class.
    /// </summary>
    public delegate void checkSecurityCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Its handler gets checkSecurityExCompletedEventArgs, so both reply values arrive as typed
    /// properties instead of a raw array.
    /// </summary>
    public delegate void checkSecurityExCompletedEventHandler(object sender, checkSecurityExCompletedEventArgs e);
    public partial class checkSecurityExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal checkSecurityExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Result at position 0, iMaxWaitTimoutForFlowControlTicket at 1; for results {true, 30},
        /// Result is true and the other getter returns 30. Both unbox, so null elements throw
        /// NullReferenceException.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }

        public int iMaxWaitTimoutForFlowControlTicket {
            get {
                this.RaiseExceptionIfNecessary();
                // The int is unboxed exactly; a boxed value of another numeric type throws
                // InvalidCastException rather than converting.
                return ((int)(this.results[1]));
            }
        }
    }

    /// <summary>
    /// Handler for a byte-array reply; the bytes are not parsed here.
    /// </summary>
    public delegate void getUserProfileDataCompletedEventHandler(object sender, getUserProfileDataCompletedEventArgs e);
    public partial class getUserProfileDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// As in the other classes, the results array and the three base values are fixed at
        /// construction.
        /// </summary>
        private object[] results;

        internal getUserProfileDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The byte array is returned by reference, so two reads of Result give the same instance
        /// and edits through one are seen by the other.
        /// </summary>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Counterpart with no reply data: only Error, Cancelled and UserState reach the handler.
    /// </summary>
    public delegate void setUserProfileDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
}
