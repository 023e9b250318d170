namespace TorveRia.WSPhoneClientFacade {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TRedialItemEnum", Namespace="http://schemas.datacontract.org/2004/07/RenviLix.Transport.Phon" +
        "eClient")]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TUserPhoneCallbackRequestEnum", Namespace="http://schemas.datacontract.org/2004/07/RenviLix.Transport.Phon" +
        "eClient")]
    public partial class TUserPhoneCallbackRequestEnum : TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TUserPhoneCallbackRequestEnum.TUserPhoneCallbackRequestEntry[] UserPhoneCallbackRequestsDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TUserPhoneCallbackRequestEnum.TUserPhoneCallbackRequestEntry[] UserPhoneCallbackRequestsEntriesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TUserPhoneCallbackRequestEnum.TUserPhoneCallbackRequestEntry[] UserPhoneCallbackRequestsDeletedEntries {
            get {
                return this.UserPhoneCallbackRequestsDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.UserPhoneCallbackRequestsDeletedEntriesField, value) != true)) {
                    this.UserPhoneCallbackRequestsDeletedEntriesField = value;
                    this.RaisePropertyChanged("UserPhoneCallbackRequestsDeletedEntries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TUserPhoneCallbackRequestEnum.TUserPhoneCallbackRequestEntry[] UserPhoneCallbackRequestsEntries {
            get {
                return this.UserPhoneCallbackRequestsEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.UserPhoneCallbackRequestsEntriesField, value) != true)) {
                    this.UserPhoneCallbackRequestsEntriesField = value;
                    this.RaisePropertyChanged("UserPhoneCallbackRequestsEntries");
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name="TUserPhoneCallbackRequestEnum.TUserPhoneCallbackRequestEntry", Namespace="http://schemas.datacontract.org/2004/07/RenviLix.Transport.Phon" +
            "eClient")]
        public partial class TUserPhoneCallbackRequestEntry :  System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_CalledNameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CalledName_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_CalledNumberField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CalledNumber_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_CalledUserIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CalledUserID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.DateTime m_DateTimeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_DateTime_Is_NullField;

            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_IpPbxPhoneCallIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_IpPbxPhoneCallID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private short m_StateField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_State_Is_NullField;
            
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
            public string m_CalledName {
                get {
                    return this.m_CalledNameField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_CalledNameField, value) != true)) {
                        this.m_CalledNameField = value;
                        this.RaisePropertyChanged("m_CalledName");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CalledName_Is_Null {
                get {
                    return this.m_CalledName_Is_NullField;
                }
                set {
                    if ((this.m_CalledName_Is_NullField.Equals(value) != true)) {
                        this.m_CalledName_Is_NullField = value;
                        this.RaisePropertyChanged("m_CalledName_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_CalledNumber {
                get {
                    return this.m_CalledNumberField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_CalledNumberField, value) != true)) {
                        this.m_CalledNumberField = value;
                        this.RaisePropertyChanged("m_CalledNumber");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CalledNumber_Is_Null {
                get {
                    return this.m_CalledNumber_Is_NullField;
                }
                set {
                    if ((this.m_CalledNumber_Is_NullField.Equals(value) != true)) {
                        this.m_CalledNumber_Is_NullField = value;
                        this.RaisePropertyChanged("m_CalledNumber_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_CalledUserID {
                get {
                    return this.m_CalledUserIDField;
                }
                set {
                    if ((this.m_CalledUserIDField.Equals(value) != true)) {
                        this.m_CalledUserIDField = value;
                        this.RaisePropertyChanged("m_CalledUserID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CalledUserID_Is_Null {
                get {
                    return this.m_CalledUserID_Is_NullField;
                }
                set {
                    if ((this.m_CalledUserID_Is_NullField.Equals(value) != true)) {
                        this.m_CalledUserID_Is_NullField = value;
                        this.RaisePropertyChanged("m_CalledUserID_Is_Null");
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
            public int m_IpPbxPhoneCallID {
                get {
                    return this.m_IpPbxPhoneCallIDField;
                }
                set {
                    if ((this.m_IpPbxPhoneCallIDField.Equals(value) != true)) {
                        this.m_IpPbxPhoneCallIDField = value;
                        this.RaisePropertyChanged("m_IpPbxPhoneCallID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_IpPbxPhoneCallID_Is_Null {
                get {
                    return this.m_IpPbxPhoneCallID_Is_NullField;
                }
                set {
                    if ((this.m_IpPbxPhoneCallID_Is_NullField.Equals(value) != true)) {
                        this.m_IpPbxPhoneCallID_Is_NullField = value;
                        this.RaisePropertyChanged("m_IpPbxPhoneCallID_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public short m_State {
                get {
                    return this.m_StateField;
                }
                set {
                    if ((this.m_StateField.Equals(value) != true)) {
                        this.m_StateField = value;
                        this.RaisePropertyChanged("m_State");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_State_Is_Null {
                get {
                    return this.m_State_Is_NullField;
                }
                set {
                    if ((this.m_State_Is_NullField.Equals(value) != true)) {
                        this.m_State_Is_NullField = value;
                        this.RaisePropertyChanged("m_State_Is_Null");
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
}
