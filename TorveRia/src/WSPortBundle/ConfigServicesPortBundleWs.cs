namespace TorveRia.WSPortBundle {
    [System.Runtime.Serialization.DataContractAttribute(Name="TPortParameterEnum", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.PortBundle")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class TPortParameterEnum : TEnum {
        
        [System.Runtime.Serialization.OptionalField()]
        private TPortParameterEnum.TPortParameterEntry[] PortParametersDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalField()]
        private TPortParameterEnum.TPortParameterEntry[] PortParametersEntriesField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public TPortParameterEnum.TPortParameterEntry[] PortParametersDeletedEntries {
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
        public TPortParameterEnum.TPortParameterEntry[] PortParametersEntries {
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
        
        [System.Runtime.Serialization.DataContractAttribute(Name="TPortParameterEnum.TPortParameterEntry", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.PortBundle")]

        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        public partial class TPortParameterEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            [System.NonSerialized()]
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


namespace TorveRia.WSPortBundle {
    [System.Runtime.Serialization.DataContractAttribute(Name="TPublishedItemEnum", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.PortBundle")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class TPublishedItemEnum : TEnum {
        
        [System.Runtime.Serialization.OptionalField()]
        private TPublishedItemEnum.TPublishedItemEntry[] PublishedItemsDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalField()]
        private TPublishedItemEnum.TPublishedItemEntry[] PublishedItemsEntriesField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public TPublishedItemEnum.TPublishedItemEntry[] PublishedItemsDeletedEntries {
            get {
                return this.PublishedItemsDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.PublishedItemsDeletedEntriesField, value) != true)) {
                    this.PublishedItemsDeletedEntriesField = value;
                    this.RaisePropertyChanged("PublishedItemsDeletedEntries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TPublishedItemEnum.TPublishedItemEntry[] PublishedItemsEntries {
            get {
                return this.PublishedItemsEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.PublishedItemsEntriesField, value) != true)) {
                    this.PublishedItemsEntriesField = value;
                    this.RaisePropertyChanged("PublishedItemsEntries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataContractAttribute(Name="TPublishedItemEnum.TPublishedItemEntry", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.PortBundle")]

        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        public partial class TPublishedItemEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            [System.NonSerialized()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            [System.Runtime.Serialization.OptionalField()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalField()]
            private int m_ItemIDField;
            
            [System.Runtime.Serialization.OptionalField()]
            private bool m_ItemID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalField()]
            private short m_ItemTypeField;
            
            [System.Runtime.Serialization.OptionalField()]
            private bool m_ItemType_Is_NullField;
            
            [System.Runtime.Serialization.OptionalField()]
            private int m_PortIDField;
            
            [System.Runtime.Serialization.OptionalField()]
            private bool m_PortID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalField()]
            private int m_PublishedItemIDField;
            
            [System.Runtime.Serialization.OptionalField()]
            private bool m_PublishedItemID_Is_NullField;
            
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
            public int m_ItemID {
                get {
                    return this.m_ItemIDField;
                }
                set {
                    if ((this.m_ItemIDField.Equals(value) != true)) {
                        this.m_ItemIDField = value;
                        this.RaisePropertyChanged("m_ItemID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ItemID_Is_Null {
                get {
                    return this.m_ItemID_Is_NullField;
                }
                set {
                    if ((this.m_ItemID_Is_NullField.Equals(value) != true)) {
                        this.m_ItemID_Is_NullField = value;
                        this.RaisePropertyChanged("m_ItemID_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public short m_ItemType {
                get {
                    return this.m_ItemTypeField;
                }
                set {
                    if ((this.m_ItemTypeField.Equals(value) != true)) {
                        this.m_ItemTypeField = value;
                        this.RaisePropertyChanged("m_ItemType");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ItemType_Is_Null {
                get {
                    return this.m_ItemType_Is_NullField;
                }
                set {
                    if ((this.m_ItemType_Is_NullField.Equals(value) != true)) {
                        this.m_ItemType_Is_NullField = value;
                        this.RaisePropertyChanged("m_ItemType_Is_Null");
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
            public int m_PublishedItemID {
                get {
                    return this.m_PublishedItemIDField;
                }
                set {
                    if ((this.m_PublishedItemIDField.Equals(value) != true)) {
                        this.m_PublishedItemIDField = value;
                        this.RaisePropertyChanged("m_PublishedItemID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_PublishedItemID_Is_Null {
                get {
                    return this.m_PublishedItemID_Is_NullField;
                }
                set {
                    if ((this.m_PublishedItemID_Is_NullField.Equals(value) != true)) {
                        this.m_PublishedItemID_Is_NullField = value;
                        this.RaisePropertyChanged("m_PublishedItemID_Is_Null");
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


namespace TorveRia.WSPortBundle {
    [System.Runtime.Serialization.DataContractAttribute(Name="TTimeSliceEnum", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.PortBundle")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class TTimeSliceEnum : TEnum {
        
        [System.Runtime.Serialization.OptionalField()]
        private TTimeSliceEnum.TTimeSliceEntry[] TimeSlicesDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalField()]
        private TTimeSliceEnum.TTimeSliceEntry[] TimeSlicesEntriesField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public TTimeSliceEnum.TTimeSliceEntry[] TimeSlicesDeletedEntries {
            get {
                return this.TimeSlicesDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.TimeSlicesDeletedEntriesField, value) != true)) {
                    this.TimeSlicesDeletedEntriesField = value;
                    this.RaisePropertyChanged("TimeSlicesDeletedEntries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TTimeSliceEnum.TTimeSliceEntry[] TimeSlicesEntries {
            get {
                return this.TimeSlicesEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.TimeSlicesEntriesField, value) != true)) {
                    this.TimeSlicesEntriesField = value;
                    this.RaisePropertyChanged("TimeSlicesEntries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataContractAttribute(Name="TTimeSliceEnum.TTimeSliceEntry", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.PortBundle")]

        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        public partial class TTimeSliceEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            [System.NonSerialized()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            [System.Runtime.Serialization.OptionalField()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalField()]
            private byte m_DayOfWeekField;
            
            [System.Runtime.Serialization.OptionalField()]
            private bool m_DayOfWeek_Is_NullField;
            
            [System.Runtime.Serialization.OptionalField()]
            private short m_EndMinOfDayField;
            
            [System.Runtime.Serialization.OptionalField()]
            private bool m_EndMinOfDay_Is_NullField;
            
            [System.Runtime.Serialization.OptionalField()]
            private int m_EntryIDField;
            
            [System.Runtime.Serialization.OptionalField()]
            private bool m_EntryID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalField()]
            private int m_RoutedNumbersEntryIDField;
            
            [System.Runtime.Serialization.OptionalField()]
            private bool m_RoutedNumbersEntryID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalField()]
            private short m_StartMinOfDayField;
            
            [System.Runtime.Serialization.OptionalField()]
            private bool m_StartMinOfDay_Is_NullField;
            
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
            public byte m_DayOfWeek {
                get {
                    return this.m_DayOfWeekField;
                }
                set {
                    if ((this.m_DayOfWeekField.Equals(value) != true)) {
                        this.m_DayOfWeekField = value;
                        this.RaisePropertyChanged("m_DayOfWeek");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_DayOfWeek_Is_Null {
                get {
                    return this.m_DayOfWeek_Is_NullField;
                }
                set {
                    if ((this.m_DayOfWeek_Is_NullField.Equals(value) != true)) {
                        this.m_DayOfWeek_Is_NullField = value;
                        this.RaisePropertyChanged("m_DayOfWeek_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public short m_EndMinOfDay {
                get {
                    return this.m_EndMinOfDayField;
                }
                set {
                    if ((this.m_EndMinOfDayField.Equals(value) != true)) {
                        this.m_EndMinOfDayField = value;
                        this.RaisePropertyChanged("m_EndMinOfDay");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_EndMinOfDay_Is_Null {
                get {
                    return this.m_EndMinOfDay_Is_NullField;
                }
                set {
                    if ((this.m_EndMinOfDay_Is_NullField.Equals(value) != true)) {
                        this.m_EndMinOfDay_Is_NullField = value;
                        this.RaisePropertyChanged("m_EndMinOfDay_Is_Null");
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
            public int m_RoutedNumbersEntryID {
                get {
                    return this.m_RoutedNumbersEntryIDField;
                }
                set {
                    if ((this.m_RoutedNumbersEntryIDField.Equals(value) != true)) {
                        this.m_RoutedNumbersEntryIDField = value;
                        this.RaisePropertyChanged("m_RoutedNumbersEntryID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_RoutedNumbersEntryID_Is_Null {
                get {
                    return this.m_RoutedNumbersEntryID_Is_NullField;
                }
                set {
                    if ((this.m_RoutedNumbersEntryID_Is_NullField.Equals(value) != true)) {
                        this.m_RoutedNumbersEntryID_Is_NullField = value;
                        this.RaisePropertyChanged("m_RoutedNumbersEntryID_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public short m_StartMinOfDay {
                get {
                    return this.m_StartMinOfDayField;
                }
                set {
                    if ((this.m_StartMinOfDayField.Equals(value) != true)) {
                        this.m_StartMinOfDayField = value;
                        this.RaisePropertyChanged("m_StartMinOfDay");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_StartMinOfDay_Is_Null {
                get {
                    return this.m_StartMinOfDay_Is_NullField;
                }
                set {
                    if ((this.m_StartMinOfDay_Is_NullField.Equals(value) != true)) {
                        this.m_StartMinOfDay_Is_NullField = value;
                        this.RaisePropertyChanged("m_StartMinOfDay_Is_Null");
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
