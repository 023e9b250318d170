namespace TorveRia.WSMultiTenantAdminFacade {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="User", Namespace="http://schemas.datacontract.org/2004/07/IpPbx.Cloud.Configuration.Controller." +
        "Model")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class User : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TorveRia.WSMultiTenantAdminFacade.AdminProfile AdminProfileField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AdminProfileIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool CodecG711Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool CodecG711_A_lawField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool CodecG722Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool CodecG729Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short CodecPreferenceModeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool CodecT38Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool CodecTransparentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CommentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ConferenceUserField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> DefaultFwdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DefaultFwdNumField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> DelPhoneCBListOnExitField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> DelPhoneCallListOnExitField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> DelRedialListOnExitField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EMailAddrField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> EnableParallelCallsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> EnablePhoneCallListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExchangeMailboxField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExchangeMailboxIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private IpPbx.Web.Model.FeatureProfile FeatureProfileField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int FeatureProfileIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> FwdOnBusyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FwdOnBusyNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> FwdOnNoAnswerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FwdOnNoAnswerNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> FwdOnNoAnswerTimeoutField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> FwdSecCallField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<TorveRia.WSMultiTenantAdminFacade.InternalNumber> InternalNumbersField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IpPbxLoginAllowedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IpPbxPasswordHashField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private IpPbx.Web.Model.Location LocationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int LocationIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool LockedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte LoginDeviceTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MacAddressField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool MacAddressLoginAllowedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> MaxPhoneCallListLenField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> MaxRedialListLenField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> MaxVoiceMailRecLenField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short MediaEncryptionTypeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<IpPbx.Configuration.Model.Entities.Membership> MembershipsField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool MobileExtensionEnabledField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int NewVoicemailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool NoSupportOfInitialInvitesWithG711AndT38Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumberMobilePhoneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool PasswordExpiredField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte PasswordPolicyEnabledField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TorveRia.WSMultiTenantAdminFacade.CallingRightsProfile ProfileField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ProfileIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> RIEnabledField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RIPINHashField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> RIUsePINField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<byte> RecordingCodecField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool RecordingWizardField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> RedialImmediatelyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte SIPAuthModeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SIPLoginAllowedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> SecondCallEnabledField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ShortNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SupportsFaxmethod3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> SuppressOwnNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TenantIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] TimestampField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UniquePrincipalNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UseServerDefaultCodecsField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<TorveRia.WSMultiTenantAdminFacade.UserEmailAddress> UserEmailAddressesField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UserIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VoiceMailFileField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool WindowsLoginAllowedField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TorveRia.WSMultiTenantAdminFacade.AdminProfile AdminProfile {
            get {
                return this.AdminProfileField;
            }
            set {
                if ((object.ReferenceEquals(this.AdminProfileField, value) != true)) {
                    this.AdminProfileField = value;
                    this.RaisePropertyChanged("AdminProfile");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AdminProfileID {
            get {
                return this.AdminProfileIDField;
            }
            set {
                if ((this.AdminProfileIDField.Equals(value) != true)) {
                    this.AdminProfileIDField = value;
                    this.RaisePropertyChanged("AdminProfileID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool CodecG711 {
            get {
                return this.CodecG711Field;
            }
            set {
                if ((this.CodecG711Field.Equals(value) != true)) {
                    this.CodecG711Field = value;
                    this.RaisePropertyChanged("CodecG711");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool CodecG711_A_law {
            get {
                return this.CodecG711_A_lawField;
            }
            set {
                if ((this.CodecG711_A_lawField.Equals(value) != true)) {
                    this.CodecG711_A_lawField = value;
                    this.RaisePropertyChanged("CodecG711_A_law");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool CodecG722 {
            get {
                return this.CodecG722Field;
            }
            set {
                if ((this.CodecG722Field.Equals(value) != true)) {
                    this.CodecG722Field = value;
                    this.RaisePropertyChanged("CodecG722");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool CodecG729 {
            get {
                return this.CodecG729Field;
            }
            set {
                if ((this.CodecG729Field.Equals(value) != true)) {
                    this.CodecG729Field = value;
                    this.RaisePropertyChanged("CodecG729");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short CodecPreferenceMode {
            get {
                return this.CodecPreferenceModeField;
            }
            set {
                if ((this.CodecPreferenceModeField.Equals(value) != true)) {
                    this.CodecPreferenceModeField = value;
                    this.RaisePropertyChanged("CodecPreferenceMode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool CodecT38 {
            get {
                return this.CodecT38Field;
            }
            set {
                if ((this.CodecT38Field.Equals(value) != true)) {
                    this.CodecT38Field = value;
                    this.RaisePropertyChanged("CodecT38");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool CodecTransparent {
            get {
                return this.CodecTransparentField;
            }
            set {
                if ((this.CodecTransparentField.Equals(value) != true)) {
                    this.CodecTransparentField = value;
                    this.RaisePropertyChanged("CodecTransparent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Comment {
            get {
                return this.CommentField;
            }
            set {
                if ((object.ReferenceEquals(this.CommentField, value) != true)) {
                    this.CommentField = value;
                    this.RaisePropertyChanged("Comment");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ConferenceUser {
            get {
                return this.ConferenceUserField;
            }
            set {
                if ((this.ConferenceUserField.Equals(value) != true)) {
                    this.ConferenceUserField = value;
                    this.RaisePropertyChanged("ConferenceUser");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> DefaultFwd {
            get {
                return this.DefaultFwdField;
            }
            set {
                if ((this.DefaultFwdField.Equals(value) != true)) {
                    this.DefaultFwdField = value;
                    this.RaisePropertyChanged("DefaultFwd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DefaultFwdNum {
            get {
                return this.DefaultFwdNumField;
            }
            set {
                if ((object.ReferenceEquals(this.DefaultFwdNumField, value) != true)) {
                    this.DefaultFwdNumField = value;
                    this.RaisePropertyChanged("DefaultFwdNum");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> DelPhoneCBListOnExit {
            get {
                return this.DelPhoneCBListOnExitField;
            }
            set {
                if ((this.DelPhoneCBListOnExitField.Equals(value) != true)) {
                    this.DelPhoneCBListOnExitField = value;
                    this.RaisePropertyChanged("DelPhoneCBListOnExit");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> DelPhoneCallListOnExit {
            get {
                return this.DelPhoneCallListOnExitField;
            }
            set {
                if ((this.DelPhoneCallListOnExitField.Equals(value) != true)) {
                    this.DelPhoneCallListOnExitField = value;
                    this.RaisePropertyChanged("DelPhoneCallListOnExit");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> DelRedialListOnExit {
            get {
                return this.DelRedialListOnExitField;
            }
            set {
                if ((this.DelRedialListOnExitField.Equals(value) != true)) {
                    this.DelRedialListOnExitField = value;
                    this.RaisePropertyChanged("DelRedialListOnExit");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EMailAddr {
            get {
                return this.EMailAddrField;
            }
            set {
                if ((object.ReferenceEquals(this.EMailAddrField, value) != true)) {
                    this.EMailAddrField = value;
                    this.RaisePropertyChanged("EMailAddr");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> EnableParallelCalls {
            get {
                return this.EnableParallelCallsField;
            }
            set {
                if ((this.EnableParallelCallsField.Equals(value) != true)) {
                    this.EnableParallelCallsField = value;
                    this.RaisePropertyChanged("EnableParallelCalls");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> EnablePhoneCallList {
            get {
                return this.EnablePhoneCallListField;
            }
            set {
                if ((this.EnablePhoneCallListField.Equals(value) != true)) {
                    this.EnablePhoneCallListField = value;
                    this.RaisePropertyChanged("EnablePhoneCallList");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExchangeMailbox {
            get {
                return this.ExchangeMailboxField;
            }
            set {
                if ((object.ReferenceEquals(this.ExchangeMailboxField, value) != true)) {
                    this.ExchangeMailboxField = value;
                    this.RaisePropertyChanged("ExchangeMailbox");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExchangeMailboxID {
            get {
                return this.ExchangeMailboxIDField;
            }
            set {
                if ((object.ReferenceEquals(this.ExchangeMailboxIDField, value) != true)) {
                    this.ExchangeMailboxIDField = value;
                    this.RaisePropertyChanged("ExchangeMailboxID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IpPbx.Web.Model.FeatureProfile FeatureProfile {
            get {
                return this.FeatureProfileField;
            }
            set {
                if ((object.ReferenceEquals(this.FeatureProfileField, value) != true)) {
                    this.FeatureProfileField = value;
                    this.RaisePropertyChanged("FeatureProfile");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FeatureProfileID {
            get {
                return this.FeatureProfileIDField;
            }
            set {
                if ((this.FeatureProfileIDField.Equals(value) != true)) {
                    this.FeatureProfileIDField = value;
                    this.RaisePropertyChanged("FeatureProfileID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> FwdOnBusy {
            get {
                return this.FwdOnBusyField;
            }
            set {
                if ((this.FwdOnBusyField.Equals(value) != true)) {
                    this.FwdOnBusyField = value;
                    this.RaisePropertyChanged("FwdOnBusy");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FwdOnBusyNumber {
            get {
                return this.FwdOnBusyNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.FwdOnBusyNumberField, value) != true)) {
                    this.FwdOnBusyNumberField = value;
                    this.RaisePropertyChanged("FwdOnBusyNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> FwdOnNoAnswer {
            get {
                return this.FwdOnNoAnswerField;
            }
            set {
                if ((this.FwdOnNoAnswerField.Equals(value) != true)) {
                    this.FwdOnNoAnswerField = value;
                    this.RaisePropertyChanged("FwdOnNoAnswer");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FwdOnNoAnswerNumber {
            get {
                return this.FwdOnNoAnswerNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.FwdOnNoAnswerNumberField, value) != true)) {
                    this.FwdOnNoAnswerNumberField = value;
                    this.RaisePropertyChanged("FwdOnNoAnswerNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> FwdOnNoAnswerTimeout {
            get {
                return this.FwdOnNoAnswerTimeoutField;
            }
            set {
                if ((this.FwdOnNoAnswerTimeoutField.Equals(value) != true)) {
                    this.FwdOnNoAnswerTimeoutField = value;
                    this.RaisePropertyChanged("FwdOnNoAnswerTimeout");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> FwdSecCall {
            get {
                return this.FwdSecCallField;
            }
            set {
                if ((this.FwdSecCallField.Equals(value) != true)) {
                    this.FwdSecCallField = value;
                    this.RaisePropertyChanged("FwdSecCall");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<TorveRia.WSMultiTenantAdminFacade.InternalNumber> InternalNumbers {
            get {
                return this.InternalNumbersField;
            }
            set {
                if ((object.ReferenceEquals(this.InternalNumbersField, value) != true)) {
                    this.InternalNumbersField = value;
                    this.RaisePropertyChanged("InternalNumbers");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IpPbxLoginAllowed {
            get {
                return this.IpPbxLoginAllowedField;
            }
            set {
                if ((this.IpPbxLoginAllowedField.Equals(value) != true)) {
                    this.IpPbxLoginAllowedField = value;
                    this.RaisePropertyChanged("IpPbxLoginAllowed");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IpPbxPasswordHash {
            get {
                return this.IpPbxPasswordHashField;
            }
            set {
                if ((object.ReferenceEquals(this.IpPbxPasswordHashField, value) != true)) {
                    this.IpPbxPasswordHashField = value;
                    this.RaisePropertyChanged("IpPbxPasswordHash");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IpPbx.Web.Model.Location Location {
            get {
                return this.LocationField;
            }
            set {
                if ((object.ReferenceEquals(this.LocationField, value) != true)) {
                    this.LocationField = value;
                    this.RaisePropertyChanged("Location");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int LocationID {
            get {
                return this.LocationIDField;
            }
            set {
                if ((this.LocationIDField.Equals(value) != true)) {
                    this.LocationIDField = value;
                    this.RaisePropertyChanged("LocationID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Locked {
            get {
                return this.LockedField;
            }
            set {
                if ((this.LockedField.Equals(value) != true)) {
                    this.LockedField = value;
                    this.RaisePropertyChanged("Locked");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte LoginDeviceType {
            get {
                return this.LoginDeviceTypeField;
            }
            set {
                if ((this.LoginDeviceTypeField.Equals(value) != true)) {
                    this.LoginDeviceTypeField = value;
                    this.RaisePropertyChanged("LoginDeviceType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MacAddress {
            get {
                return this.MacAddressField;
            }
            set {
                if ((object.ReferenceEquals(this.MacAddressField, value) != true)) {
                    this.MacAddressField = value;
                    this.RaisePropertyChanged("MacAddress");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool MacAddressLoginAllowed {
            get {
                return this.MacAddressLoginAllowedField;
            }
            set {
                if ((this.MacAddressLoginAllowedField.Equals(value) != true)) {
                    this.MacAddressLoginAllowedField = value;
                    this.RaisePropertyChanged("MacAddressLoginAllowed");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> MaxPhoneCallListLen {
            get {
                return this.MaxPhoneCallListLenField;
            }
            set {
                if ((this.MaxPhoneCallListLenField.Equals(value) != true)) {
                    this.MaxPhoneCallListLenField = value;
                    this.RaisePropertyChanged("MaxPhoneCallListLen");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> MaxRedialListLen {
            get {
                return this.MaxRedialListLenField;
            }
            set {
                if ((this.MaxRedialListLenField.Equals(value) != true)) {
                    this.MaxRedialListLenField = value;
                    this.RaisePropertyChanged("MaxRedialListLen");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> MaxVoiceMailRecLen {
            get {
                return this.MaxVoiceMailRecLenField;
            }
            set {
                if ((this.MaxVoiceMailRecLenField.Equals(value) != true)) {
                    this.MaxVoiceMailRecLenField = value;
                    this.RaisePropertyChanged("MaxVoiceMailRecLen");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short MediaEncryptionType {
            get {
                return this.MediaEncryptionTypeField;
            }
            set {
                if ((this.MediaEncryptionTypeField.Equals(value) != true)) {
                    this.MediaEncryptionTypeField = value;
                    this.RaisePropertyChanged("MediaEncryptionType");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<IpPbx.Configuration.Model.Entities.Membership> Memberships {
            get {
                return this.MembershipsField;
            }
            set {
                if ((object.ReferenceEquals(this.MembershipsField, value) != true)) {
                    this.MembershipsField = value;
                    this.RaisePropertyChanged("Memberships");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool MobileExtensionEnabled {
            get {
                return this.MobileExtensionEnabledField;
            }
            set {
                if ((this.MobileExtensionEnabledField.Equals(value) != true)) {
                    this.MobileExtensionEnabledField = value;
                    this.RaisePropertyChanged("MobileExtensionEnabled");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NewVoicemail {
            get {
                return this.NewVoicemailField;
            }
            set {
                if ((this.NewVoicemailField.Equals(value) != true)) {
                    this.NewVoicemailField = value;
                    this.RaisePropertyChanged("NewVoicemail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool NoSupportOfInitialInvitesWithG711AndT38 {
            get {
                return this.NoSupportOfInitialInvitesWithG711AndT38Field;
            }
            set {
                if ((this.NoSupportOfInitialInvitesWithG711AndT38Field.Equals(value) != true)) {
                    this.NoSupportOfInitialInvitesWithG711AndT38Field = value;
                    this.RaisePropertyChanged("NoSupportOfInitialInvitesWithG711AndT38");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumberMobilePhone {
            get {
                return this.NumberMobilePhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.NumberMobilePhoneField, value) != true)) {
                    this.NumberMobilePhoneField = value;
                    this.RaisePropertyChanged("NumberMobilePhone");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool PasswordExpired {
            get {
                return this.PasswordExpiredField;
            }
            set {
                if ((this.PasswordExpiredField.Equals(value) != true)) {
                    this.PasswordExpiredField = value;
                    this.RaisePropertyChanged("PasswordExpired");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte PasswordPolicyEnabled {
            get {
                return this.PasswordPolicyEnabledField;
            }
            set {
                if ((this.PasswordPolicyEnabledField.Equals(value) != true)) {
                    this.PasswordPolicyEnabledField = value;
                    this.RaisePropertyChanged("PasswordPolicyEnabled");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TorveRia.WSMultiTenantAdminFacade.CallingRightsProfile Profile {
            get {
                return this.ProfileField;
            }
            set {
                if ((object.ReferenceEquals(this.ProfileField, value) != true)) {
                    this.ProfileField = value;
                    this.RaisePropertyChanged("Profile");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ProfileID {
            get {
                return this.ProfileIDField;
            }
            set {
                if ((this.ProfileIDField.Equals(value) != true)) {
                    this.ProfileIDField = value;
                    this.RaisePropertyChanged("ProfileID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> RIEnabled {
            get {
                return this.RIEnabledField;
            }
            set {
                if ((this.RIEnabledField.Equals(value) != true)) {
                    this.RIEnabledField = value;
                    this.RaisePropertyChanged("RIEnabled");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RIPINHash {
            get {
                return this.RIPINHashField;
            }
            set {
                if ((object.ReferenceEquals(this.RIPINHashField, value) != true)) {
                    this.RIPINHashField = value;
                    this.RaisePropertyChanged("RIPINHash");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> RIUsePIN {
            get {
                return this.RIUsePINField;
            }
            set {
                if ((this.RIUsePINField.Equals(value) != true)) {
                    this.RIUsePINField = value;
                    this.RaisePropertyChanged("RIUsePIN");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<byte> RecordingCodec {
            get {
                return this.RecordingCodecField;
            }
            set {
                if ((this.RecordingCodecField.Equals(value) != true)) {
                    this.RecordingCodecField = value;
                    this.RaisePropertyChanged("RecordingCodec");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool RecordingWizard {
            get {
                return this.RecordingWizardField;
            }
            set {
                if ((this.RecordingWizardField.Equals(value) != true)) {
                    this.RecordingWizardField = value;
                    this.RaisePropertyChanged("RecordingWizard");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> RedialImmediately {
            get {
                return this.RedialImmediatelyField;
            }
            set {
                if ((this.RedialImmediatelyField.Equals(value) != true)) {
                    this.RedialImmediatelyField = value;
                    this.RaisePropertyChanged("RedialImmediately");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte SIPAuthMode {
            get {
                return this.SIPAuthModeField;
            }
            set {
                if ((this.SIPAuthModeField.Equals(value) != true)) {
                    this.SIPAuthModeField = value;
                    this.RaisePropertyChanged("SIPAuthMode");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SIPLoginAllowed {
            get {
                return this.SIPLoginAllowedField;
            }
            set {
                if ((this.SIPLoginAllowedField.Equals(value) != true)) {
                    this.SIPLoginAllowedField = value;
                    this.RaisePropertyChanged("SIPLoginAllowed");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> SecondCallEnabled {
            get {
                return this.SecondCallEnabledField;
            }
            set {
                if ((this.SecondCallEnabledField.Equals(value) != true)) {
                    this.SecondCallEnabledField = value;
                    this.RaisePropertyChanged("SecondCallEnabled");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ShortName {
            get {
                return this.ShortNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ShortNameField, value) != true)) {
                    this.ShortNameField = value;
                    this.RaisePropertyChanged("ShortName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SupportsFaxmethod3 {
            get {
                return this.SupportsFaxmethod3Field;
            }
            set {
                if ((this.SupportsFaxmethod3Field.Equals(value) != true)) {
                    this.SupportsFaxmethod3Field = value;
                    this.RaisePropertyChanged("SupportsFaxmethod3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> SuppressOwnNumber {
            get {
                return this.SuppressOwnNumberField;
            }
            set {
                if ((this.SuppressOwnNumberField.Equals(value) != true)) {
                    this.SuppressOwnNumberField = value;
                    this.RaisePropertyChanged("SuppressOwnNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TenantID {
            get {
                return this.TenantIDField;
            }
            set {
                if ((this.TenantIDField.Equals(value) != true)) {
                    this.TenantIDField = value;
                    this.RaisePropertyChanged("TenantID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Timestamp {
            get {
                return this.TimestampField;
            }
            set {
                if ((object.ReferenceEquals(this.TimestampField, value) != true)) {
                    this.TimestampField = value;
                    this.RaisePropertyChanged("Timestamp");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UniquePrincipalName {
            get {
                return this.UniquePrincipalNameField;
            }
            set {
                if ((object.ReferenceEquals(this.UniquePrincipalNameField, value) != true)) {
                    this.UniquePrincipalNameField = value;
                    this.RaisePropertyChanged("UniquePrincipalName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UseServerDefaultCodecs {
            get {
                return this.UseServerDefaultCodecsField;
            }
            set {
                if ((this.UseServerDefaultCodecsField.Equals(value) != true)) {
                    this.UseServerDefaultCodecsField = value;
                    this.RaisePropertyChanged("UseServerDefaultCodecs");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<TorveRia.WSMultiTenantAdminFacade.UserEmailAddress> UserEmailAddresses {
            get {
                return this.UserEmailAddressesField;
            }
            set {
                if ((object.ReferenceEquals(this.UserEmailAddressesField, value) != true)) {
                    this.UserEmailAddressesField = value;
                    this.RaisePropertyChanged("UserEmailAddresses");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UserID {
            get {
                return this.UserIDField;
            }
            set {
                if ((this.UserIDField.Equals(value) != true)) {
                    this.UserIDField = value;
                    this.RaisePropertyChanged("UserID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VoiceMailFile {
            get {
                return this.VoiceMailFileField;
            }
            set {
                if ((object.ReferenceEquals(this.VoiceMailFileField, value) != true)) {
                    this.VoiceMailFileField = value;
                    this.RaisePropertyChanged("VoiceMailFile");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool WindowsLoginAllowed {
            get {
                return this.WindowsLoginAllowedField;
            }
            set {
                if ((this.WindowsLoginAllowedField.Equals(value) != true)) {
                    this.WindowsLoginAllowedField = value;
                    this.RaisePropertyChanged("WindowsLoginAllowed");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
