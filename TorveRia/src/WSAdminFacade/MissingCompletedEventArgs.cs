// The completion arguments of the asynchronous calls that the split proxies name and no part declares.
namespace TorveRia.WSAdminFacade {

    public partial class AddAdminUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Holds the reply values of the finished call in reply order; every getter indexes into
        /// it, so an empty array makes Result throw IndexOutOfRangeException.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Internal, so only code in this assembly can build it. The array reference is stored as
        /// given and not copied. Exception, cancelled and userState go to AsyncCompletedEventArgs,
        /// which exposes them as Error, Cancelled and UserState.
        /// </summary>
        internal AddAdminUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public int Result {
            get {
                // RaiseExceptionIfNecessary throws a TargetInvocationException wrapping Error when
                // the call failed, or an InvalidOperationException when it was cancelled. The
                // results array is therefore only read after a call that succeeded.
                this.RaiseExceptionIfNecessary();
                // Unboxes slot 0. A null there throws NullReferenceException and a value of
                // another type throws InvalidCastException; neither yields 0.
                return ((int)(this.results[0]));
            }
        }
    }

    public partial class DeleteAdminUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        /// <summary>
        /// Same shape as the class above: the array is kept by reference and read only through
        /// Result.
        /// </summary>
        internal DeleteAdminUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxing means a missing value never reads as false: a null slot 0 throws
                // instead of returning a default.
                return ((bool)(this.results[0]));
            }
        }
    }

    public partial class FillFeatureListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal FillFeatureListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                // This is a reference cast, so a null slot 0 comes back as null and the caller has
                // to handle it. A value of any other type throws InvalidCastException.
                return ((string)(this.results[0]));
            }
        }
    }

    public partial class GetChangeLogPeriodsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetChangeLogPeriodsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TReportingPeriod[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The array cast hands back the same array object stored in slot 0. Changes a
                // caller makes to its elements are therefore seen by every other reader of these
                // arguments.
                return ((TReportingPeriod[])(this.results[0]));
            }
        }
    }

    public partial class GetCurrentUserIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetCurrentUserIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Same rule as AddAdminUser: an int unboxed from slot 0, only after a successful
                // call.
                return ((int)(this.results[0]));
            }
        }
    }

    public partial class GetCurrentUserNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetCurrentUserNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Result and UserName come from one reply, with slot 0 as the return value and slot 1 as
        /// the second value. The array must therefore hold at least two entries.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }

        public string UserName {
            get {
                this.RaiseExceptionIfNecessary();
                // Runs the same check as Result, so a failed or cancelled call throws here too. An
                // array of only one entry throws IndexOutOfRangeException.
                return ((string)(this.results[1]));
            }
        }
    }

    public partial class GetLcrRatesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetLcrRatesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TLcrRateEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Cast straight from slot 0 with no conversion.
                return ((TLcrRateEnum)(this.results[0]));
            }
        }
    }

    public partial class GetPossibleIpPbxUserNamesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetPossibleIpPbxUserNamesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Null and an empty array are both passed on unchanged; the getter does not tell
                // them apart.
                return ((string[])(this.results[0]));
            }
        }
    }

    public partial class GetStandByStatesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetStandByStatesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Slot 0 is an int return value; slot 1 feeds the states property below.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }

        /// <summary>
        /// The lowercase name states is the public property name callers use. It reads slot 1, so
        /// the reply must hold two entries, and it throws on a failed or cancelled call just as
        /// Result does.
        /// </summary>
        public TSClKeepAliveStates states {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TSClKeepAliveStates)(this.results[1]));
            }
        }
    }

    public partial class GetUsedSubstitutedNumbersByGroupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetUsedSubstitutedNumbersByGroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The three GetUsedSubstitutedNumbersBy classes differ only in name. Each returns this
        /// same result type from slot 0 after the same check.
        /// </summary>
        public TUsedSubstitutionNumberEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TUsedSubstitutionNumberEnum)(this.results[0]));
            }
        }
    }

    public partial class GetUsedSubstitutedNumbersByInternalNumberCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetUsedSubstitutedNumbersByInternalNumberCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TUsedSubstitutionNumberEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TUsedSubstitutionNumberEnum)(this.results[0]));
            }
        }
    }

    public partial class GetUsedSubstitutedNumbersByUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetUsedSubstitutedNumbersByUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TUsedSubstitutionNumberEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TUsedSubstitutionNumberEnum)(this.results[0]));
            }
        }
    }

    public partial class HasRoleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal HasRoleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Reached only after RaiseExceptionIfNecessary, so a failed call surfaces as an
                // exception and never as a false role check.
                return ((bool)(this.results[0]));
            }
        }
    }

    public partial class SetAdminUserProfileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal SetAdminUserProfileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Same guard and unboxing as HasRole. A false here comes only from the reply
                // itself.
                return ((bool)(this.results[0]));
            }
        }
    }
}
