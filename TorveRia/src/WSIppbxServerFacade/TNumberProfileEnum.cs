namespace TorveRia.WSIppbxServerFacade {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TNumberProfileEnum", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.IppbxServer")]
    public partial class TNumberProfileEnum : TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TNumberProfileEnum.TNumberProfileEntry[] NumberProfilesDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TNumberProfileEnum.TNumberProfileEntry[] NumberProfilesEntriesField;

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TNumberProfileEnum.TNumberProfileEntry[] NumberProfilesDeletedEntries {
            get {
                return this.NumberProfilesDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.NumberProfilesDeletedEntriesField, value) != true)) {
                    this.NumberProfilesDeletedEntriesField = value;
                    this.RaisePropertyChanged("NumberProfilesDeletedEntries");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TNumberProfileEnum.TNumberProfileEntry[] NumberProfilesEntries {
            get {
                return this.NumberProfilesEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.NumberProfilesEntriesField, value) != true)) {
                    this.NumberProfilesEntriesField = value;
                    this.RaisePropertyChanged("NumberProfilesEntries");
                }
            }
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Runtime.Serialization.DataContractAttribute(Name="TNumberProfileEnum.TNumberProfileEntry", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.IppbxServer")]
        public partial class TNumberProfileEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_FileIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_FileID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_NodeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Node_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_NumberProfileIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_NumberProfileID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_ProfileIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ProfileID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_ProfileNameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ProfileName_Is_NullField;

            public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
                get {
                    return this.extensionDataField;
                }
                set {
                    this.extensionDataField = value;
                }
            }
            
            /// <remarks/>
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
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_FileID {
                get {
                    return this.m_FileIDField;
                }
                set {
                    if ((this.m_FileIDField.Equals(value) != true)) {
                        this.m_FileIDField = value;
                        this.RaisePropertyChanged("m_FileID");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_FileID_Is_Null {
                get {
                    return this.m_FileID_Is_NullField;
                }
                set {
                    if ((this.m_FileID_Is_NullField.Equals(value) != true)) {
                        this.m_FileID_Is_NullField = value;
                        this.RaisePropertyChanged("m_FileID_Is_Null");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_Node {
                get {
                    return this.m_NodeField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_NodeField, value) != true)) {
                        this.m_NodeField = value;
                        this.RaisePropertyChanged("m_Node");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Node_Is_Null {
                get {
                    return this.m_Node_Is_NullField;
                }
                set {
                    if ((this.m_Node_Is_NullField.Equals(value) != true)) {
                        this.m_Node_Is_NullField = value;
                        this.RaisePropertyChanged("m_Node_Is_Null");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_NumberProfileID {
                get {
                    return this.m_NumberProfileIDField;
                }
                set {
                    if ((this.m_NumberProfileIDField.Equals(value) != true)) {
                        this.m_NumberProfileIDField = value;
                        this.RaisePropertyChanged("m_NumberProfileID");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_NumberProfileID_Is_Null {
                get {
                    return this.m_NumberProfileID_Is_NullField;
                }
                set {
                    if ((this.m_NumberProfileID_Is_NullField.Equals(value) != true)) {
                        this.m_NumberProfileID_Is_NullField = value;
                        this.RaisePropertyChanged("m_NumberProfileID_Is_Null");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_ProfileID {
                get {
                    return this.m_ProfileIDField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_ProfileIDField, value) != true)) {
                        this.m_ProfileIDField = value;
                        this.RaisePropertyChanged("m_ProfileID");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ProfileID_Is_Null {
                get {
                    return this.m_ProfileID_Is_NullField;
                }
                set {
                    if ((this.m_ProfileID_Is_NullField.Equals(value) != true)) {
                        this.m_ProfileID_Is_NullField = value;
                        this.RaisePropertyChanged("m_ProfileID_Is_Null");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_ProfileName {
                get {
                    return this.m_ProfileNameField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_ProfileNameField, value) != true)) {
                        this.m_ProfileNameField = value;
                        this.RaisePropertyChanged("m_ProfileName");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ProfileName_Is_Null {
                get {
                    return this.m_ProfileName_Is_NullField;
                }
                set {
                    if ((this.m_ProfileName_Is_NullField.Equals(value) != true)) {
                        this.m_ProfileName_Is_NullField = value;
                        this.RaisePropertyChanged("m_ProfileName_Is_Null");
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
