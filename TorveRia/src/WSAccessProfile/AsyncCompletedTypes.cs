// Completed-event delegates and event arguments of the asynchronous calls of the service proxies
// in this folder, in the shape the proxy code raises them.
namespace TorveRia.WSAccessProfile {

    /// <summary>
    /// Handler shape for an operation that returns nothing, so subscribers only get Error,
    /// Cancelled and UserState from the base arguments.
    /// </summary>
    public delegate void ClearCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Also has no result, so a handler can tell success only from Error being null and Cancelled
    /// being false.
    /// </summary>
    public delegate void checkSecurityCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void getEnumCompletedEventHandler(object sender, getEnumCompletedEventArgs e);
    public partial class getEnumCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Raw response array handed over by the proxy; element 0 holds the operation's return
        /// value.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Error, cancel flag and user state go to the base class, which the Result getter then
        /// checks.
        /// </summary>
        internal getEnumCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TAccessProfileEnum Result {
            get {
                // Throws a TargetInvocationException wrapping Error if the call failed, or an
                // InvalidOperationException if it was cancelled, so the cast below runs only after
                // a successful call.
                this.RaiseExceptionIfNecessary();
                return ((TAccessProfileEnum)(this.results[0]));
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

        /// <summary>
        /// Same guarded read as getEnumCompletedEventArgs.Result: reading it after a failed or
        /// cancelled call throws.
        /// </summary>
        public TAccessProfileEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TAccessProfileEnum)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The remaining handlers take argument types specific to their operation rather than the plain
    /// base arguments.
    /// </summary>
    public delegate void getOrderByListCompletedEventHandler(object sender, getOrderByListCompletedEventArgs e);

    public delegate void reloadEnumCompletedEventHandler(object sender, reloadEnumCompletedEventArgs e);

    public delegate void updateEntryCompletedEventHandler(object sender, updateEntryCompletedEventArgs e);

    public delegate void updateEnumCompletedEventHandler(object sender, updateEnumCompletedEventArgs e);
}
