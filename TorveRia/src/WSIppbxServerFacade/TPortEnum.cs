namespace TorveRia.WSIppbxServerFacade {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TPortEnum", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.Ippb" +
        "xServer")]
    [System.SerializableAttribute()]
    public partial class TPortEnum : TEnum {
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TPortEnum.TPortEntry[] PortDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TPortEnum.TPortEntry[] PortEntriesField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TPortEnum.TPortEntry[] PortDeletedEntries {
            get {
                return this.PortDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.PortDeletedEntriesField, value) != true)) {
                    this.PortDeletedEntriesField = value;
                    this.RaisePropertyChanged("PortDeletedEntries");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TPortEnum.TPortEntry[] PortEntries {
            get {
                return this.PortEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.PortEntriesField, value) != true)) {
                    this.PortEntriesField = value;
                    this.RaisePropertyChanged("PortEntries");
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.Runtime.Serialization.DataContractAttribute(Name="TPortEnum.TPortEntry", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.Ippb" +
            "xServer")]
        [System.SerializableAttribute()]
        public partial class TPortEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_AccessPrefixField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_AccessPrefix_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CodecG711Field;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CodecG711_A_lawField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CodecG711_A_law_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CodecG711_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CodecG722Field;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CodecG722_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CodecG729Field;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CodecG729_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private short m_CodecPreferenceModeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CodecPreferenceMode_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CodecT38Field;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CodecT38_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CodecTransparentField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CodecTransparent_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CustomProviderSettingsEnabledField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CustomProviderSettingsEnabled_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_DefaultSIPRealmField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_DefaultSIPRealm_Is_NullField;
            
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
            private bool m_EnabledField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Enabled_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_HostField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Host_Is_NullField;
            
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
            private string m_MasterPBXPublicAccessPrefixField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_MasterPBXPublicAccessPrefix_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_MaxCallsField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_MaxCalls_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_MaxIncommingCallsField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_MaxIncommingCalls_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_MaxOutgoingCallsField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_MaxOutgoingCalls_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private short m_MediaEncryptionTypeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_MediaEncryptionType_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_NameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Name_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_NoSupportOfInitialInvitesWithG711AndT38Field;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_NoSupportOfInitialInvitesWithG711AndT38_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private byte m_NonMatchingNumberBehaviorField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_NonMatchingNumberBehavior_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_NonMatchingNumberCallingNumberField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_NonMatchingNumberCallingNumber_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_OutBoundCalledNumberConversionField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_OutBoundCalledNumberConversion_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_OutBoundCallingNumberConversionField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_OutBoundCallingNumberConversion_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private byte[] m_PSK_DField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_PSK_D_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private byte[] m_PSK_SField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_PSK_S_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_PortBundleDescriptionField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_PortBundleDescription_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_PortBundleIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_PortBundleID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_PortBundleNameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_PortBundleName_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private short m_PortBundleTypeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_PortBundleType_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_PortDescriptionField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_PortDescription_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_PortIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_PortID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_PortNameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_PortName_Is_NullField;
            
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
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_SiteConnectionTypeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SiteConnectionType_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SupportsFaxmethod3Field;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SupportsFaxmethod3_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_SyncDataTypeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SyncDataType_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private TPortBundleLineOutNumReplEnum m_TPortBundleLineOutNumReplEnumField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private TPortBundleParameterEnum m_TPortBundleParameterEnumField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private TPortNumberRangeEnum m_TPortNumberRangeEnumField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private TPortParameterEnum m_TPortParameterEnumField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private TPortPublicNumberEnum m_TPortPublicNumberEnumField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_TransportDataTypeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_TransportDataType_Is_NullField;
            
            public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
                get {
                    return this.extensionDataField;
                }
                set {
                    this.extensionDataField = value;
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CodecG711 {
                get {
                    return this.m_CodecG711Field;
                }
                set {
                    if ((this.m_CodecG711Field.Equals(value) != true)) {
                        this.m_CodecG711Field = value;
                        this.RaisePropertyChanged("m_CodecG711");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CodecG711_A_law {
                get {
                    return this.m_CodecG711_A_lawField;
                }
                set {
                    if ((this.m_CodecG711_A_lawField.Equals(value) != true)) {
                        this.m_CodecG711_A_lawField = value;
                        this.RaisePropertyChanged("m_CodecG711_A_law");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CodecG711_A_law_Is_Null {
                get {
                    return this.m_CodecG711_A_law_Is_NullField;
                }
                set {
                    if ((this.m_CodecG711_A_law_Is_NullField.Equals(value) != true)) {
                        this.m_CodecG711_A_law_Is_NullField = value;
                        this.RaisePropertyChanged("m_CodecG711_A_law_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CodecG711_Is_Null {
                get {
                    return this.m_CodecG711_Is_NullField;
                }
                set {
                    if ((this.m_CodecG711_Is_NullField.Equals(value) != true)) {
                        this.m_CodecG711_Is_NullField = value;
                        this.RaisePropertyChanged("m_CodecG711_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CodecG722 {
                get {
                    return this.m_CodecG722Field;
                }
                set {
                    if ((this.m_CodecG722Field.Equals(value) != true)) {
                        this.m_CodecG722Field = value;
                        this.RaisePropertyChanged("m_CodecG722");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CodecG722_Is_Null {
                get {
                    return this.m_CodecG722_Is_NullField;
                }
                set {
                    if ((this.m_CodecG722_Is_NullField.Equals(value) != true)) {
                        this.m_CodecG722_Is_NullField = value;
                        this.RaisePropertyChanged("m_CodecG722_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CodecG729 {
                get {
                    return this.m_CodecG729Field;
                }
                set {
                    if ((this.m_CodecG729Field.Equals(value) != true)) {
                        this.m_CodecG729Field = value;
                        this.RaisePropertyChanged("m_CodecG729");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CodecG729_Is_Null {
                get {
                    return this.m_CodecG729_Is_NullField;
                }
                set {
                    if ((this.m_CodecG729_Is_NullField.Equals(value) != true)) {
                        this.m_CodecG729_Is_NullField = value;
                        this.RaisePropertyChanged("m_CodecG729_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public short m_CodecPreferenceMode {
                get {
                    return this.m_CodecPreferenceModeField;
                }
                set {
                    if ((this.m_CodecPreferenceModeField.Equals(value) != true)) {
                        this.m_CodecPreferenceModeField = value;
                        this.RaisePropertyChanged("m_CodecPreferenceMode");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CodecPreferenceMode_Is_Null {
                get {
                    return this.m_CodecPreferenceMode_Is_NullField;
                }
                set {
                    if ((this.m_CodecPreferenceMode_Is_NullField.Equals(value) != true)) {
                        this.m_CodecPreferenceMode_Is_NullField = value;
                        this.RaisePropertyChanged("m_CodecPreferenceMode_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CodecT38 {
                get {
                    return this.m_CodecT38Field;
                }
                set {
                    if ((this.m_CodecT38Field.Equals(value) != true)) {
                        this.m_CodecT38Field = value;
                        this.RaisePropertyChanged("m_CodecT38");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CodecT38_Is_Null {
                get {
                    return this.m_CodecT38_Is_NullField;
                }
                set {
                    if ((this.m_CodecT38_Is_NullField.Equals(value) != true)) {
                        this.m_CodecT38_Is_NullField = value;
                        this.RaisePropertyChanged("m_CodecT38_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CodecTransparent {
                get {
                    return this.m_CodecTransparentField;
                }
                set {
                    if ((this.m_CodecTransparentField.Equals(value) != true)) {
                        this.m_CodecTransparentField = value;
                        this.RaisePropertyChanged("m_CodecTransparent");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CodecTransparent_Is_Null {
                get {
                    return this.m_CodecTransparent_Is_NullField;
                }
                set {
                    if ((this.m_CodecTransparent_Is_NullField.Equals(value) != true)) {
                        this.m_CodecTransparent_Is_NullField = value;
                        this.RaisePropertyChanged("m_CodecTransparent_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public string m_DefaultSIPRealm {
                get {
                    return this.m_DefaultSIPRealmField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_DefaultSIPRealmField, value) != true)) {
                        this.m_DefaultSIPRealmField = value;
                        this.RaisePropertyChanged("m_DefaultSIPRealm");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_DefaultSIPRealm_Is_Null {
                get {
                    return this.m_DefaultSIPRealm_Is_NullField;
                }
                set {
                    if ((this.m_DefaultSIPRealm_Is_NullField.Equals(value) != true)) {
                        this.m_DefaultSIPRealm_Is_NullField = value;
                        this.RaisePropertyChanged("m_DefaultSIPRealm_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Enabled {
                get {
                    return this.m_EnabledField;
                }
                set {
                    if ((this.m_EnabledField.Equals(value) != true)) {
                        this.m_EnabledField = value;
                        this.RaisePropertyChanged("m_Enabled");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Enabled_Is_Null {
                get {
                    return this.m_Enabled_Is_NullField;
                }
                set {
                    if ((this.m_Enabled_Is_NullField.Equals(value) != true)) {
                        this.m_Enabled_Is_NullField = value;
                        this.RaisePropertyChanged("m_Enabled_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public string m_Host {
                get {
                    return this.m_HostField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_HostField, value) != true)) {
                        this.m_HostField = value;
                        this.RaisePropertyChanged("m_Host");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Host_Is_Null {
                get {
                    return this.m_Host_Is_NullField;
                }
                set {
                    if ((this.m_Host_Is_NullField.Equals(value) != true)) {
                        this.m_Host_Is_NullField = value;
                        this.RaisePropertyChanged("m_Host_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public int m_MaxCalls {
                get {
                    return this.m_MaxCallsField;
                }
                set {
                    if ((this.m_MaxCallsField.Equals(value) != true)) {
                        this.m_MaxCallsField = value;
                        this.RaisePropertyChanged("m_MaxCalls");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_MaxCalls_Is_Null {
                get {
                    return this.m_MaxCalls_Is_NullField;
                }
                set {
                    if ((this.m_MaxCalls_Is_NullField.Equals(value) != true)) {
                        this.m_MaxCalls_Is_NullField = value;
                        this.RaisePropertyChanged("m_MaxCalls_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public int m_MaxIncommingCalls {
                get {
                    return this.m_MaxIncommingCallsField;
                }
                set {
                    if ((this.m_MaxIncommingCallsField.Equals(value) != true)) {
                        this.m_MaxIncommingCallsField = value;
                        this.RaisePropertyChanged("m_MaxIncommingCalls");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_MaxIncommingCalls_Is_Null {
                get {
                    return this.m_MaxIncommingCalls_Is_NullField;
                }
                set {
                    if ((this.m_MaxIncommingCalls_Is_NullField.Equals(value) != true)) {
                        this.m_MaxIncommingCalls_Is_NullField = value;
                        this.RaisePropertyChanged("m_MaxIncommingCalls_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public int m_MaxOutgoingCalls {
                get {
                    return this.m_MaxOutgoingCallsField;
                }
                set {
                    if ((this.m_MaxOutgoingCallsField.Equals(value) != true)) {
                        this.m_MaxOutgoingCallsField = value;
                        this.RaisePropertyChanged("m_MaxOutgoingCalls");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_MaxOutgoingCalls_Is_Null {
                get {
                    return this.m_MaxOutgoingCalls_Is_NullField;
                }
                set {
                    if ((this.m_MaxOutgoingCalls_Is_NullField.Equals(value) != true)) {
                        this.m_MaxOutgoingCalls_Is_NullField = value;
                        this.RaisePropertyChanged("m_MaxOutgoingCalls_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public short m_MediaEncryptionType {
                get {
                    return this.m_MediaEncryptionTypeField;
                }
                set {
                    if ((this.m_MediaEncryptionTypeField.Equals(value) != true)) {
                        this.m_MediaEncryptionTypeField = value;
                        this.RaisePropertyChanged("m_MediaEncryptionType");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_MediaEncryptionType_Is_Null {
                get {
                    return this.m_MediaEncryptionType_Is_NullField;
                }
                set {
                    if ((this.m_MediaEncryptionType_Is_NullField.Equals(value) != true)) {
                        this.m_MediaEncryptionType_Is_NullField = value;
                        this.RaisePropertyChanged("m_MediaEncryptionType_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_NoSupportOfInitialInvitesWithG711AndT38 {
                get {
                    return this.m_NoSupportOfInitialInvitesWithG711AndT38Field;
                }
                set {
                    if ((this.m_NoSupportOfInitialInvitesWithG711AndT38Field.Equals(value) != true)) {
                        this.m_NoSupportOfInitialInvitesWithG711AndT38Field = value;
                        this.RaisePropertyChanged("m_NoSupportOfInitialInvitesWithG711AndT38");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_NoSupportOfInitialInvitesWithG711AndT38_Is_Null {
                get {
                    return this.m_NoSupportOfInitialInvitesWithG711AndT38_Is_NullField;
                }
                set {
                    if ((this.m_NoSupportOfInitialInvitesWithG711AndT38_Is_NullField.Equals(value) != true)) {
                        this.m_NoSupportOfInitialInvitesWithG711AndT38_Is_NullField = value;
                        this.RaisePropertyChanged("m_NoSupportOfInitialInvitesWithG711AndT38_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public byte m_NonMatchingNumberBehavior {
                get {
                    return this.m_NonMatchingNumberBehaviorField;
                }
                set {
                    if ((this.m_NonMatchingNumberBehaviorField.Equals(value) != true)) {
                        this.m_NonMatchingNumberBehaviorField = value;
                        this.RaisePropertyChanged("m_NonMatchingNumberBehavior");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_NonMatchingNumberBehavior_Is_Null {
                get {
                    return this.m_NonMatchingNumberBehavior_Is_NullField;
                }
                set {
                    if ((this.m_NonMatchingNumberBehavior_Is_NullField.Equals(value) != true)) {
                        this.m_NonMatchingNumberBehavior_Is_NullField = value;
                        this.RaisePropertyChanged("m_NonMatchingNumberBehavior_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public string m_NonMatchingNumberCallingNumber {
                get {
                    return this.m_NonMatchingNumberCallingNumberField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_NonMatchingNumberCallingNumberField, value) != true)) {
                        this.m_NonMatchingNumberCallingNumberField = value;
                        this.RaisePropertyChanged("m_NonMatchingNumberCallingNumber");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_NonMatchingNumberCallingNumber_Is_Null {
                get {
                    return this.m_NonMatchingNumberCallingNumber_Is_NullField;
                }
                set {
                    if ((this.m_NonMatchingNumberCallingNumber_Is_NullField.Equals(value) != true)) {
                        this.m_NonMatchingNumberCallingNumber_Is_NullField = value;
                        this.RaisePropertyChanged("m_NonMatchingNumberCallingNumber_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public byte[] m_PSK_D {
                get {
                    return this.m_PSK_DField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_PSK_DField, value) != true)) {
                        this.m_PSK_DField = value;
                        this.RaisePropertyChanged("m_PSK_D");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_PSK_D_Is_Null {
                get {
                    return this.m_PSK_D_Is_NullField;
                }
                set {
                    if ((this.m_PSK_D_Is_NullField.Equals(value) != true)) {
                        this.m_PSK_D_Is_NullField = value;
                        this.RaisePropertyChanged("m_PSK_D_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public byte[] m_PSK_S {
                get {
                    return this.m_PSK_SField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_PSK_SField, value) != true)) {
                        this.m_PSK_SField = value;
                        this.RaisePropertyChanged("m_PSK_S");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_PSK_S_Is_Null {
                get {
                    return this.m_PSK_S_Is_NullField;
                }
                set {
                    if ((this.m_PSK_S_Is_NullField.Equals(value) != true)) {
                        this.m_PSK_S_Is_NullField = value;
                        this.RaisePropertyChanged("m_PSK_S_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public string m_PortBundleDescription {
                get {
                    return this.m_PortBundleDescriptionField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_PortBundleDescriptionField, value) != true)) {
                        this.m_PortBundleDescriptionField = value;
                        this.RaisePropertyChanged("m_PortBundleDescription");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_PortBundleDescription_Is_Null {
                get {
                    return this.m_PortBundleDescription_Is_NullField;
                }
                set {
                    if ((this.m_PortBundleDescription_Is_NullField.Equals(value) != true)) {
                        this.m_PortBundleDescription_Is_NullField = value;
                        this.RaisePropertyChanged("m_PortBundleDescription_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public string m_PortBundleName {
                get {
                    return this.m_PortBundleNameField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_PortBundleNameField, value) != true)) {
                        this.m_PortBundleNameField = value;
                        this.RaisePropertyChanged("m_PortBundleName");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_PortBundleName_Is_Null {
                get {
                    return this.m_PortBundleName_Is_NullField;
                }
                set {
                    if ((this.m_PortBundleName_Is_NullField.Equals(value) != true)) {
                        this.m_PortBundleName_Is_NullField = value;
                        this.RaisePropertyChanged("m_PortBundleName_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public string m_PortDescription {
                get {
                    return this.m_PortDescriptionField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_PortDescriptionField, value) != true)) {
                        this.m_PortDescriptionField = value;
                        this.RaisePropertyChanged("m_PortDescription");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_PortDescription_Is_Null {
                get {
                    return this.m_PortDescription_Is_NullField;
                }
                set {
                    if ((this.m_PortDescription_Is_NullField.Equals(value) != true)) {
                        this.m_PortDescription_Is_NullField = value;
                        this.RaisePropertyChanged("m_PortDescription_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public string m_PortName {
                get {
                    return this.m_PortNameField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_PortNameField, value) != true)) {
                        this.m_PortNameField = value;
                        this.RaisePropertyChanged("m_PortName");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_PortName_Is_Null {
                get {
                    return this.m_PortName_Is_NullField;
                }
                set {
                    if ((this.m_PortName_Is_NullField.Equals(value) != true)) {
                        this.m_PortName_Is_NullField = value;
                        this.RaisePropertyChanged("m_PortName_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public int m_SiteConnectionType {
                get {
                    return this.m_SiteConnectionTypeField;
                }
                set {
                    if ((this.m_SiteConnectionTypeField.Equals(value) != true)) {
                        this.m_SiteConnectionTypeField = value;
                        this.RaisePropertyChanged("m_SiteConnectionType");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SiteConnectionType_Is_Null {
                get {
                    return this.m_SiteConnectionType_Is_NullField;
                }
                set {
                    if ((this.m_SiteConnectionType_Is_NullField.Equals(value) != true)) {
                        this.m_SiteConnectionType_Is_NullField = value;
                        this.RaisePropertyChanged("m_SiteConnectionType_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SupportsFaxmethod3 {
                get {
                    return this.m_SupportsFaxmethod3Field;
                }
                set {
                    if ((this.m_SupportsFaxmethod3Field.Equals(value) != true)) {
                        this.m_SupportsFaxmethod3Field = value;
                        this.RaisePropertyChanged("m_SupportsFaxmethod3");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SupportsFaxmethod3_Is_Null {
                get {
                    return this.m_SupportsFaxmethod3_Is_NullField;
                }
                set {
                    if ((this.m_SupportsFaxmethod3_Is_NullField.Equals(value) != true)) {
                        this.m_SupportsFaxmethod3_Is_NullField = value;
                        this.RaisePropertyChanged("m_SupportsFaxmethod3_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public int m_SyncDataType {
                get {
                    return this.m_SyncDataTypeField;
                }
                set {
                    if ((this.m_SyncDataTypeField.Equals(value) != true)) {
                        this.m_SyncDataTypeField = value;
                        this.RaisePropertyChanged("m_SyncDataType");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SyncDataType_Is_Null {
                get {
                    return this.m_SyncDataType_Is_NullField;
                }
                set {
                    if ((this.m_SyncDataType_Is_NullField.Equals(value) != true)) {
                        this.m_SyncDataType_Is_NullField = value;
                        this.RaisePropertyChanged("m_SyncDataType_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public TPortBundleLineOutNumReplEnum m_TPortBundleLineOutNumReplEnum {
                get {
                    return this.m_TPortBundleLineOutNumReplEnumField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_TPortBundleLineOutNumReplEnumField, value) != true)) {
                        this.m_TPortBundleLineOutNumReplEnumField = value;
                        this.RaisePropertyChanged("m_TPortBundleLineOutNumReplEnum");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public TPortBundleParameterEnum m_TPortBundleParameterEnum {
                get {
                    return this.m_TPortBundleParameterEnumField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_TPortBundleParameterEnumField, value) != true)) {
                        this.m_TPortBundleParameterEnumField = value;
                        this.RaisePropertyChanged("m_TPortBundleParameterEnum");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public TPortNumberRangeEnum m_TPortNumberRangeEnum {
                get {
                    return this.m_TPortNumberRangeEnumField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_TPortNumberRangeEnumField, value) != true)) {
                        this.m_TPortNumberRangeEnumField = value;
                        this.RaisePropertyChanged("m_TPortNumberRangeEnum");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public TPortParameterEnum m_TPortParameterEnum {
                get {
                    return this.m_TPortParameterEnumField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_TPortParameterEnumField, value) != true)) {
                        this.m_TPortParameterEnumField = value;
                        this.RaisePropertyChanged("m_TPortParameterEnum");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public int m_TransportDataType {
                get {
                    return this.m_TransportDataTypeField;
                }
                set {
                    if ((this.m_TransportDataTypeField.Equals(value) != true)) {
                        this.m_TransportDataTypeField = value;
                        this.RaisePropertyChanged("m_TransportDataType");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_TransportDataType_Is_Null {
                get {
                    return this.m_TransportDataType_Is_NullField;
                }
                set {
                    if ((this.m_TransportDataType_Is_NullField.Equals(value) != true)) {
                        this.m_TransportDataType_Is_NullField = value;
                        this.RaisePropertyChanged("m_TransportDataType_Is_Null");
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
