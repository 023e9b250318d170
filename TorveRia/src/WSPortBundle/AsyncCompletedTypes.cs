// Completed-event delegates and event arguments of the asynchronous calls of the service proxies
// in this folder, in the shape the proxy code raises them.
namespace TorveRia.WSPortBundle {

    public delegate void AddRoutedNumbersCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void ClearCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void DeleteRoutedNumbersCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Each delegate here is paired with the args class that follows it. The proxy builds the args
    /// from the outcome of the call and passes the same instance to every handler subscribed
    /// through that delegate.
    /// </summary>
    public delegate void DeleteStaticPSKCompletedEventHandler(object sender, DeleteStaticPSKCompletedEventArgs e);
    public partial class DeleteStaticPSKCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Raw return values of the call, in the order the proxy stored them. The array reference
        /// is kept exactly as passed, with no copy, and each property below reads one fixed slot of
        /// it.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Because the constructor is internal, only code in this assembly can build these args.
        /// The exception and cancelled values go to the base class, which exposes them as Error and
        /// Cancelled. The userState value is the token the caller supplied when it started the
        /// call, so a handler can match a completion to its request.
        /// </summary>
        internal DeleteStaticPSKCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                // RaiseExceptionIfNecessary throws a TargetInvocationException wrapping Error if
                // the call failed, or an InvalidOperationException if it was cancelled. Reading
                // Result therefore never yields a value from a failed or cancelled call, and a
                // handler should check Error or Cancelled first if it doesn't want to catch.
                this.RaiseExceptionIfNecessary();
                // The unboxing cast needs slot 0 to hold a boxed bool. A null slot throws
                // NullReferenceException and any other type throws InvalidCastException. A null
                // results array, or one with no elements, throws before the cast is reached.
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Same shape as above, for a call whose single return value is a TNumberProfileEnum in slot 0.
    /// </summary>
    public delegate void GetAllNumberFormatProfilesCompletedEventHandler(object sender, GetAllNumberFormatProfilesCompletedEventArgs e);
    public partial class GetAllNumberFormatProfilesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetAllNumberFormatProfilesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Each read repeats the failure and cancellation check and the cast. Handlers can read
        /// Result more than once, but each read redoes that work rather than using a cached value.
        /// </summary>
        public TNumberProfileEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TNumberProfileEnum)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Provider-profile results follow the same pattern, with a TProviderProfileEnum in slot 0.
    /// </summary>
    public delegate void GetAllProviderProfilesCompletedEventHandler(object sender, GetAllProviderProfilesCompletedEventArgs e);
    public partial class GetAllProviderProfilesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetAllProviderProfilesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TProviderProfileEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TProviderProfileEnum)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// This has the same result type as the get-all profile call and reads slot 0 the same way. A
    /// handler can therefore share code between the two completions.
    /// </summary>
    public delegate void GetNumberFormatProfileByIDCompletedEventHandler(object sender, GetNumberFormatProfileByIDCompletedEventArgs e);
    public partial class GetNumberFormatProfileByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetNumberFormatProfileByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TNumberProfileEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TNumberProfileEnum)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// This shares TProviderProfileEnum with the other provider-profile lookups; only the delegate
    /// and args type tell the completions apart.
    /// </summary>
    public delegate void GetProviderProfileByIDCompletedEventHandler(object sender, GetProviderProfileByIDCompletedEventArgs e);
    public partial class GetProviderProfileByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetProviderProfileByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TProviderProfileEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TProviderProfileEnum)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// This is the third provider-profile lookup with an identical Result getter; it differs from
    /// the two above only in its type names.
    /// </summary>
    public delegate void GetProviderProfileByPortBundleTypeCompletedEventHandler(object sender, GetProviderProfileByPortBundleTypeCompletedEventArgs e);
    public partial class GetProviderProfileByPortBundleTypeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetProviderProfileByPortBundleTypeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TProviderProfileEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TProviderProfileEnum)(this.results[0]));
            }
        }
    }

    public delegate void GetRoutedNumberIDsWithDescriptionLikeCompletedEventHandler(object sender, GetRoutedNumberIDsWithDescriptionLikeCompletedEventArgs e);
    public partial class GetRoutedNumberIDsWithDescriptionLikeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetRoutedNumberIDsWithDescriptionLikeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The returned int array is the very object held in slot 0. Changing its elements changes
        /// what every later read of Result, and every other handler of this event, will see.
        /// </summary>
        public int[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Routed-number retrieval delivers a TRoutedNumberEnum in slot 0, with the usual failure check
    /// before the cast.
    /// </summary>
    public delegate void GetRoutedNumbersCompletedEventHandler(object sender, GetRoutedNumbersCompletedEventArgs e);
    public partial class GetRoutedNumbersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetRoutedNumbersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TRoutedNumberEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TRoutedNumberEnum)(this.results[0]));
            }
        }
    }

    public delegate void GetStaticPSKCompletedEventHandler(object sender, GetStaticPSKCompletedEventArgs e);
    public partial class GetStaticPSKCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetStaticPSKCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The byte array is handed out by reference, not copied. A handler that must keep the
        /// bytes unchanged while other handlers run should take its own copy.
        /// </summary>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Setting routed numbers has no return value. Failure shows only through e.Error, which
    /// nothing rethrows here, so a handler must test it itself.
    /// </summary>
    public delegate void SetRoutedNumbersCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// This delegate also uses the plain args: a handler checks Error and Cancelled because there
    /// is no Result to read.
    /// </summary>
    public delegate void SetStaticPSKCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// This delegate uses the plain args as well, so success is indicated only by Error being null
    /// and Cancelled being false.
    /// </summary>
    public delegate void checkSecurityCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// The getEnumAll, getEnumByID, getEnumByLocationID, reloadEnum and updateEnum completions all
    /// deliver TPortBundleEnum values.
    /// </summary>
    public delegate void getEnumAllCompletedEventHandler(object sender, getEnumAllCompletedEventArgs e);
    public partial class getEnumAllCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getEnumAllCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TPortBundleEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TPortBundleEnum)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// This has the same Result shape as getEnumAll: one TPortBundleEnum in slot 0.
    /// </summary>
    public delegate void getEnumByIDCompletedEventHandler(object sender, getEnumByIDCompletedEventArgs e);
    public partial class getEnumByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getEnumByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TPortBundleEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TPortBundleEnum)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// This is identical in layout to the two lookups above, with slot 0 cast to TPortBundleEnum.
    /// </summary>
    public delegate void getEnumByLocationIDCompletedEventHandler(object sender, getEnumByLocationIDCompletedEventArgs e);
    public partial class getEnumByLocationIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getEnumByLocationIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TPortBundleEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TPortBundleEnum)(this.results[0]));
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
        /// The TOrderBy array is returned by reference, so edits made by one handler are visible to
        /// later readers of this args instance.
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
        /// The TValueList array is also the stored object itself; each read returns the same array
        /// after the failure check.
        /// </summary>
        public TValueList[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TValueList[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// This is the only args type here that exposes two return values from one call.
    /// </summary>
    public delegate void reloadEnumCompletedEventHandler(object sender, reloadEnumCompletedEventArgs e);
    public partial class reloadEnumCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal reloadEnumCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Result reads slot 0, the call's main return value.
        /// </summary>
        public TPortBundleEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TPortBundleEnum)(this.results[0]));
            }
        }

        /// <summary>
        /// tEnum reads slot 1, so the results array must hold at least two elements or this getter
        /// throws IndexOutOfRangeException. Each of the two properties runs the failure check on
        /// its own.
        /// </summary>
        public TPortBundleEnum tEnum {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TPortBundleEnum)(this.results[1]));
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
        /// This returned value is exposed as entry rather than Result. It reads slot 0 after the
        /// usual failure check.
        /// </summary>
        public TPortBundleEntry entry {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TPortBundleEntry)(this.results[0]));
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
        /// This class has no Result property: its only value is tEnum, read from slot 0, unlike
        /// reloadEnum where tEnum sits in slot 1.
        /// </summary>
        public TPortBundleEnum tEnum {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TPortBundleEnum)(this.results[0]));
            }
        }
    }
}
