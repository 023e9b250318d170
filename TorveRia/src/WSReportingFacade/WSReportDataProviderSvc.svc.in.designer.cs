namespace TorveRia.WSReportingFacade {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TEnum", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TReportDocEnum))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TResellerEnum))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TClientEnum))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TReportListEnum))]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="TReportDocEnum", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.Repor" +
        "ting")]
    public class TReportDocEnum : TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TReportDocEntry[] ReportDocDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TReportDocEntry[] ReportDocEntriesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TReportDocEntry[] ReportDocDeletedEntries {
            get {
                return this.ReportDocDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.ReportDocDeletedEntriesField, value) != true)) {
                    this.ReportDocDeletedEntriesField = value;
                    this.RaisePropertyChanged("ReportDocDeletedEntries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TReportDocEntry[] ReportDocEntries {
            get {
                return this.ReportDocEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.ReportDocEntriesField, value) != true)) {
                    this.ReportDocEntriesField = value;
                    this.RaisePropertyChanged("ReportDocEntries");
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name="TReportDocEnum.TReportDocEntry", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.Repor" +
            "ting")]
        public class TReportDocEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_MailRecipientField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_MailRecipient_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private short m_RecipientField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Recipient_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_ReportDocIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ReportDocID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_ReportIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ReportID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.DateTime m_SendDateFirstField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SendDateFirst_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.DateTime m_SendDateLastField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SendDateLast_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private short m_StatusField;
            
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
            public string m_MailRecipient {
                get {
                    return this.m_MailRecipientField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_MailRecipientField, value) != true)) {
                        this.m_MailRecipientField = value;
                        this.RaisePropertyChanged("m_MailRecipient");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_MailRecipient_Is_Null {
                get {
                    return this.m_MailRecipient_Is_NullField;
                }
                set {
                    if ((this.m_MailRecipient_Is_NullField.Equals(value) != true)) {
                        this.m_MailRecipient_Is_NullField = value;
                        this.RaisePropertyChanged("m_MailRecipient_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public short m_Recipient {
                get {
                    return this.m_RecipientField;
                }
                set {
                    if ((this.m_RecipientField.Equals(value) != true)) {
                        this.m_RecipientField = value;
                        this.RaisePropertyChanged("m_Recipient");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Recipient_Is_Null {
                get {
                    return this.m_Recipient_Is_NullField;
                }
                set {
                    if ((this.m_Recipient_Is_NullField.Equals(value) != true)) {
                        this.m_Recipient_Is_NullField = value;
                        this.RaisePropertyChanged("m_Recipient_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.Guid m_ReportDocID {
                get {
                    return this.m_ReportDocIDField;
                }
                set {
                    if ((this.m_ReportDocIDField.Equals(value) != true)) {
                        this.m_ReportDocIDField = value;
                        this.RaisePropertyChanged("m_ReportDocID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ReportDocID_Is_Null {
                get {
                    return this.m_ReportDocID_Is_NullField;
                }
                set {
                    if ((this.m_ReportDocID_Is_NullField.Equals(value) != true)) {
                        this.m_ReportDocID_Is_NullField = value;
                        this.RaisePropertyChanged("m_ReportDocID_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.Guid m_ReportID {
                get {
                    return this.m_ReportIDField;
                }
                set {
                    if ((this.m_ReportIDField.Equals(value) != true)) {
                        this.m_ReportIDField = value;
                        this.RaisePropertyChanged("m_ReportID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ReportID_Is_Null {
                get {
                    return this.m_ReportID_Is_NullField;
                }
                set {
                    if ((this.m_ReportID_Is_NullField.Equals(value) != true)) {
                        this.m_ReportID_Is_NullField = value;
                        this.RaisePropertyChanged("m_ReportID_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.DateTime m_SendDateFirst {
                get {
                    return this.m_SendDateFirstField;
                }
                set {
                    if ((this.m_SendDateFirstField.Equals(value) != true)) {
                        this.m_SendDateFirstField = value;
                        this.RaisePropertyChanged("m_SendDateFirst");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SendDateFirst_Is_Null {
                get {
                    return this.m_SendDateFirst_Is_NullField;
                }
                set {
                    if ((this.m_SendDateFirst_Is_NullField.Equals(value) != true)) {
                        this.m_SendDateFirst_Is_NullField = value;
                        this.RaisePropertyChanged("m_SendDateFirst_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.DateTime m_SendDateLast {
                get {
                    return this.m_SendDateLastField;
                }
                set {
                    if ((this.m_SendDateLastField.Equals(value) != true)) {
                        this.m_SendDateLastField = value;
                        this.RaisePropertyChanged("m_SendDateLast");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SendDateLast_Is_Null {
                get {
                    return this.m_SendDateLast_Is_NullField;
                }
                set {
                    if ((this.m_SendDateLast_Is_NullField.Equals(value) != true)) {
                        this.m_SendDateLast_Is_NullField = value;
                        this.RaisePropertyChanged("m_SendDateLast_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public short m_Status {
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
