namespace TorveRia.WSAdminFacade {
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.oblero.de")]
    public partial class TLcrRateEntry {
        
        private System.Guid m_DataRowIdField;
        
        private int m_RateIdField;
        
        private bool m_RateId_Is_NullField;
        
        private bool m_EnabledField;
        
        private bool m_Enabled_Is_NullField;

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
        public int m_RateId {
            get {
                return this.m_RateIdField;
            }
            set {
                this.m_RateIdField = value;
            }
        }
        
        /// <remarks/>
        public bool m_RateId_Is_Null {
            get {
                return this.m_RateId_Is_NullField;
            }
            set {
                this.m_RateId_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public bool m_Enabled {
            get {
                return this.m_EnabledField;
            }
            set {
                this.m_EnabledField = value;
            }
        }
        
        /// <remarks/>
        public bool m_Enabled_Is_Null {
            get {
                return this.m_Enabled_Is_NullField;
            }
            set {
                this.m_Enabled_Is_NullField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.oblero.de")]
    public partial class TSIDNTAccountEntry {
        
        private System.Guid m_DataRowIdField;
        
        private string m_NTAccountField;
        
        private bool m_NTAccount_Is_NullField;
        
        private string m_NameField;
        
        private bool m_Name_Is_NullField;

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
        public string m_NTAccount {
            get {
                return this.m_NTAccountField;
            }
            set {
                this.m_NTAccountField = value;
            }
        }
        
        /// <remarks/>
        public bool m_NTAccount_Is_Null {
            get {
                return this.m_NTAccount_Is_NullField;
            }
            set {
                this.m_NTAccount_Is_NullField = value;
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
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.oblero.de")]
    public partial class TSignalRelationsAggregatedTypeEntry {
        
        private System.Guid m_DataRowIdField;
        
        private int m_UserIdField;
        
        private bool m_UserId_Is_NullField;
        
        private int m_GroupIdField;
        
        private bool m_GroupId_Is_NullField;
        
        private int m_TypeField;
        
        private bool m_Type_Is_NullField;
        
        private int m_SignalToUserIdField;
        
        private bool m_SignalToUserId_Is_NullField;
        
        private int m_SignalToGroupIdField;
        
        private bool m_SignalToGroupId_Is_NullField;
        
        private int m_SignalToSiteIdField;
        
        private bool m_SignalToSiteId_Is_NullField;
        
        private int m_SiteIdField;
        
        private bool m_SiteId_Is_NullField;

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
        public int m_GroupId {
            get {
                return this.m_GroupIdField;
            }
            set {
                this.m_GroupIdField = value;
            }
        }
        
        /// <remarks/>
        public bool m_GroupId_Is_Null {
            get {
                return this.m_GroupId_Is_NullField;
            }
            set {
                this.m_GroupId_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_Type {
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
        public int m_SignalToUserId {
            get {
                return this.m_SignalToUserIdField;
            }
            set {
                this.m_SignalToUserIdField = value;
            }
        }
        
        /// <remarks/>
        public bool m_SignalToUserId_Is_Null {
            get {
                return this.m_SignalToUserId_Is_NullField;
            }
            set {
                this.m_SignalToUserId_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_SignalToGroupId {
            get {
                return this.m_SignalToGroupIdField;
            }
            set {
                this.m_SignalToGroupIdField = value;
            }
        }
        
        /// <remarks/>
        public bool m_SignalToGroupId_Is_Null {
            get {
                return this.m_SignalToGroupId_Is_NullField;
            }
            set {
                this.m_SignalToGroupId_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_SignalToSiteId {
            get {
                return this.m_SignalToSiteIdField;
            }
            set {
                this.m_SignalToSiteIdField = value;
            }
        }
        
        /// <remarks/>
        public bool m_SignalToSiteId_Is_Null {
            get {
                return this.m_SignalToSiteId_Is_NullField;
            }
            set {
                this.m_SignalToSiteId_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_SiteId {
            get {
                return this.m_SiteIdField;
            }
            set {
                this.m_SiteIdField = value;
            }
        }
        
        /// <remarks/>
        public bool m_SiteId_Is_Null {
            get {
                return this.m_SiteId_Is_NullField;
            }
            set {
                this.m_SiteId_Is_NullField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.oblero.de")]
    public partial class TSignalRelationEntry {
        
        private System.Guid m_DataRowIdField;
        
        private int m_SigRelIDField;
        
        private bool m_SigRelID_Is_NullField;
        
        private int m_UserIdField;
        
        private bool m_UserId_Is_NullField;
        
        private int m_GroupIdField;
        
        private bool m_GroupId_Is_NullField;
        
        private int m_TypeField;
        
        private bool m_Type_Is_NullField;
        
        private int m_SignalToUserIdField;
        
        private bool m_SignalToUserId_Is_NullField;
        
        private int m_SignalToGroupIdField;
        
        private bool m_SignalToGroupId_Is_NullField;
        
        private int m_SignalToSiteIdField;
        
        private bool m_SignalToSiteId_Is_NullField;
        
        private int m_SiteIdField;
        
        private bool m_SiteId_Is_NullField;
        
        private System.Guid m_GlobalIDField;
        
        private bool m_GlobalID_Is_NullField;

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
        public int m_SigRelID {
            get {
                return this.m_SigRelIDField;
            }
            set {
                this.m_SigRelIDField = value;
            }
        }
        
        /// <remarks/>
        public bool m_SigRelID_Is_Null {
            get {
                return this.m_SigRelID_Is_NullField;
            }
            set {
                this.m_SigRelID_Is_NullField = value;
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
        public int m_GroupId {
            get {
                return this.m_GroupIdField;
            }
            set {
                this.m_GroupIdField = value;
            }
        }
        
        /// <remarks/>
        public bool m_GroupId_Is_Null {
            get {
                return this.m_GroupId_Is_NullField;
            }
            set {
                this.m_GroupId_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_Type {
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
        public int m_SignalToUserId {
            get {
                return this.m_SignalToUserIdField;
            }
            set {
                this.m_SignalToUserIdField = value;
            }
        }
        
        /// <remarks/>
        public bool m_SignalToUserId_Is_Null {
            get {
                return this.m_SignalToUserId_Is_NullField;
            }
            set {
                this.m_SignalToUserId_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_SignalToGroupId {
            get {
                return this.m_SignalToGroupIdField;
            }
            set {
                this.m_SignalToGroupIdField = value;
            }
        }
        
        /// <remarks/>
        public bool m_SignalToGroupId_Is_Null {
            get {
                return this.m_SignalToGroupId_Is_NullField;
            }
            set {
                this.m_SignalToGroupId_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_SignalToSiteId {
            get {
                return this.m_SignalToSiteIdField;
            }
            set {
                this.m_SignalToSiteIdField = value;
            }
        }
        
        /// <remarks/>
        public bool m_SignalToSiteId_Is_Null {
            get {
                return this.m_SignalToSiteId_Is_NullField;
            }
            set {
                this.m_SignalToSiteId_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_SiteId {
            get {
                return this.m_SiteIdField;
            }
            set {
                this.m_SiteIdField = value;
            }
        }
        
        /// <remarks/>
        public bool m_SiteId_Is_Null {
            get {
                return this.m_SiteId_Is_NullField;
            }
            set {
                this.m_SiteId_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid m_GlobalID {
            get {
                return this.m_GlobalIDField;
            }
            set {
                this.m_GlobalIDField = value;
            }
        }
        
        /// <remarks/>
        public bool m_GlobalID_Is_Null {
            get {
                return this.m_GlobalID_Is_NullField;
            }
            set {
                this.m_GlobalID_Is_NullField = value;
            }
        }
    }
}
