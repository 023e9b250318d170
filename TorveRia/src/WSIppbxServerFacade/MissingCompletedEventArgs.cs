// The completion arguments of the asynchronous calls that the split proxies name and no part declares.
namespace TorveRia.WSIppbxServerFacade {

    public partial class AddCurrentUserDeviceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Holds the operation's returned values in position order; each property below reads one
        /// fixed index.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Internal, so only code in this assembly builds it; the base class keeps the error, the
        /// cancelled flag and the caller's userState.
        /// </summary>
        internal AddCurrentUserDeviceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public System.Guid Result {
            get {
                // Throws if the call failed or was cancelled, so Result never hands back a value
                // from an unsuccessful call; otherwise results[0] is unboxed as a Guid.
                this.RaiseExceptionIfNecessary();
                return ((System.Guid)(this.results[0]));
            }
        }
    }

    public partial class GetMatchingRoutedNumberEntriesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetMatchingRoutedNumberEntriesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Index 0 is the operation's return value; indexes 1 to 3 hold the further values read by
        /// the properties below, so results must have at least four entries.
        /// </summary>
        public TMatchingRoutedNumberEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TMatchingRoutedNumberEnum)(this.results[0]));
            }
        }

        /// <summary>
        /// Unboxed from results[1]; the cast throws if that slot holds anything but an int.
        /// </summary>
        public int PossibleMatchingEntries {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[1]));
            }
        }

        public int PossibleMatchingPrefixes {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[2]));
            }
        }

        /// <summary>
        /// Index 3, the last slot; the name keeps the lower-case spelling it has in the reply.
        /// </summary>
        public string resultingNumber {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[3]));
            }
        }
    }

    public partial class GetUserByVanitiyNumberAndExistingFileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetUserByVanitiyNumberAndExistingFileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Every property first checks for an error or cancellation, then casts results[0] to an
        /// int array.
        /// </summary>
        public int[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int[])(this.results[0]));
            }
        }
    }
}
