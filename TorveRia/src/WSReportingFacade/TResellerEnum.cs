namespace TorveRia.WSReportingFacade {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TResellerEnum", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.Reporting")]
    [System.SerializableAttribute()]
    public class TResellerEnum : TorveRia.WSReportingFacade.TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TorveRia.WSReportingFacade.TResellerEnum.TResellerEntry[] ResellerDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TorveRia.WSReportingFacade.TResellerEnum.TResellerEntry[] ResellerEntriesField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TorveRia.WSReportingFacade.TResellerEnum.TResellerEntry[] ResellerDeletedEntries {
            get {
                return this.ResellerDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.ResellerDeletedEntriesField, value) != true)) {
                    this.ResellerDeletedEntriesField = value;
                    this.RaisePropertyChanged("ResellerDeletedEntries");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TorveRia.WSReportingFacade.TResellerEnum.TResellerEntry[] ResellerEntries {
            get {
                return this.ResellerEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.ResellerEntriesField, value) != true)) {
                    this.ResellerEntriesField = value;
                    this.RaisePropertyChanged("ResellerEntries");
                }
            }
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.Runtime.Serialization.DataContractAttribute(Name="TResellerEnum.TResellerEntry", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.Reporting")]
        [System.SerializableAttribute()]
        public class TResellerEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_CityField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_City_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_CompanyNameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CompanyName_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_ContactNameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ContactName_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_EMailField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_EMail_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_NameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Name_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_ResellerIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ResellerID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_StreetField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Street_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_ZIPCodeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ZIPCode_Is_NullField;
            
            public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
                get {
                    return this.extensionDataField;
                }
                set {
                    this.extensionDataField = value;
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public string m_City {
                get {
                    return this.m_CityField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_CityField, value) != true)) {
                        this.m_CityField = value;
                        this.RaisePropertyChanged("m_City");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_City_Is_Null {
                get {
                    return this.m_City_Is_NullField;
                }
                set {
                    if ((this.m_City_Is_NullField.Equals(value) != true)) {
                        this.m_City_Is_NullField = value;
                        this.RaisePropertyChanged("m_City_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public string m_CompanyName {
                get {
                    return this.m_CompanyNameField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_CompanyNameField, value) != true)) {
                        this.m_CompanyNameField = value;
                        this.RaisePropertyChanged("m_CompanyName");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CompanyName_Is_Null {
                get {
                    return this.m_CompanyName_Is_NullField;
                }
                set {
                    if ((this.m_CompanyName_Is_NullField.Equals(value) != true)) {
                        this.m_CompanyName_Is_NullField = value;
                        this.RaisePropertyChanged("m_CompanyName_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public string m_ContactName {
                get {
                    return this.m_ContactNameField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_ContactNameField, value) != true)) {
                        this.m_ContactNameField = value;
                        this.RaisePropertyChanged("m_ContactName");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ContactName_Is_Null {
                get {
                    return this.m_ContactName_Is_NullField;
                }
                set {
                    if ((this.m_ContactName_Is_NullField.Equals(value) != true)) {
                        this.m_ContactName_Is_NullField = value;
                        this.RaisePropertyChanged("m_ContactName_Is_Null");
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
            public string m_EMail {
                get {
                    return this.m_EMailField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_EMailField, value) != true)) {
                        this.m_EMailField = value;
                        this.RaisePropertyChanged("m_EMail");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_EMail_Is_Null {
                get {
                    return this.m_EMail_Is_NullField;
                }
                set {
                    if ((this.m_EMail_Is_NullField.Equals(value) != true)) {
                        this.m_EMail_Is_NullField = value;
                        this.RaisePropertyChanged("m_EMail_Is_Null");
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
            public string m_Street {
                get {
                    return this.m_StreetField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_StreetField, value) != true)) {
                        this.m_StreetField = value;
                        this.RaisePropertyChanged("m_Street");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Street_Is_Null {
                get {
                    return this.m_Street_Is_NullField;
                }
                set {
                    if ((this.m_Street_Is_NullField.Equals(value) != true)) {
                        this.m_Street_Is_NullField = value;
                        this.RaisePropertyChanged("m_Street_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public string m_ZIPCode {
                get {
                    return this.m_ZIPCodeField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_ZIPCodeField, value) != true)) {
                        this.m_ZIPCodeField = value;
                        this.RaisePropertyChanged("m_ZIPCode");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ZIPCode_Is_Null {
                get {
                    return this.m_ZIPCode_Is_NullField;
                }
                set {
                    if ((this.m_ZIPCode_Is_NullField.Equals(value) != true)) {
                        this.m_ZIPCode_Is_NullField = value;
                        this.RaisePropertyChanged("m_ZIPCode_Is_Null");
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
