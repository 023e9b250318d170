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
    public partial class TUserPhoneCallbackRequestEntry {
        
        private System.Guid m_DataRowIdField;
        
        private int m_IpPbxPhoneCallIDField;
        
        private bool m_IpPbxPhoneCallID_Is_NullField;
        
        private int m_UserIDField;
        
        private bool m_UserID_Is_NullField;
        
        private short m_StateField;
        
        private bool m_State_Is_NullField;
        
        private string m_CalledNumberField;
        
        private bool m_CalledNumber_Is_NullField;
        
        private string m_CalledNameField;
        
        private bool m_CalledName_Is_NullField;
        
        private int m_CalledUserIDField;
        
        private bool m_CalledUserID_Is_NullField;
        
        private System.DateTime m_DateTimeField;
        
        private bool m_DateTime_Is_NullField;
        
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
        public int m_IpPbxPhoneCallID {
            get {
                return this.m_IpPbxPhoneCallIDField;
            }
            set {
                this.m_IpPbxPhoneCallIDField = value;
            }
        }
        
        /// <remarks/>
        public bool m_IpPbxPhoneCallID_Is_Null {
            get {
                return this.m_IpPbxPhoneCallID_Is_NullField;
            }
            set {
                this.m_IpPbxPhoneCallID_Is_NullField = value;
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
        public short m_State {
            get {
                return this.m_StateField;
            }
            set {
                this.m_StateField = value;
            }
        }
        
        /// <remarks/>
        public bool m_State_Is_Null {
            get {
                return this.m_State_Is_NullField;
            }
            set {
                this.m_State_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_CalledNumber {
            get {
                return this.m_CalledNumberField;
            }
            set {
                this.m_CalledNumberField = value;
            }
        }
        
        /// <remarks/>
        public bool m_CalledNumber_Is_Null {
            get {
                return this.m_CalledNumber_Is_NullField;
            }
            set {
                this.m_CalledNumber_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_CalledName {
            get {
                return this.m_CalledNameField;
            }
            set {
                this.m_CalledNameField = value;
            }
        }
        
        /// <remarks/>
        public bool m_CalledName_Is_Null {
            get {
                return this.m_CalledName_Is_NullField;
            }
            set {
                this.m_CalledName_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_CalledUserID {
            get {
                return this.m_CalledUserIDField;
            }
            set {
                this.m_CalledUserIDField = value;
            }
        }
        
        /// <remarks/>
        public bool m_CalledUserID_Is_Null {
            get {
                return this.m_CalledUserID_Is_NullField;
            }
            set {
                this.m_CalledUserID_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime m_DateTime {
            get {
                return this.m_DateTimeField;
            }
            set {
                this.m_DateTimeField = value;
            }
        }
        
        /// <remarks/>
        public bool m_DateTime_Is_Null {
            get {
                return this.m_DateTime_Is_NullField;
            }
            set {
                this.m_DateTime_Is_NullField = value;
            }
        }
    }
}
