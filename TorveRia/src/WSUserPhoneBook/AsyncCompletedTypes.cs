// Completed-event delegates and event arguments of the asynchronous calls of the service proxies
// in this folder, in the shape the proxy code raises them.
namespace TorveRia.WSUserPhoneBook {

    /// <summary>
    /// The handler type takes a plain AsyncCompletedEventArgs, so the completed operation hands
    /// back no values. Handlers can read only Error, Cancelled and UserState.
    /// </summary>
    public delegate void ClearCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// The handler receives the typed arguments declared next, which carry one int result.
    /// </summary>
    public delegate void GetCurrentUserIDCompletedEventHandler(object sender, GetCurrentUserIDCompletedEventArgs e);
    public partial class GetCurrentUserIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Holds the values the proxy unpacked from the reply. Slot 0 is the return value, and any
        /// out or ref parameters follow in the order the operation declares them.
        /// </summary>
        private object[] results;

        /// <summary>
        /// This constructor is internal, so only proxy code in this assembly creates these
        /// arguments. It keeps a reference to the given array rather than a copy.
        /// </summary>
        internal GetCurrentUserIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public int Result {
            get {
                // RaiseExceptionIfNecessary throws when the call failed or was cancelled. On
                // failure it throws a TargetInvocationException whose inner exception is Error; on
                // cancellation it throws an InvalidOperationException. A handler therefore never
                // receives a default value in place of a failure.
                this.RaiseExceptionIfNecessary();
                // This is an unboxing cast, so the slot must hold a boxed int. A null slot throws
                // NullReferenceException, and a boxed long throws InvalidCastException.
                return ((int)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The service call returns an int and also an out user name. Both come from the same results
    /// array.
    /// </summary>
    public delegate void GetCurrentUserNameCompletedEventHandler(object sender, GetCurrentUserNameCompletedEventArgs e);
    public partial class GetCurrentUserNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetCurrentUserNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The return value sits in slot 0, ahead of the out parameter.
                return ((int)(this.results[0]));
            }
        }

        public string UserName {
            get {
                this.RaiseExceptionIfNecessary();
                // Slot 1 holds the out UserName. This getter checks for failure again on its own,
                // so reading it after a failed call throws even if Result was never read.
                return ((string)(this.results[1]));
            }
        }
    }

    /// <summary>
    /// Result is slot 0 and is a reference type. A null slot therefore comes back as null with no
    /// exception.
    /// </summary>
    public delegate void GetPBXPhoneBookCompletedEventHandler(object sender, GetPBXPhoneBookCompletedEventArgs e);
    public partial class GetPBXPhoneBookCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetPBXPhoneBookCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TPBXPhoneBookEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TPBXPhoneBookEnum)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Same shape as GetPBXPhoneBook: one TPBXPhoneBookEnum result in slot 0.
    /// </summary>
    public delegate void GetPBXPhoneBookExCompletedEventHandler(object sender, GetPBXPhoneBookExCompletedEventArgs e);
    public partial class GetPBXPhoneBookExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetPBXPhoneBookExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TPBXPhoneBookEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TPBXPhoneBookEnum)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Again a single TPBXPhoneBookEnum result in slot 0.
    /// </summary>
    public delegate void GetPBXPhoneBookLimitedCompletedEventHandler(object sender, GetPBXPhoneBookLimitedCompletedEventArgs e);
    public partial class GetPBXPhoneBookLimitedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetPBXPhoneBookLimitedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TPBXPhoneBookEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TPBXPhoneBookEnum)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// This operation fills eleven slots: the return value in slot 0, then ten out parameters in
    /// slots 1 to 10, in the order the properties below read them. A proxy that fills fewer slots
    /// makes the later getters throw IndexOutOfRangeException.
    /// </summary>
    public delegate void GetPBXPhonebookElements2CompletedEventHandler(object sender, GetPBXPhonebookElements2CompletedEventArgs e);
    public partial class GetPBXPhonebookElements2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetPBXPhonebookElements2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TPBXEditablePhonebookEntryData[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TPBXEditablePhonebookEntryData[])(this.results[0]));
            }
        }

        /// <summary>
        /// Slot 1 holds the first out parameter. Each property name matches its parameter name
        /// rather than following the usual property naming.
        /// </summary>
        public TPBXPhonebookExternalNumberData aExternalNumberEntryList {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TPBXPhonebookExternalNumberData)(this.results[1]));
            }
        }

        public TPBXPhonebookInternalNumberData aInternalNumberListEntryList {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TPBXPhonebookInternalNumberData)(this.results[2]));
            }
        }

        public TPBXPhonebookPublicNumberData aPublicNumberEntryList {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TPBXPhonebookPublicNumberData)(this.results[3]));
            }
        }

        public TPBXPhonebookUserData aUserEntryList {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TPBXPhonebookUserData)(this.results[4]));
            }
        }

        public TPBXPhonebookGroupData aGroupEntryList {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TPBXPhonebookGroupData)(this.results[5]));
            }
        }

        public TPBXPhonebookSiteData aSiteList {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TPBXPhonebookSiteData)(this.results[6]));
            }
        }

        /// <summary>
        /// Slot 7 must hold a boxed long. A boxed int from a mismatched proxy throws
        /// InvalidCastException even though the value would fit.
        /// </summary>
        public long aDeletedEntries {
            get {
                this.RaiseExceptionIfNecessary();
                return ((long)(this.results[7]));
            }
        }

        public TPBXPhonebookStatusEntry2 aStatusEntries {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TPBXPhonebookStatusEntry2)(this.results[8]));
            }
        }

        /// <summary>
        /// Slot 9 holds the server timestamp, again as a boxed long.
        /// </summary>
        public long lServerTimeStamp {
            get {
                this.RaiseExceptionIfNecessary();
                return ((long)(this.results[9]));
            }
        }

        public long lServerProcessRef {
            get {
                this.RaiseExceptionIfNecessary();
                // Slot 10 is the last slot this type reads.
                return ((long)(this.results[10]));
            }
        }
    }

    /// <summary>
    /// Result is a string array. A null reply element comes back as null, not as an empty array.
    /// </summary>
    public delegate void GetPossibleIpPbxUserNamesCompletedEventHandler(object sender, GetPossibleIpPbxUserNamesCompletedEventArgs e);
    public partial class GetPossibleIpPbxUserNamesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetPossibleIpPbxUserNamesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[0]));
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
        /// Unboxes a bool. A failed call throws before this point is reached, so false always means
        /// the service answered no.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The operation returns an int, which is read from slot 0.
    /// </summary>
    public delegate void addEditablePhoneBookEntryCompletedEventHandler(object sender, addEditablePhoneBookEntryCompletedEventArgs e);
    public partial class addEditablePhoneBookEntryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal addEditablePhoneBookEntryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// This operation returns nothing and has no out parameters, so there are no typed arguments.
    /// </summary>
    public delegate void checkSecurityCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Again an operation with no return value, using plain AsyncCompletedEventArgs.
    /// </summary>
    public delegate void deleteEditablePhoneBookEntryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void getEnumCompletedEventHandler(object sender, getEnumCompletedEventArgs e);
    public partial class getEnumCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getEnumCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Slot 0 is the TUserPhoneBookEnum that the operation returns.
        /// </summary>
        public TUserPhoneBookEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TUserPhoneBookEnum)(this.results[0]));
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
        /// Slot 0 holds the whole TOrderBy array.
        /// </summary>
        public TOrderBy[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TOrderBy[])(this.results[0]));
            }
        }
    }

    public delegate void getPersonalPhoneBookCompletedEventHandler(object sender, getPersonalPhoneBookCompletedEventArgs e);
    public partial class getPersonalPhoneBookCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getPersonalPhoneBookCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TUserPhoneBookEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TUserPhoneBookEnum)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Another void operation with no typed arguments.
    /// </summary>
    public delegate void modifyEditablePhoneBookEntryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void reloadEnumCompletedEventHandler(object sender, reloadEnumCompletedEventArgs e);
    public partial class reloadEnumCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal reloadEnumCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Slot 0 holds the operation's return value.
        /// </summary>
        public TUserPhoneBookEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TUserPhoneBookEnum)(this.results[0]));
            }
        }

        /// <summary>
        /// Slot 1 holds the new value of the ref parameter tEnum. This is a separate object from
        /// Result, even though both have the same type.
        /// </summary>
        public TUserPhoneBookEnum tEnum {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TUserPhoneBookEnum)(this.results[1]));
            }
        }
    }

    /// <summary>
    /// The operation returns nothing, so these arguments have no Result property and expose only
    /// the ref parameter.
    /// </summary>
    public delegate void updateEntryCompletedEventHandler(object sender, updateEntryCompletedEventArgs e);
    public partial class updateEntryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal updateEntryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TUserPhoneBookEntry entry {
            get {
                this.RaiseExceptionIfNecessary();
                // Slot 0 here is the ref parameter entry, not a return value, because the
                // operation itself is void.
                return ((TUserPhoneBookEntry)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Like updateEntry, the only slot is the ref parameter.
    /// </summary>
    public delegate void updateEnumCompletedEventHandler(object sender, updateEnumCompletedEventArgs e);
    public partial class updateEnumCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal updateEnumCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TUserPhoneBookEnum tEnum {
            get {
                this.RaiseExceptionIfNecessary();
                // Slot 0 holds the tEnum returned by the service in place of the one that was
                // sent.
                return ((TUserPhoneBookEnum)(this.results[0]));
            }
        }
    }
}
