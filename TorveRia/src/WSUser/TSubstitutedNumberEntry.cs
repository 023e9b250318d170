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
    public partial class TSubstitutedNumberEntry {
        
        private System.Guid m_DataRowIdField;
        
        private int m_SubstitutedNumberIDField;
        
        private bool m_SubstitutedNumberID_Is_NullField;
        
        private int m_InternalNumberIDField;
        
        private bool m_InternalNumberID_Is_NullField;
        
        private int m_UserIDField;
        
        private bool m_UserID_Is_NullField;
        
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
        public int m_SubstitutedNumberID {
            get {
                return this.m_SubstitutedNumberIDField;
            }
            set {
                this.m_SubstitutedNumberIDField = value;
            }
        }
        
        /// <remarks/>
        public bool m_SubstitutedNumberID_Is_Null {
            get {
                return this.m_SubstitutedNumberID_Is_NullField;
            }
            set {
                this.m_SubstitutedNumberID_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_InternalNumberID {
            get {
                return this.m_InternalNumberIDField;
            }
            set {
                this.m_InternalNumberIDField = value;
            }
        }
        
        /// <remarks/>
        public bool m_InternalNumberID_Is_Null {
            get {
                return this.m_InternalNumberID_Is_NullField;
            }
            set {
                this.m_InternalNumberID_Is_NullField = value;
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
    }
}
