#pragma warning disable 1591

namespace TorveRia.WSIppbxServerFacade {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.pbxvendor.example")]
    public partial class TRedialItemEntry {
        
        private System.Guid m_DataRowIdField;
        
        private int m_IdField;
        
        private bool m_Id_Is_NullField;
        
        private int m_UserIDField;
        
        private bool m_UserID_Is_NullField;
        
        private string m_NumberField;
        
        private bool m_Number_Is_NullField;
        
        private System.DateTime m_DateTimeField;
        
        private bool m_DateTime_Is_NullField;
        
        private string m_NameField;
        
        private bool m_Name_Is_NullField;
        
        public System.Guid m_DataRowId {
            get {
                return this.m_DataRowIdField;
            }
            set {
                this.m_DataRowIdField = value;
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
        
        public System.DateTime m_DateTime {
            get {
                return this.m_DateTimeField;
            }
            set {
                this.m_DateTimeField = value;
            }
        }
        
        public bool m_DateTime_Is_Null {
            get {
                return this.m_DateTime_Is_NullField;
            }
            set {
                this.m_DateTime_Is_NullField = value;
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
    }
}

#pragma warning restore 1591
