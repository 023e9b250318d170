namespace TorveRia.WSUser {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TEnum", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TFaxForwardingEnum))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TInternalNumberEnum))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TMembershipEnum))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TParallelCallEnum))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TSubstitutedNumberEnum))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TUserEmailAddressesEnum))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TUserIntrusionNumberEnum))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TUserNTAccountEnum))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TUserEnum))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TRedialItemEnum))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TUserSituationEnum))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TUserPhoneCallListEnum))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TUserPhoneCallbackRequestEnum))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TPhoneBookEnum))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TUserFileNameEnum))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TSignalRelationEnum))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TPublicNumbersWithOwnersViewEnum))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TInternalNumbersWithOwnersViewEnum))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TCurrentUserDeviceEnum))]
    public class TEnum : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TRedialItemEnum", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.Users")]
    public class TRedialItemEnum : TEnum {
        
        [System.Runtime.Serialization.OptionalField()]
        private TRedialItemEnum.TRedialItemEntry[] RedialItemsDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalField()]
        private TRedialItemEnum.TRedialItemEntry[] RedialItemsEntriesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TRedialItemEnum.TRedialItemEntry[] RedialItemsDeletedEntries {
            get {
                return this.RedialItemsDeletedEntriesField;
            }
            set {
                if ((this.RedialItemsDeletedEntriesField != value)) {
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
                if ((this.RedialItemsEntriesField != value)) {
                    this.RedialItemsEntriesField = value;
                    this.RaisePropertyChanged("RedialItemsEntries");
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name="TRedialItemEnum.TRedialItemEntry", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.Users")]
        public class TRedialItemEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalField()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalField()]
            private System.DateTime m_DateTimeField;
            
            [System.Runtime.Serialization.OptionalField()]
            private bool m_DateTime_Is_NullField;
            
            [System.Runtime.Serialization.OptionalField()]
            private System.DateTime m_EndTimeField;
            
            [System.Runtime.Serialization.OptionalField()]
            private bool m_EndTime_Is_NullField;
            
            [System.Runtime.Serialization.OptionalField()]
            private int m_IdField;
            
            [System.Runtime.Serialization.OptionalField()]
            private bool m_Id_Is_NullField;
            
            [System.Runtime.Serialization.OptionalField()]
            private string m_NameField;
            
            [System.Runtime.Serialization.OptionalField()]
            private bool m_Name_Is_NullField;
            
            [System.Runtime.Serialization.OptionalField()]
            private string m_NumberField;
            
            [System.Runtime.Serialization.OptionalField()]
            private string m_NumberCanonicalField;
            
            [System.Runtime.Serialization.OptionalField()]
            private bool m_NumberCanonical_Is_NullField;
            
            [System.Runtime.Serialization.OptionalField()]
            private bool m_Number_Is_NullField;
            
            [System.Runtime.Serialization.OptionalField()]
            private System.DateTime m_StartTimeField;
            
            [System.Runtime.Serialization.OptionalField()]
            private bool m_StartTime_Is_NullField;
            
            [System.Runtime.Serialization.OptionalField()]
            private int m_UserIDField;
            
            [System.Runtime.Serialization.OptionalField()]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="TUserSituationEnum", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.Users")]
    public class TUserSituationEnum : TEnum {
        
        [System.Runtime.Serialization.OptionalField()]
        private TUserSituationEnum.TUserSituationEntry[] UserSituationsDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalField()]
        private TUserSituationEnum.TUserSituationEntry[] UserSituationsEntriesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TUserSituationEnum.TUserSituationEntry[] UserSituationsDeletedEntries {
            get {
                return this.UserSituationsDeletedEntriesField;
            }
            set {
                if ((this.UserSituationsDeletedEntriesField != value)) {
                    this.UserSituationsDeletedEntriesField = value;
                    this.RaisePropertyChanged("UserSituationsDeletedEntries");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public TUserSituationEnum.TUserSituationEntry[] UserSituationsEntries {
            get {
                return this.UserSituationsEntriesField;
            }
            set {
                if ((this.UserSituationsEntriesField != value)) {
                    this.UserSituationsEntriesField = value;
                    this.RaisePropertyChanged("UserSituationsEntries");
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name="TUserSituationEnum.TUserSituationEntry", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.Users")]
        public class TUserSituationEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalField()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalField()]
            private string m_DescriptionField;
            
            [System.Runtime.Serialization.OptionalField()]
            private bool m_Description_Is_NullField;
            
            [System.Runtime.Serialization.OptionalField()]
            private string m_NameField;
            
            [System.Runtime.Serialization.OptionalField()]
            private bool m_Name_Is_NullField;
            
            [System.Runtime.Serialization.OptionalField()]
            private int m_SituationIdField;
            
            [System.Runtime.Serialization.OptionalField()]
            private bool m_SituationId_Is_NullField;
            
            [System.Runtime.Serialization.OptionalField()]
            private int m_UserIdField;
            
            [System.Runtime.Serialization.OptionalField()]
            private bool m_UserId_Is_NullField;
            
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
            public string m_Description {
                get {
                    return this.m_DescriptionField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_DescriptionField, value) != true)) {
                        this.m_DescriptionField = value;
                        this.RaisePropertyChanged("m_Description");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Description_Is_Null {
                get {
                    return this.m_Description_Is_NullField;
                }
                set {
                    if ((this.m_Description_Is_NullField.Equals(value) != true)) {
                        this.m_Description_Is_NullField = value;
                        this.RaisePropertyChanged("m_Description_Is_Null");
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
            public int m_SituationId {
                get {
                    return this.m_SituationIdField;
                }
                set {
                    if ((this.m_SituationIdField.Equals(value) != true)) {
                        this.m_SituationIdField = value;
                        this.RaisePropertyChanged("m_SituationId");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SituationId_Is_Null {
                get {
                    return this.m_SituationId_Is_NullField;
                }
                set {
                    if ((this.m_SituationId_Is_NullField.Equals(value) != true)) {
                        this.m_SituationId_Is_NullField = value;
                        this.RaisePropertyChanged("m_SituationId_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_UserId {
                get {
                    return this.m_UserIdField;
                }
                set {
                    if ((this.m_UserIdField.Equals(value) != true)) {
                        this.m_UserIdField = value;
                        this.RaisePropertyChanged("m_UserId");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_UserId_Is_Null {
                get {
                    return this.m_UserId_Is_NullField;
                }
                set {
                    if ((this.m_UserId_Is_NullField.Equals(value) != true)) {
                        this.m_UserId_Is_NullField = value;
                        this.RaisePropertyChanged("m_UserId_Is_Null");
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
