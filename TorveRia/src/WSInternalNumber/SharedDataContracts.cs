// Data contracts that the generated code of this service names and that were generated
// only beside another service; the wire contract is the same.
using System.Runtime.Serialization;
namespace TorveRia.WSInternalNumber {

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

    // As in TorveRia.WSIppbxServerFacade.
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.oblero.de")]
    public class TInternalNumberEntry {
        
        private System.Guid m_DataRowIdField;
        
        private int m_InternalNumberIDField;
        
        private bool m_InternalNumberID_Is_NullField;
        
        private string m_NumberField;
        
        private bool m_Number_Is_NullField;
        
        private bool m_HideField;
        
        private bool m_Hide_Is_NullField;
        
        private int m_UserIDField;
        
        private bool m_UserID_Is_NullField;
        
        private int m_GroupIDField;
        
        private bool m_GroupID_Is_NullField;
        
        private bool m_IsFaxNumberField;
        
        private bool m_IsFaxNumber_Is_NullField;
        
        public System.Guid m_DataRowId {
            get {
                return this.m_DataRowIdField;
            }
            set {
                this.m_DataRowIdField = value;
            }
        }
        
        public int m_InternalNumberID {
            get {
                return this.m_InternalNumberIDField;
            }
            set {
                this.m_InternalNumberIDField = value;
            }
        }
        
        public bool m_InternalNumberID_Is_Null {
            get {
                return this.m_InternalNumberID_Is_NullField;
            }
            set {
                this.m_InternalNumberID_Is_NullField = value;
            }
        }
        
        public string m_Number {
            get {
                return this.m_NumberField;
            }
            set {
                this.m_NumberField = value;
            }
        }
        
        public bool m_Number_Is_Null {
            get {
                return this.m_Number_Is_NullField;
            }
            set {
                this.m_Number_Is_NullField = value;
            }
        }
        
        public bool m_Hide {
            get {
                return this.m_HideField;
            }
            set {
                this.m_HideField = value;
            }
        }
        
        public bool m_Hide_Is_Null {
            get {
                return this.m_Hide_Is_NullField;
            }
            set {
                this.m_Hide_Is_NullField = value;
            }
        }
        
        public int m_UserID {
            get {
                return this.m_UserIDField;
            }
            set {
                this.m_UserIDField = value;
            }
        }
        
        public bool m_UserID_Is_Null {
            get {
                return this.m_UserID_Is_NullField;
            }
            set {
                this.m_UserID_Is_NullField = value;
            }
        }
        
        public int m_GroupID {
            get {
                return this.m_GroupIDField;
            }
            set {
                this.m_GroupIDField = value;
            }
        }
        
        public bool m_GroupID_Is_Null {
            get {
                return this.m_GroupID_Is_NullField;
            }
            set {
                this.m_GroupID_Is_NullField = value;
            }
        }
        
        public bool m_IsFaxNumber {
            get {
                return this.m_IsFaxNumberField;
            }
            set {
                this.m_IsFaxNumberField = value;
            }
        }
        
        public bool m_IsFaxNumber_Is_Null {
            get {
                return this.m_IsFaxNumber_Is_NullField;
            }
            set {
                this.m_IsFaxNumber_Is_NullField = value;
            }
        }
    }

    // As in TorveRia.WSGroup.
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TInternalNumberEnum", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.Groups")]
    public class TInternalNumberEnum : TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TInternalNumberEnum.TInternalNumberEntry[] InternalNumbersDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TInternalNumberEnum.TInternalNumberEntry[] InternalNumbersEntriesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TInternalNumberEnum.TInternalNumberEntry[] InternalNumbersDeletedEntries {
            get {
                return this.InternalNumbersDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.InternalNumbersDeletedEntriesField, value) != true)) {
                    this.InternalNumbersDeletedEntriesField = value;
                    this.RaisePropertyChanged("InternalNumbersDeletedEntries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TInternalNumberEnum.TInternalNumberEntry[] InternalNumbersEntries {
            get {
                return this.InternalNumbersEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.InternalNumbersEntriesField, value) != true)) {
                    this.InternalNumbersEntriesField = value;
                    this.RaisePropertyChanged("InternalNumbersEntries");
                }
            }
        }
        
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.Runtime.Serialization.DataContractAttribute(Name="TInternalNumberEnum.TInternalNumberEntry", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.Groups")]
        public class TInternalNumberEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {

            // Members of the entry that the internal number proxy reads and the copy above lacked.
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_UserID { get; set; }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_UserID_Is_Null { get; set; }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public byte[] m_Pin { get; set; }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Pin_Is_Null { get; set; }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_IsFaxNumber { get; set; }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_IsFaxNumber_Is_Null { get; set; }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public TPublicNumberEnum m_TPublicNumberEnum { get; set; }
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_GroupIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_GroupID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_HideField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Hide_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_InternalNumberIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_InternalNumberID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_NumberField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Number_Is_NullField;
            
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
            public int m_GroupID {
                get {
                    return this.m_GroupIDField;
                }
                set {
                    if ((this.m_GroupIDField.Equals(value) != true)) {
                        this.m_GroupIDField = value;
                        this.RaisePropertyChanged("m_GroupID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_GroupID_Is_Null {
                get {
                    return this.m_GroupID_Is_NullField;
                }
                set {
                    if ((this.m_GroupID_Is_NullField.Equals(value) != true)) {
                        this.m_GroupID_Is_NullField = value;
                        this.RaisePropertyChanged("m_GroupID_Is_Null");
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
