// Data contracts that the generated code of this service names and that were generated
// only beside another service; the wire contract is the same.
using System.Runtime.Serialization;
namespace TorveRia.WSPublicNumber {

    // As in TorveRia.WSAccessProfile.
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.oblero.de")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.oblero.de", IsNullable=false)]
    public partial class IpPbxSoapHeader : System.Web.Services.Protocols.SoapHeader {
        
        private string selectedIpPbxUserNameField;
        
        private string clientVersionField;
        
        private string[] plainTokenField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        public string SelectedIpPbxUserName {
            get {
                return this.selectedIpPbxUserNameField;
            }
            set {
                this.selectedIpPbxUserNameField = value;
            }
        }
        
        public string ClientVersion {
            get {
                return this.clientVersionField;
            }
            set {
                this.clientVersionField = value;
            }
        }
        
        public string[] PlainToken {
            get {
                return this.plainTokenField;
            }
            set {
                this.plainTokenField = value;
            }
        }

        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr {
            get {
                return this.anyAttrField;
            }
            set {
                this.anyAttrField = value;
            }
        }
    }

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

    // As in TorveRia.WSInternalNumber.
    public class TPublicNumberEnum : TEnum {
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TPublicNumberEnum.TPublicNumberEntry[] PublicNumbersDeletedEntriesField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TPublicNumberEnum.TPublicNumberEntry[] PublicNumbersEntriesField;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TPublicNumberEnum.TPublicNumberEntry[] PublicNumbersDeletedEntries {
            get {
                return this.PublicNumbersDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.PublicNumbersDeletedEntriesField, value) != true)) {
                    this.PublicNumbersDeletedEntriesField = value;
                    this.RaisePropertyChanged("PublicNumbersDeletedEntries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TPublicNumberEnum.TPublicNumberEntry[] PublicNumbersEntries {
            get {
                return this.PublicNumbersEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.PublicNumbersEntriesField, value) != true)) {
                    this.PublicNumbersEntriesField = value;
                    this.RaisePropertyChanged("PublicNumbersEntries");
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name="TPublicNumberEnum.TPublicNumberEntry", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.InternalN" +
            "umbers")]
        public class TPublicNumberEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_HideField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Hide_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_InternalNumberIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_InternalNumberID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_IsTeamsNumberField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_IsTeamsNumber_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_NumberField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Number_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_PublicNumberIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_PublicNumberID_Is_NullField;

            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private TPortPublicNumberEnum m_TPortPublicNumberEnumField;

            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private TPreferredPublicNumberEnum m_TPreferredPublicNumberEnumField;
            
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
            public bool m_Hide {
                get {
                    return this.m_HideField;
                }
                set {
                    if ((this.m_HideField.Equals(value) != true)) {
                        this.m_HideField = value;
                        this.RaisePropertyChanged("m_Hide");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Hide_Is_Null {
                get {
                    return this.m_Hide_Is_NullField;
                }
                set {
                    if ((this.m_Hide_Is_NullField.Equals(value) != true)) {
                        this.m_Hide_Is_NullField = value;
                        this.RaisePropertyChanged("m_Hide_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_InternalNumberID {
                get {
                    return this.m_InternalNumberIDField;
                }
                set {
                    if ((this.m_InternalNumberIDField.Equals(value) != true)) {
                        this.m_InternalNumberIDField = value;
                        this.RaisePropertyChanged("m_InternalNumberID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_InternalNumberID_Is_Null {
                get {
                    return this.m_InternalNumberID_Is_NullField;
                }
                set {
                    if ((this.m_InternalNumberID_Is_NullField.Equals(value) != true)) {
                        this.m_InternalNumberID_Is_NullField = value;
                        this.RaisePropertyChanged("m_InternalNumberID_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_IsTeamsNumber {
                get {
                    return this.m_IsTeamsNumberField;
                }
                set {
                    if ((this.m_IsTeamsNumberField.Equals(value) != true)) {
                        this.m_IsTeamsNumberField = value;
                        this.RaisePropertyChanged("m_IsTeamsNumber");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_IsTeamsNumber_Is_Null {
                get {
                    return this.m_IsTeamsNumber_Is_NullField;
                }
                set {
                    if ((this.m_IsTeamsNumber_Is_NullField.Equals(value) != true)) {
                        this.m_IsTeamsNumber_Is_NullField = value;
                        this.RaisePropertyChanged("m_IsTeamsNumber_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_Number {
                get {
                    return this.m_NumberField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_NumberField, value) != true)) {
                        this.m_NumberField = value;
                        this.RaisePropertyChanged("m_Number");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Number_Is_Null {
                get {
                    return this.m_Number_Is_NullField;
                }
                set {
                    if ((this.m_Number_Is_NullField.Equals(value) != true)) {
                        this.m_Number_Is_NullField = value;
                        this.RaisePropertyChanged("m_Number_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_PublicNumberID {
                get {
                    return this.m_PublicNumberIDField;
                }
                set {
                    if ((this.m_PublicNumberIDField.Equals(value) != true)) {
                        this.m_PublicNumberIDField = value;
                        this.RaisePropertyChanged("m_PublicNumberID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_PublicNumberID_Is_Null {
                get {
                    return this.m_PublicNumberID_Is_NullField;
                }
                set {
                    if ((this.m_PublicNumberID_Is_NullField.Equals(value) != true)) {
                        this.m_PublicNumberID_Is_NullField = value;
                        this.RaisePropertyChanged("m_PublicNumberID_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public TPortPublicNumberEnum m_TPortPublicNumberEnum {
                get {
                    return this.m_TPortPublicNumberEnumField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_TPortPublicNumberEnumField, value) != true)) {
                        this.m_TPortPublicNumberEnumField = value;
                        this.RaisePropertyChanged("m_TPortPublicNumberEnum");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public TPreferredPublicNumberEnum m_TPreferredPublicNumberEnum {
                get {
                    return this.m_TPreferredPublicNumberEnumField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_TPreferredPublicNumberEnumField, value) != true)) {
                        this.m_TPreferredPublicNumberEnumField = value;
                        this.RaisePropertyChanged("m_TPreferredPublicNumberEnum");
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

    // As in TorveRia.WSInternalNumber.
    public class TPortPublicNumberEnum : TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TPortPublicNumberEnum.TPortPublicNumberEntry[] PortPublicNumbersDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TPortPublicNumberEnum.TPortPublicNumberEntry[] PortPublicNumbersEntriesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TPortPublicNumberEnum.TPortPublicNumberEntry[] PortPublicNumbersDeletedEntries {
            get {
                return this.PortPublicNumbersDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.PortPublicNumbersDeletedEntriesField, value) != true)) {
                    this.PortPublicNumbersDeletedEntriesField = value;
                    this.RaisePropertyChanged("PortPublicNumbersDeletedEntries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TPortPublicNumberEnum.TPortPublicNumberEntry[] PortPublicNumbersEntries {
            get {
                return this.PortPublicNumbersEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.PortPublicNumbersEntriesField, value) != true)) {
                    this.PortPublicNumbersEntriesField = value;
                    this.RaisePropertyChanged("PortPublicNumbersEntries");
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name="TPortPublicNumberEnum.TPortPublicNumberEntry", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.InternalN" +
            "umbers")]
        public class TPortPublicNumberEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_EntryIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_EntryID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_HideField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Hide_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_PortIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_PortID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_PublicNumberIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_PublicNumberID_Is_NullField;
            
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
            public bool m_Hide {
                get {
                    return this.m_HideField;
                }
                set {
                    if ((this.m_HideField.Equals(value) != true)) {
                        this.m_HideField = value;
                        this.RaisePropertyChanged("m_Hide");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Hide_Is_Null {
                get {
                    return this.m_Hide_Is_NullField;
                }
                set {
                    if ((this.m_Hide_Is_NullField.Equals(value) != true)) {
                        this.m_Hide_Is_NullField = value;
                        this.RaisePropertyChanged("m_Hide_Is_Null");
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
            public int m_PublicNumberID {
                get {
                    return this.m_PublicNumberIDField;
                }
                set {
                    if ((this.m_PublicNumberIDField.Equals(value) != true)) {
                        this.m_PublicNumberIDField = value;
                        this.RaisePropertyChanged("m_PublicNumberID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_PublicNumberID_Is_Null {
                get {
                    return this.m_PublicNumberID_Is_NullField;
                }
                set {
                    if ((this.m_PublicNumberID_Is_NullField.Equals(value) != true)) {
                        this.m_PublicNumberID_Is_NullField = value;
                        this.RaisePropertyChanged("m_PublicNumberID_Is_Null");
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

    // As in TorveRia.WSInternalNumber.
    public class TPreferredPublicNumberEnum : TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TPreferredPublicNumberEnum.TPreferredPublicNumberEntry[] PreferredPublicNumbersDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TPreferredPublicNumberEnum.TPreferredPublicNumberEntry[] PreferredPublicNumbersEntriesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TPreferredPublicNumberEnum.TPreferredPublicNumberEntry[] PreferredPublicNumbersDeletedEntries {
            get {
                return this.PreferredPublicNumbersDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.PreferredPublicNumbersDeletedEntriesField, value) != true)) {
                    this.PreferredPublicNumbersDeletedEntriesField = value;
                    this.RaisePropertyChanged("PreferredPublicNumbersDeletedEntries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TPreferredPublicNumberEnum.TPreferredPublicNumberEntry[] PreferredPublicNumbersEntries {
            get {
                return this.PreferredPublicNumbersEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.PreferredPublicNumbersEntriesField, value) != true)) {
                    this.PreferredPublicNumbersEntriesField = value;
                    this.RaisePropertyChanged("PreferredPublicNumbersEntries");
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name="TPreferredPublicNumberEnum.TPreferredPublicNumberEntry", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.InternalN" +
            "umbers")]
        public class TPreferredPublicNumberEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_EntryIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_EntryID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_PortBundleIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_PortBundleID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_PublicNumberIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_PublicNumberID_Is_NullField;
            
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
            public int m_PortBundleID {
                get {
                    return this.m_PortBundleIDField;
                }
                set {
                    if ((this.m_PortBundleIDField.Equals(value) != true)) {
                        this.m_PortBundleIDField = value;
                        this.RaisePropertyChanged("m_PortBundleID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_PortBundleID_Is_Null {
                get {
                    return this.m_PortBundleID_Is_NullField;
                }
                set {
                    if ((this.m_PortBundleID_Is_NullField.Equals(value) != true)) {
                        this.m_PortBundleID_Is_NullField = value;
                        this.RaisePropertyChanged("m_PortBundleID_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_PublicNumberID {
                get {
                    return this.m_PublicNumberIDField;
                }
                set {
                    if ((this.m_PublicNumberIDField.Equals(value) != true)) {
                        this.m_PublicNumberIDField = value;
                        this.RaisePropertyChanged("m_PublicNumberID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_PublicNumberID_Is_Null {
                get {
                    return this.m_PublicNumberID_Is_NullField;
                }
                set {
                    if ((this.m_PublicNumberID_Is_NullField.Equals(value) != true)) {
                        this.m_PublicNumberID_Is_NullField = value;
                        this.RaisePropertyChanged("m_PublicNumberID_Is_Null");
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
