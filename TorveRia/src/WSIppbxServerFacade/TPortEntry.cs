namespace TorveRia.WSIppbxServerFacade
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.oblero.de")]
    public partial class TPortEntry {
        
        private System.Guid m_DataRowIdField;
        
        private TPortParameterEnum m_TPortParameterEnumField;
        
        private TPortNumberRangeEnum m_TPortNumberRangeEnumField;
        
        private TPortPublicNumberEnum m_TPortPublicNumberEnumField;
        
        private TPortBundleParameterEnum m_TPortBundleParameterEnumField;
        
        private TPortBundleLineOutNumReplEnum m_TPortBundleLineOutNumReplEnumField;
        
        private int m_PortIDField;
        
        private bool m_PortID_Is_NullField;
        
        private int m_PortBundleIDField;
        
        private bool m_PortBundleID_Is_NullField;
        
        private string m_HostField;
        
        private bool m_Host_Is_NullField;
        
        private byte m_NonMatchingNumberBehaviorField;
        
        private bool m_NonMatchingNumberBehavior_Is_NullField;
        
        private string m_NonMatchingNumberCallingNumberField;
        
        private bool m_NonMatchingNumberCallingNumber_Is_NullField;
        
        private int m_MaxIncommingCallsField;
        
        private bool m_MaxIncommingCalls_Is_NullField;
        
        private int m_MaxOutgoingCallsField;
        
        private bool m_MaxOutgoingCalls_Is_NullField;
        
        private int m_MaxCallsField;
        
        private bool m_MaxCalls_Is_NullField;
        
        private bool m_EnabledField;
        
        private bool m_Enabled_Is_NullField;
        
        private string m_DescriptionField;
        
        private bool m_Description_Is_NullField;
        
        private bool m_CodecG711Field;
        
        private bool m_CodecG711_Is_NullField;
        
        private bool m_CodecG729Field;
        
        private bool m_CodecG729_Is_NullField;
        
        private bool m_CodecT38Field;
        
        private bool m_CodecT38_Is_NullField;
        
        private string m_MasterPBXPublicAccessPrefixField;
        
        private bool m_MasterPBXPublicAccessPrefix_Is_NullField;
        
        private int m_LocationIDField;
        
        private bool m_LocationID_Is_NullField;
        
        private int m_ProfileIDField;
        
        private bool m_ProfileID_Is_NullField;
        
        private bool m_EnableLCRField;
        
        private bool m_EnableLCR_Is_NullField;
        
        private string m_AccessPrefixField;
        
        private bool m_AccessPrefix_Is_NullField;
        
        private short m_PortBundleTypeField;
        
        private bool m_PortBundleType_Is_NullField;
        
        private string m_ProviderIDField;
        
        private bool m_ProviderID_Is_NullField;
        
        private bool m_CustomProviderSettingsEnabledField;
        
        private bool m_CustomProviderSettingsEnabled_Is_NullField;
        
        private string m_ProviderSettingsNameField;
        
        private bool m_ProviderSettingsName_Is_NullField;
        
        private string m_OutBoundCalledNumberConversionField;
        
        private bool m_OutBoundCalledNumberConversion_Is_NullField;
        
        private string m_OutBoundCallingNumberConversionField;
        
        private bool m_OutBoundCallingNumberConversion_Is_NullField;
        
        private string m_InBoundCalledNumberConversionField;
        
        private bool m_InBoundCalledNumberConversion_Is_NullField;
        
        private string m_InBoundCallingNumberConversionField;
        
        private bool m_InBoundCallingNumberConversion_Is_NullField;
        
        private bool m_EnableCallRecordingField;
        
        private bool m_EnableCallRecording_Is_NullField;
        
        private string m_PortNameField;
        
        private bool m_PortName_Is_NullField;
        
        private string m_PortDescriptionField;
        
        private bool m_PortDescription_Is_NullField;
        
        private string m_PortBundleNameField;
        
        private bool m_PortBundleName_Is_NullField;
        
        private string m_PortBundleDescriptionField;
        
        private bool m_PortBundleDescription_Is_NullField;
        
        private string m_NameField;
        
        private bool m_Name_Is_NullField;
        
        private bool m_CodecG722Field;
        
        private bool m_CodecG722_Is_NullField;
        
        private byte[] m_PSK_SField;
        
        private bool m_PSK_S_Is_NullField;
        
        private byte[] m_PSK_DField;
        
        private bool m_PSK_D_Is_NullField;
        
        private short m_MediaEncryptionTypeField;
        
        private bool m_MediaEncryptionType_Is_NullField;
        
        private int m_SiteConnectionTypeField;
        
        private bool m_SiteConnectionType_Is_NullField;
        
        private int m_TransportDataTypeField;
        
        private bool m_TransportDataType_Is_NullField;
        
        private int m_SyncDataTypeField;
        
        private bool m_SyncDataType_Is_NullField;
        
        private bool m_CodecTransparentField;
        
        private bool m_CodecTransparent_Is_NullField;
        
        private bool m_NoSupportOfInitialInvitesWithG711AndT38Field;
        
        private bool m_NoSupportOfInitialInvitesWithG711AndT38_Is_NullField;
        
        private bool m_SupportsFaxmethod3Field;
        
        private bool m_SupportsFaxmethod3_Is_NullField;
        
        private bool m_CodecG711_A_lawField;
        
        private bool m_CodecG711_A_law_Is_NullField;
        
        private short m_CodecPreferenceModeField;
        
        private bool m_CodecPreferenceMode_Is_NullField;
        
        public System.Guid m_DataRowId {
            get {
                return this.m_DataRowIdField;
            }
            set {
                this.m_DataRowIdField = value;
            }
        }
        
        public TPortParameterEnum m_TPortParameterEnum {
            get {
                return this.m_TPortParameterEnumField;
            }
            set {
                this.m_TPortParameterEnumField = value;
            }
        }
        
        public TPortNumberRangeEnum m_TPortNumberRangeEnum {
            get {
                return this.m_TPortNumberRangeEnumField;
            }
            set {
                this.m_TPortNumberRangeEnumField = value;
            }
        }
        
        public TPortPublicNumberEnum m_TPortPublicNumberEnum {
            get {
                return this.m_TPortPublicNumberEnumField;
            }
            set {
                this.m_TPortPublicNumberEnumField = value;
            }
        }
        
        public TPortBundleParameterEnum m_TPortBundleParameterEnum {
            get {
                return this.m_TPortBundleParameterEnumField;
            }
            set {
                this.m_TPortBundleParameterEnumField = value;
            }
        }
        
        public TPortBundleLineOutNumReplEnum m_TPortBundleLineOutNumReplEnum {
            get {
                return this.m_TPortBundleLineOutNumReplEnumField;
            }
            set {
                this.m_TPortBundleLineOutNumReplEnumField = value;
            }
        }
        
        public int m_PortID {
            get {
                return this.m_PortIDField;
            }
            set {
                this.m_PortIDField = value;
            }
        }
        
        public bool m_PortID_Is_Null {
            get {
                return this.m_PortID_Is_NullField;
            }
            set {
                this.m_PortID_Is_NullField = value;
            }
        }
        
        public int m_PortBundleID {
            get {
                return this.m_PortBundleIDField;
            }
            set {
                this.m_PortBundleIDField = value;
            }
        }
        
        public bool m_PortBundleID_Is_Null {
            get {
                return this.m_PortBundleID_Is_NullField;
            }
            set {
                this.m_PortBundleID_Is_NullField = value;
            }
        }
        
        public string m_Host {
            get {
                return this.m_HostField;
            }
            set {
                this.m_HostField = value;
            }
        }
        
        public bool m_Host_Is_Null {
            get {
                return this.m_Host_Is_NullField;
            }
            set {
                this.m_Host_Is_NullField = value;
            }
        }
        
        public byte m_NonMatchingNumberBehavior {
            get {
                return this.m_NonMatchingNumberBehaviorField;
            }
            set {
                this.m_NonMatchingNumberBehaviorField = value;
            }
        }
        
        public bool m_NonMatchingNumberBehavior_Is_Null {
            get {
                return this.m_NonMatchingNumberBehavior_Is_NullField;
            }
            set {
                this.m_NonMatchingNumberBehavior_Is_NullField = value;
            }
        }
        
        public string m_NonMatchingNumberCallingNumber {
            get {
                return this.m_NonMatchingNumberCallingNumberField;
            }
            set {
                this.m_NonMatchingNumberCallingNumberField = value;
            }
        }
        
        public bool m_NonMatchingNumberCallingNumber_Is_Null {
            get {
                return this.m_NonMatchingNumberCallingNumber_Is_NullField;
            }
            set {
                this.m_NonMatchingNumberCallingNumber_Is_NullField = value;
            }
        }
        
        public int m_MaxIncommingCalls {
            get {
                return this.m_MaxIncommingCallsField;
            }
            set {
                this.m_MaxIncommingCallsField = value;
            }
        }
        
        public bool m_MaxIncommingCalls_Is_Null {
            get {
                return this.m_MaxIncommingCalls_Is_NullField;
            }
            set {
                this.m_MaxIncommingCalls_Is_NullField = value;
            }
        }
        
        public int m_MaxOutgoingCalls {
            get {
                return this.m_MaxOutgoingCallsField;
            }
            set {
                this.m_MaxOutgoingCallsField = value;
            }
        }
        
        public bool m_MaxOutgoingCalls_Is_Null {
            get {
                return this.m_MaxOutgoingCalls_Is_NullField;
            }
            set {
                this.m_MaxOutgoingCalls_Is_NullField = value;
            }
        }
        
        public int m_MaxCalls {
            get {
                return this.m_MaxCallsField;
            }
            set {
                this.m_MaxCallsField = value;
            }
        }
        
        public bool m_MaxCalls_Is_Null {
            get {
                return this.m_MaxCalls_Is_NullField;
            }
            set {
                this.m_MaxCalls_Is_NullField = value;
            }
        }
        
        public bool m_Enabled {
            get {
                return this.m_EnabledField;
            }
            set {
                this.m_EnabledField = value;
            }
        }
        
        public bool m_Enabled_Is_Null {
            get {
                return this.m_Enabled_Is_NullField;
            }
            set {
                this.m_Enabled_Is_NullField = value;
            }
        }
        
        public string m_Description {
            get {
                return this.m_DescriptionField;
            }
            set {
                this.m_DescriptionField = value;
            }
        }
        
        public bool m_Description_Is_Null {
            get {
                return this.m_Description_Is_NullField;
            }
            set {
                this.m_Description_Is_NullField = value;
            }
        }
        
        public bool m_CodecG711 {
            get {
                return this.m_CodecG711Field;
            }
            set {
                this.m_CodecG711Field = value;
            }
        }
        
        public bool m_CodecG711_Is_Null {
            get {
                return this.m_CodecG711_Is_NullField;
            }
            set {
                this.m_CodecG711_Is_NullField = value;
            }
        }
        
        public bool m_CodecG729 {
            get {
                return this.m_CodecG729Field;
            }
            set {
                this.m_CodecG729Field = value;
            }
        }
        
        public bool m_CodecG729_Is_Null {
            get {
                return this.m_CodecG729_Is_NullField;
            }
            set {
                this.m_CodecG729_Is_NullField = value;
            }
        }
        
        public bool m_CodecT38 {
            get {
                return this.m_CodecT38Field;
            }
            set {
                this.m_CodecT38Field = value;
            }
        }
        
        public bool m_CodecT38_Is_Null {
            get {
                return this.m_CodecT38_Is_NullField;
            }
            set {
                this.m_CodecT38_Is_NullField = value;
            }
        }
        
        public string m_MasterPBXPublicAccessPrefix {
            get {
                return this.m_MasterPBXPublicAccessPrefixField;
            }
            set {
                this.m_MasterPBXPublicAccessPrefixField = value;
            }
        }
        
        public bool m_MasterPBXPublicAccessPrefix_Is_Null {
            get {
                return this.m_MasterPBXPublicAccessPrefix_Is_NullField;
            }
            set {
                this.m_MasterPBXPublicAccessPrefix_Is_NullField = value;
            }
        }
        
        public int m_LocationID {
            get {
                return this.m_LocationIDField;
            }
            set {
                this.m_LocationIDField = value;
            }
        }
        
        public bool m_LocationID_Is_Null {
            get {
                return this.m_LocationID_Is_NullField;
            }
            set {
                this.m_LocationID_Is_NullField = value;
            }
        }
        
        public int m_ProfileID {
            get {
                return this.m_ProfileIDField;
            }
            set {
                this.m_ProfileIDField = value;
            }
        }
        
        public bool m_ProfileID_Is_Null {
            get {
                return this.m_ProfileID_Is_NullField;
            }
            set {
                this.m_ProfileID_Is_NullField = value;
            }
        }
        
        public bool m_EnableLCR {
            get {
                return this.m_EnableLCRField;
            }
            set {
                this.m_EnableLCRField = value;
            }
        }
        
        public bool m_EnableLCR_Is_Null {
            get {
                return this.m_EnableLCR_Is_NullField;
            }
            set {
                this.m_EnableLCR_Is_NullField = value;
            }
        }
        
        public string m_AccessPrefix {
            get {
                return this.m_AccessPrefixField;
            }
            set {
                this.m_AccessPrefixField = value;
            }
        }
        
        public bool m_AccessPrefix_Is_Null {
            get {
                return this.m_AccessPrefix_Is_NullField;
            }
            set {
                this.m_AccessPrefix_Is_NullField = value;
            }
        }
        
        public short m_PortBundleType {
            get {
                return this.m_PortBundleTypeField;
            }
            set {
                this.m_PortBundleTypeField = value;
            }
        }
        
        public bool m_PortBundleType_Is_Null {
            get {
                return this.m_PortBundleType_Is_NullField;
            }
            set {
                this.m_PortBundleType_Is_NullField = value;
            }
        }
        
        public string m_ProviderID {
            get {
                return this.m_ProviderIDField;
            }
            set {
                this.m_ProviderIDField = value;
            }
        }
        
        public bool m_ProviderID_Is_Null {
            get {
                return this.m_ProviderID_Is_NullField;
            }
            set {
                this.m_ProviderID_Is_NullField = value;
            }
        }
        
        public bool m_CustomProviderSettingsEnabled {
            get {
                return this.m_CustomProviderSettingsEnabledField;
            }
            set {
                this.m_CustomProviderSettingsEnabledField = value;
            }
        }
        
        public bool m_CustomProviderSettingsEnabled_Is_Null {
            get {
                return this.m_CustomProviderSettingsEnabled_Is_NullField;
            }
            set {
                this.m_CustomProviderSettingsEnabled_Is_NullField = value;
            }
        }
        
        public string m_ProviderSettingsName {
            get {
                return this.m_ProviderSettingsNameField;
            }
            set {
                this.m_ProviderSettingsNameField = value;
            }
        }
        
        public bool m_ProviderSettingsName_Is_Null {
            get {
                return this.m_ProviderSettingsName_Is_NullField;
            }
            set {
                this.m_ProviderSettingsName_Is_NullField = value;
            }
        }
        
        public string m_OutBoundCalledNumberConversion {
            get {
                return this.m_OutBoundCalledNumberConversionField;
            }
            set {
                this.m_OutBoundCalledNumberConversionField = value;
            }
        }
        
        public bool m_OutBoundCalledNumberConversion_Is_Null {
            get {
                return this.m_OutBoundCalledNumberConversion_Is_NullField;
            }
            set {
                this.m_OutBoundCalledNumberConversion_Is_NullField = value;
            }
        }
        
        public string m_OutBoundCallingNumberConversion {
            get {
                return this.m_OutBoundCallingNumberConversionField;
            }
            set {
                this.m_OutBoundCallingNumberConversionField = value;
            }
        }
        
        public bool m_OutBoundCallingNumberConversion_Is_Null {
            get {
                return this.m_OutBoundCallingNumberConversion_Is_NullField;
            }
            set {
                this.m_OutBoundCallingNumberConversion_Is_NullField = value;
            }
        }
        
        public string m_InBoundCalledNumberConversion {
            get {
                return this.m_InBoundCalledNumberConversionField;
            }
            set {
                this.m_InBoundCalledNumberConversionField = value;
            }
        }
        
        public bool m_InBoundCalledNumberConversion_Is_Null {
            get {
                return this.m_InBoundCalledNumberConversion_Is_NullField;
            }
            set {
                this.m_InBoundCalledNumberConversion_Is_NullField = value;
            }
        }
        
        public string m_InBoundCallingNumberConversion {
            get {
                return this.m_InBoundCallingNumberConversionField;
            }
            set {
                this.m_InBoundCallingNumberConversionField = value;
            }
        }
        
        public bool m_InBoundCallingNumberConversion_Is_Null {
            get {
                return this.m_InBoundCallingNumberConversion_Is_NullField;
            }
            set {
                this.m_InBoundCallingNumberConversion_Is_NullField = value;
            }
        }
        
        public bool m_EnableCallRecording {
            get {
                return this.m_EnableCallRecordingField;
            }
            set {
                this.m_EnableCallRecordingField = value;
            }
        }
        
        public bool m_EnableCallRecording_Is_Null {
            get {
                return this.m_EnableCallRecording_Is_NullField;
            }
            set {
                this.m_EnableCallRecording_Is_NullField = value;
            }
        }
        
        public string m_PortName {
            get {
                return this.m_PortNameField;
            }
            set {
                this.m_PortNameField = value;
            }
        }
        
        public bool m_PortName_Is_Null {
            get {
                return this.m_PortName_Is_NullField;
            }
            set {
                this.m_PortName_Is_NullField = value;
            }
        }
        
        public string m_PortDescription {
            get {
                return this.m_PortDescriptionField;
            }
            set {
                this.m_PortDescriptionField = value;
            }
        }
        
        public bool m_PortDescription_Is_Null {
            get {
                return this.m_PortDescription_Is_NullField;
            }
            set {
                this.m_PortDescription_Is_NullField = value;
            }
        }
        
        public string m_PortBundleName {
            get {
                return this.m_PortBundleNameField;
            }
            set {
                this.m_PortBundleNameField = value;
            }
        }
        
        public bool m_PortBundleName_Is_Null {
            get {
                return this.m_PortBundleName_Is_NullField;
            }
            set {
                this.m_PortBundleName_Is_NullField = value;
            }
        }
        
        public string m_PortBundleDescription {
            get {
                return this.m_PortBundleDescriptionField;
            }
            set {
                this.m_PortBundleDescriptionField = value;
            }
        }
        
        public bool m_PortBundleDescription_Is_Null {
            get {
                return this.m_PortBundleDescription_Is_NullField;
            }
            set {
                this.m_PortBundleDescription_Is_NullField = value;
            }
        }
        
        public string m_Name {
            get {
                return this.m_NameField;
            }
            set {
                this.m_NameField = value;
            }
        }
        
        public bool m_Name_Is_Null {
            get {
                return this.m_Name_Is_NullField;
            }
            set {
                this.m_Name_Is_NullField = value;
            }
        }
        
        public bool m_CodecG722 {
            get {
                return this.m_CodecG722Field;
            }
            set {
                this.m_CodecG722Field = value;
            }
        }
        
        public bool m_CodecG722_Is_Null {
            get {
                return this.m_CodecG722_Is_NullField;
            }
            set {
                this.m_CodecG722_Is_NullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] m_PSK_S {
            get {
                return this.m_PSK_SField;
            }
            set {
                this.m_PSK_SField = value;
            }
        }
        
        public bool m_PSK_S_Is_Null {
            get {
                return this.m_PSK_S_Is_NullField;
            }
            set {
                this.m_PSK_S_Is_NullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] m_PSK_D {
            get {
                return this.m_PSK_DField;
            }
            set {
                this.m_PSK_DField = value;
            }
        }
        
        public bool m_PSK_D_Is_Null {
            get {
                return this.m_PSK_D_Is_NullField;
            }
            set {
                this.m_PSK_D_Is_NullField = value;
            }
        }
        
        public short m_MediaEncryptionType {
            get {
                return this.m_MediaEncryptionTypeField;
            }
            set {
                this.m_MediaEncryptionTypeField = value;
            }
        }
        
        public bool m_MediaEncryptionType_Is_Null {
            get {
                return this.m_MediaEncryptionType_Is_NullField;
            }
            set {
                this.m_MediaEncryptionType_Is_NullField = value;
            }
        }
        
        public int m_SiteConnectionType {
            get {
                return this.m_SiteConnectionTypeField;
            }
            set {
                this.m_SiteConnectionTypeField = value;
            }
        }
        
        public bool m_SiteConnectionType_Is_Null {
            get {
                return this.m_SiteConnectionType_Is_NullField;
            }
            set {
                this.m_SiteConnectionType_Is_NullField = value;
            }
        }
        
        public int m_TransportDataType {
            get {
                return this.m_TransportDataTypeField;
            }
            set {
                this.m_TransportDataTypeField = value;
            }
        }
        
        public bool m_TransportDataType_Is_Null {
            get {
                return this.m_TransportDataType_Is_NullField;
            }
            set {
                this.m_TransportDataType_Is_NullField = value;
            }
        }
        
        public int m_SyncDataType {
            get {
                return this.m_SyncDataTypeField;
            }
            set {
                this.m_SyncDataTypeField = value;
            }
        }
        
        public bool m_SyncDataType_Is_Null {
            get {
                return this.m_SyncDataType_Is_NullField;
            }
            set {
                this.m_SyncDataType_Is_NullField = value;
            }
        }
        
        public bool m_CodecTransparent {
            get {
                return this.m_CodecTransparentField;
            }
            set {
                this.m_CodecTransparentField = value;
            }
        }
        
        public bool m_CodecTransparent_Is_Null {
            get {
                return this.m_CodecTransparent_Is_NullField;
            }
            set {
                this.m_CodecTransparent_Is_NullField = value;
            }
        }
        
        public bool m_NoSupportOfInitialInvitesWithG711AndT38 {
            get {
                return this.m_NoSupportOfInitialInvitesWithG711AndT38Field;
            }
            set {
                this.m_NoSupportOfInitialInvitesWithG711AndT38Field = value;
            }
        }
        
        public bool m_NoSupportOfInitialInvitesWithG711AndT38_Is_Null {
            get {
                return this.m_NoSupportOfInitialInvitesWithG711AndT38_Is_NullField;
            }
            set {
                this.m_NoSupportOfInitialInvitesWithG711AndT38_Is_NullField = value;
            }
        }
        
        public bool m_SupportsFaxmethod3 {
            get {
                return this.m_SupportsFaxmethod3Field;
            }
            set {
                this.m_SupportsFaxmethod3Field = value;
            }
        }
        
        public bool m_SupportsFaxmethod3_Is_Null {
            get {
                return this.m_SupportsFaxmethod3_Is_NullField;
            }
            set {
                this.m_SupportsFaxmethod3_Is_NullField = value;
            }
        }
        
        public bool m_CodecG711_A_law {
            get {
                return this.m_CodecG711_A_lawField;
            }
            set {
                this.m_CodecG711_A_lawField = value;
            }
        }
        
        public bool m_CodecG711_A_law_Is_Null {
            get {
                return this.m_CodecG711_A_law_Is_NullField;
            }
            set {
                this.m_CodecG711_A_law_Is_NullField = value;
            }
        }
        
        public short m_CodecPreferenceMode {
            get {
                return this.m_CodecPreferenceModeField;
            }
            set {
                this.m_CodecPreferenceModeField = value;
            }
        }
        
        public bool m_CodecPreferenceMode_Is_Null {
            get {
                return this.m_CodecPreferenceMode_Is_NullField;
            }
            set {
                this.m_CodecPreferenceMode_Is_NullField = value;
            }
        }
    }
}
