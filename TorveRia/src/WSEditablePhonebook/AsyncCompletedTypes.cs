// Completed-event delegates and event arguments of the asynchronous calls of the service proxies
// in this folder, in the shape the proxy code raises them.
namespace TorveRia.WSEditablePhonebook {

    /// <summary>
    /// Clear returns no value, so its handler takes the plain AsyncCompletedEventArgs, and Error
    /// and Cancelled are the only outcome a subscriber can read.
    /// </summary>
    public delegate void ClearCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void addEditablePhoneBookEntryCompletedEventHandler(object sender, addEditablePhoneBookEntryCompletedEventArgs e);
    public partial class addEditablePhoneBookEntryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Holds the reply values in the order the proxy passes them; the entry is at index 0.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Internal, so only code in this assembly builds these arguments; the base class keeps the
        /// exception, the cancel flag and the caller's user state.
        /// </summary>
        internal addEditablePhoneBookEntryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TEditablePhonebookEntry entry {
            get {
                // RaiseExceptionIfNecessary throws InvalidOperationException if the call was
                // cancelled, or TargetInvocationException wrapping Error if it failed, so a
                // handler should check Error and Cancelled before it reads a result.
                this.RaiseExceptionIfNecessary();
                // The cast targets the namespace-level TEditablePhonebookEntry, not the nested
                // TEditablePhonebookEnum.TEditablePhonebookEntry that the synchronous client
                // passes by ref; a null slot comes back as null.
                return ((TEditablePhonebookEntry)(this.results[0]));
            }
        }
    }

    public delegate void checkSecurityCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void deleteEditablePhoneBookEntryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void findEditablePhoneBookEntryCompletedEventHandler(object sender, findEditablePhoneBookEntryCompletedEventArgs e);
    public partial class findEditablePhoneBookEntryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Four slots, in the order of the find call's ref parameters: number, search number,
        /// description and entry id.
        /// </summary>
        private object[] results;

        internal findEditablePhoneBookEntryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string rszNumber {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }

        public string rszSearchNumber {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }

        public string rszDesc {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }

        public int rEntryId {
            get {
                this.RaiseExceptionIfNecessary();
                // The unboxing cast throws NullReferenceException if slot 3 is null, and
                // InvalidCastException if it holds anything but a boxed int.
                return ((int)(this.results[3]));
            }
        }
    }

    public delegate void getEnumCompletedEventHandler(object sender, getEnumCompletedEventArgs e);
    public partial class getEnumCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getEnumCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TEditablePhonebookEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TEditablePhonebookEnum)(this.results[0]));
            }
        }
    }

    public delegate void getEnumAllCompletedEventHandler(object sender, getEnumAllCompletedEventArgs e);
    public partial class getEnumAllCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getEnumAllCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TEditablePhonebookEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TEditablePhonebookEnum)(this.results[0]));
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
        /// An empty array and a null array both pass through unchanged.
        /// </summary>
        public TOrderBy[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TOrderBy[])(this.results[0]));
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
        /// reloadEnum fills two slots: the return value at index 0 and the reloaded ref parameter
        /// at index 1.
        /// </summary>
        public TEditablePhonebookEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TEditablePhonebookEnum)(this.results[0]));
            }
        }

        public TEditablePhonebookEnum tEnum {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TEditablePhonebookEnum)(this.results[1]));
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

        public TEditablePhonebookEntry entry {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TEditablePhonebookEntry)(this.results[0]));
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
        /// updateEnum has no return value, so the written-back tEnum sits at index 0 rather than 1.
        /// </summary>
        public TEditablePhonebookEnum tEnum {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TEditablePhonebookEnum)(this.results[0]));
            }
        }
    }
}
