namespace TorveRia.WSFaxServerConfig {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TFaxPrinterEnum", Namespace="http://schemas.datacontract.org/2004/07/RenviLix.Transport.FaxServerConfig" +
        "")]
    public partial class TFaxPrinterEnum : TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TFaxPrinterEnum.TFaxPrinterEntry[] FaxPrintersDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TFaxPrinterEnum.TFaxPrinterEntry[] FaxPrintersEntriesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TFaxPrinterEnum.TFaxPrinterEntry[] FaxPrintersDeletedEntries {
            get {
                return this.FaxPrintersDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.FaxPrintersDeletedEntriesField, value) != true)) {
                    this.FaxPrintersDeletedEntriesField = value;
                    this.RaisePropertyChanged("FaxPrintersDeletedEntries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TFaxPrinterEnum.TFaxPrinterEntry[] FaxPrintersEntries {
            get {
                return this.FaxPrintersEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.FaxPrintersEntriesField, value) != true)) {
                    this.FaxPrintersEntriesField = value;
                    this.RaisePropertyChanged("FaxPrintersEntries");
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name="TFaxPrinterEnum.TFaxPrinterEntry", Namespace="http://schemas.datacontract.org/2004/07/RenviLix.Transport.FaxServerConfig" +
            "")]
        public partial class TFaxPrinterEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_GatewayNameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_GatewayName_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_PrinterIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_PrinterID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_PrinterNameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_PrinterName_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_ServerIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ServerID_Is_NullField;
            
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
            public string m_GatewayName {
                get {
                    return this.m_GatewayNameField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_GatewayNameField, value) != true)) {
                        this.m_GatewayNameField = value;
                        this.RaisePropertyChanged("m_GatewayName");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_GatewayName_Is_Null {
                get {
                    return this.m_GatewayName_Is_NullField;
                }
                set {
                    if ((this.m_GatewayName_Is_NullField.Equals(value) != true)) {
                        this.m_GatewayName_Is_NullField = value;
                        this.RaisePropertyChanged("m_GatewayName_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_PrinterID {
                get {
                    return this.m_PrinterIDField;
                }
                set {
                    if ((this.m_PrinterIDField.Equals(value) != true)) {
                        this.m_PrinterIDField = value;
                        this.RaisePropertyChanged("m_PrinterID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_PrinterID_Is_Null {
                get {
                    return this.m_PrinterID_Is_NullField;
                }
                set {
                    if ((this.m_PrinterID_Is_NullField.Equals(value) != true)) {
                        this.m_PrinterID_Is_NullField = value;
                        this.RaisePropertyChanged("m_PrinterID_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_PrinterName {
                get {
                    return this.m_PrinterNameField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_PrinterNameField, value) != true)) {
                        this.m_PrinterNameField = value;
                        this.RaisePropertyChanged("m_PrinterName");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_PrinterName_Is_Null {
                get {
                    return this.m_PrinterName_Is_NullField;
                }
                set {
                    if ((this.m_PrinterName_Is_NullField.Equals(value) != true)) {
                        this.m_PrinterName_Is_NullField = value;
                        this.RaisePropertyChanged("m_PrinterName_Is_Null");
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
