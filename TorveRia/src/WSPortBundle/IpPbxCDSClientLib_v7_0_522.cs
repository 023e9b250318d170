namespace TorveRia.WSPortBundle {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.pbxvendor.example")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.pbxvendor.example", IsNullable=false)]
    public class IpPbxSoapHeader : System.Web.Services.Protocols.SoapHeader {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.pbxvendor.example")]
    public class TNumberProfileEntry {
        
        private System.Guid m_DataRowIdField;
        
        private int m_NumberProfileIDField;
        
        private bool m_NumberProfileID_Is_NullField;
        
        private string m_ProfileIDField;
        
        private bool m_ProfileID_Is_NullField;
        
        private string m_ProfileNameField;
        
        private bool m_ProfileName_Is_NullField;
        
        private int m_FileIDField;
        
        private bool m_FileID_Is_NullField;
        
        private string m_NodeField;
        
        private bool m_Node_Is_NullField;
        
        public System.Guid m_DataRowId {
            get {
                return this.m_DataRowIdField;
            }
            set {
                this.m_DataRowIdField = value;
            }
        }
        
        public int m_NumberProfileID {
            get {
                return this.m_NumberProfileIDField;
            }
            set {
                this.m_NumberProfileIDField = value;
            }
        }
        
        public bool m_NumberProfileID_Is_Null {
            get {
                return this.m_NumberProfileID_Is_NullField;
            }
            set {
                this.m_NumberProfileID_Is_NullField = value;
            }
        }
        
        public string m_ProfileID {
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
        
        public string m_ProfileName {
            get {
                return this.m_ProfileNameField;
            }
            set {
                this.m_ProfileNameField = value;
            }
        }
        
        public bool m_ProfileName_Is_Null {
            get {
                return this.m_ProfileName_Is_NullField;
            }
            set {
                this.m_ProfileName_Is_NullField = value;
            }
        }
        
        public int m_FileID {
            get {
                return this.m_FileIDField;
            }
            set {
                this.m_FileIDField = value;
            }
        }
        
        public bool m_FileID_Is_Null {
            get {
                return this.m_FileID_Is_NullField;
            }
            set {
                this.m_FileID_Is_NullField = value;
            }
        }
        
        public string m_Node {
            get {
                return this.m_NodeField;
            }
            set {
                this.m_NodeField = value;
            }
        }
        
        public bool m_Node_Is_Null {
            get {
                return this.m_Node_Is_NullField;
            }
            set {
                this.m_Node_Is_NullField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.pbxvendor.example")]
    public class TProviderProfileEntry {
        
        private System.Guid m_DataRowIdField;
        
        private int m_ProviderProfileIDField;
        
        private bool m_ProviderProfileID_Is_NullField;
        
        private string m_ProviderIDField;
        
        private bool m_ProviderID_Is_NullField;
        
        private string m_ProviderNameField;
        
        private bool m_ProviderName_Is_NullField;
        
        private string m_ProfileTypeField;
        
        private bool m_ProfileType_Is_NullField;
        
        private int m_FileIDField;
        
        private bool m_FileID_Is_NullField;
        
        private string m_NodeField;
        
        private bool m_Node_Is_NullField;
        
        public System.Guid m_DataRowId {
            get {
                return this.m_DataRowIdField;
            }
            set {
                this.m_DataRowIdField = value;
            }
        }
        
        public int m_ProviderProfileID {
            get {
                return this.m_ProviderProfileIDField;
            }
            set {
                this.m_ProviderProfileIDField = value;
            }
        }
        
        public bool m_ProviderProfileID_Is_Null {
            get {
                return this.m_ProviderProfileID_Is_NullField;
            }
            set {
                this.m_ProviderProfileID_Is_NullField = value;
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
        
        public string m_ProviderName {
            get {
                return this.m_ProviderNameField;
            }
            set {
                this.m_ProviderNameField = value;
            }
        }
        
        public bool m_ProviderName_Is_Null {
            get {
                return this.m_ProviderName_Is_NullField;
            }
            set {
                this.m_ProviderName_Is_NullField = value;
            }
        }
        
        public string m_ProfileType {
            get {
                return this.m_ProfileTypeField;
            }
            set {
                this.m_ProfileTypeField = value;
            }
        }
        
        public bool m_ProfileType_Is_Null {
            get {
                return this.m_ProfileType_Is_NullField;
            }
            set {
                this.m_ProfileType_Is_NullField = value;
            }
        }
        
        public int m_FileID {
            get {
                return this.m_FileIDField;
            }
            set {
                this.m_FileIDField = value;
            }
        }
        
        public bool m_FileID_Is_Null {
            get {
                return this.m_FileID_Is_NullField;
            }
            set {
                this.m_FileID_Is_NullField = value;
            }
        }
        
        public string m_Node {
            get {
                return this.m_NodeField;
            }
            set {
                this.m_NodeField = value;
            }
        }
        
        public bool m_Node_Is_Null {
            get {
                return this.m_Node_Is_NullField;
            }
            set {
                this.m_Node_Is_NullField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.pbxvendor.example")]
    public class TPortEntry {
        
        private System.Guid m_DataRowIdField;
        
        private TPortNumberRangeEnum m_TPortNumberRangeEnumField;
        
        private TPortParameterEnum m_TPortParameterEnumField;
        
        private TPublishedItemEnum m_TPublishedItemEnumField;
        
        private int m_PortIDField;
        
        private bool m_PortID_Is_NullField;
        
        private int m_PortBundleIDField;
        
        private bool m_PortBundleID_Is_NullField;
        
        private string m_NameField;
        
        private bool m_Name_Is_NullField;
        
        private string m_HostField;
        
        private bool m_Host_Is_NullField;
        
        private int m_MaxIncommingCallsField;
        
        private bool m_MaxIncommingCalls_Is_NullField;
        
        private int m_MaxOutgoingCallsField;
        
        private bool m_MaxOutgoingCalls_Is_NullField;
        
        private int m_MaxCallsField;
        
        private bool m_MaxCalls_Is_NullField;
        
        private bool m_EnabledField;
        
        private bool m_Enabled_Is_NullField;
        
        private bool m_CodecG711Field;
        
        private bool m_CodecG711_Is_NullField;
        
        private bool m_CodecG729Field;
        
        private bool m_CodecG729_Is_NullField;
        
        private bool m_CodecT38Field;
        
        private bool m_CodecT38_Is_NullField;
        
        private string m_DescriptionField;
        
        private bool m_Description_Is_NullField;
        
        private string m_NonMatchingNumberCallingNumberField;
        
        private bool m_NonMatchingNumberCallingNumber_Is_NullField;
        
        private byte m_NonMatchingNumberBehaviorField;
        
        private bool m_NonMatchingNumberBehavior_Is_NullField;
        
        private bool m_CodecG722Field;
        
        private bool m_CodecG722_Is_NullField;
        
        private int m_SiteConnectionTypeField;
        
        private bool m_SiteConnectionType_Is_NullField;
        
        private int m_TransportDataTypeField;
        
        private bool m_TransportDataType_Is_NullField;
        
        private int m_SyncDataTypeField;
        
        private bool m_SyncDataType_Is_NullField;
        
        private short m_MediaEncryptionTypeField;
        
        private bool m_MediaEncryptionType_Is_NullField;
        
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
        
        public TPortNumberRangeEnum m_TPortNumberRangeEnum {
            get {
                return this.m_TPortNumberRangeEnumField;
            }
            set {
                this.m_TPortNumberRangeEnumField = value;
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
        
        public TPublishedItemEnum m_TPublishedItemEnum {
            get {
                return this.m_TPublishedItemEnumField;
            }
            set {
                this.m_TPublishedItemEnumField = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.pbxvendor.example")]
    public class TPortNumberRangeEntry {
        
        private System.Guid m_DataRowIdField;
        
        private int m_PortNumberRangeIDField;
        
        private bool m_PortNumberRangeID_Is_NullField;
        
        private int m_PortIDField;
        
        private bool m_PortID_Is_NullField;
        
        private string m_CountryCodeField;
        
        private bool m_CountryCode_Is_NullField;
        
        private string m_AreaCodeField;
        
        private bool m_AreaCode_Is_NullField;
        
        private string m_HeadNumberField;
        
        private bool m_HeadNumber_Is_NullField;
        
        private string m_TailNumberStartField;
        
        private bool m_TailNumberStart_Is_NullField;
        
        private string m_TailNumberEndField;
        
        private bool m_TailNumberEnd_Is_NullField;
        
        private int m_NumberTypeField;
        
        private bool m_NumberType_Is_NullField;
        
        private string m_RealmField;
        
        private bool m_Realm_Is_NullField;
        
        public System.Guid m_DataRowId {
            get {
                return this.m_DataRowIdField;
            }
            set {
                this.m_DataRowIdField = value;
            }
        }
        
        public int m_PortNumberRangeID {
            get {
                return this.m_PortNumberRangeIDField;
            }
            set {
                this.m_PortNumberRangeIDField = value;
            }
        }
        
        public bool m_PortNumberRangeID_Is_Null {
            get {
                return this.m_PortNumberRangeID_Is_NullField;
            }
            set {
                this.m_PortNumberRangeID_Is_NullField = value;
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
        
        public string m_CountryCode {
            get {
                return this.m_CountryCodeField;
            }
            set {
                this.m_CountryCodeField = value;
            }
        }
        
        public bool m_CountryCode_Is_Null {
            get {
                return this.m_CountryCode_Is_NullField;
            }
            set {
                this.m_CountryCode_Is_NullField = value;
            }
        }
        
        public string m_AreaCode {
            get {
                return this.m_AreaCodeField;
            }
            set {
                this.m_AreaCodeField = value;
            }
        }
        
        public bool m_AreaCode_Is_Null {
            get {
                return this.m_AreaCode_Is_NullField;
            }
            set {
                this.m_AreaCode_Is_NullField = value;
            }
        }
        
        public string m_HeadNumber {
            get {
                return this.m_HeadNumberField;
            }
            set {
                this.m_HeadNumberField = value;
            }
        }
        
        public bool m_HeadNumber_Is_Null {
            get {
                return this.m_HeadNumber_Is_NullField;
            }
            set {
                this.m_HeadNumber_Is_NullField = value;
            }
        }
        
        public string m_TailNumberStart {
            get {
                return this.m_TailNumberStartField;
            }
            set {
                this.m_TailNumberStartField = value;
            }
        }
        
        public bool m_TailNumberStart_Is_Null {
            get {
                return this.m_TailNumberStart_Is_NullField;
            }
            set {
                this.m_TailNumberStart_Is_NullField = value;
            }
        }
        
        public string m_TailNumberEnd {
            get {
                return this.m_TailNumberEndField;
            }
            set {
                this.m_TailNumberEndField = value;
            }
        }
        
        public bool m_TailNumberEnd_Is_Null {
            get {
                return this.m_TailNumberEnd_Is_NullField;
            }
            set {
                this.m_TailNumberEnd_Is_NullField = value;
            }
        }
        
        public int m_NumberType {
            get {
                return this.m_NumberTypeField;
            }
            set {
                this.m_NumberTypeField = value;
            }
        }
        
        public bool m_NumberType_Is_Null {
            get {
                return this.m_NumberType_Is_NullField;
            }
            set {
                this.m_NumberType_Is_NullField = value;
            }
        }
        
        public string m_Realm {
            get {
                return this.m_RealmField;
            }
            set {
                this.m_RealmField = value;
            }
        }
        
        public bool m_Realm_Is_Null {
            get {
                return this.m_Realm_Is_NullField;
            }
            set {
                this.m_Realm_Is_NullField = value;
            }
        }
    }
}
