namespace TorveRia.WSPortBundle {
	using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.oblero.de")]
    public class TPortParameterEntry {
        
        private System.Guid m_DataRowIdField;
        
        private int m_EntryIDField;
        
        private bool m_EntryID_Is_NullField;
        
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
        
        private int m_PortIDField;
        
        private bool m_PortID_Is_NullField;
        
        private byte[] m_ValueBinaryField;
        
        private bool m_ValueBinary_Is_NullField;
        
        private bool m_ValueBitField;
        
        private bool m_ValueBit_Is_NullField;
        
        /// <remarks/>
        public System.Guid m_DataRowId {
            get {
                return this.m_DataRowIdField;
            }
            set {
                this.m_DataRowIdField = value;
            }
        }
        
        /// <remarks/>
        public int m_EntryID {
            get {
                return this.m_EntryIDField;
            }
            set {
                this.m_EntryIDField = value;
            }
        }
        
        /// <remarks/>
        public bool m_EntryID_Is_Null {
            get {
                return this.m_EntryID_Is_NullField;
            }
            set {
                this.m_EntryID_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_Name {
            get {
                return this.m_NameField;
            }
            set {
                this.m_NameField = value;
            }
        }
        
        /// <remarks/>
        public bool m_Name_Is_Null {
            get {
                return this.m_Name_Is_NullField;
            }
            set {
                this.m_Name_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public short m_ValueType {
            get {
                return this.m_ValueTypeField;
            }
            set {
                this.m_ValueTypeField = value;
            }
        }
        
        /// <remarks/>
        public bool m_ValueType_Is_Null {
            get {
                return this.m_ValueType_Is_NullField;
            }
            set {
                this.m_ValueType_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_ValueString {
            get {
                return this.m_ValueStringField;
            }
            set {
                this.m_ValueStringField = value;
            }
        }
        
        /// <remarks/>
        public bool m_ValueString_Is_Null {
            get {
                return this.m_ValueString_Is_NullField;
            }
            set {
                this.m_ValueString_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_ValueText {
            get {
                return this.m_ValueTextField;
            }
            set {
                this.m_ValueTextField = value;
            }
        }
        
        /// <remarks/>
        public bool m_ValueText_Is_Null {
            get {
                return this.m_ValueText_Is_NullField;
            }
            set {
                this.m_ValueText_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_ValueInt {
            get {
                return this.m_ValueIntField;
            }
            set {
                this.m_ValueIntField = value;
            }
        }
        
        /// <remarks/>
        public bool m_ValueInt_Is_Null {
            get {
                return this.m_ValueInt_Is_NullField;
            }
            set {
                this.m_ValueInt_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public decimal m_ValueDecimal {
            get {
                return this.m_ValueDecimalField;
            }
            set {
                this.m_ValueDecimalField = value;
            }
        }
        
        /// <remarks/>
        public bool m_ValueDecimal_Is_Null {
            get {
                return this.m_ValueDecimal_Is_NullField;
            }
            set {
                this.m_ValueDecimal_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid m_ValueGuid {
            get {
                return this.m_ValueGuidField;
            }
            set {
                this.m_ValueGuidField = value;
            }
        }
        
        /// <remarks/>
        public bool m_ValueGuid_Is_Null {
            get {
                return this.m_ValueGuid_Is_NullField;
            }
            set {
                this.m_ValueGuid_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_PortID {
            get {
                return this.m_PortIDField;
            }
            set {
                this.m_PortIDField = value;
            }
        }
        
        /// <remarks/>
        public bool m_PortID_Is_Null {
            get {
                return this.m_PortID_Is_NullField;
            }
            set {
                this.m_PortID_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] m_ValueBinary {
            get {
                return this.m_ValueBinaryField;
            }
            set {
                this.m_ValueBinaryField = value;
            }
        }
        
        /// <remarks/>
        public bool m_ValueBinary_Is_Null {
            get {
                return this.m_ValueBinary_Is_NullField;
            }
            set {
                this.m_ValueBinary_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public bool m_ValueBit {
            get {
                return this.m_ValueBitField;
            }
            set {
                this.m_ValueBitField = value;
            }
        }
        
        /// <remarks/>
        public bool m_ValueBit_Is_Null {
            get {
                return this.m_ValueBit_Is_NullField;
            }
            set {
                this.m_ValueBit_Is_NullField = value;
            }
        }
    }
}
