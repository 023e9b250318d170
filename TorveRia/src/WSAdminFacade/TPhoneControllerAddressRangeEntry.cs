using System;


namespace TorveRia.WSAdminFacade {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.oblero.de")]
    public class TPhoneControllerAddressRangeEntry {
        
        private System.Guid m_DataRowIdField;
        
        private int m_PhoneControllerAddressRangeIDField;
        
        private bool m_PhoneControllerAddressRangeID_Is_NullField;
        
        private int m_PhoneControllerIDField;
        
        private bool m_PhoneControllerID_Is_NullField;
        
        private string m_BeginAddressField;
        
        private bool m_BeginAddress_Is_NullField;
        
        private string m_EndAddressField;
        
        private bool m_EndAddress_Is_NullField;
        
        private string m_FallbackPhoneMgrField;
        
        private bool m_FallbackPhoneMgr_Is_NullField;
        
        private int m_IdField;
        
        private bool m_Id_Is_NullField;
        
        private string m_PhoneMgrField;
        
        private bool m_PhoneMgr_Is_NullField;
        
        public System.Guid m_DataRowId {
            get {
                return this.m_DataRowIdField;
            }
            set {
                this.m_DataRowIdField = value;
            }
        }
        
        public int m_PhoneControllerAddressRangeID {
            get {
                return this.m_PhoneControllerAddressRangeIDField;
            }
            set {
                this.m_PhoneControllerAddressRangeIDField = value;
            }
        }
        
        public bool m_PhoneControllerAddressRangeID_Is_Null {
            get {
                return this.m_PhoneControllerAddressRangeID_Is_NullField;
            }
            set {
                this.m_PhoneControllerAddressRangeID_Is_NullField = value;
            }
        }
        
        public int m_PhoneControllerID {
            get {
                return this.m_PhoneControllerIDField;
            }
            set {
                this.m_PhoneControllerIDField = value;
            }
        }
        
        public bool m_PhoneControllerID_Is_Null {
            get {
                return this.m_PhoneControllerID_Is_NullField;
            }
            set {
                this.m_PhoneControllerID_Is_NullField = value;
            }
        }
        
        public string m_BeginAddress {
            get {
                return this.m_BeginAddressField;
            }
            set {
                this.m_BeginAddressField = value;
            }
        }
        
        public bool m_BeginAddress_Is_Null {
            get {
                return this.m_BeginAddress_Is_NullField;
            }
            set {
                this.m_BeginAddress_Is_NullField = value;
            }
        }
        
        public string m_EndAddress {
            get {
                return this.m_EndAddressField;
            }
            set {
                this.m_EndAddressField = value;
            }
        }
        
        public bool m_EndAddress_Is_Null {
            get {
                return this.m_EndAddress_Is_NullField;
            }
            set {
                this.m_EndAddress_Is_NullField = value;
            }
        }
        
        public string m_FallbackPhoneMgr {
            get {
                return this.m_FallbackPhoneMgrField;
            }
            set {
                this.m_FallbackPhoneMgrField = value;
            }
        }
        
        public bool m_FallbackPhoneMgr_Is_Null {
            get {
                return this.m_FallbackPhoneMgr_Is_NullField;
            }
            set {
                this.m_FallbackPhoneMgr_Is_NullField = value;
            }
        }
        
        public int m_Id {
            get {
                return this.m_IdField;
            }
            set {
                this.m_IdField = value;
            }
        }
        
        public bool m_Id_Is_Null {
            get {
                return this.m_Id_Is_NullField;
            }
            set {
                this.m_Id_Is_NullField = value;
            }
        }
        
        public string m_PhoneMgr {
            get {
                return this.m_PhoneMgrField;
            }
            set {
                this.m_PhoneMgrField = value;
            }
        }
        
        public bool m_PhoneMgr_Is_Null {
            get {
                return this.m_PhoneMgr_Is_NullField;
            }
            set {
                this.m_PhoneMgr_Is_NullField = value;
            }
        }
    }
}
