namespace TorveRia.WSUser {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TUserPhoneCallListEnum", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.Users")]
    public class TUserPhoneCallListEnum : TorveRia.WSUser.TEnum {
        
        [System.Runtime.Serialization.OptionalField()]
        private TorveRia.WSUser.TUserPhoneCallListEnum.TUserPhoneCallListEntry[] UserPhoneCallListDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalField()]
        private TorveRia.WSUser.TUserPhoneCallListEnum.TUserPhoneCallListEntry[] UserPhoneCallListEntriesField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public TorveRia.WSUser.TUserPhoneCallListEnum.TUserPhoneCallListEntry[] UserPhoneCallListDeletedEntries {
            get {
                return this.UserPhoneCallListDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.UserPhoneCallListDeletedEntriesField, value) != true)) {
                    this.UserPhoneCallListDeletedEntriesField = value;
                    this.RaisePropertyChanged("UserPhoneCallListDeletedEntries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TorveRia.WSUser.TUserPhoneCallListEnum.TUserPhoneCallListEntry[] UserPhoneCallListEntries {
            get {
                return this.UserPhoneCallListEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.UserPhoneCallListEntriesField, value) != true)) {
                    this.UserPhoneCallListEntriesField = value;
                    this.RaisePropertyChanged("UserPhoneCallListEntries");
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.Serializable()]
        [System.Runtime.Serialization.DataContractAttribute(Name="TUserPhoneCallListEnum.TUserPhoneCallListEntry", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.Users")]
        public class TUserPhoneCallListEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

            [System.Runtime.Serialization.OptionalField()]
            private short m_CallbackStateField;
            
            [System.Runtime.Serialization.OptionalField()]
            private bool m_CallbackState_Is_NullField;
            
            [System.Runtime.Serialization.OptionalField()]
            private string m_CalledNameField;
            
            [System.Runtime.Serialization.OptionalField()]
            private bool m_CalledName_Is_NullField;
            
            [System.Runtime.Serialization.OptionalField()]
            private string m_CalledNumberField;
            
            [System.Runtime.Serialization.OptionalField()]
            private bool m_CalledNumber_Is_NullField;
            
            [System.Runtime.Serialization.OptionalField()]
            private string m_CallingNameField;
            
            [System.Runtime.Serialization.OptionalField()]
            private bool m_CallingName_Is_NullField;
            
            [System.Runtime.Serialization.OptionalField()]
            private string m_CallingNumberField;
            
            [System.Runtime.Serialization.OptionalField()]
            private bool m_CallingNumber_Is_NullField;
            
            [System.Runtime.Serialization.OptionalField()]
            private string m_ConnectedNameField;
            
            [System.Runtime.Serialization.OptionalField()]
            private bool m_ConnectedName_Is_NullField;
            
            [System.Runtime.Serialization.OptionalField()]
            private string m_ConnectedNumberField;
            
            [System.Runtime.Serialization.OptionalField()]
            private bool m_ConnectedNumber_Is_NullField;
            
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
            private int m_IpPbxPhoneCallIDField;
            
            [System.Runtime.Serialization.OptionalField()]
            private bool m_IpPbxPhoneCallID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalField()]
            private System.DateTime m_StartTimeField;
            
            [System.Runtime.Serialization.OptionalField()]
            private bool m_StartTime_Is_NullField;
            
            [System.Runtime.Serialization.OptionalField()]
            private short m_StateField;
            
            [System.Runtime.Serialization.OptionalField()]
            private bool m_State_Is_NullField;
            
            [System.Runtime.Serialization.OptionalField()]
            private int m_UserIDField;
            
            [System.Runtime.Serialization.OptionalField()]
            private bool m_UserID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalField()]
            private bool m_ViewedField;
            
            [System.Runtime.Serialization.OptionalField()]
            private bool m_Viewed_Is_NullField;
            
            public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
                get {
                    return this.extensionDataField;
                }
                set {
                    this.extensionDataField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public short m_CallbackState {
                get {
                    return this.m_CallbackStateField;
                }
                set {
                    if ((this.m_CallbackStateField.Equals(value) != true)) {
                        this.m_CallbackStateField = value;
                        this.RaisePropertyChanged("m_CallbackState");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CallbackState_Is_Null {
                get {
                    return this.m_CallbackState_Is_NullField;
                }
                set {
                    if ((this.m_CallbackState_Is_NullField.Equals(value) != true)) {
                        this.m_CallbackState_Is_NullField = value;
                        this.RaisePropertyChanged("m_CallbackState_Is_Null");
                    }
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
            public string m_CallingName {
                get {
                    return this.m_CallingNameField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_CallingNameField, value) != true)) {
                        this.m_CallingNameField = value;
                        this.RaisePropertyChanged("m_CallingName");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CallingName_Is_Null {
                get {
                    return this.m_CallingName_Is_NullField;
                }
                set {
                    if ((this.m_CallingName_Is_NullField.Equals(value) != true)) {
                        this.m_CallingName_Is_NullField = value;
                        this.RaisePropertyChanged("m_CallingName_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_CallingNumber {
                get {
                    return this.m_CallingNumberField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_CallingNumberField, value) != true)) {
                        this.m_CallingNumberField = value;
                        this.RaisePropertyChanged("m_CallingNumber");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CallingNumber_Is_Null {
                get {
                    return this.m_CallingNumber_Is_NullField;
                }
                set {
                    if ((this.m_CallingNumber_Is_NullField.Equals(value) != true)) {
                        this.m_CallingNumber_Is_NullField = value;
                        this.RaisePropertyChanged("m_CallingNumber_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_ConnectedName {
                get {
                    return this.m_ConnectedNameField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_ConnectedNameField, value) != true)) {
                        this.m_ConnectedNameField = value;
                        this.RaisePropertyChanged("m_ConnectedName");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ConnectedName_Is_Null {
                get {
                    return this.m_ConnectedName_Is_NullField;
                }
                set {
                    if ((this.m_ConnectedName_Is_NullField.Equals(value) != true)) {
                        this.m_ConnectedName_Is_NullField = value;
                        this.RaisePropertyChanged("m_ConnectedName_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_ConnectedNumber {
                get {
                    return this.m_ConnectedNumberField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_ConnectedNumberField, value) != true)) {
                        this.m_ConnectedNumberField = value;
                        this.RaisePropertyChanged("m_ConnectedNumber");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ConnectedNumber_Is_Null {
                get {
                    return this.m_ConnectedNumber_Is_NullField;
                }
                set {
                    if ((this.m_ConnectedNumber_Is_NullField.Equals(value) != true)) {
                        this.m_ConnectedNumber_Is_NullField = value;
                        this.RaisePropertyChanged("m_ConnectedNumber_Is_Null");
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Viewed {
                get {
                    return this.m_ViewedField;
                }
                set {
                    if ((this.m_ViewedField.Equals(value) != true)) {
                        this.m_ViewedField = value;
                        this.RaisePropertyChanged("m_Viewed");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Viewed_Is_Null {
                get {
                    return this.m_Viewed_Is_NullField;
                }
                set {
                    if ((this.m_Viewed_Is_NullField.Equals(value) != true)) {
                        this.m_Viewed_Is_NullField = value;
                        this.RaisePropertyChanged("m_Viewed_Is_Null");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TUserPhoneCallbackRequestEnum", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.Users")]
    public class TUserPhoneCallbackRequestEnum : TorveRia.WSUser.TEnum {
        
        [System.Runtime.Serialization.OptionalField()]
        private TorveRia.WSUser.TUserPhoneCallbackRequestEnum.TUserPhoneCallbackRequestEntry[] UserPhoneCallbackRequestsDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalField()]
        private TorveRia.WSUser.TUserPhoneCallbackRequestEnum.TUserPhoneCallbackRequestEntry[] UserPhoneCallbackRequestsEntriesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TorveRia.WSUser.TUserPhoneCallbackRequestEnum.TUserPhoneCallbackRequestEntry[] UserPhoneCallbackRequestsDeletedEntries {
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
        public TorveRia.WSUser.TUserPhoneCallbackRequestEnum.TUserPhoneCallbackRequestEntry[] UserPhoneCallbackRequestsEntries {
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
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.Serializable()]
        [System.Runtime.Serialization.DataContractAttribute(Name="TUserPhoneCallbackRequestEnum.TUserPhoneCallbackRequestEntry", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.Users")]
        public class TUserPhoneCallbackRequestEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

            [System.Runtime.Serialization.OptionalField()]
            private string m_CalledNameField;

            [System.Runtime.Serialization.OptionalField()]
            private bool m_CalledName_Is_NullField;

            [System.Runtime.Serialization.OptionalField()]
            private string m_CalledNumberField;

            [System.Runtime.Serialization.OptionalField()]
            private bool m_CalledNumber_Is_NullField;

            [System.Runtime.Serialization.OptionalField()]
            private int m_CalledUserIDField;

            [System.Runtime.Serialization.OptionalField()]
            private bool m_CalledUserID_Is_NullField;

            [System.Runtime.Serialization.OptionalField()]
            private System.Guid m_DataRowIdField;

            [System.Runtime.Serialization.OptionalField()]
            private System.DateTime m_DateTimeField;

            [System.Runtime.Serialization.OptionalField()]
            private bool m_DateTime_Is_NullField;

            [System.Runtime.Serialization.OptionalField()]
            private int m_IpPbxPhoneCallIDField;

            [System.Runtime.Serialization.OptionalField()]
            private bool m_IpPbxPhoneCallID_Is_NullField;

            [System.Runtime.Serialization.OptionalField()]
            private short m_StateField;

            [System.Runtime.Serialization.OptionalField()]
            private bool m_State_Is_NullField;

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
