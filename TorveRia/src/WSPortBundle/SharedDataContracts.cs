// Data contracts that the generated code of this service names and that were generated
// only beside another service; the wire contract is the same.
using System.Runtime.Serialization;
namespace TorveRia.WSPortBundle {

    // As in TorveRia.WSIppbxServerFacade.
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

    // As in TorveRia.WSConfigManager.
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TOrderBy", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport")]
    public class TOrderBy : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ascendingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string columnNameField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ascending {
            get {
                return this.ascendingField;
            }
            set {
                if ((this.ascendingField.Equals(value) != true)) {
                    this.ascendingField = value;
                    this.RaisePropertyChanged("ascending");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string columnName {
            get {
                return this.columnNameField;
            }
            set {
                if ((object.ReferenceEquals(this.columnNameField, value) != true)) {
                    this.columnNameField = value;
                    this.RaisePropertyChanged("columnName");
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

    // As in TorveRia.WSIppbxServerFacade.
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

    // As in TorveRia.WSIppbxServerFacade.
    public class TPortBundleParameterEnum : TEnum
    {
        [OptionalField]
        private TPortBundleParameterEntry[] PortBundleParametersDeletedEntriesField;
        [OptionalField]
        private TPortBundleParameterEntry[] PortBundleParametersEntriesField;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TPortBundleParameterEntry[] PortBundleParametersDeletedEntries
        {
            get
            {
                return this.PortBundleParametersDeletedEntriesField;
            }
            set
            {
                if ((object.ReferenceEquals(this.PortBundleParametersDeletedEntriesField, value) != true))
                {
                    this.PortBundleParametersDeletedEntriesField = value;
                    this.RaisePropertyChanged("PortBundleParametersDeletedEntries");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public TPortBundleParameterEntry[] PortBundleParametersEntries
        {
            get
            {
                return this.PortBundleParametersEntriesField;
            }
            set
            {
                if ((object.ReferenceEquals(this.PortBundleParametersEntriesField, value) != true))
                {
                    this.PortBundleParametersEntriesField = value;
                    this.RaisePropertyChanged("PortBundleParametersEntries");
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name="TPortBundleParameterEnum.TPortBundleParameterEntry", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.IppbxS" +
            "erver")]
        public class TPortBundleParameterEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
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
            private string m_NameField;
            
            [OptionalField]
            private bool m_Name_Is_NullField;
            
            [OptionalField]
            private int m_PortBundleIDField;
            
            [OptionalField]
            private bool m_PortBundleID_Is_NullField;
            
            [OptionalField]
            private byte[] m_ValueBinaryField;
            
            [OptionalField]
            private bool m_ValueBinary_Is_NullField;
            
            [OptionalField]
            private bool m_ValueBitField;
            
            [OptionalField]
            private bool m_ValueBit_Is_NullField;
            
            [OptionalField]
            private decimal m_ValueDecimalField;
            
            [OptionalField]
            private bool m_ValueDecimal_Is_NullField;
            
            [OptionalField]
            private System.Guid m_ValueGuidField;
            
            [OptionalField]
            private bool m_ValueGuid_Is_NullField;
            
            [OptionalField]
            private int m_ValueIntField;
            
            [OptionalField]
            private bool m_ValueInt_Is_NullField;
            
            [OptionalField]
            private string m_ValueStringField;
            
            [OptionalField]
            private bool m_ValueString_Is_NullField;
            
            [OptionalField]
            private string m_ValueTextField;
            
            [OptionalField]
            private bool m_ValueText_Is_NullField;
            
            [OptionalField]
            private short m_ValueTypeField;
            
            [OptionalField]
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

    // As in TorveRia.WSIppbxServerFacade.
    public class TProviderProfileEnum : TorveRia.WSIppbxServerFacade.TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TorveRia.WSPortBundle.TProviderProfileEnum.TProviderProfileEntry[] ProviderProfilesDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TorveRia.WSPortBundle.TProviderProfileEnum.TProviderProfileEntry[] ProviderProfilesEntriesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TorveRia.WSPortBundle.TProviderProfileEnum.TProviderProfileEntry[] ProviderProfilesDeletedEntries {
            get {
                return this.ProviderProfilesDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.ProviderProfilesDeletedEntriesField, value) != true)) {
                    this.ProviderProfilesDeletedEntriesField = value;
                    this.RaisePropertyChanged("ProviderProfilesDeletedEntries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TorveRia.WSPortBundle.TProviderProfileEnum.TProviderProfileEntry[] ProviderProfilesEntries {
            get {
                return this.ProviderProfilesEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.ProviderProfilesEntriesField, value) != true)) {
                    this.ProviderProfilesEntriesField = value;
                    this.RaisePropertyChanged("ProviderProfilesEntries");
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name="TProviderProfileEnum.TProviderProfileEntry", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.Ippb" +
            "xServer")]
        public class TProviderProfileEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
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
            private int m_PortBundleTypeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_PortBundleType_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_ProfileTypeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ProfileType_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_ProviderIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ProviderID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_ProviderNameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ProviderName_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_ProviderProfileIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ProviderProfileID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RemovedField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Removed_Is_NullField;
            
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_PortBundleType {
                get {
                    return this.m_PortBundleTypeField;
                }
                set {
                    if ((this.m_PortBundleTypeField.Equals(value) != true)) {
                        this.m_PortBundleTypeField = value;
                        this.RaisePropertyChanged("m_PortBundleType");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_PortBundleType_Is_Null {
                get {
                    return this.m_PortBundleType_Is_NullField;
                }
                set {
                    if ((this.m_PortBundleType_Is_NullField.Equals(value) != true)) {
                        this.m_PortBundleType_Is_NullField = value;
                        this.RaisePropertyChanged("m_PortBundleType_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_ProfileType {
                get {
                    return this.m_ProfileTypeField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_ProfileTypeField, value) != true)) {
                        this.m_ProfileTypeField = value;
                        this.RaisePropertyChanged("m_ProfileType");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ProfileType_Is_Null {
                get {
                    return this.m_ProfileType_Is_NullField;
                }
                set {
                    if ((this.m_ProfileType_Is_NullField.Equals(value) != true)) {
                        this.m_ProfileType_Is_NullField = value;
                        this.RaisePropertyChanged("m_ProfileType_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_ProviderID {
                get {
                    return this.m_ProviderIDField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_ProviderIDField, value) != true)) {
                        this.m_ProviderIDField = value;
                        this.RaisePropertyChanged("m_ProviderID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ProviderID_Is_Null {
                get {
                    return this.m_ProviderID_Is_NullField;
                }
                set {
                    if ((this.m_ProviderID_Is_NullField.Equals(value) != true)) {
                        this.m_ProviderID_Is_NullField = value;
                        this.RaisePropertyChanged("m_ProviderID_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_ProviderName {
                get {
                    return this.m_ProviderNameField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_ProviderNameField, value) != true)) {
                        this.m_ProviderNameField = value;
                        this.RaisePropertyChanged("m_ProviderName");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ProviderName_Is_Null {
                get {
                    return this.m_ProviderName_Is_NullField;
                }
                set {
                    if ((this.m_ProviderName_Is_NullField.Equals(value) != true)) {
                        this.m_ProviderName_Is_NullField = value;
                        this.RaisePropertyChanged("m_ProviderName_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_ProviderProfileID {
                get {
                    return this.m_ProviderProfileIDField;
                }
                set {
                    if ((this.m_ProviderProfileIDField.Equals(value) != true)) {
                        this.m_ProviderProfileIDField = value;
                        this.RaisePropertyChanged("m_ProviderProfileID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ProviderProfileID_Is_Null {
                get {
                    return this.m_ProviderProfileID_Is_NullField;
                }
                set {
                    if ((this.m_ProviderProfileID_Is_NullField.Equals(value) != true)) {
                        this.m_ProviderProfileID_Is_NullField = value;
                        this.RaisePropertyChanged("m_ProviderProfileID_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Removed {
                get {
                    return this.m_RemovedField;
                }
                set {
                    if ((this.m_RemovedField.Equals(value) != true)) {
                        this.m_RemovedField = value;
                        this.RaisePropertyChanged("m_Removed");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Removed_Is_Null {
                get {
                    return this.m_Removed_Is_NullField;
                }
                set {
                    if ((this.m_Removed_Is_NullField.Equals(value) != true)) {
                        this.m_Removed_Is_NullField = value;
                        this.RaisePropertyChanged("m_Removed_Is_Null");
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

    // As in TorveRia.WSFaxJob.
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TValueList", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport")]
    public class TValueList : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TValueEntry[] valueListField;

        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TValueEntry[] valueList {
            get {
                return this.valueListField;
            }
            set {
                if ((object.ReferenceEquals(this.valueListField, value) != true)) {
                    this.valueListField = value;
                    this.RaisePropertyChanged("valueList");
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

    // As in TorveRia.WSConfigManager.
    // As in TorveRia.WSFaxJob.
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TValueEntry", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport")]
    public class TValueEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SiteIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TextField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ValueField;

        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptionField, value) != true)) {
                    this.DescriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SiteID {
            get {
                return this.SiteIDField;
            }
            set {
                if ((this.SiteIDField.Equals(value) != true)) {
                    this.SiteIDField = value;
                    this.RaisePropertyChanged("SiteID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Text {
            get {
                return this.TextField;
            }
            set {
                if ((object.ReferenceEquals(this.TextField, value) != true)) {
                    this.TextField = value;
                    this.RaisePropertyChanged("Text");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Value {
            get {
                return this.ValueField;
            }
            set {
                if ((this.ValueField.Equals(value) != true)) {
                    this.ValueField = value;
                    this.RaisePropertyChanged("Value");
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
