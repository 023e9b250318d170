namespace TorveRia.WSReportingFacade {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TClientEnum", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.Reporting")]
    [System.SerializableAttribute()]
    public class TClientEnum : TorveRia.WSReportingFacade.TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TorveRia.WSReportingFacade.TClientEnum.TClientEntry[] ClientDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TorveRia.WSReportingFacade.TClientEnum.TClientEntry[] ClientEntriesField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TorveRia.WSReportingFacade.TClientEnum.TClientEntry[] ClientDeletedEntries {
            get {
                return this.ClientDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.ClientDeletedEntriesField, value) != true)) {
                    this.ClientDeletedEntriesField = value;
                    this.RaisePropertyChanged("ClientDeletedEntries");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TorveRia.WSReportingFacade.TClientEnum.TClientEntry[] ClientEntries {
            get {
                return this.ClientEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.ClientEntriesField, value) != true)) {
                    this.ClientEntriesField = value;
                    this.RaisePropertyChanged("ClientEntries");
                }
            }
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.Runtime.Serialization.DataContractAttribute(Name="TClientEnum.TClientEntry", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.Reporting")]
        [System.SerializableAttribute()]
        public class TClientEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_ClientConnectionField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ClientConnection_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_ClientIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ClientID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_DataBaseNameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_DataBaseName_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_DataSourceField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_DataSource_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.DateTime m_DeactivationDateField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_DeactivationDate_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.DateTime m_ExpirationDateField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ExpirationDate_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.DateTime m_FirstClientAccessField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_FirstClientAccess_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.DateTime m_LastClientAccessField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_LastClientAccess_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.DateTime m_LastClientCheckField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_LastClientCheck_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_NameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Name_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_ResellerIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ResellerID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_ServerField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Server_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_SignatureField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Signature_Is_NullField;
            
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public string m_ClientConnection {
                get {
                    return this.m_ClientConnectionField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_ClientConnectionField, value) != true)) {
                        this.m_ClientConnectionField = value;
                        this.RaisePropertyChanged("m_ClientConnection");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ClientConnection_Is_Null {
                get {
                    return this.m_ClientConnection_Is_NullField;
                }
                set {
                    if ((this.m_ClientConnection_Is_NullField.Equals(value) != true)) {
                        this.m_ClientConnection_Is_NullField = value;
                        this.RaisePropertyChanged("m_ClientConnection_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public System.Guid m_ClientID {
                get {
                    return this.m_ClientIDField;
                }
                set {
                    if ((this.m_ClientIDField.Equals(value) != true)) {
                        this.m_ClientIDField = value;
                        this.RaisePropertyChanged("m_ClientID");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ClientID_Is_Null {
                get {
                    return this.m_ClientID_Is_NullField;
                }
                set {
                    if ((this.m_ClientID_Is_NullField.Equals(value) != true)) {
                        this.m_ClientID_Is_NullField = value;
                        this.RaisePropertyChanged("m_ClientID_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public string m_DataBaseName {
                get {
                    return this.m_DataBaseNameField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_DataBaseNameField, value) != true)) {
                        this.m_DataBaseNameField = value;
                        this.RaisePropertyChanged("m_DataBaseName");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_DataBaseName_Is_Null {
                get {
                    return this.m_DataBaseName_Is_NullField;
                }
                set {
                    if ((this.m_DataBaseName_Is_NullField.Equals(value) != true)) {
                        this.m_DataBaseName_Is_NullField = value;
                        this.RaisePropertyChanged("m_DataBaseName_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public string m_DataSource {
                get {
                    return this.m_DataSourceField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_DataSourceField, value) != true)) {
                        this.m_DataSourceField = value;
                        this.RaisePropertyChanged("m_DataSource");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_DataSource_Is_Null {
                get {
                    return this.m_DataSource_Is_NullField;
                }
                set {
                    if ((this.m_DataSource_Is_NullField.Equals(value) != true)) {
                        this.m_DataSource_Is_NullField = value;
                        this.RaisePropertyChanged("m_DataSource_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public System.DateTime m_DeactivationDate {
                get {
                    return this.m_DeactivationDateField;
                }
                set {
                    if ((this.m_DeactivationDateField.Equals(value) != true)) {
                        this.m_DeactivationDateField = value;
                        this.RaisePropertyChanged("m_DeactivationDate");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_DeactivationDate_Is_Null {
                get {
                    return this.m_DeactivationDate_Is_NullField;
                }
                set {
                    if ((this.m_DeactivationDate_Is_NullField.Equals(value) != true)) {
                        this.m_DeactivationDate_Is_NullField = value;
                        this.RaisePropertyChanged("m_DeactivationDate_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public System.DateTime m_ExpirationDate {
                get {
                    return this.m_ExpirationDateField;
                }
                set {
                    if ((this.m_ExpirationDateField.Equals(value) != true)) {
                        this.m_ExpirationDateField = value;
                        this.RaisePropertyChanged("m_ExpirationDate");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ExpirationDate_Is_Null {
                get {
                    return this.m_ExpirationDate_Is_NullField;
                }
                set {
                    if ((this.m_ExpirationDate_Is_NullField.Equals(value) != true)) {
                        this.m_ExpirationDate_Is_NullField = value;
                        this.RaisePropertyChanged("m_ExpirationDate_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public System.DateTime m_FirstClientAccess {
                get {
                    return this.m_FirstClientAccessField;
                }
                set {
                    if ((this.m_FirstClientAccessField.Equals(value) != true)) {
                        this.m_FirstClientAccessField = value;
                        this.RaisePropertyChanged("m_FirstClientAccess");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_FirstClientAccess_Is_Null {
                get {
                    return this.m_FirstClientAccess_Is_NullField;
                }
                set {
                    if ((this.m_FirstClientAccess_Is_NullField.Equals(value) != true)) {
                        this.m_FirstClientAccess_Is_NullField = value;
                        this.RaisePropertyChanged("m_FirstClientAccess_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public System.DateTime m_LastClientAccess {
                get {
                    return this.m_LastClientAccessField;
                }
                set {
                    if ((this.m_LastClientAccessField.Equals(value) != true)) {
                        this.m_LastClientAccessField = value;
                        this.RaisePropertyChanged("m_LastClientAccess");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_LastClientAccess_Is_Null {
                get {
                    return this.m_LastClientAccess_Is_NullField;
                }
                set {
                    if ((this.m_LastClientAccess_Is_NullField.Equals(value) != true)) {
                        this.m_LastClientAccess_Is_NullField = value;
                        this.RaisePropertyChanged("m_LastClientAccess_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public System.DateTime m_LastClientCheck {
                get {
                    return this.m_LastClientCheckField;
                }
                set {
                    if ((this.m_LastClientCheckField.Equals(value) != true)) {
                        this.m_LastClientCheckField = value;
                        this.RaisePropertyChanged("m_LastClientCheck");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_LastClientCheck_Is_Null {
                get {
                    return this.m_LastClientCheck_Is_NullField;
                }
                set {
                    if ((this.m_LastClientCheck_Is_NullField.Equals(value) != true)) {
                        this.m_LastClientCheck_Is_NullField = value;
                        this.RaisePropertyChanged("m_LastClientCheck_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public System.Guid m_ResellerID {
                get {
                    return this.m_ResellerIDField;
                }
                set {
                    if ((this.m_ResellerIDField.Equals(value) != true)) {
                        this.m_ResellerIDField = value;
                        this.RaisePropertyChanged("m_ResellerID");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ResellerID_Is_Null {
                get {
                    return this.m_ResellerID_Is_NullField;
                }
                set {
                    if ((this.m_ResellerID_Is_NullField.Equals(value) != true)) {
                        this.m_ResellerID_Is_NullField = value;
                        this.RaisePropertyChanged("m_ResellerID_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public string m_Server {
                get {
                    return this.m_ServerField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_ServerField, value) != true)) {
                        this.m_ServerField = value;
                        this.RaisePropertyChanged("m_Server");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Server_Is_Null {
                get {
                    return this.m_Server_Is_NullField;
                }
                set {
                    if ((this.m_Server_Is_NullField.Equals(value) != true)) {
                        this.m_Server_Is_NullField = value;
                        this.RaisePropertyChanged("m_Server_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public string m_Signature {
                get {
                    return this.m_SignatureField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_SignatureField, value) != true)) {
                        this.m_SignatureField = value;
                        this.RaisePropertyChanged("m_Signature");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Signature_Is_Null {
                get {
                    return this.m_Signature_Is_NullField;
                }
                set {
                    if ((this.m_Signature_Is_NullField.Equals(value) != true)) {
                        this.m_Signature_Is_NullField = value;
                        this.RaisePropertyChanged("m_Signature_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
