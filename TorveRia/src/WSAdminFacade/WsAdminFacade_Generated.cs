namespace TorveRia.WSAdminFacade {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.oblero.de")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TTrunkAdminView1Entry {
        
        private System.Guid m_DataRowIdField;
        
        private int m_PortIDField;
        
        private bool m_PortID_Is_NullField;
        
        private int m_PortBundleIDField;
        
        private bool m_PortBundleID_Is_NullField;
        
        private string m_NameField;
        
        private bool m_Name_Is_NullField;
        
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
        
        private string m_PortBundleNameField;
        
        private bool m_PortBundleName_Is_NullField;
        
        private short m_PortBundleTypeField;
        
        private bool m_PortBundleType_Is_NullField;
        
        private System.DateTime m_LoginTimeField;
        
        private bool m_LoginTime_Is_NullField;
        
        private string m_RemoteServerField;
        
        private bool m_RemoteServer_Is_NullField;
        
        private int m_LocationIDField;
        
        private bool m_LocationID_Is_NullField;
        
        private int m_AccessProfileIDField;
        
        private bool m_AccessProfileID_Is_NullField;
        
        private int m_SiteConnectionTypeField;
        
        private bool m_SiteConnectionType_Is_NullField;
        
        private int m_SyncDataTypeField;
        
        private bool m_SyncDataType_Is_NullField;
        
        private int m_TransportDataTypeField;
        
        private bool m_TransportDataType_Is_NullField;
        
        public System.Guid m_DataRowId {
            get {
                return this.m_DataRowIdField;
            }
            set {
                this.m_DataRowIdField = value;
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
        
        public System.DateTime m_LoginTime {
            get {
                return this.m_LoginTimeField;
            }
            set {
                this.m_LoginTimeField = value;
            }
        }
        
        public bool m_LoginTime_Is_Null {
            get {
                return this.m_LoginTime_Is_NullField;
            }
            set {
                this.m_LoginTime_Is_NullField = value;
            }
        }
        
        public string m_RemoteServer {
            get {
                return this.m_RemoteServerField;
            }
            set {
                this.m_RemoteServerField = value;
            }
        }
        
        public bool m_RemoteServer_Is_Null {
            get {
                return this.m_RemoteServer_Is_NullField;
            }
            set {
                this.m_RemoteServer_Is_NullField = value;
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
        
        public int m_AccessProfileID {
            get {
                return this.m_AccessProfileIDField;
            }
            set {
                this.m_AccessProfileIDField = value;
            }
        }
        
        public bool m_AccessProfileID_Is_Null {
            get {
                return this.m_AccessProfileID_Is_NullField;
            }
            set {
                this.m_AccessProfileID_Is_NullField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.oblero.de")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TTrunkGroupAdminView1Entry {
        
        private System.Guid m_DataRowIdField;
        
        private int m_PortBundleIDField;
        
        private bool m_PortBundleID_Is_NullField;
        
        private string m_NameField;
        
        private bool m_Name_Is_NullField;
        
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
        
        private string m_DescriptionField;
        
        private bool m_Description_Is_NullField;
        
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
        
        private string m_MasterPBXPublicAccessPrefixField;
        
        private bool m_MasterPBXPublicAccessPrefix_Is_NullField;
        
        private string m_LocationNameField;
        
        private bool m_LocationName_Is_NullField;
        
        private string m_AccessProfileNameField;
        
        private bool m_AccessProfileName_Is_NullField;
        
        public System.Guid m_DataRowId {
            get {
                return this.m_DataRowIdField;
            }
            set {
                this.m_DataRowIdField = value;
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
        
        public string m_LocationName {
            get {
                return this.m_LocationNameField;
            }
            set {
                this.m_LocationNameField = value;
            }
        }
        
        public bool m_LocationName_Is_Null {
            get {
                return this.m_LocationName_Is_NullField;
            }
            set {
                this.m_LocationName_Is_NullField = value;
            }
        }
        
        public string m_AccessProfileName {
            get {
                return this.m_AccessProfileNameField;
            }
            set {
                this.m_AccessProfileNameField = value;
            }
        }
        
        public bool m_AccessProfileName_Is_Null {
            get {
                return this.m_AccessProfileName_Is_NullField;
            }
            set {
                this.m_AccessProfileName_Is_NullField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.oblero.de")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TGroupAdminView1Entry {
        
        private System.Guid m_DataRowIdField;
        
        private int m_GroupIDField;
        
        private bool m_GroupID_Is_NullField;
        
        private string m_NameField;
        
        private bool m_Name_Is_NullField;
        
        private string m_CommentField;
        
        private bool m_Comment_Is_NullField;
        
        private string m_InternalNameField;
        
        private bool m_InternalName_Is_NullField;
        
        private bool m_IsEveryoneGroupField;
        
        private bool m_IsEveryoneGroup_Is_NullField;
        
        private int m_CallingTypeField;
        
        private bool m_CallingType_Is_NullField;
        
        private int m_CallingTimeoutField;
        
        private bool m_CallingTimeout_Is_NullField;
        
        private int m_LastCalledPositionField;
        
        private bool m_LastCalledPosition_Is_NullField;
        
        private string m_GroupNumbersField;
        
        private bool m_GroupNumbers_Is_NullField;
        
        public System.Guid m_DataRowId {
            get {
                return this.m_DataRowIdField;
            }
            set {
                this.m_DataRowIdField = value;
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
        
        public string m_Comment {
            get {
                return this.m_CommentField;
            }
            set {
                this.m_CommentField = value;
            }
        }
        
        public bool m_Comment_Is_Null {
            get {
                return this.m_Comment_Is_NullField;
            }
            set {
                this.m_Comment_Is_NullField = value;
            }
        }
        
        public string m_InternalName {
            get {
                return this.m_InternalNameField;
            }
            set {
                this.m_InternalNameField = value;
            }
        }
        
        public bool m_InternalName_Is_Null {
            get {
                return this.m_InternalName_Is_NullField;
            }
            set {
                this.m_InternalName_Is_NullField = value;
            }
        }
        
        public bool m_IsEveryoneGroup {
            get {
                return this.m_IsEveryoneGroupField;
            }
            set {
                this.m_IsEveryoneGroupField = value;
            }
        }
        
        public bool m_IsEveryoneGroup_Is_Null {
            get {
                return this.m_IsEveryoneGroup_Is_NullField;
            }
            set {
                this.m_IsEveryoneGroup_Is_NullField = value;
            }
        }
        
        public int m_CallingType {
            get {
                return this.m_CallingTypeField;
            }
            set {
                this.m_CallingTypeField = value;
            }
        }
        
        public bool m_CallingType_Is_Null {
            get {
                return this.m_CallingType_Is_NullField;
            }
            set {
                this.m_CallingType_Is_NullField = value;
            }
        }
        
        public int m_CallingTimeout {
            get {
                return this.m_CallingTimeoutField;
            }
            set {
                this.m_CallingTimeoutField = value;
            }
        }
        
        public bool m_CallingTimeout_Is_Null {
            get {
                return this.m_CallingTimeout_Is_NullField;
            }
            set {
                this.m_CallingTimeout_Is_NullField = value;
            }
        }
        
        public int m_LastCalledPosition {
            get {
                return this.m_LastCalledPositionField;
            }
            set {
                this.m_LastCalledPositionField = value;
            }
        }
        
        public bool m_LastCalledPosition_Is_Null {
            get {
                return this.m_LastCalledPosition_Is_NullField;
            }
            set {
                this.m_LastCalledPosition_Is_NullField = value;
            }
        }
        
        public string m_GroupNumbers {
            get {
                return this.m_GroupNumbersField;
            }
            set {
                this.m_GroupNumbersField = value;
            }
        }
        
        public bool m_GroupNumbers_Is_Null {
            get {
                return this.m_GroupNumbers_Is_NullField;
            }
            set {
                this.m_GroupNumbers_Is_NullField = value;
            }
        }
    }
}
