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
    public partial class TUserSituationEntry {
        
        private System.Guid m_DataRowIdField;
        
        private int m_SituationIdField;
        
        private bool m_SituationId_Is_NullField;
        
        private int m_UserIdField;
        
        private bool m_UserId_Is_NullField;
        
        private string m_NameField;
        
        private bool m_Name_Is_NullField;
        
        private string m_DescriptionField;
        
        private bool m_Description_Is_NullField;
        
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
        public int m_SituationId {
            get {
                return this.m_SituationIdField;
            }
            set {
                this.m_SituationIdField = value;
            }
        }
        
        /// <remarks/>
        public bool m_SituationId_Is_Null {
            get {
                return this.m_SituationId_Is_NullField;
            }
            set {
                this.m_SituationId_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_UserId {
            get {
                return this.m_UserIdField;
            }
            set {
                this.m_UserIdField = value;
            }
        }
        
        /// <remarks/>
        public bool m_UserId_Is_Null {
            get {
                return this.m_UserId_Is_NullField;
            }
            set {
                this.m_UserId_Is_NullField = value;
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
        public string m_Description {
            get {
                return this.m_DescriptionField;
            }
            set {
                this.m_DescriptionField = value;
            }
        }
        
        /// <remarks/>
        public bool m_Description_Is_Null {
            get {
                return this.m_Description_Is_NullField;
            }
            set {
                this.m_Description_Is_NullField = value;
            }
        }
    }
}
