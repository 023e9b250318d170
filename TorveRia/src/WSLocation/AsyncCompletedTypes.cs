// Completed-event delegates and event arguments of the asynchronous calls of the service proxies
// in this folder, in the shape the proxy code raises them.
namespace TorveRia.WSLocation {

    /// <summary>
    /// Clear returns no value, so its handler receives the base AsyncCompletedEventArgs with no
    /// Result property.
    /// </summary>
    public delegate void ClearCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// The handler for the GetAllSystemTimezones completion receives the typed arguments below,
    /// which carry the time zone array.
    /// </summary>
    public delegate void GetAllSystemTimezonesCompletedEventHandler(object sender, GetAllSystemTimezonesCompletedEventArgs e);
    public partial class GetAllSystemTimezonesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Holds the response values in the order the proxy received them; index 0 is the
        /// operation's return value.
        /// </summary>
        private object[] results;

        /// <summary>
        /// The constructor is internal, so only code in this assembly creates these arguments. The
        /// results array is kept as given, without copying or checking it.
        /// </summary>
        internal GetAllSystemTimezonesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TTimeZoneInformation[] Result {
            get {
                // RaiseExceptionIfNecessary throws InvalidOperationException if the call was
                // cancelled, and TargetInvocationException wrapping Error if it failed. Results
                // are therefore read only after a successful call.
                this.RaiseExceptionIfNecessary();
                // A null element yields a null array, and an element of another type throws
                // InvalidCastException.
                return ((TTimeZoneInformation[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// addLocationByID completes with a single TLocationEntry, taken from index 0 after the same
    /// error check.
    /// </summary>
    public delegate void addLocationByIDCompletedEventHandler(object sender, addLocationByIDCompletedEventArgs e);
    public partial class addLocationByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal addLocationByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Every read repeats the error check, so each access to Result on a failed call throws
        /// again.
        /// </summary>
        public TLocationEntry Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TLocationEntry)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// checkSecurity returns no value, so it uses the plain base arguments, just as Clear does.
    /// </summary>
    public delegate void checkSecurityCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// This and the three enum lookups that follow share one shape: a single TLocationEnum read
    /// from index 0.
    /// </summary>
    public delegate void getEnumAllCompletedEventHandler(object sender, getEnumAllCompletedEventArgs e);
    public partial class getEnumAllCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getEnumAllCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TLocationEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TLocationEnum)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The default-location variant returns the same TLocationEnum shape as getEnumAll.
    /// </summary>
    public delegate void getEnumByDefaultLocationCompletedEventHandler(object sender, getEnumByDefaultLocationCompletedEventArgs e);
    public partial class getEnumByDefaultLocationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getEnumByDefaultLocationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TLocationEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TLocationEnum)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The by-id lookup stores its enum result at index 0.
    /// </summary>
    public delegate void getEnumByIDCompletedEventHandler(object sender, getEnumByIDCompletedEventArgs e);
    public partial class getEnumByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getEnumByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TLocationEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TLocationEnum)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The by-name lookup also returns its enum at index 0.
    /// </summary>
    public delegate void getEnumByNameCompletedEventHandler(object sender, getEnumByNameCompletedEventArgs e);
    public partial class getEnumByNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getEnumByNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TLocationEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TLocationEnum)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// getOrderByList completes with an array of TOrderBy rather than a single object.
    /// </summary>
    public delegate void getOrderByListCompletedEventHandler(object sender, getOrderByListCompletedEventArgs e);
    public partial class getOrderByListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getOrderByListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// A null element at index 0 gives a null array here, not an empty one.
        /// </summary>
        public TOrderBy[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TOrderBy[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// getValueLists completes with an array of TValueList taken from index 0.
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
    /// reloadEnum completes with two values: the return value at index 0 and tEnum at index 1.
    /// </summary>
    public delegate void reloadEnumCompletedEventHandler(object sender, reloadEnumCompletedEventArgs e);
    public partial class reloadEnumCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal reloadEnumCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Index 0 holds the operation's return value.
        /// </summary>
        public TLocationEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TLocationEnum)(this.results[0]));
            }
        }

        /// <summary>
        /// tEnum reads index 1, the second response value. Reading it needs an array of at least
        /// two elements, otherwise IndexOutOfRangeException is thrown after the error check passes.
        /// </summary>
        public TLocationEnum tEnum {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TLocationEnum)(this.results[1]));
            }
        }
    }

    /// <summary>
    /// setAsDefaultLocation returns no value, so it uses the plain base arguments.
    /// </summary>
    public delegate void setAsDefaultLocationCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// updateEntry completes with one value, which is exposed below as entry instead of Result.
    /// </summary>
    public delegate void updateEntryCompletedEventHandler(object sender, updateEntryCompletedEventArgs e);
    public partial class updateEntryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal updateEntryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The entry property reads index 0 after the same error check that the Result properties
        /// use.
        /// </summary>
        public TLocationEntry entry {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TLocationEntry)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// updateEnum completes with one value, which is exposed as tEnum instead of Result.
    /// </summary>
    public delegate void updateEnumCompletedEventHandler(object sender, updateEnumCompletedEventArgs e);
    public partial class updateEnumCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal updateEnumCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Unlike reloadEnum, this tEnum reads index 0, because it is the only response value.
        /// </summary>
        public TLocationEnum tEnum {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TLocationEnum)(this.results[0]));
            }
        }
    }
}
