// Completed-event delegates and event arguments of the asynchronous calls of the service proxies
// in this folder, in the shape the proxy code raises them.
namespace TorveRia.WSUser {

    /// <summary>
    /// Handlers on the proxy's completion event for AddRedialItem get the sender and a typed
    /// argument object, so they read the outcome through RedialEntry instead of indexing an object
    /// array themselves; the same delegate-plus-arguments pairing repeats for every call below that
    /// returns data.
    /// </summary>
    public delegate void AddRedialItemCompletedEventHandler(object sender, AddRedialItemCompletedEventArgs e);
    public partial class AddRedialItemCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Holds the values the proxy hands over when the call ends; this class reads only index 0,
        /// and the array is kept as the same reference the constructor received.
        /// </summary>
        private object[] results;

        /// <summary>
        /// The constructor is internal, so only code in this assembly can build these arguments;
        /// handlers only receive them. The exception, the cancelled flag and the caller's state
        /// object go to the base class, which exposes them as Error, Cancelled and UserState.
        /// </summary>
        internal AddRedialItemCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Only the reference is stored, with no check for null or length; any fault in the
            // array shows up later, when a property is read, not here.
            this.results = results;
        }

        /// <summary>
        /// Reads the single stored value as a TRedialItemEntry; the property name differs from the
        /// Result used by most classes below, but it reads the same slot.
        /// </summary>
        public TRedialItemEntry RedialEntry {
            get {
                // RaiseExceptionIfNecessary runs before the array is touched. It throws
                // TargetInvocationException with Error as its InnerException when Error is set, or
                // InvalidOperationException when Cancelled is true, so the cast below only runs
                // for a call that ended normally.
                this.RaiseExceptionIfNecessary();
                // The cast throws InvalidCastException if index 0 holds an object of another type,
                // and IndexOutOfRangeException if the array is empty.
                return ((TRedialItemEntry)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Same pairing for AddUserFile; its arguments also expose one TUserEntry, under the name
    /// tEntry.
    /// </summary>
    public delegate void AddUserFileCompletedEventHandler(object sender, AddUserFileCompletedEventArgs e);
    public partial class AddUserFileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// One slot is read from this array, index 0, holding the entry.
        /// </summary>
        private object[] results;

        internal AddUserFileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The lower-case name tEntry is kept as it stands; code that handles several of these
        /// events must use this name here, not Result.
        /// </summary>
        public TUserEntry tEntry {
            get {
                // Reading tEntry after a failed or cancelled call throws instead of returning a
                // value, so a handler that may see failures should test e.Error and e.Cancelled
                // first.
                this.RaiseExceptionIfNecessary();
                return ((TUserEntry)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// AutoAssignADOwners yields no value, so its handler takes the base AsyncCompletedEventArgs
    /// directly; since no typed property exists to call RaiseExceptionIfNecessary, a failure is
    /// only visible when the handler reads e.Error and e.Cancelled itself.
    /// </summary>
    public delegate void AutoAssignADOwnersCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Like the delegate above, this one carries only the base arguments: a handler that ignores
    /// e.Error treats a failed CheckAllUsersFolder call as a success.
    /// </summary>
    public delegate void CheckAllUsersFolderCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void CheckUserFolderCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Clear reports only completion, error and cancellation; UserState returns whatever object the
    /// caller passed when starting the call, which lets one handler tell several pending calls
    /// apart.
    /// </summary>
    public delegate void ClearCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void DeleteADOwnerCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// DeleteRedialItem and DeleteRedialItems below have separate delegate types with the same
    /// signature, so a method matching one also matches the other, but the delegates themselves are
    /// not interchangeable without a conversion.
    /// </summary>
    public delegate void DeleteRedialItemCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void DeleteRedialItemsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void DeleteSignalRelationCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// DeleteStaticPSK, unlike the other delete calls above, reports a value, so it gets its own
    /// arguments class with a bool Result.
    /// </summary>
    public delegate void DeleteStaticPSKCompletedEventHandler(object sender, DeleteStaticPSKCompletedEventArgs e);
    public partial class DeleteStaticPSKCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Index 0 must hold a boxed bool for Result to work.
        /// </summary>
        private object[] results;

        internal DeleteStaticPSKCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Result unboxes the stored value; unboxing needs the exact type, so a boxed bool gives
        /// true or false, a null element throws NullReferenceException, and any other boxed type
        /// throws InvalidCastException.
        /// </summary>
        public bool Result {
            get {
                // Throws for a failed or cancelled call before the unboxing, so no default false
                // is returned in those cases.
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// DeleteUserPhoneCall and the three callback or call deletes that follow report no value;
    /// their handlers rely on e.Error to learn whether the delete went through.
    /// </summary>
    public delegate void DeleteUserPhoneCallCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void DeleteUserPhoneCallbackRequestCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void DeleteUserPhoneCallbackRequestsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void DeleteUserPhoneCallsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// GetADOwner returns a string, delivered through Result below.
    /// </summary>
    public delegate void GetADOwnerCompletedEventHandler(object sender, GetADOwnerCompletedEventArgs e);
    public partial class GetADOwnerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetADOwnerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// A reference-type cast lets a null element through without error, so Result can be null
        /// after a successful call and handlers must allow for it.
        /// </summary>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handlers for GetAssignedUserCountsForFeatureProfile receive an int array rather than a
    /// single count.
    /// </summary>
    public delegate void GetAssignedUserCountsForFeatureProfileCompletedEventHandler(object sender, GetAssignedUserCountsForFeatureProfileCompletedEventArgs e);
    public partial class GetAssignedUserCountsForFeatureProfileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetAssignedUserCountsForFeatureProfileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Result returns the stored array reference itself; every read yields the same instance,
        /// so a handler that changes an element changes it for every later reader of these
        /// arguments.
        /// </summary>
        public int[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// GetInternalNumberWithOwnerView delivers one TInternalNumbersWithOwnersViewEnum value at
    /// index 0.
    /// </summary>
    public delegate void GetInternalNumberWithOwnerViewCompletedEventHandler(object sender, GetInternalNumberWithOwnerViewCompletedEventArgs e);
    public partial class GetInternalNumberWithOwnerViewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetInternalNumberWithOwnerViewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Cast without conversion: the object at index 0 must already be of this type or a type
        /// derived from it.
        /// </summary>
        public TInternalNumbersWithOwnersViewEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TInternalNumbersWithOwnersViewEnum)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// GetIpPbxUserByOwnerSID delivers an int through Result.
    /// </summary>
    public delegate void GetIpPbxUserByOwnerSIDCompletedEventHandler(object sender, GetIpPbxUserByOwnerSIDCompletedEventArgs e);
    public partial class GetIpPbxUserByOwnerSIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetIpPbxUserByOwnerSIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Worked case: with results holding a boxed 42, Result returns 42; with a boxed long 42 it
        /// throws InvalidCastException, because unboxing to int does not convert between numeric
        /// types.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// GetLocalSiteID has the same int-returning shape as the class above, with its own delegate so
    /// each proxy event keeps a distinct handler type.
    /// </summary>
    public delegate void GetLocalSiteIDCompletedEventHandler(object sender, GetLocalSiteIDCompletedEventArgs e);
    public partial class GetLocalSiteIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetLocalSiteIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // After the error and cancel check, the element is unboxed to int; a null element
                // throws NullReferenceException rather than yielding 0.
                return ((int)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// GetPhoneBook delivers a TPhoneBookEnum through Result.
    /// </summary>
    public delegate void GetPhoneBookCompletedEventHandler(object sender, GetPhoneBookCompletedEventArgs e);
    public partial class GetPhoneBookCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetPhoneBookCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TPhoneBookEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TPhoneBookEnum)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// GetPublicNumberWithOwnerView mirrors the internal-number variant above but with its own
    /// result type, TPublicNumbersWithOwnersViewEnum.
    /// </summary>
    public delegate void GetPublicNumberWithOwnerViewCompletedEventHandler(object sender, GetPublicNumberWithOwnerViewCompletedEventArgs e);
    public partial class GetPublicNumberWithOwnerViewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetPublicNumberWithOwnerViewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TPublicNumbersWithOwnersViewEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TPublicNumbersWithOwnersViewEnum)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// GetRedialItems delivers a TRedialItemEnum through Result.
    /// </summary>
    public delegate void GetRedialItemsCompletedEventHandler(object sender, GetRedialItemsCompletedEventArgs e);
    public partial class GetRedialItemsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetRedialItemsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TRedialItemEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TRedialItemEnum)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// GetSignalRelations delivers a TSignalRelationEnum; its write counterpart SetSignalRelations
    /// further down reports no value.
    /// </summary>
    public delegate void GetSignalRelationsCompletedEventHandler(object sender, GetSignalRelationsCompletedEventArgs e);
    public partial class GetSignalRelationsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetSignalRelationsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TSignalRelationEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TSignalRelationEnum)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// GetSituations delivers a TUserSituationEnum; SetSituations below uses only the base
    /// arguments.
    /// </summary>
    public delegate void GetSituationsCompletedEventHandler(object sender, GetSituationsCompletedEventArgs e);
    public partial class GetSituationsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetSituationsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TUserSituationEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TUserSituationEnum)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// GetStaticPSK returns raw bytes through Result.
    /// </summary>
    public delegate void GetStaticPSKCompletedEventHandler(object sender, GetStaticPSKCompletedEventArgs e);
    public partial class GetStaticPSKCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetStaticPSKCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Result hands out the stored byte array reference unchanged, so each read returns the
        /// same array and any change made by one handler is seen by the next.
        /// </summary>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// GetUserFileData delivers a byte array, following the same rule as GetStaticPSK above.
    /// </summary>
    public delegate void GetUserFileDataCompletedEventHandler(object sender, GetUserFileDataCompletedEventArgs e);
    public partial class GetUserFileDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetUserFileDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// A null element passes the cast and comes back as null, so handlers should test for null
        /// before taking Length.
        /// </summary>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// GetUserFileNames delivers a TUserFileNameEnum through Result.
    /// </summary>
    public delegate void GetUserFileNamesCompletedEventHandler(object sender, GetUserFileNamesCompletedEventArgs e);
    public partial class GetUserFileNamesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetUserFileNamesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TUserFileNameEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TUserFileNameEnum)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// GetUserPhoneCallList delivers a TUserPhoneCallListEnum through Result.
    /// </summary>
    public delegate void GetUserPhoneCallListCompletedEventHandler(object sender, GetUserPhoneCallListCompletedEventArgs e);
    public partial class GetUserPhoneCallListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetUserPhoneCallListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// The Ex variant keeps its own delegate and arguments classes, but its Result has the same
    /// TUserPhoneCallListEnum type as the plain variant, so code that handles the result can be
    /// shared between the two events.
    /// </summary>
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

    /// <summary>
    /// GetUserPhoneCallbackRequests delivers a TUserPhoneCallbackRequestEnum through Result.
    /// </summary>
    public delegate void GetUserPhoneCallbackRequestsCompletedEventHandler(object sender, GetUserPhoneCallbackRequestsCompletedEventArgs e);
    public partial class GetUserPhoneCallbackRequestsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetUserPhoneCallbackRequestsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// HasUserNewPhoneCalls delivers a bool; as with DeleteStaticPSK, index 0 must hold a boxed
    /// bool or reading Result throws.
    /// </summary>
    public delegate void HasUserNewPhoneCallsCompletedEventHandler(object sender, HasUserNewPhoneCallsCompletedEventArgs e);
    public partial class HasUserNewPhoneCallsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal HasUserNewPhoneCallsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns true or false only for a call that completed normally; a failed or cancelled
        /// call throws here instead.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// RemoveFile returns a TUserEntry under the name tEntry, the same name AddUserFile uses.
    /// </summary>
    public delegate void RemoveFileCompletedEventHandler(object sender, RemoveFileCompletedEventArgs e);
    public partial class RemoveFileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal RemoveFileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Index 0 is read as a TUserEntry; a null element comes back as null rather than throwing.
        /// </summary>
        public TUserEntry tEntry {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TUserEntry)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// SetADOwner reports no value; its counterparts GetADOwner and DeleteADOwner are declared
    /// above.
    /// </summary>
    public delegate void SetADOwnerCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// SetPhoneBook and the other Set delegates that follow carry only the base arguments, so a
    /// successful write is signalled only by Error being null and Cancelled being false.
    /// </summary>
    public delegate void SetPhoneBookCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void SetSignalRelationsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void SetSituationsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// SetStaticPSK reports no value, while GetStaticPSK and DeleteStaticPSK above each return
    /// data.
    /// </summary>
    public delegate void SetStaticPSKCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void SetUserPhoneCallbackRequestStateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// SetUserPhoneCallsViewed reports no value; HasUserNewPhoneCalls above returns a bool.
    /// </summary>
    public delegate void SetUserPhoneCallsViewedCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// The addUserBy family starts here; each member has its own delegate and arguments pair, and
    /// all but addUserByNTAccountName return a single TUserEntry through Result.
    /// </summary>
    public delegate void addUserByAutoLoginPhoneCompletedEventHandler(object sender, addUserByAutoLoginPhoneCompletedEventArgs e);
    public partial class addUserByAutoLoginPhoneCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal addUserByAutoLoginPhoneCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Reads index 0 as a TUserEntry once the call is known to have neither failed nor been
        /// cancelled.
        /// </summary>
        public TUserEntry Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TUserEntry)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// addUserByH323Name has the same single-entry result shape as addUserByAutoLoginPhone.
    /// </summary>
    public delegate void addUserByH323NameCompletedEventHandler(object sender, addUserByH323NameCompletedEventArgs e);
    public partial class addUserByH323NameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal addUserByH323NameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TUserEntry Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TUserEntry)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// addUserByNTAccountName breaks from the family pattern: its Result is a TUserEntry array, so
    /// a handler written for the other addUserBy events cannot be reused unchanged.
    /// </summary>
    public delegate void addUserByNTAccountNameCompletedEventHandler(object sender, addUserByNTAccountNameCompletedEventArgs e);
    public partial class addUserByNTAccountNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal addUserByNTAccountNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the stored array reference; an empty array and a null element are both passed
        /// through as they are, so handlers must check for either.
        /// </summary>
        public TUserEntry[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TUserEntry[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// addUserByName returns one TUserEntry through Result.
    /// </summary>
    public delegate void addUserByNameCompletedEventHandler(object sender, addUserByNameCompletedEventArgs e);
    public partial class addUserByNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal addUserByNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TUserEntry Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TUserEntry)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// addUserByObleRoPin returns one TUserEntry through Result; the name is kept exactly as the
    /// proxy declares it.
    /// </summary>
    public delegate void addUserByObleRoPinCompletedEventHandler(object sender, addUserByObleRoPinCompletedEventArgs e);
    public partial class addUserByObleRoPinCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal addUserByObleRoPinCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TUserEntry Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TUserEntry)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// addUserBySIPUserID, addUserBySIPUserIDOrUserName and addUserBySIPUserName below differ only
    /// in type names; all three read one TUserEntry from index 0.
    /// </summary>
    public delegate void addUserBySIPUserIDCompletedEventHandler(object sender, addUserBySIPUserIDCompletedEventArgs e);
    public partial class addUserBySIPUserIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal addUserBySIPUserIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TUserEntry Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TUserEntry)(this.results[0]));
            }
        }
    }

    public delegate void addUserBySIPUserIDOrUserNameCompletedEventHandler(object sender, addUserBySIPUserIDOrUserNameCompletedEventArgs e);
    public partial class addUserBySIPUserIDOrUserNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal addUserBySIPUserIDOrUserNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TUserEntry Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TUserEntry)(this.results[0]));
            }
        }
    }

    public delegate void addUserBySIPUserNameCompletedEventHandler(object sender, addUserBySIPUserNameCompletedEventArgs e);
    public partial class addUserBySIPUserNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal addUserBySIPUserNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TUserEntry Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TUserEntry)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// addUserByUserID closes the addUserBy family with the same single-entry shape.
    /// </summary>
    public delegate void addUserByUserIDCompletedEventHandler(object sender, addUserByUserIDCompletedEventArgs e);
    public partial class addUserByUserIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal addUserByUserIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TUserEntry Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TUserEntry)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// checkSecurity reports no value; a handler learns the outcome only from e.Error and
    /// e.Cancelled.
    /// </summary>
    public delegate void checkSecurityCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// deleteUserEntry reports no value either, so a failure appears only in e.Error.
    /// </summary>
    public delegate void deleteUserEntryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// The getEnum family starts here; every member returns a TUserEnum at index 0 through Result
    /// and differs only in its type names, so one method taking a TUserEnum can process the results
    /// of all of them.
    /// </summary>
    public delegate void getEnumByAutoLoginPhoneCompletedEventHandler(object sender, getEnumByAutoLoginPhoneCompletedEventArgs e);
    public partial class getEnumByAutoLoginPhoneCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getEnumByAutoLoginPhoneCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The cast does not convert, so index 0 must already hold a TUserEnum or a derived type.
        /// </summary>
        public TUserEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TUserEnum)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// getEnumByGroupID follows the same TUserEnum shape.
    /// </summary>
    public delegate void getEnumByGroupIDCompletedEventHandler(object sender, getEnumByGroupIDCompletedEventArgs e);
    public partial class getEnumByGroupIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getEnumByGroupIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TUserEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TUserEnum)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// getEnumByH323Alias follows the same TUserEnum shape.
    /// </summary>
    public delegate void getEnumByH323AliasCompletedEventHandler(object sender, getEnumByH323AliasCompletedEventArgs e);
    public partial class getEnumByH323AliasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getEnumByH323AliasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TUserEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TUserEnum)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// getEnumByInternalNameFilter follows the same TUserEnum shape.
    /// </summary>
    public delegate void getEnumByInternalNameFilterCompletedEventHandler(object sender, getEnumByInternalNameFilterCompletedEventArgs e);
    public partial class getEnumByInternalNameFilterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getEnumByInternalNameFilterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TUserEnum Result {
            get {
                // As in every property here, the check comes before the array access, so a failed
                // call surfaces as TargetInvocationException even when the array is null.
                this.RaiseExceptionIfNecessary();
                return ((TUserEnum)(this.results[0]));
            }
        }
    }

    public delegate void getEnumByLocationFilterCompletedEventHandler(object sender, getEnumByLocationFilterCompletedEventArgs e);
    public partial class getEnumByLocationFilterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getEnumByLocationFilterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TUserEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TUserEnum)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// getEnumByLongestNumber follows the same TUserEnum shape.
    /// </summary>
    public delegate void getEnumByLongestNumberCompletedEventHandler(object sender, getEnumByLongestNumberCompletedEventArgs e);
    public partial class getEnumByLongestNumberCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getEnumByLongestNumberCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TUserEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TUserEnum)(this.results[0]));
            }
        }
    }

    public delegate void getEnumByNTAccountNameCompletedEventHandler(object sender, getEnumByNTAccountNameCompletedEventArgs e);
    public partial class getEnumByNTAccountNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getEnumByNTAccountNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TUserEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TUserEnum)(this.results[0]));
            }
        }
    }

    public delegate void getEnumByNameFilterCompletedEventHandler(object sender, getEnumByNameFilterCompletedEventArgs e);
    public partial class getEnumByNameFilterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getEnumByNameFilterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TUserEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TUserEnum)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// getEnumByNameOrH323Alias follows the same TUserEnum shape.
    /// </summary>
    public delegate void getEnumByNameOrH323AliasCompletedEventHandler(object sender, getEnumByNameOrH323AliasCompletedEventArgs e);
    public partial class getEnumByNameOrH323AliasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getEnumByNameOrH323AliasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TUserEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TUserEnum)(this.results[0]));
            }
        }
    }

    public delegate void getEnumByObleRoPinCompletedEventHandler(object sender, getEnumByObleRoPinCompletedEventArgs e);
    public partial class getEnumByObleRoPinCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getEnumByObleRoPinCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TUserEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TUserEnum)(this.results[0]));
            }
        }
    }

    public delegate void getEnumByProfileFilterCompletedEventHandler(object sender, getEnumByProfileFilterCompletedEventArgs e);
    public partial class getEnumByProfileFilterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getEnumByProfileFilterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TUserEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TUserEnum)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// getEnumBySipUserID follows the same TUserEnum shape.
    /// </summary>
    public delegate void getEnumBySipUserIDCompletedEventHandler(object sender, getEnumBySipUserIDCompletedEventArgs e);
    public partial class getEnumBySipUserIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getEnumBySipUserIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TUserEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TUserEnum)(this.results[0]));
            }
        }
    }

    public delegate void getEnumBySipUserNameCompletedEventHandler(object sender, getEnumBySipUserNameCompletedEventArgs e);
    public partial class getEnumBySipUserNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getEnumBySipUserNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TUserEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TUserEnum)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// getEnumByUsersWithFaxNumber follows the same TUserEnum shape.
    /// </summary>
    public delegate void getEnumByUsersWithFaxNumberCompletedEventHandler(object sender, getEnumByUsersWithFaxNumberCompletedEventArgs e);
    public partial class getEnumByUsersWithFaxNumberCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getEnumByUsersWithFaxNumberCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TUserEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TUserEnum)(this.results[0]));
            }
        }
    }

    public delegate void getEnumByVanityNumberNameCompletedEventHandler(object sender, getEnumByVanityNumberNameCompletedEventArgs e);
    public partial class getEnumByVanityNumberNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getEnumByVanityNumberNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TUserEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TUserEnum)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// getEnumUserIDFilter, without the By seen in its siblings, is named as it stands and still
    /// returns a TUserEnum.
    /// </summary>
    public delegate void getEnumUserIDFilterCompletedEventHandler(object sender, getEnumUserIDFilterCompletedEventArgs e);
    public partial class getEnumUserIDFilterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getEnumUserIDFilterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TUserEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TUserEnum)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// getIntrusionNumbers returns a string array through Result.
    /// </summary>
    public delegate void getIntrusionNumbersCompletedEventHandler(object sender, getIntrusionNumbersCompletedEventArgs e);
    public partial class getIntrusionNumbersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getIntrusionNumbersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The stored string array is returned as is; individual elements may be null, and the
        /// array itself may be null after a successful call.
        /// </summary>
        public string[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// getOrderByList returns an array of TOrderBy through Result.
    /// </summary>
    public delegate void getOrderByListCompletedEventHandler(object sender, getOrderByListCompletedEventArgs e);
    public partial class getOrderByListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getOrderByListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TOrderBy[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TOrderBy[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// getUTCBias returns an int through Result.
    /// </summary>
    public delegate void getUTCBiasCompletedEventHandler(object sender, getUTCBiasCompletedEventArgs e);
    public partial class getUTCBiasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getUTCBiasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxing requires index 0 to hold a boxed int exactly; a value boxed as another
                // numeric type throws InvalidCastException.
                return ((int)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// getUTCBiasEx reports two values, so its arguments class reads two slots from the array.
    /// </summary>
    public delegate void getUTCBiasExCompletedEventHandler(object sender, getUTCBiasExCompletedEventArgs e);
    public partial class getUTCBiasExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Index 0 holds the int read by Result and index 1 the DateTime read by
        /// nextDLSTSwitchDate; an array shorter than two elements makes the second property throw
        /// IndexOutOfRangeException.
        /// </summary>
        private object[] results;

        internal getUTCBiasExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Worked case: with results holding a boxed 60 and a boxed DateTime, Result returns 60 and
        /// nextDLSTSwitchDate returns that DateTime; each property runs its own check, so reading
        /// either after a failed call throws.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }

        /// <summary>
        /// The name nextDLSTSwitchDate is kept as it stands; it unboxes slot 1, which must hold a
        /// boxed DateTime, not a string or a null element.
        /// </summary>
        public System.DateTime nextDLSTSwitchDate {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.DateTime)(this.results[1]));
            }
        }
    }

    /// <summary>
    /// getUserData returns bytes through Result; its write counterpart setUserData below reports no
    /// value.
    /// </summary>
    public delegate void getUserDataCompletedEventHandler(object sender, getUserDataCompletedEventArgs e);
    public partial class getUserDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getUserDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Like the other byte-array results, the array is handed out by reference.
        /// </summary>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// getValueLists returns an array of TValueList through Result.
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
                return ((TValueList[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// reloadEnum reports two TUserEnum values, one per array slot.
    /// </summary>
    public delegate void reloadEnumCompletedEventHandler(object sender, reloadEnumCompletedEventArgs e);
    public partial class reloadEnumCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal reloadEnumCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Result reads index 0; it has the same type as tEnum below, so swapping the two
        /// properties compiles without error and silently returns the other value.
        /// </summary>
        public TUserEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TUserEnum)(this.results[0]));
            }
        }

        /// <summary>
        /// tEnum reads index 1; the array must have at least two elements or this property throws
        /// IndexOutOfRangeException.
        /// </summary>
        public TUserEnum tEnum {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TUserEnum)(this.results[1]));
            }
        }
    }

    /// <summary>
    /// removeUserFromDataSet returns one TUserEntry through Result.
    /// </summary>
    public delegate void removeUserFromDataSetCompletedEventHandler(object sender, removeUserFromDataSetCompletedEventArgs e);
    public partial class removeUserFromDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal removeUserFromDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TUserEntry Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TUserEntry)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// setUserData reports no value, so a handler checks e.Error to learn whether the write
    /// succeeded.
    /// </summary>
    public delegate void setUserDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// updateEntry returns one TUserEntry, exposed under the name entry.
    /// </summary>
    public delegate void updateEntryCompletedEventHandler(object sender, updateEntryCompletedEventArgs e);
    public partial class updateEntryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal updateEntryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The property name entry differs from the Result and tEntry names used by other
        /// single-entry classes, but it reads the same slot, index 0.
        /// </summary>
        public TUserEntry entry {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TUserEntry)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// updateEnum returns one TUserEnum, exposed as tEnum.
    /// </summary>
    public delegate void updateEnumCompletedEventHandler(object sender, updateEnumCompletedEventArgs e);
    public partial class updateEnumCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal updateEnumCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Here tEnum reads index 0, while reloadEnum's tEnum reads index 1; the property name does
        /// not fix the slot, so each class's own index must be kept when changing either.
        /// </summary>
        public TUserEnum tEnum {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TUserEnum)(this.results[0]));
            }
        }
    }
}
