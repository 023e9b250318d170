// Completed-event delegates and event arguments of the asynchronous calls of the service proxies
// in this folder, in the shape the proxy code raises them.
namespace TorveRia.WSAdminFacade {

    /// <summary>
    /// Handler signature for the completion of AccountName2SID. Subscribers receive the typed
    /// arguments declared just below, whose names property returns the single string the call
    /// produced. Error, Cancelled and UserState come from the base AsyncCompletedEventArgs.
    /// </summary>
    public delegate void AccountName2SIDCompletedEventHandler(object sender, AccountName2SIDCompletedEventArgs e);
    public partial class AccountName2SIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Holds the values produced by the call, by position; slot 0 holds the string that names
        /// returns. The constructor stores the caller's array by reference, so any later write to
        /// that array by its creator shows through the property.
        /// </summary>
        private object[] results;

        /// <summary>
        /// The constructor is internal, so only code in this assembly can build these arguments.
        /// The exception, cancelled flag and userState pass straight to the base class, which
        /// exposes them as Error, Cancelled and UserState.
        /// </summary>
        internal AccountName2SIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // The array is not checked for null or length here. A null or short array only fails
            // later, when a property reads a slot that is not there.
            this.results = results;
        }

        /// <summary>
        /// Gives back the string from slot 0. The property re-reads the array on every access and
        /// caches nothing, so two reads can differ if the array is changed in between.
        /// </summary>
        public string names {
            get {
                // Runs before any slot is touched. If Error is set it throws a
                // TargetInvocationException wrapping Error; otherwise, if Cancelled is true, it
                // throws an InvalidOperationException. So whatever results holds after a failed or
                // cancelled call is never read.
                this.RaiseExceptionIfNecessary();
                // This is a reference-type cast. A null slot yields null, and a slot holding
                // anything other than a string throws InvalidCastException.
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion signature for AddAdminUser. It takes the base AsyncCompletedEventArgs directly,
    /// so a handler sees only Error, Cancelled and UserState and gets no result value.
    /// </summary>
    public delegate void AddAdminUserCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Like the AddAdminUser handler, this one carries no result values; a handler tells success
    /// from failure only by checking Error and Cancelled.
    /// </summary>
    public delegate void AddLcrRateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Completion of AddLicenses reports no values, only the base outcome fields.
    /// </summary>
    public delegate void AddLicensesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// This handler gets no typed arguments, so UserState is the only way to tell which
    /// AddPhoneControllerAddressRange call finished when several are pending.
    /// </summary>
    public delegate void AddPhoneControllerAddressRangeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Completion signature for AddPhoneControllerConfiguration. The matching arguments expose one
    /// int, read from slot 0 of the results array.
    /// </summary>
    public delegate void AddPhoneControllerConfigurationCompletedEventHandler(object sender, AddPhoneControllerConfigurationCompletedEventArgs e);
    public partial class AddPhoneControllerConfigurationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Slot 0 is the only position this class reads; any further entries in the array are
        /// ignored.
        /// </summary>
        private object[] results;

        /// <summary>
        /// As in every typed arguments class in this file, the results array is whatever the
        /// internal creator passes, and no copy is made.
        /// </summary>
        internal AddPhoneControllerConfigurationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The int from slot 0, returned only after the error and cancellation check below.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // This is an unboxing conversion, so slot 0 must hold a boxed int exactly. A null
                // slot throws NullReferenceException, and a boxed long or short throws
                // InvalidCastException.
                return ((int)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion signature for AddSignalRelation. Its arguments expose one TSignalRelationEntry
    /// taken from slot 0.
    /// </summary>
    public delegate void AddSignalRelationCompletedEventHandler(object sender, AddSignalRelationCompletedEventArgs e);
    public partial class AddSignalRelationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal AddSignalRelationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns slot 0 cast to TSignalRelationEntry, after the shared Error and Cancelled check.
        /// A slot of another type throws InvalidCastException.
        /// </summary>
        public TSignalRelationEntry Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TSignalRelationEntry)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion signature for AdjustHoldMusicVolume. Its arguments carry a single int in slot 0.
    /// </summary>
    public delegate void AdjustHoldMusicVolumeCompletedEventHandler(object sender, AdjustHoldMusicVolumeCompletedEventArgs e);
    public partial class AdjustHoldMusicVolumeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal AdjustHoldMusicVolumeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Reading this after a cancelled call throws InvalidOperationException instead of
        /// returning a value. Handlers should test Cancelled first if they want to avoid the
        /// exception.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion signature for CallsLoginsEnabled. Its arguments read three slots: an int in slot
    /// 0 and two bools in slots 1 and 2. For example, results {0, true, false} gives Result 0,
    /// bCallsEnabled true and bLoginsAllowed false.
    /// </summary>
    public delegate void CallsLoginsEnabledCompletedEventHandler(object sender, CallsLoginsEnabledCompletedEventArgs e);
    public partial class CallsLoginsEnabledCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal CallsLoginsEnabledCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The int from slot 0. It is independent of the two bool properties that follow, each of
        /// which reads its own slot.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }

        /// <summary>
        /// Reads slot 1, so the array needs at least two entries, or IndexOutOfRangeException is
        /// thrown. Slot 1 must hold a boxed bool, because unboxing null throws
        /// NullReferenceException.
        /// </summary>
        public bool bCallsEnabled {
            get {
                this.RaiseExceptionIfNecessary();
                // Each property repeats the Error and Cancelled check on its own. Reading all
                // three after a failed call throws on the first read, before any slot is touched.
                return ((bool)(this.results[1]));
            }
        }

        /// <summary>
        /// Reads slot 2, so the array must have at least three entries for this property to work.
        /// The earlier properties only need one or two.
        /// </summary>
        public bool bLoginsAllowed {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[2]));
            }
        }
    }

    /// <summary>
    /// Completion signature for CancelCall. Its arguments expose one int from slot 0.
    /// </summary>
    public delegate void CancelCallCompletedEventHandler(object sender, CancelCallCompletedEventArgs e);
    public partial class CancelCallCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal CancelCallCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The int from slot 0. Reading it on a failed completion rethrows the failure, wrapped in
        /// a TargetInvocationException.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion signature for CheckCDRFilePath. Its arguments carry a single int in slot 0.
    /// </summary>
    public delegate void CheckCDRFilePathCompletedEventHandler(object sender, CheckCDRFilePathCompletedEventArgs e);
    public partial class CheckCDRFilePathCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal CheckCDRFilePathCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The int from slot 0, unboxed with no range check. Any int value the creator stored comes
        /// back unchanged.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion signature for CheckLinkAddress. Its arguments expose two ints, Result from slot 0
    /// and iResult from slot 1. With results {3, 7}, Result is 3 and iResult is 7.
    /// </summary>
    public delegate void CheckLinkAddressCompletedEventHandler(object sender, CheckLinkAddressCompletedEventArgs e);
    public partial class CheckLinkAddressCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal CheckLinkAddressCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Result and iResult are separate values: this one reads slot 0, the next one reads slot
        /// 1.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }

        /// <summary>
        /// Reads slot 1 and needs an array of length two or more. A boxed int is required there, so
        /// a null slot throws NullReferenceException.
        /// </summary>
        public int iResult {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[1]));
            }
        }
    }

    /// <summary>
    /// Completion signature for CheckPublicNumberForOverlappedDialingIntegrity. Its arguments
    /// expose one bool from slot 0.
    /// </summary>
    public delegate void CheckPublicNumberForOverlappedDialingIntegrityCompletedEventHandler(object sender, CheckPublicNumberForOverlappedDialingIntegrityCompletedEventArgs e);
    public partial class CheckPublicNumberForOverlappedDialingIntegrityCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal CheckPublicNumberForOverlappedDialingIntegrityCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The bool from slot 0. Unboxing a null slot throws NullReferenceException instead of
        /// giving false.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// CheckVersion completes with the base arguments only, so no result values reach the handler.
    /// </summary>
    public delegate void CheckVersionCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// DecodeLicenses reports only the base outcome: Error, Cancelled and UserState.
    /// </summary>
    public delegate void DecodeLicensesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// DeleteAdminUser completion carries no typed result.
    /// </summary>
    public delegate void DeleteAdminUserCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Completion signature for DeleteConnectedSite. Its arguments carry one bool in slot 0.
    /// </summary>
    public delegate void DeleteConnectedSiteCompletedEventHandler(object sender, DeleteConnectedSiteCompletedEventArgs e);
    public partial class DeleteConnectedSiteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal DeleteConnectedSiteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The bool from slot 0, returned only when Error is null and Cancelled is false.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// DeletePhoneControllerAddressRanges completion has no result values, only the base fields.
    /// </summary>
    public delegate void DeletePhoneControllerAddressRangesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// DeletePhoneControllerConfiguration completion likewise carries no typed result.
    /// </summary>
    public delegate void DeletePhoneControllerConfigurationCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Completion signature for DeleteSignalRelation. Its arguments expose one bool from slot 0.
    /// </summary>
    public delegate void DeleteSignalRelationCompletedEventHandler(object sender, DeleteSignalRelationCompletedEventArgs e);
    public partial class DeleteSignalRelationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal DeleteSignalRelationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// System.Boolean is the same type as bool, so this reads and behaves exactly like the bool
        /// Result properties elsewhere in this file.
        /// </summary>
        public System.Boolean Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Boolean)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion signature for EnableCallsLogins. Its arguments expose one int from slot 0.
    /// </summary>
    public delegate void EnableCallsLoginsCompletedEventHandler(object sender, EnableCallsLoginsCompletedEventArgs e);
    public partial class EnableCallsLoginsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal EnableCallsLoginsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The int from slot 0. A missing slot (an empty array) throws IndexOutOfRangeException.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion signature for EnableLCRRateRCW. Its arguments hold a single int in slot 0.
    /// </summary>
    public delegate void EnableLCRRateRCWCompletedEventHandler(object sender, EnableLCRRateRCWCompletedEventArgs e);
    public partial class EnableLCRRateRCWCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal EnableLCRRateRCWCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Slot 0 unboxed to int, after the shared check in the base class.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion signature for EnableLCRRatesRCW, which is distinct from the singular
    /// EnableLCRRateRCW above. Each has its own arguments type, although both read one int from
    /// slot 0.
    /// </summary>
    public delegate void EnableLCRRatesRCWCompletedEventHandler(object sender, EnableLCRRatesRCWCompletedEventArgs e);
    public partial class EnableLCRRatesRCWCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal EnableLCRRatesRCWCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The int from slot 0; this handler's arguments expose no other values.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// FillFeatureList completion has no result values; only the base outcome fields are available.
    /// </summary>
    public delegate void FillFeatureListCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Completion signature for FirmwareUpdateAvaiable. Its arguments read an int from slot 0 and a
    /// bool, avaiable, from slot 1. With results {0, true}, Result is 0 and avaiable is true.
    /// </summary>
    public delegate void FirmwareUpdateAvaiableCompletedEventHandler(object sender, FirmwareUpdateAvaiableCompletedEventArgs e);
    public partial class FirmwareUpdateAvaiableCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal FirmwareUpdateAvaiableCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The int from slot 0. It is read independently of avaiable, so it can be used without
        /// touching slot 1.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }

        /// <summary>
        /// Reads the bool in slot 1, so the array needs at least two entries. The name is spelled
        /// avaiable and should be used as written.
        /// </summary>
        public bool avaiable {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[1]));
            }
        }
    }

    /// <summary>
    /// Completion signature for ForceLogoffTrunk. Its arguments carry one int in slot 0.
    /// </summary>
    public delegate void ForceLogoffTrunkCompletedEventHandler(object sender, ForceLogoffTrunkCompletedEventArgs e);
    public partial class ForceLogoffTrunkCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal ForceLogoffTrunkCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The int from slot 0, behind the same Error and Cancelled guard as every getter in this
        /// file.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion signature for ForceLogoffUser. Its arguments carry one int in slot 0.
    /// </summary>
    public delegate void ForceLogoffUserCompletedEventHandler(object sender, ForceLogoffUserCompletedEventArgs e);
    public partial class ForceLogoffUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal ForceLogoffUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The int from slot 0. A boxed value of any other numeric type in that slot throws
        /// InvalidCastException.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion signature for GetAbandonedPublicNumbersByNumberRangeList. Its arguments expose an
    /// int array from slot 0.
    /// </summary>
    public delegate void GetAbandonedPublicNumbersByNumberRangeListCompletedEventHandler(object sender, GetAbandonedPublicNumbersByNumberRangeListCompletedEventArgs e);
    public partial class GetAbandonedPublicNumbersByNumberRangeListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetAbandonedPublicNumbersByNumberRangeListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The returned array is the same object stored in slot 0, not a copy, so changes a handler
        /// makes to it are visible to every other reader of this property.
        /// </summary>
        public int[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A reference cast. A null slot yields a null array, so an empty result and a
                // missing one must be told apart by checking for null.
                return ((int[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion signature for GetAdminProfilesView. Its arguments expose one TAdminProfileEnum
    /// from slot 0.
    /// </summary>
    public delegate void GetAdminProfilesViewCompletedEventHandler(object sender, GetAdminProfilesViewCompletedEventArgs e);
    public partial class GetAdminProfilesViewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetAdminProfilesViewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns slot 0 as TAdminProfileEnum. A slot of another type throws InvalidCastException.
        /// </summary>
        public TAdminProfileEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TAdminProfileEnum)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion signature for GetAdminUsersView. Its arguments expose one TAdminUserEnum from
    /// slot 0.
    /// </summary>
    public delegate void GetAdminUsersViewCompletedEventHandler(object sender, GetAdminUsersViewCompletedEventArgs e);
    public partial class GetAdminUsersViewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetAdminUsersViewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Slot 0 cast to TAdminUserEnum, read fresh from the array each time the property is
        /// accessed.
        /// </summary>
        public TAdminUserEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TAdminUserEnum)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion signature for GetAllActiveCalls. Its arguments expose one TActiveCallEnum from
    /// slot 0.
    /// </summary>
    public delegate void GetAllActiveCallsCompletedEventHandler(object sender, GetAllActiveCallsCompletedEventArgs e);
    public partial class GetAllActiveCallsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetAllActiveCallsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Slot 0 as TActiveCallEnum. After a cancelled call this throws InvalidOperationException
        /// instead of returning a value.
        /// </summary>
        public TActiveCallEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TActiveCallEnum)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion signature for GetAllLCRRatesRCW. Its arguments read an int from slot 0 and a
    /// TSClLCRRate from slot 1.
    /// </summary>
    public delegate void GetAllLCRRatesRCWCompletedEventHandler(object sender, GetAllLCRRatesRCWCompletedEventArgs e);
    public partial class GetAllLCRRatesRCWCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetAllLCRRatesRCWCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The int from slot 0. It can be read even if slot 1 holds something unusable, because
        /// each property casts only its own slot.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }

        /// <summary>
        /// Reads slot 1, so the array needs two or more entries. The cast throws
        /// InvalidCastException if the slot holds a different type.
        /// </summary>
        public TSClLCRRate LCRRates {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TSClLCRRate)(this.results[1]));
            }
        }
    }

    /// <summary>
    /// Completion signature for GetAllLicenseInfos. Its arguments read an int from slot 0 and a
    /// TSCl4LicenseInfo from slot 1.
    /// </summary>
    public delegate void GetAllLicenseInfosCompletedEventHandler(object sender, GetAllLicenseInfosCompletedEventArgs e);
    public partial class GetAllLicenseInfosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetAllLicenseInfosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The int from slot 0, after the shared Error and Cancelled check.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }

        /// <summary>
        /// Slot 1 as TSCl4LicenseInfo. The plural name LicenseInfos belongs to this class;
        /// GetLicenseParameter uses the same type under the singular name LicenseInfo.
        /// </summary>
        public TSCl4LicenseInfo LicenseInfos {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TSCl4LicenseInfo)(this.results[1]));
            }
        }
    }

    /// <summary>
    /// Completion signature for GetAllSignalRelations. Its arguments expose one TSignalRelationEnum
    /// from slot 0, the same result type used by GetGroupSignalRelations and
    /// GetUsersSignalRelations.
    /// </summary>
    public delegate void GetAllSignalRelationsCompletedEventHandler(object sender, GetAllSignalRelationsCompletedEventArgs e);
    public partial class GetAllSignalRelationsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetAllSignalRelationsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Slot 0 cast to TSignalRelationEnum. Handlers for the three signal-relation queries can
        /// share code on this value, but each needs its own arguments type.
        /// </summary>
        public TSignalRelationEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TSignalRelationEnum)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion signature for GetAllSignalRelationsWitAggregatedType. Its arguments expose one
    /// TSignalRelationsAggregatedTypeEnum from slot 0.
    /// </summary>
    public delegate void GetAllSignalRelationsWitAggregatedTypeCompletedEventHandler(object sender, GetAllSignalRelationsWitAggregatedTypeCompletedEventArgs e);
    public partial class GetAllSignalRelationsWitAggregatedTypeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetAllSignalRelationsWitAggregatedTypeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Slot 0 as TSignalRelationsAggregatedTypeEnum, which is a different type from the
        /// TSignalRelationEnum returned by GetAllSignalRelations.
        /// </summary>
        public TSignalRelationsAggregatedTypeEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TSignalRelationsAggregatedTypeEnum)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion signature for GetChangeLog. Its arguments expose one TChangeLogEnum from slot 0.
    /// </summary>
    public delegate void GetChangeLogCompletedEventHandler(object sender, GetChangeLogCompletedEventArgs e);
    public partial class GetChangeLogCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetChangeLogCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Slot 0 cast to TChangeLogEnum after the shared check.
        /// </summary>
        public TChangeLogEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TChangeLogEnum)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// GetChangeLogPeriods completion carries no typed result, unlike GetChangeLog above.
    /// </summary>
    public delegate void GetChangeLogPeriodsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Completion signature for GetConnectedSites. Its arguments expose one TConnectedSiteEnum from
    /// slot 0.
    /// </summary>
    public delegate void GetConnectedSitesCompletedEventHandler(object sender, GetConnectedSitesCompletedEventArgs e);
    public partial class GetConnectedSitesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetConnectedSitesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Slot 0 as TConnectedSiteEnum. A wrong type in that slot throws InvalidCastException.
        /// </summary>
        public TConnectedSiteEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TConnectedSiteEnum)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// GetCurrentUserID completion exposes only Error, Cancelled and UserState.
    /// </summary>
    public delegate void GetCurrentUserIDCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// GetCurrentUserName completion likewise has no result property.
    /// </summary>
    public delegate void GetCurrentUserNameCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Completion signature for GetDatabaseUsageInformations, whose arguments read seven slots: six
    /// longs in slots 0 to 5, then a string in slot 6. For results {10L, 20L, 30L, 40L, 50L, 60L,
    /// "x"}, Result is 10, MaxSizeKB is 20, TotalUserFileSizeKB is 30, TotalSystemFileSizeKB is 40,
    /// TotalUserFileUncompressedSizeKB is 50, TotalSystemUncompressedFileSizeKB is 60 and Product
    /// is "x".
    /// </summary>
    public delegate void GetDatabaseUsageInformationsCompletedEventHandler(object sender, GetDatabaseUsageInformationsCompletedEventArgs e);
    public partial class GetDatabaseUsageInformationsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetDatabaseUsageInformationsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Slot 0 must hold a boxed long. A boxed int there throws InvalidCastException, because
        /// unboxing needs the exact type.
        /// </summary>
        public long Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((long)(this.results[0]));
            }
        }

        /// <summary>
        /// Reads slot 1 as a long. Like every property here, it needs the array to reach that
        /// index.
        /// </summary>
        public long MaxSizeKB {
            get {
                this.RaiseExceptionIfNecessary();
                return ((long)(this.results[1]));
            }
        }

        /// <summary>
        /// Reads slot 2 as a long. The order of slots is fixed by these getters, so the array must
        /// be filled in this same order.
        /// </summary>
        public long TotalUserFileSizeKB {
            get {
                this.RaiseExceptionIfNecessary();
                return ((long)(this.results[2]));
            }
        }

        /// <summary>
        /// Reads slot 3 as a long.
        /// </summary>
        public long TotalSystemFileSizeKB {
            get {
                this.RaiseExceptionIfNecessary();
                return ((long)(this.results[3]));
            }
        }

        /// <summary>
        /// Reads slot 4 as a long, which is separate from the slot 2 value even though the names
        /// are alike.
        /// </summary>
        public long TotalUserFileUncompressedSizeKB {
            get {
                this.RaiseExceptionIfNecessary();
                return ((long)(this.results[4]));
            }
        }

        /// <summary>
        /// Reads slot 5 as a long. Note the word order in this name differs from the slot 4
        /// property, so check spellings when referencing these members.
        /// </summary>
        public long TotalSystemUncompressedFileSizeKB {
            get {
                this.RaiseExceptionIfNecessary();
                return ((long)(this.results[5]));
            }
        }

        /// <summary>
        /// Reads slot 6 as a string, so the array needs seven entries for this getter. A null slot
        /// yields null here instead of throwing, unlike the long slots before it.
        /// </summary>
        public string Product {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[6]));
            }
        }
    }

    /// <summary>
    /// Completion signature for GetDependantPublicNumbersByPort. Its arguments expose a string
    /// array from slot 0.
    /// </summary>
    public delegate void GetDependantPublicNumbersByPortCompletedEventHandler(object sender, GetDependantPublicNumbersByPortCompletedEventArgs e);
    public partial class GetDependantPublicNumbersByPortCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetDependantPublicNumbersByPortCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the array stored in slot 0 as is. A null slot gives null, and the same array
        /// instance is handed to every reader.
        /// </summary>
        public string[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion signature for GetDependantPublicNumbersByPortRange. It has the same shape as the
    /// ByPort variant but its own types.
    /// </summary>
    public delegate void GetDependantPublicNumbersByPortRangeCompletedEventHandler(object sender, GetDependantPublicNumbersByPortRangeCompletedEventArgs e);
    public partial class GetDependantPublicNumbersByPortRangeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetDependantPublicNumbersByPortRangeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The string array from slot 0, after the shared check.
        /// </summary>
        public string[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion signature for GetDirectlyDependantPublicNumbersByPortRange. Its arguments expose
    /// a string array from slot 0.
    /// </summary>
    public delegate void GetDirectlyDependantPublicNumbersByPortRangeCompletedEventHandler(object sender, GetDirectlyDependantPublicNumbersByPortRangeCompletedEventArgs e);
    public partial class GetDirectlyDependantPublicNumbersByPortRangeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetDirectlyDependantPublicNumbersByPortRangeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Slot 0 cast to string[]. A slot holding object[] throws InvalidCastException even if
        /// every element is a string.
        /// </summary>
        public string[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// GetEnabledFeaturesList completion carries no typed result.
    /// </summary>
    public delegate void GetEnabledFeaturesListCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Completion signature for GetGroupAdminView1. Its arguments expose one TGroupAdminView1Enum
    /// from slot 0.
    /// </summary>
    public delegate void GetGroupAdminView1CompletedEventHandler(object sender, GetGroupAdminView1CompletedEventArgs e);
    public partial class GetGroupAdminView1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetGroupAdminView1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Slot 0 as TGroupAdminView1Enum.
        /// </summary>
        public TGroupAdminView1Enum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TGroupAdminView1Enum)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion signature for GetGroupSignalRelations. It returns the same TSignalRelationEnum
    /// type as GetAllSignalRelations, from slot 0.
    /// </summary>
    public delegate void GetGroupSignalRelationsCompletedEventHandler(object sender, GetGroupSignalRelationsCompletedEventArgs e);
    public partial class GetGroupSignalRelationsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetGroupSignalRelationsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Slot 0 cast to TSignalRelationEnum after the Error and Cancelled check.
        /// </summary>
        public TSignalRelationEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TSignalRelationEnum)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion signature for GetHoldMusicVolume. Its arguments read an int Result from slot 0
    /// and an int iVolume from slot 1. With results {0, 5}, Result is 0 and iVolume is 5.
    /// </summary>
    public delegate void GetHoldMusicVolumeCompletedEventHandler(object sender, GetHoldMusicVolumeCompletedEventArgs e);
    public partial class GetHoldMusicVolumeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetHoldMusicVolumeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The int from slot 0, which is a separate value from iVolume.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }

        /// <summary>
        /// Reads slot 1 as an int, so an array of length two or more is required.
        /// </summary>
        public int iVolume {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[1]));
            }
        }
    }

    /// <summary>
    /// Completion signature for GetLCRDataVersionRCW. Its arguments read an int from slot 0 and a
    /// DateTime from slot 1.
    /// </summary>
    public delegate void GetLCRDataVersionRCWCompletedEventHandler(object sender, GetLCRDataVersionRCWCompletedEventArgs e);
    public partial class GetLCRDataVersionRCWCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetLCRDataVersionRCWCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The int from slot 0.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }

        /// <summary>
        /// DateTime is a value type, so slot 1 must hold a boxed DateTime. A null slot throws
        /// NullReferenceException instead of giving a default date.
        /// </summary>
        public System.DateTime LCRDateTimeStamp {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.DateTime)(this.results[1]));
            }
        }
    }

    /// <summary>
    /// GetLcrRates completion exposes no result values, unlike GetAllLCRRatesRCW.
    /// </summary>
    public delegate void GetLcrRatesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Completion signature for GetLicenseParameter. Its arguments read an int from slot 0 and a
    /// TSCl4LicenseInfo from slot 1.
    /// </summary>
    public delegate void GetLicenseParameterCompletedEventHandler(object sender, GetLicenseParameterCompletedEventArgs e);
    public partial class GetLicenseParameterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetLicenseParameterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The int from slot 0, returned after the shared check.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }

        /// <summary>
        /// Slot 1 as TSCl4LicenseInfo, under the singular name LicenseInfo; GetAllLicenseInfos
        /// exposes the same type as LicenseInfos.
        /// </summary>
        public TSCl4LicenseInfo LicenseInfo {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TSCl4LicenseInfo)(this.results[1]));
            }
        }
    }

    /// <summary>
    /// Completion signature for GetLocalSiteID. Its arguments carry one int in slot 0.
    /// </summary>
    public delegate void GetLocalSiteIDCompletedEventHandler(object sender, GetLocalSiteIDCompletedEventArgs e);
    public partial class GetLocalSiteIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetLocalSiteIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Slot 0 unboxed to int; an empty array throws IndexOutOfRangeException.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion signature for GetLooseConnectedSiteIDs. Its arguments expose an int array from
    /// slot 0.
    /// </summary>
    public delegate void GetLooseConnectedSiteIDsCompletedEventHandler(object sender, GetLooseConnectedSiteIDsCompletedEventArgs e);
    public partial class GetLooseConnectedSiteIDsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetLooseConnectedSiteIDsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The int array from slot 0, returned by reference; a null slot gives null.
        /// </summary>
        public int[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion signature for GetNextExpirationDate. Its arguments read an Int32 from slot 0 and
    /// a DateTime from slot 1.
    /// </summary>
    public delegate void GetNextExpirationDateCompletedEventHandler(object sender, GetNextExpirationDateCompletedEventArgs e);
    public partial class GetNextExpirationDateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetNextExpirationDateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// System.Int32 is the same type as int, so slot 0 must hold a boxed int.
        /// </summary>
        public System.Int32 Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Int32)(this.results[0]));
            }
        }

        /// <summary>
        /// Slot 1 must hold a boxed DateTime. Unboxing null throws NullReferenceException, so there
        /// is no implicit empty date.
        /// </summary>
        public System.DateTime ExpirationDate {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.DateTime)(this.results[1]));
            }
        }
    }

    /// <summary>
    /// Completion signature for GetNumberMappingsAdminView1. Its arguments expose one
    /// TNumberMappingAdminViewEnum from slot 0.
    /// </summary>
    public delegate void GetNumberMappingsAdminView1CompletedEventHandler(object sender, GetNumberMappingsAdminView1CompletedEventArgs e);
    public partial class GetNumberMappingsAdminView1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetNumberMappingsAdminView1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Slot 0 as TNumberMappingAdminViewEnum, after the shared check.
        /// </summary>
        public TNumberMappingAdminViewEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TNumberMappingAdminViewEnum)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion signature for GetNumberOfConferenceRooms. Its arguments carry one int in slot 0.
    /// </summary>
    public delegate void GetNumberOfConferenceRoomsCompletedEventHandler(object sender, GetNumberOfConferenceRoomsCompletedEventArgs e);
    public partial class GetNumberOfConferenceRoomsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetNumberOfConferenceRoomsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The int from slot 0, passed through with no bounds applied.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion signature for GetOperatingSystem. Its arguments expose one TOperatingSystem from
    /// slot 0.
    /// </summary>
    public delegate void GetOperatingSystemCompletedEventHandler(object sender, GetOperatingSystemCompletedEventArgs e);
    public partial class GetOperatingSystemCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetOperatingSystemCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Slot 0 cast to TOperatingSystem.
        /// </summary>
        public TOperatingSystem Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TOperatingSystem)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion signature for GetPhoneControllerConfiguration. Its arguments expose one
    /// TPhoneControllerEnum from slot 0.
    /// </summary>
    public delegate void GetPhoneControllerConfigurationCompletedEventHandler(object sender, GetPhoneControllerConfigurationCompletedEventArgs e);
    public partial class GetPhoneControllerConfigurationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetPhoneControllerConfigurationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Slot 0 as TPhoneControllerEnum. This is the only value these arguments carry.
        /// </summary>
        public TPhoneControllerEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TPhoneControllerEnum)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion signature for GetPhoneControllerState. Its arguments carry one int in slot 0.
    /// </summary>
    public delegate void GetPhoneControllerStateCompletedEventHandler(object sender, GetPhoneControllerStateCompletedEventArgs e);
    public partial class GetPhoneControllerStateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetPhoneControllerStateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The int from slot 0, after the shared Error and Cancelled check.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion signature for GetPortNumberRangesAdminView1. Its arguments expose one
    /// TNumberRangeAdminViewEnum from slot 0.
    /// </summary>
    public delegate void GetPortNumberRangesAdminView1CompletedEventHandler(object sender, GetPortNumberRangesAdminView1CompletedEventArgs e);
    public partial class GetPortNumberRangesAdminView1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetPortNumberRangesAdminView1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Slot 0 as TNumberRangeAdminViewEnum.
        /// </summary>
        public TNumberRangeAdminViewEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TNumberRangeAdminViewEnum)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// GetPossibleIpPbxUserNames completion carries only the base outcome fields.
    /// </summary>
    public delegate void GetPossibleIpPbxUserNamesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Completion signature for GetProductInfo. Its arguments read an int from slot 0 and a
    /// TIpPbxProductInformation3 from slot 1.
    /// </summary>
    public delegate void GetProductInfoCompletedEventHandler(object sender, GetProductInfoCompletedEventArgs e);
    public partial class GetProductInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetProductInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The int from slot 0, read independently of ProductInformation.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }

        /// <summary>
        /// Slot 1 cast to TIpPbxProductInformation3, so the array must hold at least two entries.
        /// </summary>
        public TIpPbxProductInformation3 ProductInformation {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TIpPbxProductInformation3)(this.results[1]));
            }
        }
    }

    /// <summary>
    /// Completion signature for GetPublicNumberOwner, whose arguments read four slots: bool, bool,
    /// int, string. For results {true, false, 12, "a"}, Result is true, groupFound is false,
    /// FoundEntryID is 12 and FoundName is "a".
    /// </summary>
    public delegate void GetPublicNumberOwnerCompletedEventHandler(object sender, GetPublicNumberOwnerCompletedEventArgs e);
    public partial class GetPublicNumberOwnerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetPublicNumberOwnerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The bool from slot 0, kept separate from groupFound in slot 1.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }

        /// <summary>
        /// Reads the bool in slot 1; a null slot throws NullReferenceException on unboxing.
        /// </summary>
        public bool groupFound {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[1]));
            }
        }

        /// <summary>
        /// Reads the int in slot 2, so the array needs three or more entries.
        /// </summary>
        public int FoundEntryID {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[2]));
            }
        }

        /// <summary>
        /// Reads the string in slot 3, which requires all four slots to be present. A null slot
        /// yields null.
        /// </summary>
        public string FoundName {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[3]));
            }
        }
    }

    /// <summary>
    /// Completion signature for GetRecordingCodecs. Its arguments expose a RecordingCodecType array
    /// from slot 0.
    /// </summary>
    public delegate void GetRecordingCodecsCompletedEventHandler(object sender, GetRecordingCodecsCompletedEventArgs e);
    public partial class GetRecordingCodecsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetRecordingCodecsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The array from slot 0, returned by reference; a null slot gives null.
        /// </summary>
        public RecordingCodecType[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RecordingCodecType[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// GetRequiredUpdateLicenses completion carries no typed result.
    /// </summary>
    public delegate void GetRequiredUpdateLicensesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Completion signature for GetRoutingTableAdminView1. Its arguments expose one
    /// TRoutingTableAdminView1Enum from slot 0.
    /// </summary>
    public delegate void GetRoutingTableAdminView1CompletedEventHandler(object sender, GetRoutingTableAdminView1CompletedEventArgs e);
    public partial class GetRoutingTableAdminView1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetRoutingTableAdminView1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Slot 0 as TRoutingTableAdminView1Enum.
        /// </summary>
        public TRoutingTableAdminView1Enum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TRoutingTableAdminView1Enum)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion signature for GetRoutingTableAdminView2. Its Result uses the same
    /// TRoutingTableAdminView1Enum type as View1, and slot 1 adds a
    /// TAutomaticRoutingTableAdminViewEnum.
    /// </summary>
    public delegate void GetRoutingTableAdminView2CompletedEventHandler(object sender, GetRoutingTableAdminView2CompletedEventArgs e);
    public partial class GetRoutingTableAdminView2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetRoutingTableAdminView2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Slot 0 with the View1 type, so code handling View1 results can take this value
        /// unchanged.
        /// </summary>
        public TRoutingTableAdminView1Enum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TRoutingTableAdminView1Enum)(this.results[0]));
            }
        }

        /// <summary>
        /// Reads slot 1, so an array of length two or more is required. The property name starts
        /// with a lowercase t, the same as its type name minus the leading T.
        /// </summary>
        public TAutomaticRoutingTableAdminViewEnum tAutomaticRoutingTableEnum {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TAutomaticRoutingTableAdminViewEnum)(this.results[1]));
            }
        }
    }

    /// <summary>
    /// Completion signature for GetServerSerialNumber. Its arguments read an Int32 from slot 0, a
    /// String from slot 1 and a UInt32 from slot 2.
    /// </summary>
    public delegate void GetServerSerialNumberCompletedEventHandler(object sender, GetServerSerialNumberCompletedEventArgs e);
    public partial class GetServerSerialNumberCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetServerSerialNumberCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Slot 0 must hold a boxed int.
        /// </summary>
        public System.Int32 Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Int32)(this.results[0]));
            }
        }

        /// <summary>
        /// Reads slot 1 as a string; a null slot yields null.
        /// </summary>
        public System.String SerialNumber {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.String)(this.results[1]));
            }
        }

        /// <summary>
        /// Slot 2 must hold a boxed uint exactly. A boxed int, even a non-negative one, throws
        /// InvalidCastException.
        /// </summary>
        public System.UInt32 LicenseResult {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.UInt32)(this.results[2]));
            }
        }
    }

    /// <summary>
    /// Completion signature for GetServerSerialNumberFromLicenseManager. Its arguments expose a
    /// single string in slot 0, without the extra int and uint of GetServerSerialNumber.
    /// </summary>
    public delegate void GetServerSerialNumberFromLicenseManagerCompletedEventHandler(object sender, GetServerSerialNumberFromLicenseManagerCompletedEventArgs e);
    public partial class GetServerSerialNumberFromLicenseManagerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetServerSerialNumberFromLicenseManagerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Slot 0 as a string, after the shared check.
        /// </summary>
        public System.String Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.String)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion signature for GetServerStateAndType, whose arguments read four slots: int, bool,
    /// ushort, bool. For results {0, true, (ushort)2, false}, Result is 0, bIsActive is true, eType
    /// is 2 and bConnected is false.
    /// </summary>
    public delegate void GetServerStateAndTypeCompletedEventHandler(object sender, GetServerStateAndTypeCompletedEventArgs e);
    public partial class GetServerStateAndTypeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetServerStateAndTypeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The int from slot 0.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }

        /// <summary>
        /// Reads the bool in slot 1.
        /// </summary>
        public bool bIsActive {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[1]));
            }
        }

        /// <summary>
        /// Slot 2 must hold a boxed ushort. A boxed int with the same numeric value throws
        /// InvalidCastException on unboxing.
        /// </summary>
        public ushort eType {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ushort)(this.results[2]));
            }
        }

        /// <summary>
        /// Reads the bool in slot 3, so the array must have all four entries.
        /// </summary>
        public bool bConnected {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[3]));
            }
        }
    }

    /// <summary>
    /// Completion signature for GetSignalDestinations. Its arguments expose a TUserID array from
    /// slot 0, the same type GetSignalSenders returns.
    /// </summary>
    public delegate void GetSignalDestinationsCompletedEventHandler(object sender, GetSignalDestinationsCompletedEventArgs e);
    public partial class GetSignalDestinationsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetSignalDestinationsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The TUserID array from slot 0, returned as stored.
        /// </summary>
        public TUserID[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TUserID[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion signature for GetSignalRelationView. Its arguments expose one
    /// TSignalRelationViewEnum from slot 0.
    /// </summary>
    public delegate void GetSignalRelationViewCompletedEventHandler(object sender, GetSignalRelationViewCompletedEventArgs e);
    public partial class GetSignalRelationViewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetSignalRelationViewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Slot 0 as TSignalRelationViewEnum.
        /// </summary>
        public TSignalRelationViewEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TSignalRelationViewEnum)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion signature for GetSignalSenders. It mirrors GetSignalDestinations, reading a
    /// TUserID array from slot 0.
    /// </summary>
    public delegate void GetSignalSendersCompletedEventHandler(object sender, GetSignalSendersCompletedEventArgs e);
    public partial class GetSignalSendersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetSignalSendersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The array from slot 0; a null slot gives null instead of an empty array.
        /// </summary>
        public TUserID[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TUserID[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// GetStandByStates completion has no typed result.
    /// </summary>
    public delegate void GetStandByStatesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Completion signature for GetSupportedClientVersions. Its arguments expose a string array
    /// from slot 0.
    /// </summary>
    public delegate void GetSupportedClientVersionsCompletedEventHandler(object sender, GetSupportedClientVersionsCompletedEventArgs e);
    public partial class GetSupportedClientVersionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetSupportedClientVersionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Slot 0 cast to string[], after the shared check.
        /// </summary>
        public string[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// GetTotalLicenseSummary completion exposes only the base outcome fields.
    /// </summary>
    public delegate void GetTotalLicenseSummaryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// GetTotalLicenses completion likewise carries no result values.
    /// </summary>
    public delegate void GetTotalLicensesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Completion signature for GetTrunkAdminView1. Its arguments expose one TTrunkAdminView1Enum
    /// from slot 0.
    /// </summary>
    public delegate void GetTrunkAdminView1CompletedEventHandler(object sender, GetTrunkAdminView1CompletedEventArgs e);
    public partial class GetTrunkAdminView1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetTrunkAdminView1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Slot 0 as TTrunkAdminView1Enum.
        /// </summary>
        public TTrunkAdminView1Enum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TTrunkAdminView1Enum)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion signature for GetTrunkAdminView1ByMatchingPublicNumber. It returns the same
    /// TTrunkAdminView1Enum type as GetTrunkAdminView1, from slot 0.
    /// </summary>
    public delegate void GetTrunkAdminView1ByMatchingPublicNumberCompletedEventHandler(object sender, GetTrunkAdminView1ByMatchingPublicNumberCompletedEventArgs e);
    public partial class GetTrunkAdminView1ByMatchingPublicNumberCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetTrunkAdminView1ByMatchingPublicNumberCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Slot 0 as TTrunkAdminView1Enum, so handlers for both trunk queries can share code on
        /// this value.
        /// </summary>
        public TTrunkAdminView1Enum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TTrunkAdminView1Enum)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion signature for GetTrunkGroupAdminView1. Its arguments expose one
    /// TTrunkGroupAdminView1Enum from slot 0.
    /// </summary>
    public delegate void GetTrunkGroupAdminView1CompletedEventHandler(object sender, GetTrunkGroupAdminView1CompletedEventArgs e);
    public partial class GetTrunkGroupAdminView1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetTrunkGroupAdminView1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Slot 0 as TTrunkGroupAdminView1Enum.
        /// </summary>
        public TTrunkGroupAdminView1Enum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TTrunkGroupAdminView1Enum)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion signature for GetUnusedPin. Its arguments carry a single string in slot 0.
    /// </summary>
    public delegate void GetUnusedPinCompletedEventHandler(object sender, GetUnusedPinCompletedEventArgs e);
    public partial class GetUnusedPinCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetUnusedPinCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Slot 0 as a string; a null slot returns null.
        /// </summary>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// GetUsedSubstitutedNumbersByGroup completion carries no typed result.
    /// </summary>
    public delegate void GetUsedSubstitutedNumbersByGroupCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// The ByInternalNumber variant also completes with the base arguments only.
    /// </summary>
    public delegate void GetUsedSubstitutedNumbersByInternalNumberCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// The ByUser variant also reports only Error, Cancelled and UserState.
    /// </summary>
    public delegate void GetUsedSubstitutedNumbersByUserCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Completion signature for GetUserAdminView1. Its arguments expose one TUserAdminView1Enum
    /// from slot 0.
    /// </summary>
    public delegate void GetUserAdminView1CompletedEventHandler(object sender, GetUserAdminView1CompletedEventArgs e);
    public partial class GetUserAdminView1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetUserAdminView1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Slot 0 as TUserAdminView1Enum.
        /// </summary>
        public TUserAdminView1Enum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TUserAdminView1Enum)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion signature for GetUsersSignalRelations. It reads the same TSignalRelationEnum type
    /// as the all-relations and group-relations queries.
    /// </summary>
    public delegate void GetUsersSignalRelationsCompletedEventHandler(object sender, GetUsersSignalRelationsCompletedEventArgs e);
    public partial class GetUsersSignalRelationsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetUsersSignalRelationsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Slot 0 cast to TSignalRelationEnum after the shared check.
        /// </summary>
        public TSignalRelationEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TSignalRelationEnum)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion signature for HasMailbox. Its arguments read an int from slot 0, then DisplayName
    /// from slot 1 and MailBoxID from slot 2, both strings.
    /// </summary>
    public delegate void HasMailboxCompletedEventHandler(object sender, HasMailboxCompletedEventArgs e);
    public partial class HasMailboxCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal HasMailboxCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The int from slot 0.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }

        /// <summary>
        /// Slot 1 as a string; null stays null.
        /// </summary>
        public string DisplayName {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }

        /// <summary>
        /// Slot 2 as a string, so the array needs three or more entries.
        /// </summary>
        public string MailBoxID {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }

    /// <summary>
    /// HasRole completion carries no typed result.
    /// </summary>
    public delegate void HasRoleCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// ISCL10License_GenerateLicenseRequest completes with the base arguments only, unlike the
    /// ISCL4 variant below, which has typed results.
    /// </summary>
    public delegate void ISCL10License_GenerateLicenseRequestCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Completion signature for ISCL4License_GenerateLicenseRequest. Its arguments read an int
    /// Result from slot 0, a string szPKRBuffer from slot 1 and a uint Results from slot 2. With
    /// results {0, "s", 4u}, Result is 0, szPKRBuffer is "s" and Results is 4.
    /// </summary>
    public delegate void ISCL4License_GenerateLicenseRequestCompletedEventHandler(object sender, ISCL4License_GenerateLicenseRequestCompletedEventArgs e);
    public partial class ISCL4License_GenerateLicenseRequestCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal ISCL4License_GenerateLicenseRequestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Slot 0 as an int. This is a separate value from the uint Results property, despite the
        /// similar names.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }

        /// <summary>
        /// Slot 1 as a string; a null slot yields null.
        /// </summary>
        public string szPKRBuffer {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }

        /// <summary>
        /// Slot 2 must hold a boxed uint. The name differs from Result by one letter, so a typo
        /// picks the wrong slot and type.
        /// </summary>
        public uint Results {
            get {
                this.RaiseExceptionIfNecessary();
                return ((uint)(this.results[2]));
            }
        }
    }

    /// <summary>
    /// ISCl10License_GetCustomerInformation completion carries no typed result, unlike
    /// SCL4License_GetCustomerInformation.
    /// </summary>
    public delegate void ISCl10License_GetCustomerInformationCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// InitLicensing completion exposes only the base outcome fields.
    /// </summary>
    public delegate void InitLicensingCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// IsFeatureInstalled completion has no typed result.
    /// </summary>
    public delegate void IsFeatureInstalledCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Completion signature for IsPinUnused. Its arguments carry one bool in slot 0.
    /// </summary>
    public delegate void IsPinUnusedCompletedEventHandler(object sender, IsPinUnusedCompletedEventArgs e);
    public partial class IsPinUnusedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal IsPinUnusedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The bool from slot 0, returned only when the call neither failed nor was cancelled.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion signature for IsPublicNumberConfiguredOnTrunk. Its arguments carry one bool in
    /// slot 0.
    /// </summary>
    public delegate void IsPublicNumberConfiguredOnTrunkCompletedEventHandler(object sender, IsPublicNumberConfiguredOnTrunkCompletedEventArgs e);
    public partial class IsPublicNumberConfiguredOnTrunkCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal IsPublicNumberConfiguredOnTrunkCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Slot 0 unboxed to bool; a null slot throws NullReferenceException.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion signature for MakeNumberCanonical. Its arguments carry one string in slot 0.
    /// </summary>
    public delegate void MakeNumberCanonicalCompletedEventHandler(object sender, MakeNumberCanonicalCompletedEventArgs e);
    public partial class MakeNumberCanonicalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal MakeNumberCanonicalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Slot 0 as a string, returned without any change.
        /// </summary>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// ModifyPhoneControllerConfiguration completion has no typed result, unlike the Add variant
    /// above, which returns an int.
    /// </summary>
    public delegate void ModifyPhoneControllerConfigurationCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Completion signature for RemoveLcrRate. Its arguments carry one bool in slot 0.
    /// </summary>
    public delegate void RemoveLcrRateCompletedEventHandler(object sender, RemoveLcrRateCompletedEventArgs e);
    public partial class RemoveLcrRateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal RemoveLcrRateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The bool from slot 0, after the shared check.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// RemoveLicense completion carries only the base outcome fields.
    /// </summary>
    public delegate void RemoveLicenseCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// ResetLicensing completion has no typed result.
    /// </summary>
    public delegate void ResetLicensingCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Completion signature for SCL4License_GetCustomerInformation. Its arguments read an int from
    /// slot 0 and a TSCl4LicenseCustomer from slot 1.
    /// </summary>
    public delegate void SCL4License_GetCustomerInformationCompletedEventHandler(object sender, SCL4License_GetCustomerInformationCompletedEventArgs e);
    public partial class SCL4License_GetCustomerInformationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal SCL4License_GetCustomerInformationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The int from slot 0.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }

        /// <summary>
        /// Slot 1 as TSCl4LicenseCustomer, so the array must have two or more entries.
        /// </summary>
        public TSCl4LicenseCustomer Customer {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TSCl4LicenseCustomer)(this.results[1]));
            }
        }
    }

    /// <summary>
    /// Completion signature for SID2AccountName. Its arguments expose a string from slot 0 under
    /// the same property name, names, as AccountName2SID, but through a separate type.
    /// </summary>
    public delegate void SID2AccountNameCompletedEventHandler(object sender, SID2AccountNameCompletedEventArgs e);
    public partial class SID2AccountNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal SID2AccountNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Slot 0 as a string, read after the Error and Cancelled check.
        /// </summary>
        public string names {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion signature for SendTestEMail. Its arguments carry one int in slot 0.
    /// </summary>
    public delegate void SendTestEMailCompletedEventHandler(object sender, SendTestEMailCompletedEventArgs e);
    public partial class SendTestEMailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal SendTestEMailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The int from slot 0.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// SetAdminUserProfile completion carries no typed result.
    /// </summary>
    public delegate void SetAdminUserProfileCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Completion signature for SetLcrRate. Its arguments carry one bool in slot 0.
    /// </summary>
    public delegate void SetLcrRateCompletedEventHandler(object sender, SetLcrRateCompletedEventArgs e);
    public partial class SetLcrRateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal SetLcrRateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The bool from slot 0; a slot holding a boxed int throws InvalidCastException.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// SetPhoneControllerState completion has no typed result, while GetPhoneControllerState above
    /// returns an int.
    /// </summary>
    public delegate void SetPhoneControllerStateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Completion signature for SetServerState. Its arguments carry one int in slot 0.
    /// </summary>
    public delegate void SetServerStateCompletedEventHandler(object sender, SetServerStateCompletedEventArgs e);
    public partial class SetServerStateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal SetServerStateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The int from slot 0, after the shared check.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// StartFullSync completion exposes only Error, Cancelled and UserState.
    /// </summary>
    public delegate void StartFullSyncCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Completion signature for TestCDRDBConnection. Its arguments read an int from slot 0 and a
    /// string ErrorMessage from slot 1.
    /// </summary>
    public delegate void TestCDRDBConnectionCompletedEventHandler(object sender, TestCDRDBConnectionCompletedEventArgs e);
    public partial class TestCDRDBConnectionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal TestCDRDBConnectionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The int from slot 0.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }

        /// <summary>
        /// ErrorMessage is guarded like every other getter, so it cannot be read when the call
        /// itself failed; in that case the failure is in Error. The string comes from slot 1 and
        /// may be null.
        /// </summary>
        public string ErrorMessage {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }

    /// <summary>
    /// Completion signature for addEditablePhoneBookEntry. Its arguments carry one int in slot 0.
    /// </summary>
    public delegate void addEditablePhoneBookEntryCompletedEventHandler(object sender, addEditablePhoneBookEntryCompletedEventArgs e);
    public partial class addEditablePhoneBookEntryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal addEditablePhoneBookEntryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The int from slot 0.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// checkSecurity completion carries no typed result.
    /// </summary>
    public delegate void checkSecurityCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// deleteEditablePhoneBookEntry completion exposes only the base outcome fields.
    /// </summary>
    public delegate void deleteEditablePhoneBookEntryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Completion signature for getNTAllAccountNames. Its arguments expose one TSIDNTAccountEnum
    /// from slot 0.
    /// </summary>
    public delegate void getNTAllAccountNamesCompletedEventHandler(object sender, getNTAllAccountNamesCompletedEventArgs e);
    public partial class getNTAllAccountNamesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getNTAllAccountNamesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Slot 0 cast to TSIDNTAccountEnum after the shared Error and Cancelled check.
        /// </summary>
        public TSIDNTAccountEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TSIDNTAccountEnum)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// modifyEditablePhoneBookEntry completion has no typed result, unlike
    /// addEditablePhoneBookEntry, which returns an int.
    /// </summary>
    public delegate void modifyEditablePhoneBookEntryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
}
