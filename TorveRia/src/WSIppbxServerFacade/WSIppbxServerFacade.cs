namespace TorveRia.WSIppbxServerFacade {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Schema;
    using System.ComponentModel;
    
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.pbxvendor.example")]
    public partial class TPublicAccessPrefixEntry {
        
        private System.Guid m_DataRowIdField;
        
        private int m_PublicAccessPrefixIDField;
        
        private bool m_PublicAccessPrefixID_Is_NullField;
        
        private string m_PrefixField;
        
        private bool m_Prefix_Is_NullField;
        
        private int m_LocationIDField;
        
        private bool m_LocationID_Is_NullField;
        
        public System.Guid m_DataRowId {
            get {
                return this.m_DataRowIdField;
            }
            set {
                this.m_DataRowIdField = value;
            }
        }
        
        public int m_PublicAccessPrefixID {
            get {
                return this.m_PublicAccessPrefixIDField;
            }
            set {
                this.m_PublicAccessPrefixIDField = value;
            }
        }
        
        public bool m_PublicAccessPrefixID_Is_Null {
            get {
                return this.m_PublicAccessPrefixID_Is_NullField;
            }
            set {
                this.m_PublicAccessPrefixID_Is_NullField = value;
            }
        }
        
        public string m_Prefix {
            get {
                return this.m_PrefixField;
            }
            set {
                this.m_PrefixField = value;
            }
        }
        
        public bool m_Prefix_Is_Null {
            get {
                return this.m_Prefix_Is_NullField;
            }
            set {
                this.m_Prefix_Is_NullField = value;
            }
        }
        
        public int m_LocationID {
            get {
                return this.m_LocationIDField;
            }
            set {
                this.m_LocationIDField = value;
            }
        }
        
        public bool m_LocationID_Is_Null {
            get {
                return this.m_LocationID_Is_NullField;
            }
            set {
                this.m_LocationID_Is_NullField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.pbxvendor.example")]
    public partial class TMobileIdentificationNumberEntry {
        
        private System.Guid m_DataRowIdField;
        
        private int m_EntryIDField;
        
        private bool m_EntryID_Is_NullField;
        
        private int m_UserIDField;
        
        private bool m_UserID_Is_NullField;
        
        private string m_MINField;
        
        private bool m_MIN_Is_NullField;
        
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
        
        public string m_MIN {
            get {
                return this.m_MINField;
            }
            set {
                this.m_MINField = value;
            }
        }
        
        public bool m_MIN_Is_Null {
            get {
                return this.m_MIN_Is_NullField;
            }
            set {
                this.m_MIN_Is_NullField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.pbxvendor.example")]
    public partial class TEnabledCRMRuleEntry {
        
        private System.Guid m_DataRowIdField;
        
        private int m_EntryIDField;
        
        private bool m_EntryID_Is_NullField;
        
        private int m_UserIDField;
        
        private bool m_UserID_Is_NullField;
        
        private string m_RuleNameField;
        
        private bool m_RuleName_Is_NullField;
        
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
        
        public string m_RuleName {
            get {
                return this.m_RuleNameField;
            }
            set {
                this.m_RuleNameField = value;
            }
        }
        
        public bool m_RuleName_Is_Null {
            get {
                return this.m_RuleName_Is_NullField;
            }
            set {
                this.m_RuleName_Is_NullField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.pbxvendor.example")]
    public partial class TParallelCallEntry {
        
        private System.Guid m_DataRowIdField;
        
        private int m_EntryIDField;
        
        private bool m_EntryID_Is_NullField;
        
        private int m_UserIDField;
        
        private bool m_UserID_Is_NullField;
        
        private string m_NumberField;
        
        private bool m_Number_Is_NullField;
        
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
    }
}
