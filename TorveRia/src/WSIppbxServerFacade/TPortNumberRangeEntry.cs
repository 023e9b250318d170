namespace TorveRia.WSIppbxServerFacade
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.oblero.de")]
    public partial class TPortNumberRangeEntry {
        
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
}
