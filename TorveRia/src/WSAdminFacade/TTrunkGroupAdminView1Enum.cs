namespace TorveRia.WSAdminFacade {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TTrunkGroupAdminView1Enum", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.Admin")]
    [System.SerializableAttribute()]
    public class TTrunkGroupAdminView1Enum : TEnum {
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TTrunkGroupAdminView1Enum.TTrunkGroupAdminView1Entry[] TrunkGroupAdminView1DeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TTrunkGroupAdminView1Enum.TTrunkGroupAdminView1Entry[] TrunkGroupAdminView1EntriesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TTrunkGroupAdminView1Enum.TTrunkGroupAdminView1Entry[] TrunkGroupAdminView1DeletedEntries {
            get {
                return this.TrunkGroupAdminView1DeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.TrunkGroupAdminView1DeletedEntriesField, value) != true)) {
                    this.TrunkGroupAdminView1DeletedEntriesField = value;
                    this.RaisePropertyChanged("TrunkGroupAdminView1DeletedEntries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TTrunkGroupAdminView1Enum.TTrunkGroupAdminView1Entry[] TrunkGroupAdminView1Entries {
            get {
                return this.TrunkGroupAdminView1EntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.TrunkGroupAdminView1EntriesField, value) != true)) {
                    this.TrunkGroupAdminView1EntriesField = value;
                    this.RaisePropertyChanged("TrunkGroupAdminView1Entries");
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.Runtime.Serialization.DataContractAttribute(Name="TTrunkGroupAdminView1Enum.TTrunkGroupAdminView1Entry", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.Admin")]
        [System.SerializableAttribute()]
        public class TTrunkGroupAdminView1Entry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_AccessPrefixField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_AccessPrefix_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_AccessProfileNameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_AccessProfileName_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CustomProviderSettingsEnabledField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CustomProviderSettingsEnabled_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_DescriptionField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Description_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_EnableCallRecordingField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_EnableCallRecording_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_EnableLCRField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_EnableLCR_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_InBoundCalledNumberConversionField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_InBoundCalledNumberConversion_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_InBoundCallingNumberConversionField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_InBoundCallingNumberConversion_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_LocationIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_LocationID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_LocationNameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_LocationName_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_MasterPBXPublicAccessPrefixField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_MasterPBXPublicAccessPrefix_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_NameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Name_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_NumberOfAssignedTrunksField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_NumberOfAssignedTrunks_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_OutBoundCalledNumberConversionField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_OutBoundCalledNumberConversion_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_OutBoundCallingNumberConversionField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_OutBoundCallingNumberConversion_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_PortBundleIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_PortBundleID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private short m_PortBundleTypeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_PortBundleType_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_ProfileIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ProfileID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_ProviderIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ProviderID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_ProviderSettingsNameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ProviderSettingsName_Is_NullField;

            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

            public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
                get {
                    return this.extensionDataField;
                }
                set {
                    this.extensionDataField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_AccessPrefix {
                get {
                    return this.m_AccessPrefixField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_AccessPrefixField, value) != true)) {
                        this.m_AccessPrefixField = value;
                        this.RaisePropertyChanged("m_AccessPrefix");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_AccessPrefix_Is_Null {
                get {
                    return this.m_AccessPrefix_Is_NullField;
                }
                set {
                    if ((this.m_AccessPrefix_Is_NullField.Equals(value) != true)) {
                        this.m_AccessPrefix_Is_NullField = value;
                        this.RaisePropertyChanged("m_AccessPrefix_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_AccessProfileName {
                get {
                    return this.m_AccessProfileNameField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_AccessProfileNameField, value) != true)) {
                        this.m_AccessProfileNameField = value;
                        this.RaisePropertyChanged("m_AccessProfileName");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_AccessProfileName_Is_Null {
                get {
                    return this.m_AccessProfileName_Is_NullField;
                }
                set {
                    if ((this.m_AccessProfileName_Is_NullField.Equals(value) != true)) {
                        this.m_AccessProfileName_Is_NullField = value;
                        this.RaisePropertyChanged("m_AccessProfileName_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CustomProviderSettingsEnabled {
                get {
                    return this.m_CustomProviderSettingsEnabledField;
                }
                set {
                    if ((this.m_CustomProviderSettingsEnabledField.Equals(value) != true)) {
                        this.m_CustomProviderSettingsEnabledField = value;
                        this.RaisePropertyChanged("m_CustomProviderSettingsEnabled");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CustomProviderSettingsEnabled_Is_Null {
                get {
                    return this.m_CustomProviderSettingsEnabled_Is_NullField;
                }
                set {
                    if ((this.m_CustomProviderSettingsEnabled_Is_NullField.Equals(value) != true)) {
                        this.m_CustomProviderSettingsEnabled_Is_NullField = value;
                        this.RaisePropertyChanged("m_CustomProviderSettingsEnabled_Is_Null");
                    }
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
            public bool m_EnableCallRecording {
                get {
                    return this.m_EnableCallRecordingField;
                }
                set {
                    if ((this.m_EnableCallRecordingField.Equals(value) != true)) {
                        this.m_EnableCallRecordingField = value;
                        this.RaisePropertyChanged("m_EnableCallRecording");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_EnableCallRecording_Is_Null {
                get {
                    return this.m_EnableCallRecording_Is_NullField;
                }
                set {
                    if ((this.m_EnableCallRecording_Is_NullField.Equals(value) != true)) {
                        this.m_EnableCallRecording_Is_NullField = value;
                        this.RaisePropertyChanged("m_EnableCallRecording_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_EnableLCR {
                get {
                    return this.m_EnableLCRField;
                }
                set {
                    if ((this.m_EnableLCRField.Equals(value) != true)) {
                        this.m_EnableLCRField = value;
                        this.RaisePropertyChanged("m_EnableLCR");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_EnableLCR_Is_Null {
                get {
                    return this.m_EnableLCR_Is_NullField;
                }
                set {
                    if ((this.m_EnableLCR_Is_NullField.Equals(value) != true)) {
                        this.m_EnableLCR_Is_NullField = value;
                        this.RaisePropertyChanged("m_EnableLCR_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_InBoundCalledNumberConversion {
                get {
                    return this.m_InBoundCalledNumberConversionField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_InBoundCalledNumberConversionField, value) != true)) {
                        this.m_InBoundCalledNumberConversionField = value;
                        this.RaisePropertyChanged("m_InBoundCalledNumberConversion");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_InBoundCalledNumberConversion_Is_Null {
                get {
                    return this.m_InBoundCalledNumberConversion_Is_NullField;
                }
                set {
                    if ((this.m_InBoundCalledNumberConversion_Is_NullField.Equals(value) != true)) {
                        this.m_InBoundCalledNumberConversion_Is_NullField = value;
                        this.RaisePropertyChanged("m_InBoundCalledNumberConversion_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_InBoundCallingNumberConversion {
                get {
                    return this.m_InBoundCallingNumberConversionField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_InBoundCallingNumberConversionField, value) != true)) {
                        this.m_InBoundCallingNumberConversionField = value;
                        this.RaisePropertyChanged("m_InBoundCallingNumberConversion");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_InBoundCallingNumberConversion_Is_Null {
                get {
                    return this.m_InBoundCallingNumberConversion_Is_NullField;
                }
                set {
                    if ((this.m_InBoundCallingNumberConversion_Is_NullField.Equals(value) != true)) {
                        this.m_InBoundCallingNumberConversion_Is_NullField = value;
                        this.RaisePropertyChanged("m_InBoundCallingNumberConversion_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_LocationID {
                get {
                    return this.m_LocationIDField;
                }
                set {
                    if ((this.m_LocationIDField.Equals(value) != true)) {
                        this.m_LocationIDField = value;
                        this.RaisePropertyChanged("m_LocationID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_LocationID_Is_Null {
                get {
                    return this.m_LocationID_Is_NullField;
                }
                set {
                    if ((this.m_LocationID_Is_NullField.Equals(value) != true)) {
                        this.m_LocationID_Is_NullField = value;
                        this.RaisePropertyChanged("m_LocationID_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_LocationName {
                get {
                    return this.m_LocationNameField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_LocationNameField, value) != true)) {
                        this.m_LocationNameField = value;
                        this.RaisePropertyChanged("m_LocationName");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_LocationName_Is_Null {
                get {
                    return this.m_LocationName_Is_NullField;
                }
                set {
                    if ((this.m_LocationName_Is_NullField.Equals(value) != true)) {
                        this.m_LocationName_Is_NullField = value;
                        this.RaisePropertyChanged("m_LocationName_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_MasterPBXPublicAccessPrefix {
                get {
                    return this.m_MasterPBXPublicAccessPrefixField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_MasterPBXPublicAccessPrefixField, value) != true)) {
                        this.m_MasterPBXPublicAccessPrefixField = value;
                        this.RaisePropertyChanged("m_MasterPBXPublicAccessPrefix");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_MasterPBXPublicAccessPrefix_Is_Null {
                get {
                    return this.m_MasterPBXPublicAccessPrefix_Is_NullField;
                }
                set {
                    if ((this.m_MasterPBXPublicAccessPrefix_Is_NullField.Equals(value) != true)) {
                        this.m_MasterPBXPublicAccessPrefix_Is_NullField = value;
                        this.RaisePropertyChanged("m_MasterPBXPublicAccessPrefix_Is_Null");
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
            public int m_NumberOfAssignedTrunks {
                get {
                    return this.m_NumberOfAssignedTrunksField;
                }
                set {
                    if ((this.m_NumberOfAssignedTrunksField.Equals(value) != true)) {
                        this.m_NumberOfAssignedTrunksField = value;
                        this.RaisePropertyChanged("m_NumberOfAssignedTrunks");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_NumberOfAssignedTrunks_Is_Null {
                get {
                    return this.m_NumberOfAssignedTrunks_Is_NullField;
                }
                set {
                    if ((this.m_NumberOfAssignedTrunks_Is_NullField.Equals(value) != true)) {
                        this.m_NumberOfAssignedTrunks_Is_NullField = value;
                        this.RaisePropertyChanged("m_NumberOfAssignedTrunks_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_OutBoundCalledNumberConversion {
                get {
                    return this.m_OutBoundCalledNumberConversionField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_OutBoundCalledNumberConversionField, value) != true)) {
                        this.m_OutBoundCalledNumberConversionField = value;
                        this.RaisePropertyChanged("m_OutBoundCalledNumberConversion");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_OutBoundCalledNumberConversion_Is_Null {
                get {
                    return this.m_OutBoundCalledNumberConversion_Is_NullField;
                }
                set {
                    if ((this.m_OutBoundCalledNumberConversion_Is_NullField.Equals(value) != true)) {
                        this.m_OutBoundCalledNumberConversion_Is_NullField = value;
                        this.RaisePropertyChanged("m_OutBoundCalledNumberConversion_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_OutBoundCallingNumberConversion {
                get {
                    return this.m_OutBoundCallingNumberConversionField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_OutBoundCallingNumberConversionField, value) != true)) {
                        this.m_OutBoundCallingNumberConversionField = value;
                        this.RaisePropertyChanged("m_OutBoundCallingNumberConversion");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_OutBoundCallingNumberConversion_Is_Null {
                get {
                    return this.m_OutBoundCallingNumberConversion_Is_NullField;
                }
                set {
                    if ((this.m_OutBoundCallingNumberConversion_Is_NullField.Equals(value) != true)) {
                        this.m_OutBoundCallingNumberConversion_Is_NullField = value;
                        this.RaisePropertyChanged("m_OutBoundCallingNumberConversion_Is_Null");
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
            public short m_PortBundleType {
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
            public int m_ProfileID {
                get {
                    return this.m_ProfileIDField;
                }
                set {
                    if ((this.m_ProfileIDField.Equals(value) != true)) {
                        this.m_ProfileIDField = value;
                        this.RaisePropertyChanged("m_ProfileID");
                    }
                }
            }
            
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
            public string m_ProviderSettingsName {
                get {
                    return this.m_ProviderSettingsNameField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_ProviderSettingsNameField, value) != true)) {
                        this.m_ProviderSettingsNameField = value;
                        this.RaisePropertyChanged("m_ProviderSettingsName");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ProviderSettingsName_Is_Null {
                get {
                    return this.m_ProviderSettingsName_Is_NullField;
                }
                set {
                    if ((this.m_ProviderSettingsName_Is_NullField.Equals(value) != true)) {
                        this.m_ProviderSettingsName_Is_NullField = value;
                        this.RaisePropertyChanged("m_ProviderSettingsName_Is_Null");
                    }
                }
            }
            
            protected void RaisePropertyChanged(string propertyName) {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
                if ((propertyChanged != null)) {
                    propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
        }
    }
}
