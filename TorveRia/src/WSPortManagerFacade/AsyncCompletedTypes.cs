// Completed-event delegates and event arguments of the asynchronous calls of the service proxies
// in this folder, in the shape the proxy code raises them.
namespace TorveRia.WSPortManagerFacade {

    /// <summary>
    /// Handlers get the sender and the event arguments below when the asynchronous
    /// GetAllProviderProfiles call finishes, fails or is cancelled.
    /// </summary>
    public delegate void GetAllProviderProfilesCompletedEventHandler(object sender, GetAllProviderProfilesCompletedEventArgs e);
    public partial class GetAllProviderProfilesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Holds the values the proxy passed back for the call; only index 0, the return value, is
        /// read here.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Error, cancellation flag and user state go to the base class, and Result checks them
        /// before it reads the results array.
        /// </summary>
        internal GetAllProviderProfilesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TProviderProfileEnum Result {
            get {
                // Throws if the call failed or was cancelled, so a handler never reads an absent
                // value; handlers can check Error or Cancelled first to avoid the exception.
                this.RaiseExceptionIfNecessary();
                // After a successful call, results must hold at least one element or the indexing
                // throws, and an element of another type makes the cast throw
                // InvalidCastException.
                return ((TProviderProfileEnum)(this.results[0]));
            }
        }
    }

    public delegate void GetPortEnumCompletedEventHandler(object sender, GetPortEnumCompletedEventArgs e);
    public partial class GetPortEnumCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetPortEnumCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Follows the same check-then-cast pattern as GetAllProviderProfiles, for the TPortEnum
        /// that GetPortEnum returns.
        /// </summary>
        public TPortEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TPortEnum)(this.results[0]));
            }
        }
    }

    public delegate void GetPortsByPortIDCompletedEventHandler(object sender, GetPortsByPortIDCompletedEventArgs e);
    public partial class GetPortsByPortIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetPortsByPortIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// GetPortsByPortID returns the same TPortEnum shape as GetPortEnum, and its result is read
        /// from index 0 in the same way.
        /// </summary>
        public TPortEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TPortEnum)(this.results[0]));
            }
        }
    }

    public delegate void GetProviderProfileByIDCompletedEventHandler(object sender, GetProviderProfileByIDCompletedEventArgs e);
    public partial class GetProviderProfileByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetProviderProfileByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The single-profile lookup returns the same TProviderProfileEnum container as the call
        /// that fetches all profiles.
        /// </summary>
        public TProviderProfileEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TProviderProfileEnum)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// checkSecurity returns no value, so its handler takes the plain AsyncCompletedEventArgs,
    /// which carries only Error, Cancelled and UserState.
    /// </summary>
    public delegate void checkSecurityCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void getValueListsCompletedEventHandler(object sender, getValueListsCompletedEventArgs e);
}
