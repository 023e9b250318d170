// Completed-event delegates and event arguments of the asynchronous calls of the service proxies
// in this folder, in the shape the proxy code raises them.
namespace TorveRia.WSFeatureProfile {

    /// <summary>
    /// Handlers of this kind get the plain AsyncCompletedEventArgs, so there is no result to read;
    /// a handler learns of failure or cancellation only through e.Error and e.Cancelled.
    /// </summary>
    public delegate void ClearCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void GetAssignedUserCountsCompletedEventHandler(object sender, GetAssignedUserCountsCompletedEventArgs e);
    public partial class GetAssignedUserCountsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Keeps the array that the raising code passes in, by reference and not copied; each typed
        /// getter below reads one fixed slot of it.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Internal, so only code in this assembly can build these arguments; exception, cancelled
        /// and userState go unchanged to the AsyncCompletedEventArgs base.
        /// </summary>
        internal GetAssignedUserCountsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public int[] Result {
            get {
                // RaiseExceptionIfNecessary runs before the array is touched: after a cancellation
                // it throws InvalidOperationException, and when Error is set it throws a
                // TargetInvocationException wrapping that error, so results is read only after a
                // successful completion.
                this.RaiseExceptionIfNecessary();
                // Slot 0 must hold an int array; a null there comes back as null, and an object of
                // any other type throws InvalidCastException.
                return ((int[])(this.results[0]));
            }
        }
    }

    public delegate void checkSecurityCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void getEnumCompletedEventHandler(object sender, getEnumCompletedEventArgs e);
    public partial class getEnumCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getEnumCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// A null in slot 0 comes back as null, because TFeatureProfileEnum is cast here as a
        /// reference.
        /// </summary>
        public TFeatureProfileEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TFeatureProfileEnum)(this.results[0]));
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
        /// Same slot layout as getEnumCompletedEventArgs: one value, at index 0.
        /// </summary>
        public TFeatureProfileEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TFeatureProfileEnum)(this.results[0]));
            }
        }
    }

    public delegate void getOrderByListCompletedEventHandler(object sender, getOrderByListCompletedEventArgs e);

    public delegate void reloadEnumCompletedEventHandler(object sender, reloadEnumCompletedEventArgs e);
    public partial class reloadEnumCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal reloadEnumCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TFeatureProfileEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TFeatureProfileEnum)(this.results[0]));
            }
        }

        /// <summary>
        /// This getter reads results[1], so the raising code must put the Result value at index 0
        /// and this one at index 1; an array of length 1 makes this getter throw
        /// IndexOutOfRangeException, though Result still works.
        /// </summary>
        public TFeatureProfileEnum tEnum {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TFeatureProfileEnum)(this.results[1]));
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
        /// The entry sits at slot 0, since this class has no Result value ahead of it.
        /// </summary>
        public TFeatureProfileEntry entry {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TFeatureProfileEntry)(this.results[0]));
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
        /// Unlike reloadEnum, the tEnum value sits at slot 0 here, because no Result value comes
        /// before it in this array.
        /// </summary>
        public TFeatureProfileEnum tEnum {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TFeatureProfileEnum)(this.results[0]));
            }
        }
    }
}
