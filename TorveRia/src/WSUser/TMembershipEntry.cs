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
    public partial class TMembershipEntry {
        
        private System.Guid m_DataRowIdField;
        
        private int m_UserIDField;
        
        private bool m_UserID_Is_NullField;
        
        private int m_GroupIDField;
        
        private bool m_GroupID_Is_NullField;
        
        private int m_PositionField;
        
        private bool m_Position_Is_NullField;
        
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
        public int m_GroupID {
            get {
                return this.m_GroupIDField;
            }
            set {
                this.m_GroupIDField = value;
            }
        }
        
        /// <remarks/>
        public bool m_GroupID_Is_Null {
            get {
                return this.m_GroupID_Is_NullField;
            }
            set {
                this.m_GroupID_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_Position {
            get {
                return this.m_PositionField;
            }
            set {
                this.m_PositionField = value;
            }
        }
        
        /// <remarks/>
        public bool m_Position_Is_Null {
            get {
                return this.m_Position_Is_NullField;
            }
            set {
                this.m_Position_Is_NullField = value;
            }
        }
    }
}
