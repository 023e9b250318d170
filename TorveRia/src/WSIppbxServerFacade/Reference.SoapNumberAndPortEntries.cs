namespace TorveRia.WSIppbxServerFacade {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    
    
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.oblero.de")]
    public class TNumberMappingEntry {
        
        private System.Guid m_DataRowIdField;
        
        private int m_InternalNumberIDField;
        
        private bool m_InternalNumberID_Is_NullField;
        
        private string m_InternalNumberField;
        
        private bool m_InternalNumber_Is_NullField;
        
        private string m_PublicNumberField;
        
        private bool m_PublicNumber_Is_NullField;
        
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
        
        public string m_InternalNumber {
            get {
                return this.m_InternalNumberField;
            }
            set {
                this.m_InternalNumberField = value;
            }
        }
        
        public bool m_InternalNumber_Is_Null {
            get {
                return this.m_InternalNumber_Is_NullField;
            }
            set {
                this.m_InternalNumber_Is_NullField = value;
            }
        }
        
        public string m_PublicNumber {
            get {
                return this.m_PublicNumberField;
            }
            set {
                this.m_PublicNumberField = value;
            }
        }
        
        public bool m_PublicNumber_Is_Null {
            get {
                return this.m_PublicNumber_Is_NullField;
            }
            set {
                this.m_PublicNumber_Is_NullField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.oblero.de")]
    public class TLcrRateEnum : TEnum {
        
        private TLcrRateEntry[] lcrRatesEntriesField;
        
        private TLcrRateEntry[] lcrRatesDeletedEntriesField;
        
        public TLcrRateEntry[] LcrRatesEntries {
            get {
                return this.lcrRatesEntriesField;
            }
            set {
                this.lcrRatesEntriesField = value;
            }
        }
        
        public TLcrRateEntry[] LcrRatesDeletedEntries {
            get {
                return this.lcrRatesDeletedEntriesField;
            }
            set {
                this.lcrRatesDeletedEntriesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.oblero.de")]
    public class TLcrRateEntry {
        
        private System.Guid m_DataRowIdField;
        
        private int m_RateIdField;
        
        private bool m_RateId_Is_NullField;
        
        private bool m_EnabledField;
        
        private bool m_Enabled_Is_NullField;
        
        public System.Guid m_DataRowId {
            get {
                return this.m_DataRowIdField;
            }
            set {
                this.m_DataRowIdField = value;
            }
        }
        
        public int m_RateId {
            get {
                return this.m_RateIdField;
            }
            set {
                this.m_RateIdField = value;
            }
        }
        
        public bool m_RateId_Is_Null {
            get {
                return this.m_RateId_Is_NullField;
            }
            set {
                this.m_RateId_Is_NullField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.oblero.de")]
    public class TUserNTAccountEntry {
        
        private System.Guid m_DataRowIdField;
        
        private int m_UserIDField;
        
        private bool m_UserID_Is_NullField;
        
        private string m_NTAccountField;
        
        private bool m_NTAccount_Is_NullField;
        
        private int m_EntryIDField;
        
        private bool m_EntryID_Is_NullField;
        
        public System.Guid m_DataRowId {
            get {
                return this.m_DataRowIdField;
            }
            set {
                this.m_DataRowIdField = value;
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
        
        public string m_NTAccount {
            get {
                return this.m_NTAccountField;
            }
            set {
                this.m_NTAccountField = value;
            }
        }
        
        public bool m_NTAccount_Is_Null {
            get {
                return this.m_NTAccount_Is_NullField;
            }
            set {
                this.m_NTAccount_Is_NullField = value;
            }
        }
        
        public int m_EntryID {
            get {
                return this.m_EntryIDField;
            }
            set {
                this.m_EntryIDField = value;
            }
        }
        
        public bool m_EntryID_Is_Null {
            get {
                return this.m_EntryID_Is_NullField;
            }
            set {
                this.m_EntryID_Is_NullField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.oblero.de")]
    public class TPortSelectionEntry {
        
        private System.Guid m_DataRowIdField;
        
        private string m_NumberField;
        
        private bool m_Number_Is_NullField;
        
        private int m_PortIDField;
        
        private bool m_PortID_Is_NullField;
        
        private bool m_NumberIsConfiguredOnTrunkField;
        
        private bool m_NumberIsConfiguredOnTrunk_Is_NullField;
        
        private bool m_NumberIsConfiguredOnTrunkAmbiguousField;
        
        private bool m_NumberIsConfiguredOnTrunkAmbiguous_Is_NullField;
        
        private int m_MatchTypeField;
        
        private bool m_MatchType_Is_NullField;
        
        private string m_DescriptionField;
        
        private bool m_Description_Is_NullField;
        
        private string m_SuppressNumberField;
        
        private bool m_SuppressNumber_Is_NullField;
        
        public System.Guid m_DataRowId {
            get {
                return this.m_DataRowIdField;
            }
            set {
                this.m_DataRowIdField = value;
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
        
        public bool m_NumberIsConfiguredOnTrunk {
            get {
                return this.m_NumberIsConfiguredOnTrunkField;
            }
            set {
                this.m_NumberIsConfiguredOnTrunkField = value;
            }
        }
        
        public bool m_NumberIsConfiguredOnTrunk_Is_Null {
            get {
                return this.m_NumberIsConfiguredOnTrunk_Is_NullField;
            }
            set {
                this.m_NumberIsConfiguredOnTrunk_Is_NullField = value;
            }
        }
        
        public bool m_NumberIsConfiguredOnTrunkAmbiguous {
            get {
                return this.m_NumberIsConfiguredOnTrunkAmbiguousField;
            }
            set {
                this.m_NumberIsConfiguredOnTrunkAmbiguousField = value;
            }
        }
        
        public bool m_NumberIsConfiguredOnTrunkAmbiguous_Is_Null {
            get {
                return this.m_NumberIsConfiguredOnTrunkAmbiguous_Is_NullField;
            }
            set {
                this.m_NumberIsConfiguredOnTrunkAmbiguous_Is_NullField = value;
            }
        }
        
        public int m_MatchType {
            get {
                return this.m_MatchTypeField;
            }
            set {
                this.m_MatchTypeField = value;
            }
        }
        
        public bool m_MatchType_Is_Null {
            get {
                return this.m_MatchType_Is_NullField;
            }
            set {
                this.m_MatchType_Is_NullField = value;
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
        
        public string m_SuppressNumber {
            get {
                return this.m_SuppressNumberField;
            }
            set {
                this.m_SuppressNumberField = value;
            }
        }
        
        public bool m_SuppressNumber_Is_Null {
            get {
                return this.m_SuppressNumber_Is_NullField;
            }
            set {
                this.m_SuppressNumber_Is_NullField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.oblero.de")]
    public class TPortBundleLineOutNumReplEntry {
        
        private System.Guid m_DataRowIdField;
        
        private int m_EntryIDField;
        
        private bool m_EntryID_Is_NullField;
        
        private int m_PortBundleIDField;
        
        private bool m_PortBundleID_Is_NullField;
        
        private string m_NumberField;
        
        private bool m_Number_Is_NullField;
        
        private short m_PartyTypeField;
        
        private bool m_PartyType_Is_NullField;
        
        private short m_ReplacementTypeField;
        
        private bool m_ReplacementType_Is_NullField;
        
        private string m_ReplacementField;
        
        private bool m_Replacement_Is_NullField;
        
        public System.Guid m_DataRowId {
            get {
                return this.m_DataRowIdField;
            }
            set {
                this.m_DataRowIdField = value;
            }
        }
        
        public int m_EntryID {
            get {
                return this.m_EntryIDField;
            }
            set {
                this.m_EntryIDField = value;
            }
        }
        
        public bool m_EntryID_Is_Null {
            get {
                return this.m_EntryID_Is_NullField;
            }
            set {
                this.m_EntryID_Is_NullField = value;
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
        
        public short m_PartyType {
            get {
                return this.m_PartyTypeField;
            }
            set {
                this.m_PartyTypeField = value;
            }
        }
        
        public bool m_PartyType_Is_Null {
            get {
                return this.m_PartyType_Is_NullField;
            }
            set {
                this.m_PartyType_Is_NullField = value;
            }
        }
        
        public short m_ReplacementType {
            get {
                return this.m_ReplacementTypeField;
            }
            set {
                this.m_ReplacementTypeField = value;
            }
        }
        
        public bool m_ReplacementType_Is_Null {
            get {
                return this.m_ReplacementType_Is_NullField;
            }
            set {
                this.m_ReplacementType_Is_NullField = value;
            }
        }
        
        public string m_Replacement {
            get {
                return this.m_ReplacementField;
            }
            set {
                this.m_ReplacementField = value;
            }
        }
        
        public bool m_Replacement_Is_Null {
            get {
                return this.m_Replacement_Is_NullField;
            }
            set {
                this.m_Replacement_Is_NullField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.oblero.de")]
    public class TPortBundleParameterEntry {
        
        private System.Guid m_DataRowIdField;
        
        private int m_EntryIDField;
        
        private bool m_EntryID_Is_NullField;
        
        private int m_PortBundleIDField;
        
        private bool m_PortBundleID_Is_NullField;
        
        private string m_NameField;
        
        private bool m_Name_Is_NullField;
        
        private short m_ValueTypeField;
        
        private bool m_ValueType_Is_NullField;
        
        private string m_ValueStringField;
        
        private bool m_ValueString_Is_NullField;
        
        private string m_ValueTextField;
        
        private bool m_ValueText_Is_NullField;
        
        private int m_ValueIntField;
        
        private bool m_ValueInt_Is_NullField;
        
        private decimal m_ValueDecimalField;
        
        private bool m_ValueDecimal_Is_NullField;
        
        private System.Guid m_ValueGuidField;
        
        private bool m_ValueGuid_Is_NullField;
        
        private byte[] m_ValueBinaryField;
        
        private bool m_ValueBinary_Is_NullField;
        
        private bool m_ValueBitField;
        
        private bool m_ValueBit_Is_NullField;
        
        public System.Guid m_DataRowId {
            get {
                return this.m_DataRowIdField;
            }
            set {
                this.m_DataRowIdField = value;
            }
        }
        
        public int m_EntryID {
            get {
                return this.m_EntryIDField;
            }
            set {
                this.m_EntryIDField = value;
            }
        }
        
        public bool m_EntryID_Is_Null {
            get {
                return this.m_EntryID_Is_NullField;
            }
            set {
                this.m_EntryID_Is_NullField = value;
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
        
        public short m_ValueType {
            get {
                return this.m_ValueTypeField;
            }
            set {
                this.m_ValueTypeField = value;
            }
        }
        
        public bool m_ValueType_Is_Null {
            get {
                return this.m_ValueType_Is_NullField;
            }
            set {
                this.m_ValueType_Is_NullField = value;
            }
        }
        
        public string m_ValueString {
            get {
                return this.m_ValueStringField;
            }
            set {
                this.m_ValueStringField = value;
            }
        }
        
        public bool m_ValueString_Is_Null {
            get {
                return this.m_ValueString_Is_NullField;
            }
            set {
                this.m_ValueString_Is_NullField = value;
            }
        }
        
        public string m_ValueText {
            get {
                return this.m_ValueTextField;
            }
            set {
                this.m_ValueTextField = value;
            }
        }
        
        public bool m_ValueText_Is_Null {
            get {
                return this.m_ValueText_Is_NullField;
            }
            set {
                this.m_ValueText_Is_NullField = value;
            }
        }
        
        public int m_ValueInt {
            get {
                return this.m_ValueIntField;
            }
            set {
                this.m_ValueIntField = value;
            }
        }
        
        public bool m_ValueInt_Is_Null {
            get {
                return this.m_ValueInt_Is_NullField;
            }
            set {
                this.m_ValueInt_Is_NullField = value;
            }
        }
        
        public decimal m_ValueDecimal {
            get {
                return this.m_ValueDecimalField;
            }
            set {
                this.m_ValueDecimalField = value;
            }
        }
        
        public bool m_ValueDecimal_Is_Null {
            get {
                return this.m_ValueDecimal_Is_NullField;
            }
            set {
                this.m_ValueDecimal_Is_NullField = value;
            }
        }
        
        public System.Guid m_ValueGuid {
            get {
                return this.m_ValueGuidField;
            }
            set {
                this.m_ValueGuidField = value;
            }
        }
        
        public bool m_ValueGuid_Is_Null {
            get {
                return this.m_ValueGuid_Is_NullField;
            }
            set {
                this.m_ValueGuid_Is_NullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] m_ValueBinary {
            get {
                return this.m_ValueBinaryField;
            }
            set {
                this.m_ValueBinaryField = value;
            }
        }
        
        public bool m_ValueBinary_Is_Null {
            get {
                return this.m_ValueBinary_Is_NullField;
            }
            set {
                this.m_ValueBinary_Is_NullField = value;
            }
        }
        
        public bool m_ValueBit {
            get {
                return this.m_ValueBitField;
            }
            set {
                this.m_ValueBitField = value;
            }
        }
        
        public bool m_ValueBit_Is_Null {
            get {
                return this.m_ValueBit_Is_NullField;
            }
            set {
                this.m_ValueBit_Is_NullField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.oblero.de")]
    public class TPortPublicNumberEntry {
        
        private System.Guid m_DataRowIdField;
        
        private bool m_HidePublicField;
        
        private bool m_HidePublic_Is_NullField;
        
        private string m_PublicNumberField;
        
        private bool m_PublicNumber_Is_NullField;
        
        private string m_InternalNumberField;
        
        private bool m_InternalNumber_Is_NullField;
        
        private bool m_HideInternalField;
        
        private bool m_HideInternal_Is_NullField;
        
        private int m_UserIDField;
        
        private bool m_UserID_Is_NullField;
        
        private int m_GroupIDField;
        
        private bool m_GroupID_Is_NullField;
        
        private int m_PortIDField;
        
        private bool m_PortID_Is_NullField;
        
        public System.Guid m_DataRowId {
            get {
                return this.m_DataRowIdField;
            }
            set {
                this.m_DataRowIdField = value;
            }
        }
        
        public bool m_HidePublic {
            get {
                return this.m_HidePublicField;
            }
            set {
                this.m_HidePublicField = value;
            }
        }
        
        public bool m_HidePublic_Is_Null {
            get {
                return this.m_HidePublic_Is_NullField;
            }
            set {
                this.m_HidePublic_Is_NullField = value;
            }
        }
        
        public string m_PublicNumber {
            get {
                return this.m_PublicNumberField;
            }
            set {
                this.m_PublicNumberField = value;
            }
        }
        
        public bool m_PublicNumber_Is_Null {
            get {
                return this.m_PublicNumber_Is_NullField;
            }
            set {
                this.m_PublicNumber_Is_NullField = value;
            }
        }
        
        public string m_InternalNumber {
            get {
                return this.m_InternalNumberField;
            }
            set {
                this.m_InternalNumberField = value;
            }
        }
        
        public bool m_InternalNumber_Is_Null {
            get {
                return this.m_InternalNumber_Is_NullField;
            }
            set {
                this.m_InternalNumber_Is_NullField = value;
            }
        }
        
        public bool m_HideInternal {
            get {
                return this.m_HideInternalField;
            }
            set {
                this.m_HideInternalField = value;
            }
        }
        
        public bool m_HideInternal_Is_Null {
            get {
                return this.m_HideInternal_Is_NullField;
            }
            set {
                this.m_HideInternal_Is_NullField = value;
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
    }
}
