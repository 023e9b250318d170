using System;


namespace TorveRia.WSAdminFacade {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.oblero.de")]
    public class TPhoneControllerEntry {
        
        private System.Guid m_DataRowIdField;
        
        private TPhoneControllerAddressRangeEnum m_TPhoneControllerAddressRangeEnumField;
        
        private int m_PhoneControllerIDField;
        
        private bool m_PhoneControllerID_Is_NullField;
        
        private int m_PeriodField;
        
        private bool m_Period_Is_NullField;
        
        private int m_RescanIntervalField;
        
        private bool m_RescanInterval_Is_NullField;
        
        private System.DateTime m_StartTimeField;
        
        private bool m_StartTime_Is_NullField;
        
        public System.Guid m_DataRowId {
            get {
                return this.m_DataRowIdField;
            }
            set {
                this.m_DataRowIdField = value;
            }
        }
        
        public TPhoneControllerAddressRangeEnum m_TPhoneControllerAddressRangeEnum {
            get {
                return this.m_TPhoneControllerAddressRangeEnumField;
            }
            set {
                this.m_TPhoneControllerAddressRangeEnumField = value;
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
        
        public int m_Period {
            get {
                return this.m_PeriodField;
            }
            set {
                this.m_PeriodField = value;
            }
        }
        
        public bool m_Period_Is_Null {
            get {
                return this.m_Period_Is_NullField;
            }
            set {
                this.m_Period_Is_NullField = value;
            }
        }
        
        public int m_RescanInterval {
            get {
                return this.m_RescanIntervalField;
            }
            set {
                this.m_RescanIntervalField = value;
            }
        }
        
        public bool m_RescanInterval_Is_Null {
            get {
                return this.m_RescanInterval_Is_NullField;
            }
            set {
                this.m_RescanInterval_Is_NullField = value;
            }
        }
        
        public System.DateTime m_StartTime {
            get {
                return this.m_StartTimeField;
            }
            set {
                this.m_StartTimeField = value;
            }
        }
        
        public bool m_StartTime_Is_Null {
            get {
                return this.m_StartTime_Is_NullField;
            }
            set {
                this.m_StartTime_Is_NullField = value;
            }
        }
    }
}
