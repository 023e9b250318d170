using System.Runtime.Serialization;

namespace TorveRia.WSIppbxServerFacade
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TPortBundleLineOutNumReplEnum", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.IppbxS" +
        "erver")]
    public class TPortBundleLineOutNumReplEnum : TEnum
    {
        [OptionalField]
        private TPortBundleLineOutNumReplEntry[] PortBundleLineOutNumReplsDeletedEntriesField;
        [OptionalField]
        private TPortBundleLineOutNumReplEntry[] PortBundleLineOutNumReplsEntriesField;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TPortBundleLineOutNumReplEntry[] PortBundleLineOutNumReplsDeletedEntries
        {
            get
            {
                return this.PortBundleLineOutNumReplsDeletedEntriesField;
            }
            set
            {
                if ((object.ReferenceEquals(this.PortBundleLineOutNumReplsDeletedEntriesField, value) != true))
                {
                    this.PortBundleLineOutNumReplsDeletedEntriesField = value;
                    this.RaisePropertyChanged("PortBundleLineOutNumReplsDeletedEntries");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public TPortBundleLineOutNumReplEntry[] PortBundleLineOutNumReplsEntries
        {
            get
            {
                return this.PortBundleLineOutNumReplsEntriesField;
            }
            set
            {
                if ((object.ReferenceEquals(this.PortBundleLineOutNumReplsEntriesField, value) != true))
                {
                    this.PortBundleLineOutNumReplsEntriesField = value;
                    this.RaisePropertyChanged("PortBundleLineOutNumReplsEntries");
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name="TPortBundleLineOutNumReplEnum.TPortBundleLineOutNumReplEntry", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.IppbxS" +
            "erver")]
        public class TPortBundleLineOutNumReplEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
        {
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [OptionalField]
            private System.Guid m_DataRowIdField;
            
            [OptionalField]
            private int m_EntryIDField;
            
            [OptionalField]
            private bool m_EntryID_Is_NullField;
            
            [OptionalField]
            private string m_NumberField;
            
            [OptionalField]
            private bool m_Number_Is_NullField;
            
            [OptionalField]
            private short m_PartyTypeField;
            
            [OptionalField]
            private bool m_PartyType_Is_NullField;
            
            [OptionalField]
            private int m_PortBundleIDField;
            
            [OptionalField]
            private bool m_PortBundleID_Is_NullField;
            
            [OptionalField]
            private string m_ReplacementField;
            
            [OptionalField]
            private short m_ReplacementTypeField;
            
            [OptionalField]
            private bool m_ReplacementType_Is_NullField;
            
            [OptionalField]
            private bool m_Replacement_Is_NullField;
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
            public string m_Number
            {
                get
                {
                    return this.m_NumberField;
                }
                set
                {
                    if ((object.ReferenceEquals(this.m_NumberField, value) != true))
                    {
                        this.m_NumberField = value;
                        this.RaisePropertyChanged("m_Number");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Number_Is_Null
            {
                get
                {
                    return this.m_Number_Is_NullField;
                }
                set
                {
                    if ((this.m_Number_Is_NullField.Equals(value) != true))
                    {
                        this.m_Number_Is_NullField = value;
                        this.RaisePropertyChanged("m_Number_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public short m_PartyType
            {
                get
                {
                    return this.m_PartyTypeField;
                }
                set
                {
                    if ((this.m_PartyTypeField.Equals(value) != true))
                    {
                        this.m_PartyTypeField = value;
                        this.RaisePropertyChanged("m_PartyType");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_PartyType_Is_Null
            {
                get
                {
                    return this.m_PartyType_Is_NullField;
                }
                set
                {
                    if ((this.m_PartyType_Is_NullField.Equals(value) != true))
                    {
                        this.m_PartyType_Is_NullField = value;
                        this.RaisePropertyChanged("m_PartyType_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_PortBundleID
            {
                get
                {
                    return this.m_PortBundleIDField;
                }
                set
                {
                    if ((this.m_PortBundleIDField.Equals(value) != true))
                    {
                        this.m_PortBundleIDField = value;
                        this.RaisePropertyChanged("m_PortBundleID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_PortBundleID_Is_Null
            {
                get
                {
                    return this.m_PortBundleID_Is_NullField;
                }
                set
                {
                    if ((this.m_PortBundleID_Is_NullField.Equals(value) != true))
                    {
                        this.m_PortBundleID_Is_NullField = value;
                        this.RaisePropertyChanged("m_PortBundleID_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_Replacement
            {
                get
                {
                    return this.m_ReplacementField;
                }
                set
                {
                    if ((object.ReferenceEquals(this.m_ReplacementField, value) != true))
                    {
                        this.m_ReplacementField = value;
                        this.RaisePropertyChanged("m_Replacement");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public short m_ReplacementType
            {
                get
                {
                    return this.m_ReplacementTypeField;
                }
                set
                {
                    if ((this.m_ReplacementTypeField.Equals(value) != true))
                    {
                        this.m_ReplacementTypeField = value;
                        this.RaisePropertyChanged("m_ReplacementType");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ReplacementType_Is_Null
            {
                get
                {
                    return this.m_ReplacementType_Is_NullField;
                }
                set
                {
                    if ((this.m_ReplacementType_Is_NullField.Equals(value) != true))
                    {
                        this.m_ReplacementType_Is_NullField = value;
                        this.RaisePropertyChanged("m_ReplacementType_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Replacement_Is_Null
            {
                get
                {
                    return this.m_Replacement_Is_NullField;
                }
                set
                {
                    if ((this.m_Replacement_Is_NullField.Equals(value) != true))
                    {
                        this.m_Replacement_Is_NullField = value;
                        this.RaisePropertyChanged("m_Replacement_Is_Null");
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
