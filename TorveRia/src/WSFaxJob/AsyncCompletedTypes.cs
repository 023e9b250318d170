// Completed-event delegates and event arguments of the asynchronous calls of the service proxies
// in this folder, in the shape the proxy code raises them.
namespace TorveRia.WSFaxJob {

    /// <summary>
    /// Handlers of this delegate get the base event arguments, so they can read only Error,
    /// Cancelled and UserState. No results array or Result property comes with them.
    /// </summary>
    public delegate void ClearCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void ControlFaxJobCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// The second parameter is the derived argument type below, so a subscriber reads Result
    /// directly without casting the event arguments.
    /// </summary>
    public delegate void GetCurrentUserIDCompletedEventHandler(object sender, GetCurrentUserIDCompletedEventArgs e);
    public partial class GetCurrentUserIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Holds the values in fixed slots. Every getter reads this array by index, so the order in
        /// which the raising code fills it must match the indexes used here.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Being internal, only code in this assembly can construct it. Exception, cancelled and
        /// userState go to the base class, which RaiseExceptionIfNecessary checks later.
        /// </summary>
        internal GetCurrentUserIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public int Result {
            get {
                // Runs before the array is touched. A non-null error is rethrown wrapped in a
                // TargetInvocationException, and a cancelled call throws
                // InvalidOperationException. So on failure or cancellation, a null or short
                // results array is never indexed.
                this.RaiseExceptionIfNecessary();
                // Unboxes slot 0 as int. A null slot throws NullReferenceException, and a boxed
                // value of another type throws InvalidCastException.
                return ((int)(this.results[0]));
            }
        }
    }

    public delegate void GetCurrentUserNameCompletedEventHandler(object sender, GetCurrentUserNameCompletedEventArgs e);
    public partial class GetCurrentUserNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Carries two values: slot 0 for Result and slot 1 for UserName. For example, results {0,
        /// "abc"} gives Result 0 and UserName "abc".
        /// </summary>
        private object[] results;

        internal GetCurrentUserNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public int Result {
            get {
                // Each getter repeats the error and cancellation check on its own, so reading
                // either property alone still throws on a failed call.
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }

        public string UserName {
            get {
                this.RaiseExceptionIfNecessary();
                // Reads slot 1, so the array must have at least two elements or this throws
                // IndexOutOfRangeException. The cast from object to string lets a null slot
                // through as null instead of throwing.
                return ((string)(this.results[1]));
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

        /// <summary>
        /// The array is returned as stored, not as a copy, so changes a handler makes to it are
        /// seen by any later reader of Result on the same arguments.
        /// </summary>
        public string[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A null slot yields a null array here, unlike the int getters, so handlers must
                // allow for null as well as an empty array.
                return ((string[])(this.results[0]));
            }
        }
    }

    public delegate void GetTotalNumberofFaxJobsCompletedEventHandler(object sender, GetTotalNumberofFaxJobsCompletedEventArgs e);
    public partial class GetTotalNumberofFaxJobsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetTotalNumberofFaxJobsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Same unboxing rule as the other int results: slot 0 must hold a boxed int or the
                // cast throws.
                return ((int)(this.results[0]));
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
        /// A boolean result; a missing or null slot 0 makes the unboxing throw rather than default
        /// to false.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Plain base arguments again: completion, error and cancellation are reported, but no value is
    /// carried.
    /// </summary>
    public delegate void LockJobCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Unlike the nearby lock delegate, this one carries a result, read from slot 0 of the array.
    /// </summary>
    public delegate void UnlockAllJobsCompletedEventHandler(object sender, UnlockAllJobsCompletedEventArgs e);
    public partial class UnlockAllJobsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal UnlockAllJobsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxed as int from slot 0 after the failure check, so the count or code is only
                // readable when the call succeeded.
                return ((int)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handlers receive only the base event arguments; there is nothing to read beyond Error,
    /// Cancelled and UserState.
    /// </summary>
    public delegate void addFaxJournalEntryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Same shape as the delegate above. A failure shows up only through Error, since no result
    /// property exists to throw it.
    /// </summary>
    public delegate void checkSecurityCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void deleteFaxJournalUpToDateCompletedEventHandler(object sender, deleteFaxJournalUpToDateCompletedEventArgs e);
    public partial class deleteFaxJournalUpToDateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal deleteFaxJournalUpToDateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Slot 0 must be a boxed int. Reading it after a failed call throws the wrapped
                // error instead of returning a value.
                return ((int)(this.results[0]));
            }
        }
    }

    public delegate void deleteOldestFaxJournalEntriesCompletedEventHandler(object sender, deleteOldestFaxJournalEntriesCompletedEventArgs e);
    public partial class deleteOldestFaxJournalEntriesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal deleteOldestFaxJournalEntriesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Follows the same single-int pattern as the delete call above, with slot 0 read
                // after the error and cancellation check.
                return ((int)(this.results[0]));
            }
        }
    }

    public delegate void getEnumByIDCompletedEventHandler(object sender, getEnumByIDCompletedEventArgs e);
    public partial class getEnumByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getEnumByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TFaxJobEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The cast throws InvalidCastException if slot 0 holds an object of an unrelated
                // type. The same TFaxJobEnum type is also returned by the reload and update
                // arguments further down.
                return ((TFaxJobEnum)(this.results[0]));
            }
        }
    }

    public delegate void getFaxAdminJobQueueViewCompletedEventHandler(object sender, getFaxAdminJobQueueViewCompletedEventArgs e);
    public partial class getFaxAdminJobQueueViewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getFaxAdminJobQueueViewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TFaxAdminJobQueueViewEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Reads only slot 0; any extra elements in the array are ignored by this class.
                return ((TFaxAdminJobQueueViewEnum)(this.results[0]));
            }
        }
    }

    public delegate void getFaxJobStatusEntryCompletedEventHandler(object sender, getFaxJobStatusEntryCompletedEventArgs e);
    public partial class getFaxJobStatusEntryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getFaxJobStatusEntryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TFaxJobStatusEntry Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The check comes first, so a failed call never reaches this cast even if the
                // array was passed as null.
                return ((TFaxJobStatusEntry)(this.results[0]));
            }
        }
    }

    public delegate void getFaxJournalCompletedEventHandler(object sender, getFaxJournalCompletedEventArgs e);
    public partial class getFaxJournalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getFaxJournalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TFaxJournalEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Slot 0 cast to TFaxJournalEnum; a wrong element type shows up as
                // InvalidCastException when this property is first read.
                return ((TFaxJournalEnum)(this.results[0]));
            }
        }
    }

    public delegate void getFaxPrinterGatewayViewCompletedEventHandler(object sender, getFaxPrinterGatewayViewCompletedEventArgs e);
    public partial class getFaxPrinterGatewayViewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getFaxPrinterGatewayViewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TFaxPrinterGatewayViewEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Same single-slot pattern, with the failure check first and then a cast of slot
                // 0.
                return ((TFaxPrinterGatewayViewEnum)(this.results[0]));
            }
        }
    }

    public delegate void getFaxServerQueueViewCompletedEventHandler(object sender, getFaxServerQueueViewCompletedEventArgs e);
    public partial class getFaxServerQueueViewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getFaxServerQueueViewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TFaxServerQueueViewEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Slot 0 is cast to TFaxServerQueueViewEnum after the failure check.
                return ((TFaxServerQueueViewEnum)(this.results[0]));
            }
        }
    }

    public delegate void getFaxclientArchiveViewCompletedEventHandler(object sender, getFaxclientArchiveViewCompletedEventArgs e);
    public partial class getFaxclientArchiveViewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getFaxclientArchiveViewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TFaxClientArchiveViewEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Only slot 0 is read; the result type is TFaxClientArchiveViewEnum.
                return ((TFaxClientArchiveViewEnum)(this.results[0]));
            }
        }
    }

    public delegate void getFaxclientInboxViewCompletedEventHandler(object sender, getFaxclientInboxViewCompletedEventArgs e);
    public partial class getFaxclientInboxViewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getFaxclientInboxViewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TFaxClientInboxViewEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Cast of slot 0 to TFaxClientInboxViewEnum; it throws if the raising code stored
                // another type there.
                return ((TFaxClientInboxViewEnum)(this.results[0]));
            }
        }
    }

    public delegate void getFaxclientOutboxViewCompletedEventHandler(object sender, getFaxclientOutboxViewCompletedEventArgs e);
    public partial class getFaxclientOutboxViewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getFaxclientOutboxViewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TFaxClientOutboxViewEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Cast of slot 0 to TFaxClientOutboxViewEnum, guarded by the same check as every
                // getter here.
                return ((TFaxClientOutboxViewEnum)(this.results[0]));
            }
        }
    }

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
                // An array cast from object: null passes as null, and an array of a different
                // element type throws InvalidCastException.
                return ((TOrderBy[])(this.results[0]));
            }
        }
    }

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
                // Returned by reference, as with the other array results, so handlers sharing
                // these arguments also share the same array.
                return ((TValueList[])(this.results[0]));
            }
        }
    }

    public delegate void reloadEnumCompletedEventHandler(object sender, reloadEnumCompletedEventArgs e);
    public partial class reloadEnumCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal reloadEnumCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TFaxJobEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TFaxJobEnum)(this.results[0]));
            }
        }

        public TFaxJobEnum tEnum {
            get {
                this.RaiseExceptionIfNecessary();
                // The array needs at least two elements for this read. A one-element array passes
                // the failure check but then throws IndexOutOfRangeException.
                return ((TFaxJobEnum)(this.results[1]));
            }
        }
    }

    /// <summary>
    /// No result values reach the handler; only the base completion data is passed.
    /// </summary>
    public delegate void setFaxJobStatusEntryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void updateEntryCompletedEventHandler(object sender, updateEntryCompletedEventArgs e);
    public partial class updateEntryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal updateEntryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The only value sits in slot 0 under the name entry. There is no Result property, so code
        /// written against the other argument types will not find one here.
        /// </summary>
        public TFaxJobEntry entry {
            get {
                this.RaiseExceptionIfNecessary();
                // The cast throws InvalidCastException if slot 0 is not a TFaxJobEntry. It is
                // guarded by the same failure check as every other getter.
                return ((TFaxJobEntry)(this.results[0]));
            }
        }
    }

    public delegate void updateEnumCompletedEventHandler(object sender, updateEnumCompletedEventArgs e);
    public partial class updateEnumCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal updateEnumCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Here tEnum reads slot 0, whereas in the reload arguments above the same-named property
        /// reads slot 1. The index belongs to each class and cannot be copied between them.
        /// </summary>
        public TFaxJobEnum tEnum {
            get {
                this.RaiseExceptionIfNecessary();
                // Reached only after RaiseExceptionIfNecessary returns, meaning no error and no
                // cancellation; then slot 0 is cast to TFaxJobEnum.
                return ((TFaxJobEnum)(this.results[0]));
            }
        }
    }
}
