namespace TorveRia.WSFaxServerConfig {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TFaxChannelStatusEnum", Namespace="http://schemas.datacontract.org/2004/07/RenviLix.Transport.FaxServerConfig" +
        "")]
    public partial class TFaxChannelStatusEnum : TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TFaxChannelStatusEnum.TFaxChannelStatusEntry[] FaxChannelStatusDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TFaxChannelStatusEnum.TFaxChannelStatusEntry[] FaxChannelStatusEntriesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TFaxChannelStatusEnum.TFaxChannelStatusEntry[] FaxChannelStatusDeletedEntries {
            get {
                return this.FaxChannelStatusDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.FaxChannelStatusDeletedEntriesField, value) != true)) {
                    this.FaxChannelStatusDeletedEntriesField = value;
                    this.RaisePropertyChanged("FaxChannelStatusDeletedEntries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TFaxChannelStatusEnum.TFaxChannelStatusEntry[] FaxChannelStatusEntries {
            get {
                return this.FaxChannelStatusEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.FaxChannelStatusEntriesField, value) != true)) {
                    this.FaxChannelStatusEntriesField = value;
                    this.RaisePropertyChanged("FaxChannelStatusEntries");
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name="TFaxChannelStatusEnum.TFaxChannelStatusEntry", Namespace="http://schemas.datacontract.org/2004/07/RenviLix.Transport.FaxServerConfig" +
            "")]
        public partial class TFaxChannelStatusEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_ChannelIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ChannelID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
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
