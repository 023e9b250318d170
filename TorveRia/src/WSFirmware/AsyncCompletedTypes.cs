// Completed-event delegates and event arguments of the asynchronous calls of the service proxies
// in this folder, in the shape the proxy code raises them.
namespace TorveRia.WSFirmware {

    /// <summary>
    /// Clear and checkSecurity return nothing, so their handlers take the plain base arguments,
    /// which carry only the error, the cancel flag and the caller's user state.
    /// </summary>
    public delegate void ClearCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void checkSecurityCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void getEnumAllCompletedEventHandler(object sender, getEnumAllCompletedEventArgs e);
    public partial class getEnumAllCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Holds the reply values in the order the proxy passes them; Result reads slot 0.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Internal, so only code in this assembly builds these arguments; the array is kept as
        /// given.
        /// </summary>
        internal getEnumAllCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TFirmwareEnum Result {
            get {
                // Throws if the call failed or was cancelled, so a failed call never shows up as a
                // null Result; it is a TargetInvocationException wrapping Error, or an
                // InvalidOperationException on cancel.
                this.RaiseExceptionIfNecessary();
                // A null slot gives null; a slot holding another type throws InvalidCastException.
                return ((TFirmwareEnum)(this.results[0]));
            }
        }
    }

    public delegate void getEnumByPhoneIDCompletedEventHandler(object sender, getEnumByPhoneIDCompletedEventArgs e);
    public partial class getEnumByPhoneIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getEnumByPhoneIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TFirmwareEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TFirmwareEnum)(this.results[0]));
            }
        }
    }

    public delegate void getOrderByListCompletedEventHandler(object sender, getOrderByListCompletedEventArgs e);

    public delegate void getValueListsCompletedEventHandler(object sender, getValueListsCompletedEventArgs e);
    public partial class getValueListsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getValueListsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The whole array comes from slot 0 and may be null if the reply held no lists.
        /// </summary>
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
        /// The same check guards both Result and tEnum, so both throw after a failed or cancelled
        /// call.
        /// </summary>
        public TFirmwareEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TFirmwareEnum)(this.results[0]));
            }
        }

        /// <summary>
        /// Reads slot 1, a separate reply value from Result, so the two may be different objects.
        /// </summary>
        public TFirmwareEnum tEnum {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TFirmwareEnum)(this.results[1]));
            }
        }
    }

    public delegate void updateEntryCompletedEventHandler(object sender, updateEntryCompletedEventArgs e);

    public delegate void updateEnumCompletedEventHandler(object sender, updateEnumCompletedEventArgs e);
}
