// Completed-event delegates and event arguments of the asynchronous calls of the service proxies
// in this folder, in the shape the proxy code raises them.
namespace TorveRia.WSFaxServerConfig {

    /// <summary>
    /// Completions of calls that hand back no values get the plain AsyncCompletedEventArgs, so a
    /// handler has no Result to read and checks e.Error and e.Cancelled directly.
    /// </summary>
    public delegate void ClearCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// The getters below expect a fixed layout in the results array: the call's return value at
    /// index 0, then its ref or out values. Here that means the string return at 0 and the Features
    /// value at 1.
    /// </summary>
    public delegate void FillFeatureListCompletedEventHandler(object sender, FillFeatureListCompletedEventArgs e);
    public partial class FillFeatureListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The constructor keeps the array reference it is given and does not copy it. A getter
        /// indexes it only when it is read, so a short array fails at that point with
        /// IndexOutOfRangeException, and a null array fails with NullReferenceException.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Only code in this assembly can create these arguments. Exception, cancelled and
        /// userState go to the base class, which exposes them as Error, Cancelled and UserState.
        /// </summary>
        internal FillFeatureListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                // RaiseExceptionIfNecessary throws TargetInvocationException with Error as its
                // inner exception when the call failed, and InvalidOperationException when it was
                // cancelled. A handler should therefore test e.Error and e.Cancelled before it
                // touches Result.
                this.RaiseExceptionIfNecessary();
                // For a reference type the cast passes null through, and a value of another type
                // throws InvalidCastException.
                return ((string)(this.results[0]));
            }
        }

        public TFeature Features {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TFeature)(this.results[1]));
            }
        }
    }

    public delegate void GetEnumCompletedEventHandler(object sender, GetEnumCompletedEventArgs e);
    public partial class GetEnumCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetEnumCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// This call yields a single value, so only slot 0 is read.
        /// </summary>
        public TFaxServerConfigEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TFaxServerConfigEnum)(this.results[0]));
            }
        }
    }

    public delegate void GetFaxFwdTableViewCompletedEventHandler(object sender, GetFaxFwdTableViewCompletedEventArgs e);
    public partial class GetFaxFwdTableViewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetFaxFwdTableViewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TFaxFwdTableViewEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TFaxFwdTableViewEnum)(this.results[0]));
            }
        }
    }

    public delegate void GetLastJournalPrintTimeCompletedEventHandler(object sender, GetLastJournalPrintTimeCompletedEventArgs e);
    public partial class GetLastJournalPrintTimeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetLastJournalPrintTimeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public System.DateTime Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxing needs a boxed DateTime in slot 0. A null there throws
                // NullReferenceException rather than giving default(DateTime).
                return ((System.DateTime)(this.results[0]));
            }
        }
    }

    public delegate void GetServerInfoCompletedEventHandler(object sender, GetServerInfoCompletedEventArgs e);
    public partial class GetServerInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetServerInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TFaxServerInfo Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TFaxServerInfo)(this.results[0]));
            }
        }
    }

    public delegate void GetServerStatusStringCompletedEventHandler(object sender, GetServerStatusStringCompletedEventArgs e);
    public partial class GetServerStatusStringCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetServerStatusStringCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void GetTotalLicensesCompletedEventHandler(object sender, GetTotalLicensesCompletedEventArgs e);
    public partial class GetTotalLicensesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetTotalLicensesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Example: if the call returned 5 with 10 users and 2 channels, results holds {5, 10u,
        /// 2u}. Result is then 5, EffectiveTotalFaxUsers is 10 and EffectiveTotalFaxChannels is 2.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }

        public uint EffectiveTotalFaxUsers {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxing to uint needs a boxed uint exactly. A boxed int in this slot throws
                // InvalidCastException even when its value would fit.
                return ((uint)(this.results[1]));
            }
        }

        public uint EffectiveTotalFaxChannels {
            get {
                this.RaiseExceptionIfNecessary();
                return ((uint)(this.results[2]));
            }
        }
    }

    /// <summary>
    /// Like Clear, this completion carries no result data, only Error, Cancelled and UserState.
    /// </summary>
    public delegate void SetLastJournalPrintTimeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// This delegate has the same shape, with no result data.
    /// </summary>
    public delegate void checkSecurityCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void getFaxChannelStatusEntryCompletedEventHandler(object sender, getFaxChannelStatusEntryCompletedEventArgs e);
    public partial class getFaxChannelStatusEntryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getFaxChannelStatusEntryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TFaxChannelStatusEntry Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TFaxChannelStatusEntry)(this.results[0]));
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
        /// Each read returns the same array instance. A handler that changes its elements changes
        /// what every later reader of these arguments sees.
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
        /// Two slots are cast to the same type: Result from index 0 and tEnum from index 1. Each
        /// getter reads only its own slot, so read the one the handler needs.
        /// </summary>
        public TFaxServerConfigEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TFaxServerConfigEnum)(this.results[0]));
            }
        }

        public TFaxServerConfigEnum tEnum {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TFaxServerConfigEnum)(this.results[1]));
            }
        }
    }

    /// <summary>
    /// No values come back from this call, so the plain event arguments are used.
    /// </summary>
    public delegate void setFaxChannelStatusEntryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void updateEntryCompletedEventHandler(object sender, updateEntryCompletedEventArgs e);
    public partial class updateEntryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal updateEntryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Only slot 0 is read here, so the updated entry is expected first because no separate
        /// return value is in front of it. Compare reloadEnum, where tEnum sits at index 1 behind
        /// Result.
        /// </summary>
        public TFaxServerConfigEntry entry {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TFaxServerConfigEntry)(this.results[0]));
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
        /// As with updateEntry, the updated tEnum is the only value and is read from index 0.
        /// </summary>
        public TFaxServerConfigEnum tEnum {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TFaxServerConfigEnum)(this.results[0]));
            }
        }
    }
}
