namespace TorveRia.WSPortManagerFacade {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.oblero.de")]
    public class TPortPublicNumberEntry {
        
        private System.Guid m_DataRowIdField;
        
        private string m_PublicNumberField;
        
        private bool m_PublicNumber_Is_NullField;
        
        private bool m_HidePublicField;
        
        private bool m_HidePublic_Is_NullField;
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.oblero.de")]
    public class TPortNumberRangeEntry {
        
        private System.Guid m_DataRowIdField;
        
        private int m_PortNumberRangeIDField;
        
        private bool m_PortNumberRangeID_Is_NullField;
        
        private int m_PortIDField;
        
        private bool m_PortID_Is_NullField;
        
        private int m_NumberTypeField;
        
        private bool m_NumberType_Is_NullField;
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.oblero.de")]
    public class TPortParameterEntry {
        
        private System.Guid m_DataRowIdField;
        
        private int m_EntryIDField;
        
        private bool m_EntryID_Is_NullField;
        
        private int m_PortIDField;
        
        private bool m_PortID_Is_NullField;
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getValueListsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getValueListsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public TValueList[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TValueList[])(this.results[0]));
            }
        }
    }
}
