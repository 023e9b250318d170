namespace TorveRia.WSPortManagerFacade
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "TPortNumberRangeEnum", Namespace = "http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.PortManager")]
    public partial class TPortNumberRangeEnum : TEnum
    {

        [System.Runtime.Serialization.OptionalField()]
        private TPortNumberRangeEnum.TPortNumberRangeEntry[] PortNumberRangesDeletedEntriesField;

        [System.Runtime.Serialization.OptionalField()]
        private TPortNumberRangeEnum.TPortNumberRangeEntry[] PortNumberRangesEntriesField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public TPortNumberRangeEnum.TPortNumberRangeEntry[] PortNumberRangesDeletedEntries
        {
            get
            {
                return this.PortNumberRangesDeletedEntriesField;
            }
            set
            {
                if ((object.ReferenceEquals(this.PortNumberRangesDeletedEntriesField, value) != true))
                {
                    this.PortNumberRangesDeletedEntriesField = value;
                    this.RaisePropertyChanged("PortNumberRangesDeletedEntries");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public TPortNumberRangeEnum.TPortNumberRangeEntry[] PortNumberRangesEntries
        {
            get
            {
                return this.PortNumberRangesEntriesField;
            }
            set
            {
                if ((object.ReferenceEquals(this.PortNumberRangesEntriesField, value) != true))
                {
                    this.PortNumberRangesEntriesField = value;
                    this.RaisePropertyChanged("PortNumberRangesEntries");
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name = "TPortNumberRangeEnum.TPortNumberRangeEntry", Namespace = "http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.PortManager")]
        public partial class TPortNumberRangeEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
        {

            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

            [System.Runtime.Serialization.OptionalField()]
            private string m_AreaCodeField;

            [System.Runtime.Serialization.OptionalField()]
            private bool m_AreaCode_Is_NullField;

            [System.Runtime.Serialization.OptionalField()]
            private string m_CountryCodeField;

            [System.Runtime.Serialization.OptionalField()]
            private bool m_CountryCode_Is_NullField;

            [System.Runtime.Serialization.OptionalField()]
            private System.Guid m_DataRowIdField;

            [System.Runtime.Serialization.OptionalField()]
            private string m_HeadNumberField;

            [System.Runtime.Serialization.OptionalField()]
            private bool m_HeadNumber_Is_NullField;

            [System.Runtime.Serialization.OptionalField()]
            private int m_NumberTypeField;

            [System.Runtime.Serialization.OptionalField()]
            private bool m_NumberType_Is_NullField;

            [System.Runtime.Serialization.OptionalField()]
            private int m_PortIDField;

            [System.Runtime.Serialization.OptionalField()]
            private bool m_PortID_Is_NullField;

            [System.Runtime.Serialization.OptionalField()]
            private int m_PortNumberRangeIDField;

            [System.Runtime.Serialization.OptionalField()]
            private bool m_PortNumberRangeID_Is_NullField;

            [System.Runtime.Serialization.OptionalField()]
            private string m_RealmField;

            [System.Runtime.Serialization.OptionalField()]
            private bool m_Realm_Is_NullField;

            [System.Runtime.Serialization.OptionalField()]
            private string m_TailNumberEndField;

            [System.Runtime.Serialization.OptionalField()]
            private bool m_TailNumberEnd_Is_NullField;

            [System.Runtime.Serialization.OptionalField()]
            private string m_TailNumberStartField;

            [System.Runtime.Serialization.OptionalField()]
            private bool m_TailNumberStart_Is_NullField;

            public System.Runtime.Serialization.ExtensionDataObject ExtensionData
            {
                get
                {
                    return this.extensionDataField;
                }
                set
                {
                    this.extensionDataField = value;
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_AreaCode
            {
                get
                {
                    return this.m_AreaCodeField;
                }
                set
                {
                    if ((object.ReferenceEquals(this.m_AreaCodeField, value) != true))
                    {
                        this.m_AreaCodeField = value;
                        this.RaisePropertyChanged("m_AreaCode");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_AreaCode_Is_Null
            {
                get
                {
                    return this.m_AreaCode_Is_NullField;
                }
                set
                {
                    if ((this.m_AreaCode_Is_NullField.Equals(value) != true))
                    {
                        this.m_AreaCode_Is_NullField = value;
                        this.RaisePropertyChanged("m_AreaCode_Is_Null");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_CountryCode
            {
                get
                {
                    return this.m_CountryCodeField;
                }
                set
                {
                    if ((object.ReferenceEquals(this.m_CountryCodeField, value) != true))
                    {
                        this.m_CountryCodeField = value;
                        this.RaisePropertyChanged("m_CountryCode");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CountryCode_Is_Null
            {
                get
                {
                    return this.m_CountryCode_Is_NullField;
                }
                set
                {
                    if ((this.m_CountryCode_Is_NullField.Equals(value) != true))
                    {
                        this.m_CountryCode_Is_NullField = value;
                        this.RaisePropertyChanged("m_CountryCode_Is_Null");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.Guid m_DataRowId
            {
                get
                {
                    return this.m_DataRowIdField;
                }
                set
                {
                    if ((this.m_DataRowIdField.Equals(value) != true))
                    {
                        this.m_DataRowIdField = value;
                        this.RaisePropertyChanged("m_DataRowId");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_HeadNumber
            {
                get
                {
                    return this.m_HeadNumberField;
                }
                set
                {
                    if ((object.ReferenceEquals(this.m_HeadNumberField, value) != true))
                    {
                        this.m_HeadNumberField = value;
                        this.RaisePropertyChanged("m_HeadNumber");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_HeadNumber_Is_Null
            {
                get
                {
                    return this.m_HeadNumber_Is_NullField;
                }
                set
                {
                    if ((this.m_HeadNumber_Is_NullField.Equals(value) != true))
                    {
                        this.m_HeadNumber_Is_NullField = value;
                        this.RaisePropertyChanged("m_HeadNumber_Is_Null");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_NumberType
            {
                get
                {
                    return this.m_NumberTypeField;
                }
                set
                {
                    if ((this.m_NumberTypeField.Equals(value) != true))
                    {
                        this.m_NumberTypeField = value;
                        this.RaisePropertyChanged("m_NumberType");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_NumberType_Is_Null
            {
                get
                {
                    return this.m_NumberType_Is_NullField;
                }
                set
                {
                    if ((this.m_NumberType_Is_NullField.Equals(value) != true))
                    {
                        this.m_NumberType_Is_NullField = value;
                        this.RaisePropertyChanged("m_NumberType_Is_Null");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_PortID
            {
                get
                {
                    return this.m_PortIDField;
                }
                set
                {
                    if ((this.m_PortIDField.Equals(value) != true))
                    {
                        this.m_PortIDField = value;
                        this.RaisePropertyChanged("m_PortID");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_PortID_Is_Null
            {
                get
                {
                    return this.m_PortID_Is_NullField;
                }
                set
                {
                    if ((this.m_PortID_Is_NullField.Equals(value) != true))
                    {
                        this.m_PortID_Is_NullField = value;
                        this.RaisePropertyChanged("m_PortID_Is_Null");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_PortNumberRangeID
            {
                get
                {
                    return this.m_PortNumberRangeIDField;
                }
                set
                {
                    if ((this.m_PortNumberRangeIDField.Equals(value) != true))
                    {
                        this.m_PortNumberRangeIDField = value;
                        this.RaisePropertyChanged("m_PortNumberRangeID");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_PortNumberRangeID_Is_Null
            {
                get
                {
                    return this.m_PortNumberRangeID_Is_NullField;
                }
                set
                {
                    if ((this.m_PortNumberRangeID_Is_NullField.Equals(value) != true))
                    {
                        this.m_PortNumberRangeID_Is_NullField = value;
                        this.RaisePropertyChanged("m_PortNumberRangeID_Is_Null");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_Realm
            {
                get
                {
                    return this.m_RealmField;
                }
                set
                {
                    if ((object.ReferenceEquals(this.m_RealmField, value) != true))
                    {
                        this.m_RealmField = value;
                        this.RaisePropertyChanged("m_Realm");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Realm_Is_Null
            {
                get
                {
                    return this.m_Realm_Is_NullField;
                }
                set
                {
                    if ((this.m_Realm_Is_NullField.Equals(value) != true))
                    {
                        this.m_Realm_Is_NullField = value;
                        this.RaisePropertyChanged("m_Realm_Is_Null");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_TailNumberEnd
            {
                get
                {
                    return this.m_TailNumberEndField;
                }
                set
                {
                    if ((object.ReferenceEquals(this.m_TailNumberEndField, value) != true))
                    {
                        this.m_TailNumberEndField = value;
                        this.RaisePropertyChanged("m_TailNumberEnd");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_TailNumberEnd_Is_Null
            {
                get
                {
                    return this.m_TailNumberEnd_Is_NullField;
                }
                set
                {
                    if ((this.m_TailNumberEnd_Is_NullField.Equals(value) != true))
                    {
                        this.m_TailNumberEnd_Is_NullField = value;
                        this.RaisePropertyChanged("m_TailNumberEnd_Is_Null");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_TailNumberStart
            {
                get
                {
                    return this.m_TailNumberStartField;
                }
                set
                {
                    if ((object.ReferenceEquals(this.m_TailNumberStartField, value) != true))
                    {
                        this.m_TailNumberStartField = value;
                        this.RaisePropertyChanged("m_TailNumberStart");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_TailNumberStart_Is_Null
            {
                get
                {
                    return this.m_TailNumberStart_Is_NullField;
                }
                set
                {
                    if ((this.m_TailNumberStart_Is_NullField.Equals(value) != true))
                    {
                        this.m_TailNumberStart_Is_NullField = value;
                        this.RaisePropertyChanged("m_TailNumberStart_Is_Null");
                    }
                }
            }

            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

            protected void RaisePropertyChanged(string propertyName)
            {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
                if ((propertyChanged != null))
                {
                    propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "TPortParameterEnum", Namespace = "http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.PortManager")]
    public partial class TPortParameterEnum : TEnum
    {

        [System.Runtime.Serialization.OptionalField()]
        private TPortParameterEnum.TPortParameterEntry[] PortParametersDeletedEntriesField;

        [System.Runtime.Serialization.OptionalField()]
        private TPortParameterEnum.TPortParameterEntry[] PortParametersEntriesField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public TPortParameterEnum.TPortParameterEntry[] PortParametersDeletedEntries
        {
            get
            {
                return this.PortParametersDeletedEntriesField;
            }
            set
            {
                if ((object.ReferenceEquals(this.PortParametersDeletedEntriesField, value) != true))
                {
                    this.PortParametersDeletedEntriesField = value;
                    this.RaisePropertyChanged("PortParametersDeletedEntries");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public TPortParameterEnum.TPortParameterEntry[] PortParametersEntries
        {
            get
            {
                return this.PortParametersEntriesField;
            }
            set
            {
                if ((object.ReferenceEquals(this.PortParametersEntriesField, value) != true))
                {
                    this.PortParametersEntriesField = value;
                    this.RaisePropertyChanged("PortParametersEntries");
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name = "TPortParameterEnum.TPortParameterEntry", Namespace = "http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.PortManager")]
        public partial class TPortParameterEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
        {

            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

            [System.Runtime.Serialization.OptionalField()]
            private System.Guid m_DataRowIdField;

            [System.Runtime.Serialization.OptionalField()]
            private int m_EntryIDField;

            [System.Runtime.Serialization.OptionalField()]
            private bool m_EntryID_Is_NullField;

            [System.Runtime.Serialization.OptionalField()]
            private string m_NameField;

            [System.Runtime.Serialization.OptionalField()]
            private bool m_Name_Is_NullField;

            [System.Runtime.Serialization.OptionalField()]
            private int m_PortIDField;

            [System.Runtime.Serialization.OptionalField()]
            private bool m_PortID_Is_NullField;

            [System.Runtime.Serialization.OptionalField()]
            private byte[] m_ValueBinaryField;

            [System.Runtime.Serialization.OptionalField()]
            private bool m_ValueBinary_Is_NullField;

            [System.Runtime.Serialization.OptionalField()]
            private bool m_ValueBitField;

            [System.Runtime.Serialization.OptionalField()]
            private bool m_ValueBit_Is_NullField;

            [System.Runtime.Serialization.OptionalField()]
            private decimal m_ValueDecimalField;

            [System.Runtime.Serialization.OptionalField()]
            private bool m_ValueDecimal_Is_NullField;

            [System.Runtime.Serialization.OptionalField()]
            private System.Guid m_ValueGuidField;

            [System.Runtime.Serialization.OptionalField()]
            private bool m_ValueGuid_Is_NullField;

            [System.Runtime.Serialization.OptionalField()]
            private int m_ValueIntField;

            [System.Runtime.Serialization.OptionalField()]
            private bool m_ValueInt_Is_NullField;

            [System.Runtime.Serialization.OptionalField()]
            private string m_ValueStringField;

            [System.Runtime.Serialization.OptionalField()]
            private bool m_ValueString_Is_NullField;

            [System.Runtime.Serialization.OptionalField()]
            private string m_ValueTextField;

            [System.Runtime.Serialization.OptionalField()]
            private bool m_ValueText_Is_NullField;

            [System.Runtime.Serialization.OptionalField()]
            private short m_ValueTypeField;

            [System.Runtime.Serialization.OptionalField()]
            private bool m_ValueType_Is_NullField;

            public System.Runtime.Serialization.ExtensionDataObject ExtensionData
            {
                get
                {
                    return this.extensionDataField;
                }
                set
                {
                    this.extensionDataField = value;
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.Guid m_DataRowId
            {
                get
                {
                    return this.m_DataRowIdField;
                }
                set
                {
                    if ((this.m_DataRowIdField.Equals(value) != true))
                    {
                        this.m_DataRowIdField = value;
                        this.RaisePropertyChanged("m_DataRowId");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_EntryID
            {
                get
                {
                    return this.m_EntryIDField;
                }
                set
                {
                    if ((this.m_EntryIDField.Equals(value) != true))
                    {
                        this.m_EntryIDField = value;
                        this.RaisePropertyChanged("m_EntryID");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_EntryID_Is_Null
            {
                get
                {
                    return this.m_EntryID_Is_NullField;
                }
                set
                {
                    if ((this.m_EntryID_Is_NullField.Equals(value) != true))
                    {
                        this.m_EntryID_Is_NullField = value;
                        this.RaisePropertyChanged("m_EntryID_Is_Null");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_Name
            {
                get
                {
                    return this.m_NameField;
                }
                set
                {
                    if ((object.ReferenceEquals(this.m_NameField, value) != true))
                    {
                        this.m_NameField = value;
                        this.RaisePropertyChanged("m_Name");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Name_Is_Null
            {
                get
                {
                    return this.m_Name_Is_NullField;
                }
                set
                {
                    if ((this.m_Name_Is_NullField.Equals(value) != true))
                    {
                        this.m_Name_Is_NullField = value;
                        this.RaisePropertyChanged("m_Name_Is_Null");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_PortID
            {
                get
                {
                    return this.m_PortIDField;
                }
                set
                {
                    if ((this.m_PortIDField.Equals(value) != true))
                    {
                        this.m_PortIDField = value;
                        this.RaisePropertyChanged("m_PortID");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_PortID_Is_Null
            {
                get
                {
                    return this.m_PortID_Is_NullField;
                }
                set
                {
                    if ((this.m_PortID_Is_NullField.Equals(value) != true))
                    {
                        this.m_PortID_Is_NullField = value;
                        this.RaisePropertyChanged("m_PortID_Is_Null");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public byte[] m_ValueBinary
            {
                get
                {
                    return this.m_ValueBinaryField;
                }
                set
                {
                    if ((object.ReferenceEquals(this.m_ValueBinaryField, value) != true))
                    {
                        this.m_ValueBinaryField = value;
                        this.RaisePropertyChanged("m_ValueBinary");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ValueBinary_Is_Null
            {
                get
                {
                    return this.m_ValueBinary_Is_NullField;
                }
                set
                {
                    if ((this.m_ValueBinary_Is_NullField.Equals(value) != true))
                    {
                        this.m_ValueBinary_Is_NullField = value;
                        this.RaisePropertyChanged("m_ValueBinary_Is_Null");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ValueBit
            {
                get
                {
                    return this.m_ValueBitField;
                }
                set
                {
                    if ((this.m_ValueBitField.Equals(value) != true))
                    {
                        this.m_ValueBitField = value;
                        this.RaisePropertyChanged("m_ValueBit");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ValueBit_Is_Null
            {
                get
                {
                    return this.m_ValueBit_Is_NullField;
                }
                set
                {
                    if ((this.m_ValueBit_Is_NullField.Equals(value) != true))
                    {
                        this.m_ValueBit_Is_NullField = value;
                        this.RaisePropertyChanged("m_ValueBit_Is_Null");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public decimal m_ValueDecimal
            {
                get
                {
                    return this.m_ValueDecimalField;
                }
                set
                {
                    if ((this.m_ValueDecimalField.Equals(value) != true))
                    {
                        this.m_ValueDecimalField = value;
                        this.RaisePropertyChanged("m_ValueDecimal");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ValueDecimal_Is_Null
            {
                get
                {
                    return this.m_ValueDecimal_Is_NullField;
                }
                set
                {
                    if ((this.m_ValueDecimal_Is_NullField.Equals(value) != true))
                    {
                        this.m_ValueDecimal_Is_NullField = value;
                        this.RaisePropertyChanged("m_ValueDecimal_Is_Null");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.Guid m_ValueGuid
            {
                get
                {
                    return this.m_ValueGuidField;
                }
                set
                {
                    if ((this.m_ValueGuidField.Equals(value) != true))
                    {
                        this.m_ValueGuidField = value;
                        this.RaisePropertyChanged("m_ValueGuid");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ValueGuid_Is_Null
            {
                get
                {
                    return this.m_ValueGuid_Is_NullField;
                }
                set
                {
                    if ((this.m_ValueGuid_Is_NullField.Equals(value) != true))
                    {
                        this.m_ValueGuid_Is_NullField = value;
                        this.RaisePropertyChanged("m_ValueGuid_Is_Null");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_ValueInt
            {
                get
                {
                    return this.m_ValueIntField;
                }
                set
                {
                    if ((this.m_ValueIntField.Equals(value) != true))
                    {
                        this.m_ValueIntField = value;
                        this.RaisePropertyChanged("m_ValueInt");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ValueInt_Is_Null
            {
                get
                {
                    return this.m_ValueInt_Is_NullField;
                }
                set
                {
                    if ((this.m_ValueInt_Is_NullField.Equals(value) != true))
                    {
                        this.m_ValueInt_Is_NullField = value;
                        this.RaisePropertyChanged("m_ValueInt_Is_Null");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_ValueString
            {
                get
                {
                    return this.m_ValueStringField;
                }
                set
                {
                    if ((object.ReferenceEquals(this.m_ValueStringField, value) != true))
                    {
                        this.m_ValueStringField = value;
                        this.RaisePropertyChanged("m_ValueString");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ValueString_Is_Null
            {
                get
                {
                    return this.m_ValueString_Is_NullField;
                }
                set
                {
                    if ((this.m_ValueString_Is_NullField.Equals(value) != true))
                    {
                        this.m_ValueString_Is_NullField = value;
                        this.RaisePropertyChanged("m_ValueString_Is_Null");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_ValueText
            {
                get
                {
                    return this.m_ValueTextField;
                }
                set
                {
                    if ((object.ReferenceEquals(this.m_ValueTextField, value) != true))
                    {
                        this.m_ValueTextField = value;
                        this.RaisePropertyChanged("m_ValueText");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ValueText_Is_Null
            {
                get
                {
                    return this.m_ValueText_Is_NullField;
                }
                set
                {
                    if ((this.m_ValueText_Is_NullField.Equals(value) != true))
                    {
                        this.m_ValueText_Is_NullField = value;
                        this.RaisePropertyChanged("m_ValueText_Is_Null");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public short m_ValueType
            {
                get
                {
                    return this.m_ValueTypeField;
                }
                set
                {
                    if ((this.m_ValueTypeField.Equals(value) != true))
                    {
                        this.m_ValueTypeField = value;
                        this.RaisePropertyChanged("m_ValueType");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ValueType_Is_Null
            {
                get
                {
                    return this.m_ValueType_Is_NullField;
                }
                set
                {
                    if ((this.m_ValueType_Is_NullField.Equals(value) != true))
                    {
                        this.m_ValueType_Is_NullField = value;
                        this.RaisePropertyChanged("m_ValueType_Is_Null");
                    }
                }
            }

            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

            protected void RaisePropertyChanged(string propertyName)
            {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
                if ((propertyChanged != null))
                {
                    propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
        }
    }
}
