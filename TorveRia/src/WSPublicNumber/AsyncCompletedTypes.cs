// Completed-event delegates and event arguments of the asynchronous calls of the service proxies
// in this folder, in the shape the proxy code raises them.
namespace TorveRia.WSPublicNumber {

    /// <summary>
    /// Clear hands back no values, so its handler gets the plain AsyncCompletedEventArgs and can
    /// read only Error, Cancelled and UserState.
    /// </summary>
    public delegate void ClearCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void addPublicNumberEntryCompletedEventHandler(object sender, addPublicNumberEntryCompletedEventArgs e);
    public partial class addPublicNumberEntryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Holds the values the reply carried, in the order the proxy packs them. Each typed
        /// property below reads one fixed slot, so that order must match the proxy's packing.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Only code in this assembly builds these. It passes the reply values together with any
        /// error, the cancel flag and the caller's user state, and the base class keeps the last
        /// three.
        /// </summary>
        internal addPublicNumberEntryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Holds the entry as the service sent it back, read from slot 0, not the instance the
        /// caller passed in.
        /// </summary>
        public TPublicNumberEntry tEntry {
            get {
                // This check must run before indexing. It throws TargetInvocationException
                // wrapping Error when the call failed, or InvalidOperationException when it was
                // cancelled, so the array is read only after a completed call.
                this.RaiseExceptionIfNecessary();
                // A null slot gives null here, and a slot holding another type throws
                // InvalidCastException.
                return ((TPublicNumberEntry)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// checkSecurity returns no values, so success shows only as a null Error with Cancelled false.
    /// </summary>
    public delegate void checkSecurityCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Deleting an entry returns nothing, so this handler, like Clear's, takes the plain base
    /// arguments.
    /// </summary>
    public delegate void deletePublicNumberEntryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void getEnumByIDCompletedEventHandler(object sender, getEnumByIDCompletedEventArgs e);
    public partial class getEnumByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getEnumByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the enum found for the id from slot 0, after the same error and cancel check as
        /// every property here.
        /// </summary>
        public TPublicNumberEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TPublicNumberEnum)(this.results[0]));
            }
        }
    }

    public delegate void getEnumByInternalNumberIDCompletedEventHandler(object sender, getEnumByInternalNumberIDCompletedEventArgs e);
    public partial class getEnumByInternalNumberIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getEnumByInternalNumberIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TPublicNumberEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TPublicNumberEnum)(this.results[0]));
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

        public TPublicNumberEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TPublicNumberEnum)(this.results[0]));
            }
        }
    }

    public delegate void getEnumByNumberListCompletedEventHandler(object sender, getEnumByNumberListCompletedEventArgs e);
    public partial class getEnumByNumberListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getEnumByNumberListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TPublicNumberEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TPublicNumberEnum)(this.results[0]));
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
        /// Returns the array from slot 0. If the reply held null, this gives null rather than an
        /// empty array.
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
        /// Returns the value lists from slot 0. The result can be null as well as empty, so callers
        /// should check both.
        /// </summary>
        public TValueList[] Result {
            get {
                this.RaiseExceptionIfNecessary();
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

        /// <summary>
        /// Result reads slot 0 and tEnum reads slot 1. Both slots have the same type, so a change
        /// in the packing order would swap what they return without any cast error.
        /// </summary>
        public TPublicNumberEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TPublicNumberEnum)(this.results[0]));
            }
        }

        /// <summary>
        /// Returns the enum sent back in the second slot. It is read only after the same completion
        /// check.
        /// </summary>
        public TPublicNumberEnum tEnum {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TPublicNumberEnum)(this.results[1]));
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
        /// Returns the entry as updateEntry sent it back, from slot 0.
        /// </summary>
        public TPublicNumberEntry entry {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TPublicNumberEntry)(this.results[0]));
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
        /// updateEnum's only value is the returned enum, so it sits in slot 0, unlike reloadEnum's
        /// tEnum in slot 1.
        /// </summary>
        public TPublicNumberEnum tEnum {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TPublicNumberEnum)(this.results[0]));
            }
        }
    }
}
