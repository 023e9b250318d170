// Completed-event delegates and event arguments of the asynchronous calls of the service proxies
// in this folder, in the shape the proxy code raises them.
namespace TorveRia.WSReportingFacade {

    /// <summary>
    /// Completion handler for a call that returns nothing, so the handler gets only the base
    /// arguments: the error, the cancelled flag and the user state.
    /// </summary>
    public delegate void CreateReportCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void GenerateReportsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Completion handler whose arguments carry the call's result, read through the Result property
    /// below.
    /// </summary>
    public delegate void GetCompleteHSWClientListCompletedEventHandler(object sender, GetCompleteHSWClientListCompletedEventArgs e);
    public partial class GetCompleteHSWClientListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Values handed over by the proxy code when the call completes; index 0 holds the return
        /// value, and any out parameters follow it in order.
        /// </summary>
        private object[] results;

        /// <summary>
        /// The constructor is internal, so only code in this assembly creates these arguments; the
        /// error, cancelled flag and user state go to the base class unchanged.
        /// </summary>
        internal GetCompleteHSWClientListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TClientEnum Result {
            get {
                // Throws instead of returning a value when the call failed or was cancelled: an
                // InvalidOperationException on cancel, or a TargetInvocationException wrapping
                // Error on failure.
                this.RaiseExceptionIfNecessary();
                // Casts the first element as stored; an element of another type makes the cast
                // throw InvalidCastException.
                return ((TClientEnum)(this.results[0]));
            }
        }
    }

    public delegate void GetCompleteReportListCompletedEventHandler(object sender, GetCompleteReportListCompletedEventArgs e);
    public partial class GetCompleteReportListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetCompleteReportListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TReportListEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Same rule as the other Result properties: the exception check runs before the
                // array is read.
                return ((TReportListEnum)(this.results[0]));
            }
        }
    }

    public delegate void GetCompleteResellerListCompletedEventHandler(object sender, GetCompleteResellerListCompletedEventArgs e);
    public partial class GetCompleteResellerListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetCompleteResellerListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TResellerEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TResellerEnum)(this.results[0]));
            }
        }
    }

    public delegate void GetDayOfReportCompletedEventHandler(object sender, GetDayOfReportCompletedEventArgs e);
    public partial class GetDayOfReportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetDayOfReportCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The value is unboxed from object, so a null element throws NullReferenceException rather
        /// than yielding 0.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }

    public delegate void GetLastReportPeriodCompletedEventHandler(object sender, GetLastReportPeriodCompletedEventArgs e);
    public partial class GetLastReportPeriodCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetLastReportPeriodCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The return value sits at index 0 and the out parameter at index 1; with results {begin,
        /// end}, Result gives begin and PeriodEnd gives end.
        /// </summary>
        public System.DateTime Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.DateTime)(this.results[0]));
            }
        }

        /// <summary>
        /// Maps the out parameter PeriodEnd of GetLastReportPeriod, which the proxy places right
        /// after the return value.
        /// </summary>
        public System.DateTime PeriodEnd {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.DateTime)(this.results[1]));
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
        /// Unboxed like the int result, so a missing value throws instead of reading as false.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The delegates from here on belong to calls without a result, so they share the base argument
    /// type.
    /// </summary>
    public delegate void RemoveDeactivationTimeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void ResendReportCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void SetDayOfReportCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void SetDeactivationTimeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void SetResellerEMailCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// The lower-case name is kept as it stands, since proxy code refers to the delegate by this
    /// exact name.
    /// </summary>
    public delegate void checkSecurityCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
}
