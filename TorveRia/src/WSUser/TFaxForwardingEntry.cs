namespace TorveRia.WSUser
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Xml.Schema;
    using Microsoft.Web.Services3;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.oblero.de")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TFaxForwardingEntry {
        
        private System.Guid m_DataRowIdField;
        
        private int m_FaxForwardingIDField;
        
        private bool m_FaxForwardingID_Is_NullField;
        
        private int m_UserIDField;
        
        private bool m_UserID_Is_NullField;
        
        private short m_TypeField;
        
        private bool m_Type_Is_NullField;
        
        private string m_AddressField;
        
        private bool m_Address_Is_NullField;
        
        private string m_DataField;
        
        private bool m_Data_Is_NullField;
        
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
        public int m_FaxForwardingID {
            get {
                return this.m_FaxForwardingIDField;
            }
            set {
                this.m_FaxForwardingIDField = value;
            }
        }
        
        /// <remarks/>
        public bool m_FaxForwardingID_Is_Null {
            get {
                return this.m_FaxForwardingID_Is_NullField;
            }
            set {
                this.m_FaxForwardingID_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_UserID {
            get {
                return this.m_UserIDField;
            }
            set {
                this.m_UserIDField = value;
            }
        }
        
        /// <remarks/>
        public bool m_UserID_Is_Null {
            get {
                return this.m_UserID_Is_NullField;
            }
            set {
                this.m_UserID_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public short m_Type {
            get {
                return this.m_TypeField;
            }
            set {
                this.m_TypeField = value;
            }
        }
        
        /// <remarks/>
        public bool m_Type_Is_Null {
            get {
                return this.m_Type_Is_NullField;
            }
            set {
                this.m_Type_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_Address {
            get {
                return this.m_AddressField;
            }
            set {
                this.m_AddressField = value;
            }
        }
        
        /// <remarks/>
        public bool m_Address_Is_Null {
            get {
                return this.m_Address_Is_NullField;
            }
            set {
                this.m_Address_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_Data {
            get {
                return this.m_DataField;
            }
            set {
                this.m_DataField = value;
            }
        }
        
        /// <remarks/>
        public bool m_Data_Is_Null {
            get {
                return this.m_Data_Is_NullField;
            }
            set {
                this.m_Data_Is_NullField = value;
            }
        }
    }
}
