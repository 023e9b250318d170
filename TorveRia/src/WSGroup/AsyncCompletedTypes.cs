// Completed-event delegates and event arguments of the asynchronous calls of the service proxies
// in this folder, in the shape the proxy code raises them.
namespace TorveRia.WSGroup {

    /// <summary>
    /// Clear returns no value, so its handler gets the plain base arguments: only Error, Cancelled
    /// and UserState tell how the call ended.
    /// </summary>
    public delegate void ClearCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Inside this handler, reading e.Result throws when the call failed or was cancelled. Check
    /// e.Error and e.Cancelled first when a throw is unwanted.
    /// </summary>
    public delegate void GetInternalNumberWithOwnerViewCompletedEventHandler(object sender, GetInternalNumberWithOwnerViewCompletedEventArgs e);
    public partial class GetInternalNumberWithOwnerViewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Values the completed call handed back, in slot order; slot 0 holds what Result exposes.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Internal, so only code in this assembly builds these arguments. The exception and
        /// cancelled flag go to the base class, which later decides whether Result may be read.
        /// </summary>
        internal GetInternalNumberWithOwnerViewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // The array is kept by reference, not copied, so later changes to it by its creator
            // show through Result.
            this.results = results;
        }

        public TInternalNumbersWithOwnersViewEnum Result {
            get {
                // This runs before the array is touched. With Error set it throws
                // TargetInvocationException wrapping that error; with Cancelled set it throws
                // InvalidOperationException. A failed call therefore never reaches the cast.
                this.RaiseExceptionIfNecessary();
                // Direct cast of slot 0: a null slot yields null, and a slot holding another type
                // throws InvalidCastException.
                return ((TInternalNumbersWithOwnersViewEnum)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Same pattern as the other handlers, but the result is a value type, which changes how an
    /// empty slot behaves.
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
                // Unboxing slot 0 to int: a null slot throws NullReferenceException instead of
                // giving 0. A boxed value of another numeric type also fails; a boxed long 5, for
                // example, throws InvalidCastException rather than converting.
                return ((int)(this.results[0]));
            }
        }
    }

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
                // Same check-then-cast as the other Result getters. A successful call whose slot 0
                // is null hands back null, so callers test for it.
                return ((TPublicNumbersWithOwnersViewEnum)(this.results[0]));
            }
        }
    }

    public delegate void GetSignalRelationsCompletedEventHandler(object sender, GetSignalRelationsCompletedEventArgs e);
    public partial class GetSignalRelationsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetSignalRelationsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Error and cancellation surface here as exceptions, not as a null result.
        /// </summary>
        public TSignalRelationEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TSignalRelationEnum)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// SetSignalRelations returns no value, so like Clear its handler sees only the base arguments.
    /// </summary>
    public delegate void SetSignalRelationsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void addGroupByGroupIDCompletedEventHandler(object sender, addGroupByGroupIDCompletedEventArgs e);
    public partial class addGroupByGroupIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal addGroupByGroupIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TGroupEntry Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Reads the TGroupEntry in slot 0 after the outcome check; the same rules hold for
                // the by-name variant below.
                return ((TGroupEntry)(this.results[0]));
            }
        }
    }

    public delegate void addGroupByGroupNameCompletedEventHandler(object sender, addGroupByGroupNameCompletedEventArgs e);
    public partial class addGroupByGroupNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal addGroupByGroupNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TGroupEntry Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TGroupEntry)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// checkSecurity completes without a result, so the handler can learn only whether it failed or
    /// was cancelled.
    /// </summary>
    public delegate void checkSecurityCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void getEnumByGroupIDFilterCompletedEventHandler(object sender, getEnumByGroupIDFilterCompletedEventArgs e);
    public partial class getEnumByGroupIDFilterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getEnumByGroupIDFilterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TGroupEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Each filter variant reads a TGroupEnum from slot 0 in the same way, so a change
                // to the slot layout has to be made in every one of them.
                return ((TGroupEnum)(this.results[0]));
            }
        }
    }

    public delegate void getEnumByInternalNameFilterCompletedEventHandler(object sender, getEnumByInternalNameFilterCompletedEventArgs e);
    public partial class getEnumByInternalNameFilterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getEnumByInternalNameFilterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TGroupEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TGroupEnum)(this.results[0]));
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

        public TGroupEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TGroupEnum)(this.results[0]));
            }
        }
    }

    public delegate void getEnumIsEveryoneGroupsCompletedEventHandler(object sender, getEnumIsEveryoneGroupsCompletedEventArgs e);
    public partial class getEnumIsEveryoneGroupsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getEnumIsEveryoneGroupsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TGroupEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Same check and cast as the filter variants.
                return ((TGroupEnum)(this.results[0]));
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
                // Casts the whole array in one step: a null slot gives a null array, not an empty
                // one, and the elements themselves are not checked.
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
                // As with the order-by list, a null slot yields a null TValueList array.
                return ((TValueList[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// reloadEnum's arguments carry two slots, unlike the other single-result types here.
    /// </summary>
    public delegate void reloadEnumCompletedEventHandler(object sender, reloadEnumCompletedEventArgs e);
    public partial class reloadEnumCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal reloadEnumCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TGroupEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Reads slot 0 after the outcome check.
                return ((TGroupEnum)(this.results[0]));
            }
        }

        public TGroupEnum tEnum {
            get {
                this.RaiseExceptionIfNecessary();
                // Reads slot 1 after the same outcome check, so on failure both properties throw
                // alike. An array with fewer than two slots makes this getter throw
                // IndexOutOfRangeException.
                return ((TGroupEnum)(this.results[1]));
            }
        }
    }

    public delegate void updateEntryCompletedEventHandler(object sender, updateEntryCompletedEventArgs e);
    public partial class updateEntryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal updateEntryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Exposed as entry rather than Result, read from slot 0. This type has no Result property,
        /// so handlers must use this name.
        /// </summary>
        public TGroupEntry entry {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TGroupEntry)(this.results[0]));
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

        public TGroupEnum tEnum {
            get {
                this.RaiseExceptionIfNecessary();
                // Exposed as tEnum from slot 0 with the same outcome check. Unlike reloadEnum,
                // there is no second slot here.
                return ((TGroupEnum)(this.results[0]));
            }
        }
    }
}
