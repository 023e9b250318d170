namespace TorveRia.WSFeatureProfile {
    using System.Runtime.Serialization;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TOrderBy", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport")]
    [System.SerializableAttribute()]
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

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TFeatureProfileEnum", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.FeatureProfiles")]
    [System.SerializableAttribute()]
    public class TFeatureProfileEnum : TorveRia.WSFeatureProfile.TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TorveRia.WSFeatureProfile.TFeatureProfileEnum.TFeatureProfileEntry[] FeatureProfileDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TorveRia.WSFeatureProfile.TFeatureProfileEnum.TFeatureProfileEntry[] FeatureProfileEntriesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TorveRia.WSFeatureProfile.TFeatureProfileEnum.TFeatureProfileEntry[] FeatureProfileDeletedEntries {
            get {
                return this.FeatureProfileDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.FeatureProfileDeletedEntriesField, value) != true)) {
                    this.FeatureProfileDeletedEntriesField = value;
                    this.RaisePropertyChanged("FeatureProfileDeletedEntries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TorveRia.WSFeatureProfile.TFeatureProfileEnum.TFeatureProfileEntry[] FeatureProfileEntries {
            get {
                return this.FeatureProfileEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.FeatureProfileEntriesField, value) != true)) {
                    this.FeatureProfileEntriesField = value;
                    this.RaisePropertyChanged("FeatureProfileEntries");
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.Runtime.Serialization.DataContractAttribute(Name="TFeatureProfileEnum.TFeatureProfileEntry", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.FeatureProfiles")]
        [System.SerializableAttribute()]
        public class TFeatureProfileEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_DescriptionField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Description_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_DisplayNameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_DisplayName_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_FeatureProfileIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_FeatureProfileID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_GlobalIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_GlobalId_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_MaxUsersField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_MaxUsers_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_NameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Name_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ReadOnlyField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ReadOnly_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private TorveRia.WSFeatureProfile.TFeatureEnum m_TFeatureEnumField;
            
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
            public string m_Description {
                get {
                    return this.m_DescriptionField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_DescriptionField, value) != true)) {
                        this.m_DescriptionField = value;
                        this.RaisePropertyChanged("m_Description");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Description_Is_Null {
                get {
                    return this.m_Description_Is_NullField;
                }
                set {
                    if ((this.m_Description_Is_NullField.Equals(value) != true)) {
                        this.m_Description_Is_NullField = value;
                        this.RaisePropertyChanged("m_Description_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_DisplayName {
                get {
                    return this.m_DisplayNameField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_DisplayNameField, value) != true)) {
                        this.m_DisplayNameField = value;
                        this.RaisePropertyChanged("m_DisplayName");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_DisplayName_Is_Null {
                get {
                    return this.m_DisplayName_Is_NullField;
                }
                set {
                    if ((this.m_DisplayName_Is_NullField.Equals(value) != true)) {
                        this.m_DisplayName_Is_NullField = value;
                        this.RaisePropertyChanged("m_DisplayName_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_FeatureProfileID {
                get {
                    return this.m_FeatureProfileIDField;
                }
                set {
                    if ((this.m_FeatureProfileIDField.Equals(value) != true)) {
                        this.m_FeatureProfileIDField = value;
                        this.RaisePropertyChanged("m_FeatureProfileID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_FeatureProfileID_Is_Null {
                get {
                    return this.m_FeatureProfileID_Is_NullField;
                }
                set {
                    if ((this.m_FeatureProfileID_Is_NullField.Equals(value) != true)) {
                        this.m_FeatureProfileID_Is_NullField = value;
                        this.RaisePropertyChanged("m_FeatureProfileID_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.Guid m_GlobalId {
                get {
                    return this.m_GlobalIdField;
                }
                set {
                    if ((this.m_GlobalIdField.Equals(value) != true)) {
                        this.m_GlobalIdField = value;
                        this.RaisePropertyChanged("m_GlobalId");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_GlobalId_Is_Null {
                get {
                    return this.m_GlobalId_Is_NullField;
                }
                set {
                    if ((this.m_GlobalId_Is_NullField.Equals(value) != true)) {
                        this.m_GlobalId_Is_NullField = value;
                        this.RaisePropertyChanged("m_GlobalId_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_MaxUsers {
                get {
                    return this.m_MaxUsersField;
                }
                set {
                    if ((this.m_MaxUsersField.Equals(value) != true)) {
                        this.m_MaxUsersField = value;
                        this.RaisePropertyChanged("m_MaxUsers");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_MaxUsers_Is_Null {
                get {
                    return this.m_MaxUsers_Is_NullField;
                }
                set {
                    if ((this.m_MaxUsers_Is_NullField.Equals(value) != true)) {
                        this.m_MaxUsers_Is_NullField = value;
                        this.RaisePropertyChanged("m_MaxUsers_Is_Null");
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
            public bool m_ReadOnly {
                get {
                    return this.m_ReadOnlyField;
                }
                set {
                    if ((this.m_ReadOnlyField.Equals(value) != true)) {
                        this.m_ReadOnlyField = value;
                        this.RaisePropertyChanged("m_ReadOnly");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ReadOnly_Is_Null {
                get {
                    return this.m_ReadOnly_Is_NullField;
                }
                set {
                    if ((this.m_ReadOnly_Is_NullField.Equals(value) != true)) {
                        this.m_ReadOnly_Is_NullField = value;
                        this.RaisePropertyChanged("m_ReadOnly_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public TorveRia.WSFeatureProfile.TFeatureEnum m_TFeatureEnum {
                get {
                    return this.m_TFeatureEnumField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_TFeatureEnumField, value) != true)) {
                        this.m_TFeatureEnumField = value;
                        this.RaisePropertyChanged("m_TFeatureEnum");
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

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TFeatureEnum", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.FeatureProfiles")]
    [System.SerializableAttribute()]
    public class TFeatureEnum : TorveRia.WSFeatureProfile.TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TorveRia.WSFeatureProfile.TFeatureEnum.TFeatureEntry[] FeatureDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TorveRia.WSFeatureProfile.TFeatureEnum.TFeatureEntry[] FeatureEntriesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TorveRia.WSFeatureProfile.TFeatureEnum.TFeatureEntry[] FeatureDeletedEntries {
            get {
                return this.FeatureDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.FeatureDeletedEntriesField, value) != true)) {
                    this.FeatureDeletedEntriesField = value;
                    this.RaisePropertyChanged("FeatureDeletedEntries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TorveRia.WSFeatureProfile.TFeatureEnum.TFeatureEntry[] FeatureEntries {
            get {
                return this.FeatureEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.FeatureEntriesField, value) != true)) {
                    this.FeatureEntriesField = value;
                    this.RaisePropertyChanged("FeatureEntries");
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.Runtime.Serialization.DataContractAttribute(Name="TFeatureEnum.TFeatureEntry", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.FeatureProfi" +
            "les")]
        [System.SerializableAttribute()]
        public class TFeatureEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_EntryIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_EntryID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_FeatureIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_FeatureID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_FeatureProfileIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_FeatureProfileID_Is_NullField;
            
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
            public System.Guid m_FeatureID {
                get {
                    return this.m_FeatureIDField;
                }
                set {
                    if ((this.m_FeatureIDField.Equals(value) != true)) {
                        this.m_FeatureIDField = value;
                        this.RaisePropertyChanged("m_FeatureID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_FeatureID_Is_Null {
                get {
                    return this.m_FeatureID_Is_NullField;
                }
                set {
                    if ((this.m_FeatureID_Is_NullField.Equals(value) != true)) {
                        this.m_FeatureID_Is_NullField = value;
                        this.RaisePropertyChanged("m_FeatureID_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_FeatureProfileID {
                get {
                    return this.m_FeatureProfileIDField;
                }
                set {
                    if ((this.m_FeatureProfileIDField.Equals(value) != true)) {
                        this.m_FeatureProfileIDField = value;
                        this.RaisePropertyChanged("m_FeatureProfileID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_FeatureProfileID_Is_Null {
                get {
                    return this.m_FeatureProfileID_Is_NullField;
                }
                set {
                    if ((this.m_FeatureProfileID_Is_NullField.Equals(value) != true)) {
                        this.m_FeatureProfileID_Is_NullField = value;
                        this.RaisePropertyChanged("m_FeatureProfileID_Is_Null");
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

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TEnum", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveRia.WSFeatureProfile.TFeatureProfileEnum))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveRia.WSFeatureProfile.TFeatureEnum))]
    [System.SerializableAttribute()]
    public class TEnum : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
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

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FeatureInfo", Namespace="http://schemas.datacontract.org/2004/07/IpPbx.Web.Model")]
    [System.SerializableAttribute()]
    public class FeatureInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DisplayNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool EnabledOnScaleUnitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid FeatureGuidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TorveRia.WSFeatureProfile.Feature FeatureIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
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
        public string DisplayName {
            get {
                return this.DisplayNameField;
            }
            set {
                if ((object.ReferenceEquals(this.DisplayNameField, value) != true)) {
                    this.DisplayNameField = value;
                    this.RaisePropertyChanged("DisplayName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EnabledOnScaleUnit {
            get {
                return this.EnabledOnScaleUnitField;
            }
            set {
                if ((this.EnabledOnScaleUnitField.Equals(value) != true)) {
                    this.EnabledOnScaleUnitField = value;
                    this.RaisePropertyChanged("EnabledOnScaleUnit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid FeatureGuid {
            get {
                return this.FeatureGuidField;
            }
            set {
                if ((this.FeatureGuidField.Equals(value) != true)) {
                    this.FeatureGuidField = value;
                    this.RaisePropertyChanged("FeatureGuid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TorveRia.WSFeatureProfile.Feature FeatureID {
            get {
                return this.FeatureIDField;
            }
            set {
                if ((this.FeatureIDField.Equals(value) != true)) {
                    this.FeatureIDField = value;
                    this.RaisePropertyChanged("FeatureID");
                }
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class FeatureProfileEnumClient : System.ServiceModel.ClientBase<TorveRia.WSFeatureProfile.IFeatureProfileEnum>, TorveRia.WSFeatureProfile.IFeatureProfileEnum {
        
        public FeatureProfileEnumClient() {
        }
        
        public FeatureProfileEnumClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public FeatureProfileEnumClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public FeatureProfileEnumClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public FeatureProfileEnumClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public void Ping() {
            base.Channel.Ping();
        }
        
        public string[] GetSupportedClientVersions() {
            return base.Channel.GetSupportedClientVersions();
        }
        
        public int GetCurrentUserID() {
            return base.Channel.GetCurrentUserID();
        }
        
        public int GetCurrentUserName(out string UserName) {
            return base.Channel.GetCurrentUserName(out UserName);
        }
        
        public void CheckVersion() {
            base.Channel.CheckVersion();
        }
        
        public bool HasRole(TorveRia.WSFeatureProfile.BuildInRoles role) {
            return base.Channel.HasRole(role);
        }
        
        public string[] GetPossibleIpPbxUserNames() {
            return base.Channel.GetPossibleIpPbxUserNames();
        }
        
        public System.TimeSpan GetServerRequestTimeOut() {
            return base.Channel.GetServerRequestTimeOut();
        }
        
        public void Clear(System.Guid RowId) {
            base.Channel.Clear(RowId);
        }
        
        public TorveRia.WSFeatureProfile.TOrderBy[] getOrderByList() {
            return base.Channel.getOrderByList();
        }
        
        public void updateEntry(ref TorveRia.WSFeatureProfile.TFeatureProfileEnum.TFeatureProfileEntry entry, bool validateAndSave) {
            base.Channel.updateEntry(ref entry, validateAndSave);
        }
        
        public void updateEnum(ref TorveRia.WSFeatureProfile.TFeatureProfileEnum tEnum) {
            base.Channel.updateEnum(ref tEnum);
        }
        
        public void reloadEnum(ref TorveRia.WSFeatureProfile.TFeatureProfileEnum tEnum) {
            base.Channel.reloadEnum(ref tEnum);
        }
        
        public TorveRia.WSFeatureProfile.TFeatureProfileEnum getEnumByID(int ProfileID) {
            return base.Channel.getEnumByID(ProfileID);
        }
        
        public TorveRia.WSFeatureProfile.TFeatureProfileEnum getEnum() {
            return base.Channel.getEnum();
        }
        
        public int[] GetAssignedUserCounts(int[] ProfileIDs) {
            return base.Channel.GetAssignedUserCounts(ProfileIDs);
        }
        
        public TorveRia.WSFeatureProfile.FeatureInfo[] GetAllFeatureInfos() {
            return base.Channel.GetAllFeatureInfos();
        }
        
        public bool CanAssignFeatureProfile(int userId, int featureProfileId) {
            return base.Channel.CanAssignFeatureProfile(userId, featureProfileId);
        }
        
        public int[] GetUsersWithFeatureProfile(int featureProfileId) {
            return base.Channel.GetUsersWithFeatureProfile(featureProfileId);
        }
        
        public bool AssignUsersToFeatureProfile(int featureProfileId, int[] userIds) {
            return base.Channel.AssignUsersToFeatureProfile(featureProfileId, userIds);
        }
        
        public int GetDeactivatedFeatureProfileId() {
            return base.Channel.GetDeactivatedFeatureProfileId();
        }
        
        public int GetServiceUserFeatureProfileId() {
            return base.Channel.GetServiceUserFeatureProfileId();
        }
    }
}
