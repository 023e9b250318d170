namespace TorveRia.WSFaxServerConfig {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TFaxChannelEnum", Namespace="http://schemas.datacontract.org/2004/07/RenviLix.Transport.FaxServerConfig" +
        "")]
    public partial class TFaxChannelEnum : TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TFaxChannelEnum.TFaxChannelEntry[] FaxChannelsDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TFaxChannelEnum.TFaxChannelEntry[] FaxChannelsEntriesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TFaxChannelEnum.TFaxChannelEntry[] FaxChannelsDeletedEntries {
            get {
                return this.FaxChannelsDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.FaxChannelsDeletedEntriesField, value) != true)) {
                    this.FaxChannelsDeletedEntriesField = value;
                    this.RaisePropertyChanged("FaxChannelsDeletedEntries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TFaxChannelEnum.TFaxChannelEntry[] FaxChannelsEntries {
            get {
                return this.FaxChannelsEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.FaxChannelsEntriesField, value) != true)) {
                    this.FaxChannelsEntriesField = value;
                    this.RaisePropertyChanged("FaxChannelsEntries");
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name="TFaxChannelEnum.TFaxChannelEntry", Namespace="http://schemas.datacontract.org/2004/07/RenviLix.Transport.FaxServerConfig" +
            "")]
        public partial class TFaxChannelEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_ChannelIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ChannelID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_DefaultNumbersField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_DefaultNumbers_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_DescriptionField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Description_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_NameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Name_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ReceiveModeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ReceiveMode_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_ReservationModeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ReservationMode_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_ReservedNumbersField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ReservedNumbers_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SendModeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SendMode_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_ServerIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ServerID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_StationIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_StationID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_StatusField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_StatusStringField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_StatusString_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Status_Is_NullField;
            
            public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
                get {
                    return this.extensionDataField;
                }
                set {
                    this.extensionDataField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_ChannelID {
                get {
                    return this.m_ChannelIDField;
                }
                set {
                    if ((this.m_ChannelIDField.Equals(value) != true)) {
                        this.m_ChannelIDField = value;
                        this.RaisePropertyChanged("m_ChannelID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ChannelID_Is_Null {
                get {
                    return this.m_ChannelID_Is_NullField;
                }
                set {
                    if ((this.m_ChannelID_Is_NullField.Equals(value) != true)) {
                        this.m_ChannelID_Is_NullField = value;
                        this.RaisePropertyChanged("m_ChannelID_Is_Null");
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
            public string m_DefaultNumbers {
                get {
                    return this.m_DefaultNumbersField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_DefaultNumbersField, value) != true)) {
                        this.m_DefaultNumbersField = value;
                        this.RaisePropertyChanged("m_DefaultNumbers");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_DefaultNumbers_Is_Null {
                get {
                    return this.m_DefaultNumbers_Is_NullField;
                }
                set {
                    if ((this.m_DefaultNumbers_Is_NullField.Equals(value) != true)) {
                        this.m_DefaultNumbers_Is_NullField = value;
                        this.RaisePropertyChanged("m_DefaultNumbers_Is_Null");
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
            public bool m_ReceiveMode {
                get {
                    return this.m_ReceiveModeField;
                }
                set {
                    if ((this.m_ReceiveModeField.Equals(value) != true)) {
                        this.m_ReceiveModeField = value;
                        this.RaisePropertyChanged("m_ReceiveMode");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ReceiveMode_Is_Null {
                get {
                    return this.m_ReceiveMode_Is_NullField;
                }
                set {
                    if ((this.m_ReceiveMode_Is_NullField.Equals(value) != true)) {
                        this.m_ReceiveMode_Is_NullField = value;
                        this.RaisePropertyChanged("m_ReceiveMode_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_ReservationMode {
                get {
                    return this.m_ReservationModeField;
                }
                set {
                    if ((this.m_ReservationModeField.Equals(value) != true)) {
                        this.m_ReservationModeField = value;
                        this.RaisePropertyChanged("m_ReservationMode");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ReservationMode_Is_Null {
                get {
                    return this.m_ReservationMode_Is_NullField;
                }
                set {
                    if ((this.m_ReservationMode_Is_NullField.Equals(value) != true)) {
                        this.m_ReservationMode_Is_NullField = value;
                        this.RaisePropertyChanged("m_ReservationMode_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_ReservedNumbers {
                get {
                    return this.m_ReservedNumbersField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_ReservedNumbersField, value) != true)) {
                        this.m_ReservedNumbersField = value;
                        this.RaisePropertyChanged("m_ReservedNumbers");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ReservedNumbers_Is_Null {
                get {
                    return this.m_ReservedNumbers_Is_NullField;
                }
                set {
                    if ((this.m_ReservedNumbers_Is_NullField.Equals(value) != true)) {
                        this.m_ReservedNumbers_Is_NullField = value;
                        this.RaisePropertyChanged("m_ReservedNumbers_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SendMode {
                get {
                    return this.m_SendModeField;
                }
                set {
                    if ((this.m_SendModeField.Equals(value) != true)) {
                        this.m_SendModeField = value;
                        this.RaisePropertyChanged("m_SendMode");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SendMode_Is_Null {
                get {
                    return this.m_SendMode_Is_NullField;
                }
                set {
                    if ((this.m_SendMode_Is_NullField.Equals(value) != true)) {
                        this.m_SendMode_Is_NullField = value;
                        this.RaisePropertyChanged("m_SendMode_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_ServerID {
                get {
                    return this.m_ServerIDField;
                }
                set {
                    if ((this.m_ServerIDField.Equals(value) != true)) {
                        this.m_ServerIDField = value;
                        this.RaisePropertyChanged("m_ServerID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ServerID_Is_Null {
                get {
                    return this.m_ServerID_Is_NullField;
                }
                set {
                    if ((this.m_ServerID_Is_NullField.Equals(value) != true)) {
                        this.m_ServerID_Is_NullField = value;
                        this.RaisePropertyChanged("m_ServerID_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_StationID {
                get {
                    return this.m_StationIDField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_StationIDField, value) != true)) {
                        this.m_StationIDField = value;
                        this.RaisePropertyChanged("m_StationID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_StationID_Is_Null {
                get {
                    return this.m_StationID_Is_NullField;
                }
                set {
                    if ((this.m_StationID_Is_NullField.Equals(value) != true)) {
                        this.m_StationID_Is_NullField = value;
                        this.RaisePropertyChanged("m_StationID_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_Status {
                get {
                    return this.m_StatusField;
                }
                set {
                    if ((this.m_StatusField.Equals(value) != true)) {
                        this.m_StatusField = value;
                        this.RaisePropertyChanged("m_Status");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_StatusString {
                get {
                    return this.m_StatusStringField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_StatusStringField, value) != true)) {
                        this.m_StatusStringField = value;
                        this.RaisePropertyChanged("m_StatusString");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_StatusString_Is_Null {
                get {
                    return this.m_StatusString_Is_NullField;
                }
                set {
                    if ((this.m_StatusString_Is_NullField.Equals(value) != true)) {
                        this.m_StatusString_Is_NullField = value;
                        this.RaisePropertyChanged("m_StatusString_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Status_Is_Null {
                get {
                    return this.m_Status_Is_NullField;
                }
                set {
                    if ((this.m_Status_Is_NullField.Equals(value) != true)) {
                        this.m_Status_Is_NullField = value;
                        this.RaisePropertyChanged("m_Status_Is_Null");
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
