namespace TorveRia.WSUser {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TParallelCallEnum", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.Users")]
    public class TParallelCallEnum : TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TParallelCallEnum.TParallelCallEntry[] ParallelCallsDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TParallelCallEnum.TParallelCallEntry[] ParallelCallsEntriesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TParallelCallEnum.TParallelCallEntry[] ParallelCallsDeletedEntries {
            get {
                return this.ParallelCallsDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.ParallelCallsDeletedEntriesField, value) != true)) {
                    this.ParallelCallsDeletedEntriesField = value;
                    this.RaisePropertyChanged("ParallelCallsDeletedEntries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TParallelCallEnum.TParallelCallEntry[] ParallelCallsEntries {
            get {
                return this.ParallelCallsEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.ParallelCallsEntriesField, value) != true)) {
                    this.ParallelCallsEntriesField = value;
                    this.RaisePropertyChanged("ParallelCallsEntries");
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name="TParallelCallEnum.TParallelCallEntry", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.Users")]
        public class TParallelCallEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_EntryIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_EntryID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_NumberField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Number_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_UserIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_UserID_Is_NullField;
            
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
            public int m_EntryID {
                get {
                    return this.m_EntryIDField;
                }
                set {
                    if ((this.m_EntryIDField.Equals(value) != true)) {
                        this.m_EntryIDField = value;
                        this.RaisePropertyChanged("m_EntryID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_EntryID_Is_Null {
                get {
                    return this.m_EntryID_Is_NullField;
                }
                set {
                    if ((this.m_EntryID_Is_NullField.Equals(value) != true)) {
                        this.m_EntryID_Is_NullField = value;
                        this.RaisePropertyChanged("m_EntryID_Is_Null");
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
            
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
            
            protected void RaisePropertyChanged(string propertyName) {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
                if ((propertyChanged != null)) {
                    propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TSubstitutedNumberEnum", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.Users")]
    public class TSubstitutedNumberEnum : TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TSubstitutedNumberEnum.TSubstitutedNumberEntry[] SubstitutedNumbersDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TSubstitutedNumberEnum.TSubstitutedNumberEntry[] SubstitutedNumbersEntriesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TSubstitutedNumberEnum.TSubstitutedNumberEntry[] SubstitutedNumbersDeletedEntries {
            get {
                return this.SubstitutedNumbersDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.SubstitutedNumbersDeletedEntriesField, value) != true)) {
                    this.SubstitutedNumbersDeletedEntriesField = value;
                    this.RaisePropertyChanged("SubstitutedNumbersDeletedEntries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TSubstitutedNumberEnum.TSubstitutedNumberEntry[] SubstitutedNumbersEntries {
            get {
                return this.SubstitutedNumbersEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.SubstitutedNumbersEntriesField, value) != true)) {
                    this.SubstitutedNumbersEntriesField = value;
                    this.RaisePropertyChanged("SubstitutedNumbersEntries");
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name="TSubstitutedNumberEnum.TSubstitutedNumberEntry", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.Users")]
        public class TSubstitutedNumberEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_InternalNumberIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_InternalNumberID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_SubstitutedNumberIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SubstitutedNumberID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_UserIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_UserID_Is_NullField;
            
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
            public int m_InternalNumberID {
                get {
                    return this.m_InternalNumberIDField;
                }
                set {
                    if ((this.m_InternalNumberIDField.Equals(value) != true)) {
                        this.m_InternalNumberIDField = value;
                        this.RaisePropertyChanged("m_InternalNumberID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_InternalNumberID_Is_Null {
                get {
                    return this.m_InternalNumberID_Is_NullField;
                }
                set {
                    if ((this.m_InternalNumberID_Is_NullField.Equals(value) != true)) {
                        this.m_InternalNumberID_Is_NullField = value;
                        this.RaisePropertyChanged("m_InternalNumberID_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_SubstitutedNumberID {
                get {
                    return this.m_SubstitutedNumberIDField;
                }
                set {
                    if ((this.m_SubstitutedNumberIDField.Equals(value) != true)) {
                        this.m_SubstitutedNumberIDField = value;
                        this.RaisePropertyChanged("m_SubstitutedNumberID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SubstitutedNumberID_Is_Null {
                get {
                    return this.m_SubstitutedNumberID_Is_NullField;
                }
                set {
                    if ((this.m_SubstitutedNumberID_Is_NullField.Equals(value) != true)) {
                        this.m_SubstitutedNumberID_Is_NullField = value;
                        this.RaisePropertyChanged("m_SubstitutedNumberID_Is_Null");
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
            
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
            
            protected void RaisePropertyChanged(string propertyName) {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
                if ((propertyChanged != null)) {
                    propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TUserEmailAddressesEnum", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.Users")]
    public class TUserEmailAddressesEnum : TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TUserEmailAddressesEnum.TUserEmailAddressesEntry[] UserEmailAddressesDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TUserEmailAddressesEnum.TUserEmailAddressesEntry[] UserEmailAddressesEntriesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TUserEmailAddressesEnum.TUserEmailAddressesEntry[] UserEmailAddressesDeletedEntries {
            get {
                return this.UserEmailAddressesDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.UserEmailAddressesDeletedEntriesField, value) != true)) {
                    this.UserEmailAddressesDeletedEntriesField = value;
                    this.RaisePropertyChanged("UserEmailAddressesDeletedEntries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TUserEmailAddressesEnum.TUserEmailAddressesEntry[] UserEmailAddressesEntries {
            get {
                return this.UserEmailAddressesEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.UserEmailAddressesEntriesField, value) != true)) {
                    this.UserEmailAddressesEntriesField = value;
                    this.RaisePropertyChanged("UserEmailAddressesEntries");
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name="TUserEmailAddressesEnum.TUserEmailAddressesEntry", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.Users")]
        public class TUserEmailAddressesEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_AddressField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Address_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_EntryIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_EntryID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private short m_TypeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Type_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_UserIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_UserID_Is_NullField;
            
            public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
                get {
                    return this.extensionDataField;
                }
                set {
                    this.extensionDataField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_Address {
                get {
                    return this.m_AddressField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_AddressField, value) != true)) {
                        this.m_AddressField = value;
                        this.RaisePropertyChanged("m_Address");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Address_Is_Null {
                get {
                    return this.m_Address_Is_NullField;
                }
                set {
                    if ((this.m_Address_Is_NullField.Equals(value) != true)) {
                        this.m_Address_Is_NullField = value;
                        this.RaisePropertyChanged("m_Address_Is_Null");
                    }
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
            public int m_EntryID {
                get {
                    return this.m_EntryIDField;
                }
                set {
                    if ((this.m_EntryIDField.Equals(value) != true)) {
                        this.m_EntryIDField = value;
                        this.RaisePropertyChanged("m_EntryID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_EntryID_Is_Null {
                get {
                    return this.m_EntryID_Is_NullField;
                }
                set {
                    if ((this.m_EntryID_Is_NullField.Equals(value) != true)) {
                        this.m_EntryID_Is_NullField = value;
                        this.RaisePropertyChanged("m_EntryID_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public short m_Type {
                get {
                    return this.m_TypeField;
                }
                set {
                    if ((this.m_TypeField.Equals(value) != true)) {
                        this.m_TypeField = value;
                        this.RaisePropertyChanged("m_Type");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Type_Is_Null {
                get {
                    return this.m_Type_Is_NullField;
                }
                set {
                    if ((this.m_Type_Is_NullField.Equals(value) != true)) {
                        this.m_Type_Is_NullField = value;
                        this.RaisePropertyChanged("m_Type_Is_Null");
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
            
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
            
            protected void RaisePropertyChanged(string propertyName) {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
                if ((propertyChanged != null)) {
                    propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TUserIntrusionNumberEnum", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.Users")]
    public class TUserIntrusionNumberEnum : TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TUserIntrusionNumberEnum.TUserIntrusionNumberEntry[] UserIntrusionNumbersDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TUserIntrusionNumberEnum.TUserIntrusionNumberEntry[] UserIntrusionNumbersEntriesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TUserIntrusionNumberEnum.TUserIntrusionNumberEntry[] UserIntrusionNumbersDeletedEntries {
            get {
                return this.UserIntrusionNumbersDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.UserIntrusionNumbersDeletedEntriesField, value) != true)) {
                    this.UserIntrusionNumbersDeletedEntriesField = value;
                    this.RaisePropertyChanged("UserIntrusionNumbersDeletedEntries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TUserIntrusionNumberEnum.TUserIntrusionNumberEntry[] UserIntrusionNumbersEntries {
            get {
                return this.UserIntrusionNumbersEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.UserIntrusionNumbersEntriesField, value) != true)) {
                    this.UserIntrusionNumbersEntriesField = value;
                    this.RaisePropertyChanged("UserIntrusionNumbersEntries");
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name="TUserIntrusionNumberEnum.TUserIntrusionNumberEntry", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.Users")]
        public class TUserIntrusionNumberEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_EntryIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_EntryID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_InternalNumberIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_InternalNumberID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_UserIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_UserID_Is_NullField;
            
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
            public int m_EntryID {
                get {
                    return this.m_EntryIDField;
                }
                set {
                    if ((this.m_EntryIDField.Equals(value) != true)) {
                        this.m_EntryIDField = value;
                        this.RaisePropertyChanged("m_EntryID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_EntryID_Is_Null {
                get {
                    return this.m_EntryID_Is_NullField;
                }
                set {
                    if ((this.m_EntryID_Is_NullField.Equals(value) != true)) {
                        this.m_EntryID_Is_NullField = value;
                        this.RaisePropertyChanged("m_EntryID_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_InternalNumberID {
                get {
                    return this.m_InternalNumberIDField;
                }
                set {
                    if ((this.m_InternalNumberIDField.Equals(value) != true)) {
                        this.m_InternalNumberIDField = value;
                        this.RaisePropertyChanged("m_InternalNumberID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_InternalNumberID_Is_Null {
                get {
                    return this.m_InternalNumberID_Is_NullField;
                }
                set {
                    if ((this.m_InternalNumberID_Is_NullField.Equals(value) != true)) {
                        this.m_InternalNumberID_Is_NullField = value;
                        this.RaisePropertyChanged("m_InternalNumberID_Is_Null");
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
            
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
            
            protected void RaisePropertyChanged(string propertyName) {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
                if ((propertyChanged != null)) {
                    propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TUserNTAccountEnum", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.Users")]
    public class TUserNTAccountEnum : TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TUserNTAccountEnum.TUserNTAccountEntry[] UserNTAccountsDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TUserNTAccountEnum.TUserNTAccountEntry[] UserNTAccountsEntriesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TUserNTAccountEnum.TUserNTAccountEntry[] UserNTAccountsDeletedEntries {
            get {
                return this.UserNTAccountsDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.UserNTAccountsDeletedEntriesField, value) != true)) {
                    this.UserNTAccountsDeletedEntriesField = value;
                    this.RaisePropertyChanged("UserNTAccountsDeletedEntries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TUserNTAccountEnum.TUserNTAccountEntry[] UserNTAccountsEntries {
            get {
                return this.UserNTAccountsEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.UserNTAccountsEntriesField, value) != true)) {
                    this.UserNTAccountsEntriesField = value;
                    this.RaisePropertyChanged("UserNTAccountsEntries");
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name="TUserNTAccountEnum.TUserNTAccountEntry", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.Users")]
        public class TUserNTAccountEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_EntryIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_EntryID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_NTAccountField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_NTAccount_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_UserIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_UserID_Is_NullField;
            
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
            public int m_EntryID {
                get {
                    return this.m_EntryIDField;
                }
                set {
                    if ((this.m_EntryIDField.Equals(value) != true)) {
                        this.m_EntryIDField = value;
                        this.RaisePropertyChanged("m_EntryID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_EntryID_Is_Null {
                get {
                    return this.m_EntryID_Is_NullField;
                }
                set {
                    if ((this.m_EntryID_Is_NullField.Equals(value) != true)) {
                        this.m_EntryID_Is_NullField = value;
                        this.RaisePropertyChanged("m_EntryID_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_NTAccount {
                get {
                    return this.m_NTAccountField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_NTAccountField, value) != true)) {
                        this.m_NTAccountField = value;
                        this.RaisePropertyChanged("m_NTAccount");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_NTAccount_Is_Null {
                get {
                    return this.m_NTAccount_Is_NullField;
                }
                set {
                    if ((this.m_NTAccount_Is_NullField.Equals(value) != true)) {
                        this.m_NTAccount_Is_NullField = value;
                        this.RaisePropertyChanged("m_NTAccount_Is_Null");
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
            
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
            
            protected void RaisePropertyChanged(string propertyName) {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
                if ((propertyChanged != null)) {
                    propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
        }
    }
}
