/*
 * Carries one license summary as a WCF data contract: thirty unsigned counters and two int values,
 * each exposed as a public property that `DataContractSerializer` reads and writes by member name.
 * The counters mostly come in pairs, a `...Result` value and an `m_EffectiveTotal...` value under
 * nearly matching names. Every property setter follows one path: compare the incoming value with
 * the backing field, store it only when it differs, then call `RaisePropertyChanged` with the
 * property's own name so bound listeners can refresh. `ExtensionData` keeps any elements the
 * serializer could not map, so they are written back out unchanged.
 */
namespace TorveRia.WSAdminFacade {
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="TSCl15TotalLicenseSummary", Namespace="http://schemas.datacontract.org/2004/07/IpPbxSrvRCW")]
    [global::System.SerializableAttribute()]
    public partial class TSCl15TotalLicenseSummary : object, System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Marked `NonSerialized` so the `[Serializable]` field-by-field formatters skip it; the
        /// data-contract round trip of unknown elements goes through the `ExtensionData` property
        /// instead.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        /// <summary>
        /// `OptionalField` lets a `[Serializable]` formatter read a stream that lacks this field
        /// without failing, leaving it at the uint default of 0. The same applies to every field
        /// below. Those formatters match fields by name, so renaming a backing field breaks
        /// compatibility with already stored data even if the property name stays.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_CTIPlusResultField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_CTIResultField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_ChannelResultField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_EffectiveTotalCTIField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_EffectiveTotalCTIPlusField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_EffectiveTotalChannelsField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_EffectiveTotalFaxChannelField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_EffectiveTotalFaxUserField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_EffectiveTotalMsTeamsConnectorField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_EffectiveTotalPhoneField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_EffectiveTotalPhoneDCFField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_EffectiveTotalVelvodexMobileField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_EffectiveTotalVelvodexPlusDATEVField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_EffectiveTotalVelvodexPlusVCField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_EffectiveTotalVelvodexPlusVisualGroupsEnhancedField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_EffectiveTotalVelvodexPlusVisualGroupsStandardField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_EffectiveTotalTTSChannelField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_EffectiveTotalUsersField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_FaxChannelResultField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_FaxUserResultField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_MsTeamsConnectorResultField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_PhoneDCFResultField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_PhoneResultField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_VelvodexMobileResultField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_VelvodexPlusDATEVResultField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_VelvodexPlusVCResultField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_VelvodexPlusVisualGroupsEnhancedResultField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_VelvodexPlusVisualGroupsStandardResultField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_TTSChannelResultField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_UserResultField;

        /// <summary>
        /// This and the next flag are typed `int`, not `bool`; the class stores any int it is given
        /// and never limits it to 0 or 1, so readers should not assume only those two values
        /// arrive.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int m_bECRLicensesInstalledField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int m_bNotesIntegrationLicenseInstalledField;

        /// <summary>
        /// `DataContractSerializer` fills this with elements it met but could not map to a data
        /// member, and writes them back when serializing, so fields from a wider contract survive a
        /// read-modify-write cycle. `Browsable(false)` hides it from property grids. It is not a
        /// data member itself, and unlike the other setters this one raises no change notification.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        /// <summary>
        /// Data member with default settings: not required, so when the element is missing from the
        /// incoming message the property keeps its current value (0 on a fresh instance). The wire
        /// name is the property name, which means renaming the property changes the contract and
        /// breaks matching with the other side.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public uint m_CTIPlusResult {
            get {
                return this.m_CTIPlusResultField;
            }
            set {
                // The equality check keeps repeated assignments quiet: with 5 stored, setting 5
                // again raises nothing, while setting 6 stores 6 and raises one notification.
                // `uint.Equals(uint)` compares values directly without boxing.
                if ((this.m_CTIPlusResultField.Equals(value) != true)) {
                    this.m_CTIPlusResultField = value;
                    // The field is assigned before the event fires, so a handler that reads the
                    // property back sees the new value. The string must match the property name
                    // exactly; it is not checked by the compiler, so a rename that misses it
                    // leaves bindings listening for a name that never comes.
                    this.RaisePropertyChanged("m_CTIPlusResult");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public uint m_CTIResult {
            get {
                return this.m_CTIResultField;
            }
            set {
                if ((this.m_CTIResultField.Equals(value) != true)) {
                    this.m_CTIResultField = value;
                    this.RaisePropertyChanged("m_CTIResult");
                }
            }
        }

        /// <summary>
        /// Paired with `m_EffectiveTotalChannels` below; the two names differ by the trailing "s",
        /// as `m_UserResult` does against `m_EffectiveTotalUsers`, so searches for one by the
        /// other's spelling will miss.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public uint m_ChannelResult {
            get {
                return this.m_ChannelResultField;
            }
            set {
                if ((this.m_ChannelResultField.Equals(value) != true)) {
                    this.m_ChannelResultField = value;
                    this.RaisePropertyChanged("m_ChannelResult");
                }
            }
        }

        /// <summary>
        /// First of the `m_EffectiveTotal...` counters. Like every uint member it ranges from 0 to
        /// 4294967295; the class does no range or consistency check between a total and its
        /// matching result value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public uint m_EffectiveTotalCTI {
            get {
                return this.m_EffectiveTotalCTIField;
            }
            set {
                if ((this.m_EffectiveTotalCTIField.Equals(value) != true)) {
                    this.m_EffectiveTotalCTIField = value;
                    this.RaisePropertyChanged("m_EffectiveTotalCTI");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public uint m_EffectiveTotalCTIPlus {
            get {
                return this.m_EffectiveTotalCTIPlusField;
            }
            set {
                if ((this.m_EffectiveTotalCTIPlusField.Equals(value) != true)) {
                    this.m_EffectiveTotalCTIPlusField = value;
                    this.RaisePropertyChanged("m_EffectiveTotalCTIPlus");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public uint m_EffectiveTotalChannels {
            get {
                return this.m_EffectiveTotalChannelsField;
            }
            set {
                if ((this.m_EffectiveTotalChannelsField.Equals(value) != true)) {
                    this.m_EffectiveTotalChannelsField = value;
                    this.RaisePropertyChanged("m_EffectiveTotalChannels");
                }
            }
        }

        /// <summary>
        /// Any caller-side arithmetic such as a total minus a result is unchecked by default in C#,
        /// so a result larger than its total would wrap around to a huge uint rather than go
        /// negative. The class itself performs no such subtraction.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public uint m_EffectiveTotalFaxChannel {
            get {
                return this.m_EffectiveTotalFaxChannelField;
            }
            set {
                if ((this.m_EffectiveTotalFaxChannelField.Equals(value) != true)) {
                    this.m_EffectiveTotalFaxChannelField = value;
                    this.RaisePropertyChanged("m_EffectiveTotalFaxChannel");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public uint m_EffectiveTotalFaxUser {
            get {
                return this.m_EffectiveTotalFaxUserField;
            }
            set {
                if ((this.m_EffectiveTotalFaxUserField.Equals(value) != true)) {
                    this.m_EffectiveTotalFaxUserField = value;
                    this.RaisePropertyChanged("m_EffectiveTotalFaxUser");
                }
            }
        }

        /// <summary>
        /// Setting properties one after another raises one notification per changed property, in
        /// assignment order; a listener that needs several related values together gets
        /// intermediate states between the individual events.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public uint m_EffectiveTotalMsTeamsConnector {
            get {
                return this.m_EffectiveTotalMsTeamsConnectorField;
            }
            set {
                if ((this.m_EffectiveTotalMsTeamsConnectorField.Equals(value) != true)) {
                    this.m_EffectiveTotalMsTeamsConnectorField = value;
                    this.RaisePropertyChanged("m_EffectiveTotalMsTeamsConnector");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public uint m_EffectiveTotalPhone {
            get {
                return this.m_EffectiveTotalPhoneField;
            }
            set {
                if ((this.m_EffectiveTotalPhoneField.Equals(value) != true)) {
                    this.m_EffectiveTotalPhoneField = value;
                    this.RaisePropertyChanged("m_EffectiveTotalPhone");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public uint m_EffectiveTotalPhoneDCF {
            get {
                return this.m_EffectiveTotalPhoneDCFField;
            }
            set {
                if ((this.m_EffectiveTotalPhoneDCFField.Equals(value) != true)) {
                    this.m_EffectiveTotalPhoneDCFField = value;
                    this.RaisePropertyChanged("m_EffectiveTotalPhoneDCF");
                }
            }
        }

        /// <summary>
        /// Same compare-store-notify pattern; this property and its `m_VelvodexMobileResult`
        /// partner are independent fields, and changing one never touches or notifies for the
        /// other.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public uint m_EffectiveTotalVelvodexMobile {
            get {
                return this.m_EffectiveTotalVelvodexMobileField;
            }
            set {
                if ((this.m_EffectiveTotalVelvodexMobileField.Equals(value) != true)) {
                    this.m_EffectiveTotalVelvodexMobileField = value;
                    this.RaisePropertyChanged("m_EffectiveTotalVelvodexMobile");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public uint m_EffectiveTotalVelvodexPlusDATEV {
            get {
                return this.m_EffectiveTotalVelvodexPlusDATEVField;
            }
            set {
                if ((this.m_EffectiveTotalVelvodexPlusDATEVField.Equals(value) != true)) {
                    this.m_EffectiveTotalVelvodexPlusDATEVField = value;
                    this.RaisePropertyChanged("m_EffectiveTotalVelvodexPlusDATEV");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public uint m_EffectiveTotalVelvodexPlusVC {
            get {
                return this.m_EffectiveTotalVelvodexPlusVCField;
            }
            set {
                if ((this.m_EffectiveTotalVelvodexPlusVCField.Equals(value) != true)) {
                    this.m_EffectiveTotalVelvodexPlusVCField = value;
                    this.RaisePropertyChanged("m_EffectiveTotalVelvodexPlusVC");
                }
            }
        }

        /// <summary>
        /// The longest property names in the class; the notification string repeats the full name,
        /// so any shortening has to change the declaration, the string, and the matching
        /// `...Result` partner to keep the pairing readable.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public uint m_EffectiveTotalVelvodexPlusVisualGroupsEnhanced {
            get {
                return this.m_EffectiveTotalVelvodexPlusVisualGroupsEnhancedField;
            }
            set {
                if ((this.m_EffectiveTotalVelvodexPlusVisualGroupsEnhancedField.Equals(value) != true)) {
                    this.m_EffectiveTotalVelvodexPlusVisualGroupsEnhancedField = value;
                    this.RaisePropertyChanged("m_EffectiveTotalVelvodexPlusVisualGroupsEnhanced");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public uint m_EffectiveTotalVelvodexPlusVisualGroupsStandard {
            get {
                return this.m_EffectiveTotalVelvodexPlusVisualGroupsStandardField;
            }
            set {
                if ((this.m_EffectiveTotalVelvodexPlusVisualGroupsStandardField.Equals(value) != true)) {
                    this.m_EffectiveTotalVelvodexPlusVisualGroupsStandardField = value;
                    this.RaisePropertyChanged("m_EffectiveTotalVelvodexPlusVisualGroupsStandard");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public uint m_EffectiveTotalTTSChannel {
            get {
                return this.m_EffectiveTotalTTSChannelField;
            }
            set {
                if ((this.m_EffectiveTotalTTSChannelField.Equals(value) != true)) {
                    this.m_EffectiveTotalTTSChannelField = value;
                    this.RaisePropertyChanged("m_EffectiveTotalTTSChannel");
                }
            }
        }

        /// <summary>
        /// Deserialization by `DataContractSerializer` creates the object without running
        /// constructors and sets members through these setters, but a fresh instance has no
        /// subscribers yet, so no change events fire while a message is read.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public uint m_EffectiveTotalUsers {
            get {
                return this.m_EffectiveTotalUsersField;
            }
            set {
                if ((this.m_EffectiveTotalUsersField.Equals(value) != true)) {
                    this.m_EffectiveTotalUsersField = value;
                    this.RaisePropertyChanged("m_EffectiveTotalUsers");
                }
            }
        }

        /// <summary>
        /// First of the `...Result` block, which follows the effective totals in the declaration.
        /// The serializer orders data members alphabetically by name when no order is given, not by
        /// the order they are declared in.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public uint m_FaxChannelResult {
            get {
                return this.m_FaxChannelResultField;
            }
            set {
                if ((this.m_FaxChannelResultField.Equals(value) != true)) {
                    this.m_FaxChannelResultField = value;
                    this.RaisePropertyChanged("m_FaxChannelResult");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public uint m_FaxUserResult {
            get {
                return this.m_FaxUserResultField;
            }
            set {
                if ((this.m_FaxUserResultField.Equals(value) != true)) {
                    this.m_FaxUserResultField = value;
                    this.RaisePropertyChanged("m_FaxUserResult");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public uint m_MsTeamsConnectorResult {
            get {
                return this.m_MsTeamsConnectorResultField;
            }
            set {
                if ((this.m_MsTeamsConnectorResultField.Equals(value) != true)) {
                    this.m_MsTeamsConnectorResultField = value;
                    this.RaisePropertyChanged("m_MsTeamsConnectorResult");
                }
            }
        }

        /// <summary>
        /// With `Equals` guarding the store, a value of 0 on a fresh instance followed by assigning
        /// 0 raises nothing; only the first assignment of a non-zero value produces an event.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public uint m_PhoneDCFResult {
            get {
                return this.m_PhoneDCFResultField;
            }
            set {
                if ((this.m_PhoneDCFResultField.Equals(value) != true)) {
                    this.m_PhoneDCFResultField = value;
                    this.RaisePropertyChanged("m_PhoneDCFResult");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public uint m_PhoneResult {
            get {
                return this.m_PhoneResultField;
            }
            set {
                if ((this.m_PhoneResultField.Equals(value) != true)) {
                    this.m_PhoneResultField = value;
                    this.RaisePropertyChanged("m_PhoneResult");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public uint m_VelvodexMobileResult {
            get {
                return this.m_VelvodexMobileResultField;
            }
            set {
                if ((this.m_VelvodexMobileResultField.Equals(value) != true)) {
                    this.m_VelvodexMobileResultField = value;
                    this.RaisePropertyChanged("m_VelvodexMobileResult");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public uint m_VelvodexPlusDATEVResult {
            get {
                return this.m_VelvodexPlusDATEVResultField;
            }
            set {
                if ((this.m_VelvodexPlusDATEVResultField.Equals(value) != true)) {
                    this.m_VelvodexPlusDATEVResultField = value;
                    this.RaisePropertyChanged("m_VelvodexPlusDATEVResult");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public uint m_VelvodexPlusVCResult {
            get {
                return this.m_VelvodexPlusVCResultField;
            }
            set {
                if ((this.m_VelvodexPlusVCResultField.Equals(value) != true)) {
                    this.m_VelvodexPlusVCResultField = value;
                    this.RaisePropertyChanged("m_VelvodexPlusVCResult");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public uint m_VelvodexPlusVisualGroupsEnhancedResult {
            get {
                return this.m_VelvodexPlusVisualGroupsEnhancedResultField;
            }
            set {
                if ((this.m_VelvodexPlusVisualGroupsEnhancedResultField.Equals(value) != true)) {
                    this.m_VelvodexPlusVisualGroupsEnhancedResultField = value;
                    this.RaisePropertyChanged("m_VelvodexPlusVisualGroupsEnhancedResult");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public uint m_VelvodexPlusVisualGroupsStandardResult {
            get {
                return this.m_VelvodexPlusVisualGroupsStandardResultField;
            }
            set {
                if ((this.m_VelvodexPlusVisualGroupsStandardResultField.Equals(value) != true)) {
                    this.m_VelvodexPlusVisualGroupsStandardResultField = value;
                    this.RaisePropertyChanged("m_VelvodexPlusVisualGroupsStandardResult");
                }
            }
        }

        /// <summary>
        /// Paired with `m_EffectiveTotalTTSChannel`; nothing links their values, and the two stay
        /// in step only if the code filling the summary sets both.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public uint m_TTSChannelResult {
            get {
                return this.m_TTSChannelResultField;
            }
            set {
                if ((this.m_TTSChannelResultField.Equals(value) != true)) {
                    this.m_TTSChannelResultField = value;
                    this.RaisePropertyChanged("m_TTSChannelResult");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public uint m_UserResult {
            get {
                return this.m_UserResultField;
            }
            set {
                if ((this.m_UserResultField.Equals(value) != true)) {
                    this.m_UserResultField = value;
                    this.RaisePropertyChanged("m_UserResult");
                }
            }
        }

        /// <summary>
        /// Int flag exposed as a data member like the counters; `int.Equals` compares the raw
        /// value, so switching between two different non-zero values still counts as a change and
        /// raises a notification.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int m_bECRLicensesInstalled {
            get {
                return this.m_bECRLicensesInstalledField;
            }
            set {
                if ((this.m_bECRLicensesInstalledField.Equals(value) != true)) {
                    this.m_bECRLicensesInstalledField = value;
                    this.RaisePropertyChanged("m_bECRLicensesInstalled");
                }
            }
        }

        /// <summary>
        /// Second int flag, handled exactly like the first; readers testing it should compare
        /// against 0 rather than 1 if they mean "set", since the setter accepts any int.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int m_bNotesIntegrationLicenseInstalled {
            get {
                return this.m_bNotesIntegrationLicenseInstalledField;
            }
            set {
                if ((this.m_bNotesIntegrationLicenseInstalledField.Equals(value) != true)) {
                    this.m_bNotesIntegrationLicenseInstalledField = value;
                    this.RaisePropertyChanged("m_bNotesIntegrationLicenseInstalled");
                }
            }
        }

        /// <summary>
        /// Subscribers receive the sender and the property's name as a string; there is no
        /// per-property event, so a listener filters on `PropertyName` to react to one member.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called by every data-member setter after the field has changed. It is protected, so only
        /// code in this type or a derived type can fire the event. Copying the delegate into a
        /// local before the null test means a subscriber removed on another thread between the test
        /// and the call cannot make the invocation hit null.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // A new args object is built on every raise and the sender is always this
                // instance, so one handler shared by several summaries can tell them apart by the
                // sender argument.
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
