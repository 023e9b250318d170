// Completed-event delegates and event arguments of the asynchronous calls of the service proxies
// in this folder, in the shape the proxy code raises them.
namespace TorveRia.WSInternalNumber {

    /// <summary>
    /// Handler for the completion of the asynchronous CheckInternalNumber call; the proxy passes
    /// itself as sender and the arguments below as e.
    /// </summary>
    public delegate void CheckInternalNumberCompletedEventHandler(object sender, CheckInternalNumberCompletedEventArgs e);
    public partial class CheckInternalNumberCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Values the call sent back, in the order the proxy packs them; only slot 0 is read here,
        /// so the array must hold at least one item when Result is read.
        /// </summary>
        private object[] results;

        /// <summary>
        /// The constructor is internal, so only code in this assembly builds these arguments;
        /// exception, cancelled and userState go to AsyncCompletedEventArgs, which exposes them as
        /// Error, Cancelled and UserState.
        /// </summary>
        internal CheckInternalNumberCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                // This check runs before any slot is read. It throws a TargetInvocationException
                // wrapping Error when the call failed, or InvalidOperationException when it was
                // cancelled, so a failed call never yields a default false.
                this.RaiseExceptionIfNecessary();
                // Unboxes slot 0, so a null there throws NullReferenceException rather than
                // returning false.
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Clear returns nothing, so its completion uses the plain AsyncCompletedEventArgs and carries
    /// only the error, the cancel state and the user state.
    /// </summary>
    public delegate void ClearCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void GetNextInternalNumberCompletedEventHandler(object sender, GetNextInternalNumberCompletedEventArgs e);
    public partial class GetNextInternalNumberCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetNextInternalNumberCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                // The check runs on every read of Result, not once, so each read of a failed call
                // throws again.
                this.RaiseExceptionIfNecessary();
                // A reference cast, so a null in slot 0 comes back as null rather than throwing.
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void GetValidPortBundlesForPublicNumberCompletedEventHandler(object sender, GetValidPortBundlesForPublicNumberCompletedEventArgs e);
    public partial class GetValidPortBundlesForPublicNumberCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetValidPortBundlesForPublicNumberCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TValidPortBundleEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                // If slot 0 holds any other type, the cast throws InvalidCastException.
                return ((TValidPortBundleEnum)(this.results[0]));
            }
        }
    }

    public delegate void addInternalNumberEntryCompletedEventHandler(object sender, addInternalNumberEntryCompletedEventArgs e);
    public partial class addInternalNumberEntryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal addInternalNumberEntryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The call returns no value of its own, so this property is named after the entry and not
        /// Result; slot 0 holds the entry sent back.
        /// </summary>
        public TInternalNumberEntry tEntry {
            get {
                this.RaiseExceptionIfNecessary();
                // The cast targets the namespace-level TInternalNumberEntry, not the entry nested
                // in TInternalNumberEnum that InternalNumberEnumClient passes. Slot 0 must
                // therefore hold the namespace-level type, or the getter throws
                // InvalidCastException.
                return ((TInternalNumberEntry)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// checkSecurity returns no data, so its handler takes the plain AsyncCompletedEventArgs, as
    /// deleteInternalNumberEntry's does below.
    /// </summary>
    public delegate void checkSecurityCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void deleteInternalNumberEntryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// getEnum and the getEnumBy variants below all deliver a TInternalNumberEnum in slot 0. Only
    /// the handler and argument types differ, so the proxy must raise each event with its own
    /// argument class.
    /// </summary>
    public delegate void getEnumCompletedEventHandler(object sender, getEnumCompletedEventArgs e);
    public partial class getEnumCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getEnumCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TInternalNumberEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TInternalNumberEnum)(this.results[0]));
            }
        }
    }

    public delegate void getEnumByGroupIDCompletedEventHandler(object sender, getEnumByGroupIDCompletedEventArgs e);
    public partial class getEnumByGroupIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getEnumByGroupIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TInternalNumberEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TInternalNumberEnum)(this.results[0]));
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

        public TInternalNumberEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TInternalNumberEnum)(this.results[0]));
            }
        }
    }

    public delegate void getEnumByNumberCompletedEventHandler(object sender, getEnumByNumberCompletedEventArgs e);
    public partial class getEnumByNumberCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getEnumByNumberCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TInternalNumberEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TInternalNumberEnum)(this.results[0]));
            }
        }
    }

    public delegate void getEnumByUserIDCompletedEventHandler(object sender, getEnumByUserIDCompletedEventArgs e);
    public partial class getEnumByUserIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getEnumByUserIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TInternalNumberEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TInternalNumberEnum)(this.results[0]));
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

        /// <summary>
        /// The array is returned as stored, not copied, so changes one handler makes to it are seen
        /// by every other handler of the same event.
        /// </summary>
        public TOrderBy[] Result {
            get {
                this.RaiseExceptionIfNecessary();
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

        /// <summary>
        /// As with getOrderByList, the same TValueList array reaches every reader; a null in slot 0
        /// comes back as null.
        /// </summary>
        public TValueList[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TValueList[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The reloadEnum arguments read two slots, so the proxy must pass an array of at least two
    /// items. Reading tEnum from a one-item array throws IndexOutOfRangeException.
    /// </summary>
    public delegate void reloadEnumCompletedEventHandler(object sender, reloadEnumCompletedEventArgs e);
    public partial class reloadEnumCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal reloadEnumCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TInternalNumberEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TInternalNumberEnum)(this.results[0]));
            }
        }

        /// <summary>
        /// Slot 1 holds the enumeration sent back for tEnum, separate from the Result in slot 0;
        /// both getters run the error and cancel check on every read.
        /// </summary>
        public TInternalNumberEnum tEnum {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TInternalNumberEnum)(this.results[1]));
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
        /// Slot 0 holds the entry of updateEntry, cast to the namespace-level TInternalNumberEntry
        /// as in addInternalNumberEntry.
        /// </summary>
        public TInternalNumberEntry entry {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TInternalNumberEntry)(this.results[0]));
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
        /// updateEnum sends back only tEnum, read from slot 0, unlike reloadEnum, where the
        /// enumeration sits in slot 1.
        /// </summary>
        public TInternalNumberEnum tEnum {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TInternalNumberEnum)(this.results[0]));
            }
        }
    }
}
