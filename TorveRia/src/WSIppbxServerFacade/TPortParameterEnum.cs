namespace TorveRia.WSIppbxServerFacade {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TPortParameterEnum", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.IppbxSer" +
        "ver")]
    public class TPortParameterEnum : TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TPortParameterEntry[] PortParametersDeletedEntriesField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TPortParameterEntry[] PortParametersEntriesField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public TPortParameterEntry[] PortParametersDeletedEntries {
            get {
                return this.PortParametersDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.PortParametersDeletedEntriesField, value) != true)) {
                    this.PortParametersDeletedEntriesField = value;
                    this.RaisePropertyChanged("PortParametersDeletedEntries");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public TPortParameterEntry[] PortParametersEntries {
            get {
                return this.PortParametersEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.PortParametersEntriesField, value) != true)) {
                    this.PortParametersEntriesField = value;
                    this.RaisePropertyChanged("PortParametersEntries");
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name="TPortParameterEnum.TPortParameterEntry", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.IppbxSe" +
            "rver")]
        public class TPortParameterEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_EntryIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_EntryID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_NameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Name_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_PortIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_PortID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private byte[] m_ValueBinaryField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ValueBinary_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ValueBitField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ValueBit_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private decimal m_ValueDecimalField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ValueDecimal_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_ValueGuidField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ValueGuid_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_ValueIntField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ValueInt_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_ValueStringField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ValueString_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_ValueTextField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ValueText_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private short m_ValueTypeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ValueType_Is_NullField;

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
            public int m_EntryID {
                get {
                    return this.m_EntryIDField;
                }
                set {
                    if ((this.m_EntryIDField.Equals(value) != true)) {
                        this.m_EntryIDField = value;
                        this.RaisePropertyChanged("m_EntryID");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_EntryID_Is_Null {
                get {
                    return this.m_EntryID_Is_NullField;
                }
                set {
                    if ((this.m_EntryID_Is_NullField.Equals(value) != true)) {
                        this.m_EntryID_Is_NullField = value;
                        this.RaisePropertyChanged("m_EntryID_Is_Null");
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
            public int m_PortID {
                get {
                    return this.m_PortIDField;
                }
                set {
                    if ((this.m_PortIDField.Equals(value) != true)) {
                        this.m_PortIDField = value;
                        this.RaisePropertyChanged("m_PortID");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_PortID_Is_Null {
                get {
                    return this.m_PortID_Is_NullField;
                }
                set {
                    if ((this.m_PortID_Is_NullField.Equals(value) != true)) {
                        this.m_PortID_Is_NullField = value;
                        this.RaisePropertyChanged("m_PortID_Is_Null");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public byte[] m_ValueBinary {
                get {
                    return this.m_ValueBinaryField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_ValueBinaryField, value) != true)) {
                        this.m_ValueBinaryField = value;
                        this.RaisePropertyChanged("m_ValueBinary");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ValueBinary_Is_Null {
                get {
                    return this.m_ValueBinary_Is_NullField;
                }
                set {
                    if ((this.m_ValueBinary_Is_NullField.Equals(value) != true)) {
                        this.m_ValueBinary_Is_NullField = value;
                        this.RaisePropertyChanged("m_ValueBinary_Is_Null");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ValueBit {
                get {
                    return this.m_ValueBitField;
                }
                set {
                    if ((this.m_ValueBitField.Equals(value) != true)) {
                        this.m_ValueBitField = value;
                        this.RaisePropertyChanged("m_ValueBit");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ValueBit_Is_Null {
                get {
                    return this.m_ValueBit_Is_NullField;
                }
                set {
                    if ((this.m_ValueBit_Is_NullField.Equals(value) != true)) {
                        this.m_ValueBit_Is_NullField = value;
                        this.RaisePropertyChanged("m_ValueBit_Is_Null");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public decimal m_ValueDecimal {
                get {
                    return this.m_ValueDecimalField;
                }
                set {
                    if ((this.m_ValueDecimalField.Equals(value) != true)) {
                        this.m_ValueDecimalField = value;
                        this.RaisePropertyChanged("m_ValueDecimal");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ValueDecimal_Is_Null {
                get {
                    return this.m_ValueDecimal_Is_NullField;
                }
                set {
                    if ((this.m_ValueDecimal_Is_NullField.Equals(value) != true)) {
                        this.m_ValueDecimal_Is_NullField = value;
                        this.RaisePropertyChanged("m_ValueDecimal_Is_Null");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.Guid m_ValueGuid {
                get {
                    return this.m_ValueGuidField;
                }
                set {
                    if ((this.m_ValueGuidField.Equals(value) != true)) {
                        this.m_ValueGuidField = value;
                        this.RaisePropertyChanged("m_ValueGuid");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ValueGuid_Is_Null {
                get {
                    return this.m_ValueGuid_Is_NullField;
                }
                set {
                    if ((this.m_ValueGuid_Is_NullField.Equals(value) != true)) {
                        this.m_ValueGuid_Is_NullField = value;
                        this.RaisePropertyChanged("m_ValueGuid_Is_Null");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_ValueInt {
                get {
                    return this.m_ValueIntField;
                }
                set {
                    if ((this.m_ValueIntField.Equals(value) != true)) {
                        this.m_ValueIntField = value;
                        this.RaisePropertyChanged("m_ValueInt");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ValueInt_Is_Null {
                get {
                    return this.m_ValueInt_Is_NullField;
                }
                set {
                    if ((this.m_ValueInt_Is_NullField.Equals(value) != true)) {
                        this.m_ValueInt_Is_NullField = value;
                        this.RaisePropertyChanged("m_ValueInt_Is_Null");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_ValueString {
                get {
                    return this.m_ValueStringField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_ValueStringField, value) != true)) {
                        this.m_ValueStringField = value;
                        this.RaisePropertyChanged("m_ValueString");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ValueString_Is_Null {
                get {
                    return this.m_ValueString_Is_NullField;
                }
                set {
                    if ((this.m_ValueString_Is_NullField.Equals(value) != true)) {
                        this.m_ValueString_Is_NullField = value;
                        this.RaisePropertyChanged("m_ValueString_Is_Null");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_ValueText {
                get {
                    return this.m_ValueTextField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_ValueTextField, value) != true)) {
                        this.m_ValueTextField = value;
                        this.RaisePropertyChanged("m_ValueText");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ValueText_Is_Null {
                get {
                    return this.m_ValueText_Is_NullField;
                }
                set {
                    if ((this.m_ValueText_Is_NullField.Equals(value) != true)) {
                        this.m_ValueText_Is_NullField = value;
                        this.RaisePropertyChanged("m_ValueText_Is_Null");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public short m_ValueType {
                get {
                    return this.m_ValueTypeField;
                }
                set {
                    if ((this.m_ValueTypeField.Equals(value) != true)) {
                        this.m_ValueTypeField = value;
                        this.RaisePropertyChanged("m_ValueType");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ValueType_Is_Null {
                get {
                    return this.m_ValueType_Is_NullField;
                }
                set {
                    if ((this.m_ValueType_Is_NullField.Equals(value) != true)) {
                        this.m_ValueType_Is_NullField = value;
                        this.RaisePropertyChanged("m_ValueType_Is_Null");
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
