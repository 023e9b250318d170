// Data contracts that the generated code of this service names and that were generated
// only beside another service; the wire contract is the same.
using System.Runtime.Serialization;
namespace TorveRia.WSFaxServerFacade {

    // As in TorveRia.WSFileFacade.
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TEnum", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport")]
    public partial class TEnum : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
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

    // As in TorveRia.WSUser.
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TFaxForwardingEnum", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.Users")]
    [System.SerializableAttribute()]
    public partial class TFaxForwardingEnum : TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TFaxForwardingEnum.TFaxForwardingEntry[] FaxForwardingDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TFaxForwardingEnum.TFaxForwardingEntry[] FaxForwardingEntriesField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TFaxForwardingEnum.TFaxForwardingEntry[] FaxForwardingDeletedEntries {
            get {
                return this.FaxForwardingDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.FaxForwardingDeletedEntriesField, value) != true)) {
                    this.FaxForwardingDeletedEntriesField = value;
                    this.RaisePropertyChanged("FaxForwardingDeletedEntries");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TFaxForwardingEnum.TFaxForwardingEntry[] FaxForwardingEntries {
            get {
                return this.FaxForwardingEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.FaxForwardingEntriesField, value) != true)) {
                    this.FaxForwardingEntriesField = value;
                    this.RaisePropertyChanged("FaxForwardingEntries");
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.Runtime.Serialization.DataContractAttribute(Name="TFaxForwardingEnum.TFaxForwardingEntry", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.Users")]
        [System.SerializableAttribute()]
        public partial class TFaxForwardingEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_AddressField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Address_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_DataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Data_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_FaxForwardingIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_FaxForwardingID_Is_NullField;
            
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public string m_Data {
                get {
                    return this.m_DataField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_DataField, value) != true)) {
                        this.m_DataField = value;
                        this.RaisePropertyChanged("m_Data");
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
            public bool m_Data_Is_Null {
                get {
                    return this.m_Data_Is_NullField;
                }
                set {
                    if ((this.m_Data_Is_NullField.Equals(value) != true)) {
                        this.m_Data_Is_NullField = value;
                        this.RaisePropertyChanged("m_Data_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public int m_FaxForwardingID {
                get {
                    return this.m_FaxForwardingIDField;
                }
                set {
                    if ((this.m_FaxForwardingIDField.Equals(value) != true)) {
                        this.m_FaxForwardingIDField = value;
                        this.RaisePropertyChanged("m_FaxForwardingID");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_FaxForwardingID_Is_Null {
                get {
                    return this.m_FaxForwardingID_Is_NullField;
                }
                set {
                    if ((this.m_FaxForwardingID_Is_NullField.Equals(value) != true)) {
                        this.m_FaxForwardingID_Is_NullField = value;
                        this.RaisePropertyChanged("m_FaxForwardingID_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
