// Data contracts that the generated code of this service names and that were generated
// only beside another service; the wire contract is the same.
using System.Runtime.Serialization;
namespace TorveRia.WSIppbxServerFacade {

    // As in TorveRia.WSAdminFacade.
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RecordingCodecType", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataLib.File")]
    public partial class RecordingCodecType : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string codecnameFieldField;
        
        private string decodercommandlineFieldField;
        
        private string encodercommandlineFieldField;
        
        private string extensionFieldField;
        
        private string idFieldField;
        
        private string mimetypeFieldField;
        
        /// <remarks/>
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string codecnameField {
            get {
                return this.codecnameFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.codecnameFieldField, value) != true)) {
                    this.codecnameFieldField = value;
                    this.RaisePropertyChanged("codecnameField");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string decodercommandlineField {
            get {
                return this.decodercommandlineFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.decodercommandlineFieldField, value) != true)) {
                    this.decodercommandlineFieldField = value;
                    this.RaisePropertyChanged("decodercommandlineField");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string encodercommandlineField {
            get {
                return this.encodercommandlineFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.encodercommandlineFieldField, value) != true)) {
                    this.encodercommandlineFieldField = value;
                    this.RaisePropertyChanged("encodercommandlineField");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string extensionField {
            get {
                return this.extensionFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.extensionFieldField, value) != true)) {
                    this.extensionFieldField = value;
                    this.RaisePropertyChanged("extensionField");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string idField {
            get {
                return this.idFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.idFieldField, value) != true)) {
                    this.idFieldField = value;
                    this.RaisePropertyChanged("idField");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string mimetypeField {
            get {
                return this.mimetypeFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.mimetypeFieldField, value) != true)) {
                    this.mimetypeFieldField = value;
                    this.RaisePropertyChanged("mimetypeField");
                }
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    // As in TorveRia.WSFileFacade.
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TEnum", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport")]
    public partial class TEnum : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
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

    // As in TorveRia.WSUser.
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.oblero.de")]
    public partial class TPhoneCallEntry {
        
        private System.Guid m_DataRowIdField;
        
        private int m_PhoneCallIDField;
        
        private bool m_PhoneCallID_Is_NullField;
        
        private int m_UserIDField;
        
        private bool m_UserID_Is_NullField;
        
        private string m_NumberField;
        
        private bool m_Number_Is_NullField;
        
        private System.DateTime m_DateTimeField;
        
        private bool m_DateTime_Is_NullField;
        
        private short m_StateField;
        
        private bool m_State_Is_NullField;
        
        private string m_NameField;

        private bool m_Name_Is_NullField;

     private short m_CallbackStateField;
        
        private bool m_CallbackState_Is_NullField;
        
        private bool m_DeletedField;
        
        private bool m_Deleted_Is_NullField;
        
        private int m_CallbackRequesterIDField;
        
        private bool m_CallbackRequesterID_Is_NullField;
        
        private string m_DialedNumberField;
        
        private bool m_DialedNumber_Is_NullField;
        
        private string m_DialedNameField;
        
        private bool m_DialedName_Is_NullField;
        
        private int m_IppbxPhoneCallIDField;
        
        private bool m_IppbxPhoneCallID_Is_NullField;
        
        /// <remarks/>
        public System.Guid m_DataRowId {
            get {
                return this.m_DataRowIdField;
            }
            set {
                this.m_DataRowIdField = value;
            }
        }
        
        /// <remarks/>
        public int m_PhoneCallID {
            get {
                return this.m_PhoneCallIDField;
            }
            set {
                this.m_PhoneCallIDField = value;
            }
        }
        
        /// <remarks/>
        public bool m_PhoneCallID_Is_Null {
            get {
                return this.m_PhoneCallID_Is_NullField;
            }
            set {
                this.m_PhoneCallID_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_UserID {
            get {
                return this.m_UserIDField;
            }
            set {
                this.m_UserIDField = value;
            }
        }
        
        /// <remarks/>
        public bool m_UserID_Is_Null {
            get {
                return this.m_UserID_Is_NullField;
            }
            set {
                this.m_UserID_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_Number {
            get {
                return this.m_NumberField;
            }
            set {
                this.m_NumberField = value;
            }
        }
        
        /// <remarks/>
        public bool m_Number_Is_Null {
            get {
                return this.m_Number_Is_NullField;
            }
            set {
                this.m_Number_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime m_DateTime {
            get {
                return this.m_DateTimeField;
            }
            set {
                this.m_DateTimeField = value;
            }
        }
        
        /// <remarks/>
        public bool m_DateTime_Is_Null {
            get {
                return this.m_DateTime_Is_NullField;
            }
            set {
                this.m_DateTime_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public short m_State {
            get {
                return this.m_StateField;
            }
            set {
                this.m_StateField = value;
            }
        }
        
        /// <remarks/>
        public bool m_State_Is_Null {
            get {
                return this.m_State_Is_NullField;
            }
            set {
                this.m_State_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_Name {
            get {
                return this.m_NameField;
            }
            set {
                this.m_NameField = value;
            }
        }
        
        /// <remarks/>
        public bool m_Name_Is_Null {
            get {
                return this.m_Name_Is_NullField;
            }
            set {
                this.m_Name_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public short m_CallbackState {
            get {
                return this.m_CallbackStateField;
            }
            set {
                this.m_CallbackStateField = value;
            }
        }
        
        /// <remarks/>
        public bool m_CallbackState_Is_Null {
            get {
                return this.m_CallbackState_Is_NullField;
            }
            set {
                this.m_CallbackState_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public bool m_Deleted {
            get {
                return this.m_DeletedField;
            }
            set {
                this.m_DeletedField = value;
            }
        }
        
        /// <remarks/>
        public bool m_Deleted_Is_Null {
            get {
                return this.m_Deleted_Is_NullField;
            }
            set {
                this.m_Deleted_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_CallbackRequesterID {
            get {
                return this.m_CallbackRequesterIDField;
            }
            set {
                this.m_CallbackRequesterIDField = value;
            }
        }
        
        /// <remarks/>
        public bool m_CallbackRequesterID_Is_Null {
            get {
                return this.m_CallbackRequesterID_Is_NullField;
            }
            set {
                this.m_CallbackRequesterID_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_DialedNumber {
            get {
                return this.m_DialedNumberField;
            }
            set {
                this.m_DialedNumberField = value;
            }
        }
        
        /// <remarks/>
        public bool m_DialedNumber_Is_Null {
            get {
                return this.m_DialedNumber_Is_NullField;
            }
            set {
                this.m_DialedNumber_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_DialedName {
            get {
                return this.m_DialedNameField;
            }
            set {
                this.m_DialedNameField = value;
            }
        }
        
        /// <remarks/>
        public bool m_DialedName_Is_Null {
            get {
                return this.m_DialedName_Is_NullField;
            }
            set {
                this.m_DialedName_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_IppbxPhoneCallID {
            get {
                return this.m_IppbxPhoneCallIDField;
            }
            set {
                this.m_IppbxPhoneCallIDField = value;
            }
        }
        
        /// <remarks/>
        public bool m_IppbxPhoneCallID_Is_Null {
            get {
                return this.m_IppbxPhoneCallID_Is_NullField;
            }
            set {
                this.m_IppbxPhoneCallID_Is_NullField = value;
            }
        }
    }

    // As in TorveRia.WSPhoneClientFacade.
    public partial class TRedialItemEnum : TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TRedialItemEnum.TRedialItemEntry[] RedialItemsDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TRedialItemEnum.TRedialItemEntry[] RedialItemsEntriesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TRedialItemEnum.TRedialItemEntry[] RedialItemsDeletedEntries {
            get {
                return this.RedialItemsDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.RedialItemsDeletedEntriesField, value) != true)) {
                    this.RedialItemsDeletedEntriesField = value;
                    this.RaisePropertyChanged("RedialItemsDeletedEntries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TRedialItemEnum.TRedialItemEntry[] RedialItemsEntries {
            get {
                return this.RedialItemsEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.RedialItemsEntriesField, value) != true)) {
                    this.RedialItemsEntriesField = value;
                    this.RaisePropertyChanged("RedialItemsEntries");
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name="TRedialItemEnum.TRedialItemEntry", Namespace="http://schemas.datacontract.org/2004/07/RenviLix.Transport.Phon" +
            "eClient")]
        public partial class TRedialItemEntry :  System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.DateTime m_DateTimeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_DateTime_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.DateTime m_EndTimeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_EndTime_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_IdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Id_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_NameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Name_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_NumberField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_NumberCanonicalField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_NumberCanonical_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Number_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.DateTime m_StartTimeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_StartTime_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_UserIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_UserID_Is_NullField;

            /// <summary>
            /// Gets or sets the extension data.
            /// </summary>
            /// <value>The extension data.</value>
            public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
                get {
                    return this.extensionDataField;
                }
                set {
                    this.extensionDataField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.Guid m_DataRowId {
                get {
                    return this.m_DataRowIdField;
                }
                set {
                    if ((this.m_DataRowIdField.Equals(value) != true)) {
                        this.m_DataRowIdField = value;
                        this.RaisePropertyChanged("m_DataRowId");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.DateTime m_DateTime {
                get {
                    return this.m_DateTimeField;
                }
                set {
                    if ((this.m_DateTimeField.Equals(value) != true)) {
                        this.m_DateTimeField = value;
                        this.RaisePropertyChanged("m_DateTime");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_DateTime_Is_Null {
                get {
                    return this.m_DateTime_Is_NullField;
                }
                set {
                    if ((this.m_DateTime_Is_NullField.Equals(value) != true)) {
                        this.m_DateTime_Is_NullField = value;
                        this.RaisePropertyChanged("m_DateTime_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.DateTime m_EndTime {
                get {
                    return this.m_EndTimeField;
                }
                set {
                    if ((this.m_EndTimeField.Equals(value) != true)) {
                        this.m_EndTimeField = value;
                        this.RaisePropertyChanged("m_EndTime");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_EndTime_Is_Null {
                get {
                    return this.m_EndTime_Is_NullField;
                }
                set {
                    if ((this.m_EndTime_Is_NullField.Equals(value) != true)) {
                        this.m_EndTime_Is_NullField = value;
                        this.RaisePropertyChanged("m_EndTime_Is_Null");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_Id {
                get {
                    return this.m_IdField;
                }
                set {
                    if ((this.m_IdField.Equals(value) != true)) {
                        this.m_IdField = value;
                        this.RaisePropertyChanged("m_Id");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Id_Is_Null {
                get {
                    return this.m_Id_Is_NullField;
                }
                set {
                    if ((this.m_Id_Is_NullField.Equals(value) != true)) {
                        this.m_Id_Is_NullField = value;
                        this.RaisePropertyChanged("m_Id_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_Name {
                get {
                    return this.m_NameField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_NameField, value) != true)) {
                        this.m_NameField = value;
                        this.RaisePropertyChanged("m_Name");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Name_Is_Null {
                get {
                    return this.m_Name_Is_NullField;
                }
                set {
                    if ((this.m_Name_Is_NullField.Equals(value) != true)) {
                        this.m_Name_Is_NullField = value;
                        this.RaisePropertyChanged("m_Name_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_Number {
                get {
                    return this.m_NumberField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_NumberField, value) != true)) {
                        this.m_NumberField = value;
                        this.RaisePropertyChanged("m_Number");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_NumberCanonical {
                get {
                    return this.m_NumberCanonicalField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_NumberCanonicalField, value) != true)) {
                        this.m_NumberCanonicalField = value;
                        this.RaisePropertyChanged("m_NumberCanonical");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_NumberCanonical_Is_Null {
                get {
                    return this.m_NumberCanonical_Is_NullField;
                }
                set {
                    if ((this.m_NumberCanonical_Is_NullField.Equals(value) != true)) {
                        this.m_NumberCanonical_Is_NullField = value;
                        this.RaisePropertyChanged("m_NumberCanonical_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Number_Is_Null {
                get {
                    return this.m_Number_Is_NullField;
                }
                set {
                    if ((this.m_Number_Is_NullField.Equals(value) != true)) {
                        this.m_Number_Is_NullField = value;
                        this.RaisePropertyChanged("m_Number_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.DateTime m_StartTime {
                get {
                    return this.m_StartTimeField;
                }
                set {
                    if ((this.m_StartTimeField.Equals(value) != true)) {
                        this.m_StartTimeField = value;
                        this.RaisePropertyChanged("m_StartTime");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_StartTime_Is_Null {
                get {
                    return this.m_StartTime_Is_NullField;
                }
                set {
                    if ((this.m_StartTime_Is_NullField.Equals(value) != true)) {
                        this.m_StartTime_Is_NullField = value;
                        this.RaisePropertyChanged("m_StartTime_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_UserID {
                get {
                    return this.m_UserIDField;
                }
                set {
                    if ((this.m_UserIDField.Equals(value) != true)) {
                        this.m_UserIDField = value;
                        this.RaisePropertyChanged("m_UserID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_UserID_Is_Null {
                get {
                    return this.m_UserID_Is_NullField;
                }
                set {
                    if ((this.m_UserID_Is_NullField.Equals(value) != true)) {
                        this.m_UserID_Is_NullField = value;
                        this.RaisePropertyChanged("m_UserID_Is_Null");
                    }
                }
            }
            
            /// <summary>
            /// Occurs when a property value changes.
            /// </summary>
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
            
            /// <summary>
            /// Raises the property changed event.
            /// </summary>
            /// <param name="propertyName">Name of the property.</param>
            protected void RaisePropertyChanged(string propertyName) {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
                if ((propertyChanged != null)) {
                    propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
        }
    }

    // As in TorveRia.WSAdminFacade.
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.oblero.de")]
    public partial class TSIDNTAccountEntry {
        
        private System.Guid m_DataRowIdField;
        
        private string m_NTAccountField;
        
        private bool m_NTAccount_Is_NullField;
        
        private string m_NameField;
        
        private bool m_Name_Is_NullField;

        /// <remarks/>
        public System.Guid m_DataRowId {
            get {
                return this.m_DataRowIdField;
            }
            set {
                this.m_DataRowIdField = value;
            }
        }
        
        /// <remarks/>
        public string m_NTAccount {
            get {
                return this.m_NTAccountField;
            }
            set {
                this.m_NTAccountField = value;
            }
        }
        
        /// <remarks/>
        public bool m_NTAccount_Is_Null {
            get {
                return this.m_NTAccount_Is_NullField;
            }
            set {
                this.m_NTAccount_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_Name {
            get {
                return this.m_NameField;
            }
            set {
                this.m_NameField = value;
            }
        }
        
        /// <remarks/>
        public bool m_Name_Is_Null {
            get {
                return this.m_Name_Is_NullField;
            }
            set {
                this.m_Name_Is_NullField = value;
            }
        }
    }

    // As in TorveRia.WSAdminFacade.
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.oblero.de")]
    public partial class TSignalRelationEntry {
        
        private System.Guid m_DataRowIdField;
        
        private int m_SigRelIDField;
        
        private bool m_SigRelID_Is_NullField;
        
        private int m_UserIdField;
        
        private bool m_UserId_Is_NullField;
        
        private int m_GroupIdField;
        
        private bool m_GroupId_Is_NullField;
        
        private int m_TypeField;
        
        private bool m_Type_Is_NullField;
        
        private int m_SignalToUserIdField;
        
        private bool m_SignalToUserId_Is_NullField;
        
        private int m_SignalToGroupIdField;
        
        private bool m_SignalToGroupId_Is_NullField;
        
        private int m_SignalToSiteIdField;
        
        private bool m_SignalToSiteId_Is_NullField;
        
        private int m_SiteIdField;
        
        private bool m_SiteId_Is_NullField;
        
        private System.Guid m_GlobalIDField;
        
        private bool m_GlobalID_Is_NullField;

        /// <remarks/>
        public System.Guid m_DataRowId {
            get {
                return this.m_DataRowIdField;
            }
            set {
                this.m_DataRowIdField = value;
            }
        }
        
        /// <remarks/>
        public int m_SigRelID {
            get {
                return this.m_SigRelIDField;
            }
            set {
                this.m_SigRelIDField = value;
            }
        }
        
        /// <remarks/>
        public bool m_SigRelID_Is_Null {
            get {
                return this.m_SigRelID_Is_NullField;
            }
            set {
                this.m_SigRelID_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_UserId {
            get {
                return this.m_UserIdField;
            }
            set {
                this.m_UserIdField = value;
            }
        }
        
        /// <remarks/>
        public bool m_UserId_Is_Null {
            get {
                return this.m_UserId_Is_NullField;
            }
            set {
                this.m_UserId_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_GroupId {
            get {
                return this.m_GroupIdField;
            }
            set {
                this.m_GroupIdField = value;
            }
        }
        
        /// <remarks/>
        public bool m_GroupId_Is_Null {
            get {
                return this.m_GroupId_Is_NullField;
            }
            set {
                this.m_GroupId_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_Type {
            get {
                return this.m_TypeField;
            }
            set {
                this.m_TypeField = value;
            }
        }
        
        /// <remarks/>
        public bool m_Type_Is_Null {
            get {
                return this.m_Type_Is_NullField;
            }
            set {
                this.m_Type_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_SignalToUserId {
            get {
                return this.m_SignalToUserIdField;
            }
            set {
                this.m_SignalToUserIdField = value;
            }
        }
        
        /// <remarks/>
        public bool m_SignalToUserId_Is_Null {
            get {
                return this.m_SignalToUserId_Is_NullField;
            }
            set {
                this.m_SignalToUserId_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_SignalToGroupId {
            get {
                return this.m_SignalToGroupIdField;
            }
            set {
                this.m_SignalToGroupIdField = value;
            }
        }
        
        /// <remarks/>
        public bool m_SignalToGroupId_Is_Null {
            get {
                return this.m_SignalToGroupId_Is_NullField;
            }
            set {
                this.m_SignalToGroupId_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_SignalToSiteId {
            get {
                return this.m_SignalToSiteIdField;
            }
            set {
                this.m_SignalToSiteIdField = value;
            }
        }
        
        /// <remarks/>
        public bool m_SignalToSiteId_Is_Null {
            get {
                return this.m_SignalToSiteId_Is_NullField;
            }
            set {
                this.m_SignalToSiteId_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_SiteId {
            get {
                return this.m_SiteIdField;
            }
            set {
                this.m_SiteIdField = value;
            }
        }
        
        /// <remarks/>
        public bool m_SiteId_Is_Null {
            get {
                return this.m_SiteId_Is_NullField;
            }
            set {
                this.m_SiteId_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid m_GlobalID {
            get {
                return this.m_GlobalIDField;
            }
            set {
                this.m_GlobalIDField = value;
            }
        }
        
        /// <remarks/>
        public bool m_GlobalID_Is_Null {
            get {
                return this.m_GlobalID_Is_NullField;
            }
            set {
                this.m_GlobalID_Is_NullField = value;
            }
        }
    }

    // As in TorveRia.WSFaxJob.
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TValueEntry", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport")]
    public class TValueEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SiteIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TextField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ValueField;

        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptionField, value) != true)) {
                    this.DescriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SiteID {
            get {
                return this.SiteIDField;
            }
            set {
                if ((this.SiteIDField.Equals(value) != true)) {
                    this.SiteIDField = value;
                    this.RaisePropertyChanged("SiteID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Text {
            get {
                return this.TextField;
            }
            set {
                if ((object.ReferenceEquals(this.TextField, value) != true)) {
                    this.TextField = value;
                    this.RaisePropertyChanged("Text");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Value {
            get {
                return this.ValueField;
            }
            set {
                if ((this.ValueField.Equals(value) != true)) {
                    this.ValueField = value;
                    this.RaisePropertyChanged("Value");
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

    // As in TorveRia.WSFaxJob.
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TValueList", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport")]
    public class TValueList : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TValueEntry[] valueListField;

        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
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
        public TValueEntry[] valueList {
            get {
                return this.valueListField;
            }
            set {
                if ((object.ReferenceEquals(this.valueListField, value) != true)) {
                    this.valueListField = value;
                    this.RaisePropertyChanged("valueList");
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
