namespace TorveRia.WSUser {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.oblero.de")]
    public partial class TPhoneCallEntry {
        
        private System.Guid m_DataRowIdField;
        
        private int m_PhoneCallIDField;
        
        private bool m_PhoneCallID_Is_NullField;
        
        private int m_UserIDField;
        
        private bool m_UserID_Is_NullField;
        
        private string m_NumberField;
        
        private bool m_Number_Is_NullField;
        
        private System.DateTime m_DateTimeField;
        
        private bool m_DateTime_Is_NullField;
        
        private short m_StateField;
        
        private bool m_State_Is_NullField;
        
        private string m_NameField;

        private bool m_Name_Is_NullField;

     private short m_CallbackStateField;
        
        private bool m_CallbackState_Is_NullField;
        
        private bool m_DeletedField;
        
        private bool m_Deleted_Is_NullField;
        
        private int m_CallbackRequesterIDField;
        
        private bool m_CallbackRequesterID_Is_NullField;
        
        private string m_DialedNumberField;
        
        private bool m_DialedNumber_Is_NullField;
        
        private string m_DialedNameField;
        
        private bool m_DialedName_Is_NullField;
        
        private int m_IppbxPhoneCallIDField;
        
        private bool m_IppbxPhoneCallID_Is_NullField;
        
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
        public int m_PhoneCallID {
            get {
                return this.m_PhoneCallIDField;
            }
            set {
                this.m_PhoneCallIDField = value;
            }
        }
        
        /// <remarks/>
        public bool m_PhoneCallID_Is_Null {
            get {
                return this.m_PhoneCallID_Is_NullField;
            }
            set {
                this.m_PhoneCallID_Is_NullField = value;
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
        public string m_Number {
            get {
                return this.m_NumberField;
            }
            set {
                this.m_NumberField = value;
            }
        }
        
        /// <remarks/>
        public bool m_Number_Is_Null {
            get {
                return this.m_Number_Is_NullField;
            }
            set {
                this.m_Number_Is_NullField = value;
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
        public short m_CallbackState {
            get {
                return this.m_CallbackStateField;
            }
            set {
                this.m_CallbackStateField = value;
            }
        }
        
        /// <remarks/>
        public bool m_CallbackState_Is_Null {
            get {
                return this.m_CallbackState_Is_NullField;
            }
            set {
                this.m_CallbackState_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public bool m_Deleted {
            get {
                return this.m_DeletedField;
            }
            set {
                this.m_DeletedField = value;
            }
        }
        
        /// <remarks/>
        public bool m_Deleted_Is_Null {
            get {
                return this.m_Deleted_Is_NullField;
            }
            set {
                this.m_Deleted_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_CallbackRequesterID {
            get {
                return this.m_CallbackRequesterIDField;
            }
            set {
                this.m_CallbackRequesterIDField = value;
            }
        }
        
        /// <remarks/>
        public bool m_CallbackRequesterID_Is_Null {
            get {
                return this.m_CallbackRequesterID_Is_NullField;
            }
            set {
                this.m_CallbackRequesterID_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_DialedNumber {
            get {
                return this.m_DialedNumberField;
            }
            set {
                this.m_DialedNumberField = value;
            }
        }
        
        /// <remarks/>
        public bool m_DialedNumber_Is_Null {
            get {
                return this.m_DialedNumber_Is_NullField;
            }
            set {
                this.m_DialedNumber_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_DialedName {
            get {
                return this.m_DialedNameField;
            }
            set {
                this.m_DialedNameField = value;
            }
        }
        
        /// <remarks/>
        public bool m_DialedName_Is_Null {
            get {
                return this.m_DialedName_Is_NullField;
            }
            set {
                this.m_DialedName_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_IppbxPhoneCallID {
            get {
                return this.m_IppbxPhoneCallIDField;
            }
            set {
                this.m_IppbxPhoneCallIDField = value;
            }
        }
        
        /// <remarks/>
        public bool m_IppbxPhoneCallID_Is_Null {
            get {
                return this.m_IppbxPhoneCallID_Is_NullField;
            }
            set {
                this.m_IppbxPhoneCallID_Is_NullField = value;
            }
        }
    }
}
