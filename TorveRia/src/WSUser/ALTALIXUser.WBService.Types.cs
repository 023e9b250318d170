namespace TorveRia.WSUser {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.pbxvendor.example")]
    public class TInternalNumbersWithOwnersViewEntry {
        
        private System.Guid m_DataRowIdField;
        
        private int m_InternalNumberIDField;
        
        private bool m_InternalNumberID_Is_NullField;
        
        private string m_NumberField;
        
        private bool m_Number_Is_NullField;
        
        private bool m_HideField;
        
        private bool m_Hide_Is_NullField;
        
        private int m_OwnerIDField;
        
        private bool m_OwnerID_Is_NullField;
        
        private string m_OwnerNameField;
        
        private bool m_OwnerName_Is_NullField;
        
        private bool m_IsGroupField;
        
        private bool m_IsGroup_Is_NullField;
        
        private string m_PublicNumberListField;
        
        private bool m_PublicNumberList_Is_NullField;
        
        private bool m_IsFaxNumberField;
        
        private bool m_IsFaxNumber_Is_NullField;
        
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
        public bool m_Hide {
            get {
                return this.m_HideField;
            }
            set {
                this.m_HideField = value;
            }
        }

        /// <remarks/>
        public bool m_Hide_Is_Null {
            get {
                return this.m_Hide_Is_NullField;
            }
            set {
                this.m_Hide_Is_NullField = value;
            }
        }

        /// <remarks/>
        public int m_OwnerID {
            get {
                return this.m_OwnerIDField;
            }
            set {
                this.m_OwnerIDField = value;
            }
        }

        /// <remarks/>
        public bool m_OwnerID_Is_Null {
            get {
                return this.m_OwnerID_Is_NullField;
            }
            set {
                this.m_OwnerID_Is_NullField = value;
            }
        }

        /// <remarks/>
        public string m_OwnerName {
            get {
                return this.m_OwnerNameField;
            }
            set {
                this.m_OwnerNameField = value;
            }
        }

        /// <remarks/>
        public bool m_OwnerName_Is_Null {
            get {
                return this.m_OwnerName_Is_NullField;
            }
            set {
                this.m_OwnerName_Is_NullField = value;
            }
        }

        /// <remarks/>
        public bool m_IsGroup {
            get {
                return this.m_IsGroupField;
            }
            set {
                this.m_IsGroupField = value;
            }
        }

        /// <remarks/>
        public bool m_IsGroup_Is_Null {
            get {
                return this.m_IsGroup_Is_NullField;
            }
            set {
                this.m_IsGroup_Is_NullField = value;
            }
        }

        /// <remarks/>
        public string m_PublicNumberList {
            get {
                return this.m_PublicNumberListField;
            }
            set {
                this.m_PublicNumberListField = value;
            }
        }

        /// <remarks/>
        public bool m_PublicNumberList_Is_Null {
            get {
                return this.m_PublicNumberList_Is_NullField;
            }
            set {
                this.m_PublicNumberList_Is_NullField = value;
            }
        }

        /// <remarks/>
        public bool m_IsFaxNumber {
            get {
                return this.m_IsFaxNumberField;
            }
            set {
                this.m_IsFaxNumberField = value;
            }
        }

        /// <remarks/>
        public bool m_IsFaxNumber_Is_Null {
            get {
                return this.m_IsFaxNumber_Is_NullField;
            }
            set {
                this.m_IsFaxNumber_Is_NullField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.pbxvendor.example")]
    public class TPublicNumbersWithOwnersViewEntry {
        
        private System.Guid m_DataRowIdField;
        
        private string m_PublicNumberField;
        
        private bool m_PublicNumber_Is_NullField;
        
        private int m_PublicNumberIDField;
        
        private bool m_PublicNumberID_Is_NullField;
        
        private bool m_PublicHideField;
        
        private bool m_PublicHide_Is_NullField;
        
        private string m_InternalNumberField;
        
        private bool m_InternalNumber_Is_NullField;
        
        private int m_InternalNumberIDField;
        
        private bool m_InternalNumberID_Is_NullField;
        
        private bool m_InternalHideField;
        
        private bool m_InternalHide_Is_NullField;
        
        private int m_OwnerIDField;
        
        private bool m_OwnerID_Is_NullField;
        
        private string m_OwnerNameField;
        
        private bool m_OwnerName_Is_NullField;
        
        private bool m_IsGroupField;
        
        private bool m_IsGroup_Is_NullField;
        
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
        public string m_PublicNumber {
            get {
                return this.m_PublicNumberField;
            }
            set {
                this.m_PublicNumberField = value;
            }
        }

        /// <remarks/>
        public bool m_PublicNumber_Is_Null {
            get {
                return this.m_PublicNumber_Is_NullField;
            }
            set {
                this.m_PublicNumber_Is_NullField = value;
            }
        }

        /// <remarks/>
        public int m_PublicNumberID {
            get {
                return this.m_PublicNumberIDField;
            }
            set {
                this.m_PublicNumberIDField = value;
            }
        }

        /// <remarks/>
        public bool m_PublicNumberID_Is_Null {
            get {
                return this.m_PublicNumberID_Is_NullField;
            }
            set {
                this.m_PublicNumberID_Is_NullField = value;
            }
        }

        /// <remarks/>
        public bool m_PublicHide {
            get {
                return this.m_PublicHideField;
            }
            set {
                this.m_PublicHideField = value;
            }
        }

        /// <remarks/>
        public bool m_PublicHide_Is_Null {
            get {
                return this.m_PublicHide_Is_NullField;
            }
            set {
                this.m_PublicHide_Is_NullField = value;
            }
        }

        /// <remarks/>
        public string m_InternalNumber {
            get {
                return this.m_InternalNumberField;
            }
            set {
                this.m_InternalNumberField = value;
            }
        }

        /// <remarks/>
        public bool m_InternalNumber_Is_Null {
            get {
                return this.m_InternalNumber_Is_NullField;
            }
            set {
                this.m_InternalNumber_Is_NullField = value;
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
        public bool m_InternalHide {
            get {
                return this.m_InternalHideField;
            }
            set {
                this.m_InternalHideField = value;
            }
        }

        /// <remarks/>
        public bool m_InternalHide_Is_Null {
            get {
                return this.m_InternalHide_Is_NullField;
            }
            set {
                this.m_InternalHide_Is_NullField = value;
            }
        }

        /// <remarks/>
        public int m_OwnerID {
            get {
                return this.m_OwnerIDField;
            }
            set {
                this.m_OwnerIDField = value;
            }
        }

        /// <remarks/>
        public bool m_OwnerID_Is_Null {
            get {
                return this.m_OwnerID_Is_NullField;
            }
            set {
                this.m_OwnerID_Is_NullField = value;
            }
        }

        /// <remarks/>
        public string m_OwnerName {
            get {
                return this.m_OwnerNameField;
            }
            set {
                this.m_OwnerNameField = value;
            }
        }

        /// <remarks/>
        public bool m_OwnerName_Is_Null {
            get {
                return this.m_OwnerName_Is_NullField;
            }
            set {
                this.m_OwnerName_Is_NullField = value;
            }
        }

        /// <remarks/>
        public bool m_IsGroup {
            get {
                return this.m_IsGroupField;
            }
            set {
                this.m_IsGroupField = value;
            }
        }

        /// <remarks/>
        public bool m_IsGroup_Is_Null {
            get {
                return this.m_IsGroup_Is_NullField;
            }
            set {
                this.m_IsGroup_Is_NullField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.pbxvendor.example")]
    public class TSignalRelationEntry {
        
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.pbxvendor.example")]
    public class TUserFileNameEntry {
        
        private System.Guid m_DataRowIdField;
        
        private int m_UserIDField;
        
        private bool m_UserID_Is_NullField;
        
        private int m_FileIdField;
        
        private bool m_FileId_Is_NullField;
        
        private string m_NameField;
        
        private bool m_Name_Is_NullField;
        
        private string m_FileNameField;
        
        private bool m_FileName_Is_NullField;
        
        private int m_IDField;
        
        private bool m_ID_Is_NullField;
        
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
        public int m_FileId {
            get {
                return this.m_FileIdField;
            }
            set {
                this.m_FileIdField = value;
            }
        }

        /// <remarks/>
        public bool m_FileId_Is_Null {
            get {
                return this.m_FileId_Is_NullField;
            }
            set {
                this.m_FileId_Is_NullField = value;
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
        public string m_FileName {
            get {
                return this.m_FileNameField;
            }
            set {
                this.m_FileNameField = value;
            }
        }

        /// <remarks/>
        public bool m_FileName_Is_Null {
            get {
                return this.m_FileName_Is_NullField;
            }
            set {
                this.m_FileName_Is_NullField = value;
            }
        }

        /// <remarks/>
        public int m_ID {
            get {
                return this.m_IDField;
            }
            set {
                this.m_IDField = value;
            }
        }

        /// <remarks/>
        public bool m_ID_Is_Null {
            get {
                return this.m_ID_Is_NullField;
            }
            set {
                this.m_ID_Is_NullField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.pbxvendor.example")]
    public class TPhoneBookEntry {
        
        private System.Guid m_DataRowIdField;
        
        private int m_UserIDField;
        
        private bool m_UserID_Is_NullField;
        
        private string m_NameField;
        
        private bool m_Name_Is_NullField;
        
        private string m_NumberField;
        
        private bool m_Number_Is_NullField;
        
        private string m_SearchNumberField;
        
        private bool m_SearchNumber_Is_NullField;
        
        private int m_EntryIDField;
        
        private bool m_EntryID_Is_NullField;
        
        private bool m_HideField;
        
        private bool m_Hide_Is_NullField;
        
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
        public string m_SearchNumber {
            get {
                return this.m_SearchNumberField;
            }
            set {
                this.m_SearchNumberField = value;
            }
        }

        /// <remarks/>
        public bool m_SearchNumber_Is_Null {
            get {
                return this.m_SearchNumber_Is_NullField;
            }
            set {
                this.m_SearchNumber_Is_NullField = value;
            }
        }

        /// <remarks/>
        public int m_EntryID {
            get {
                return this.m_EntryIDField;
            }
            set {
                this.m_EntryIDField = value;
            }
        }

        /// <remarks/>
        public bool m_EntryID_Is_Null {
            get {
                return this.m_EntryID_Is_NullField;
            }
            set {
                this.m_EntryID_Is_NullField = value;
            }
        }

        /// <remarks/>
        public bool m_Hide {
            get {
                return this.m_HideField;
            }
            set {
                this.m_HideField = value;
            }
        }

        /// <remarks/>
        public bool m_Hide_Is_Null {
            get {
                return this.m_Hide_Is_NullField;
            }
            set {
                this.m_Hide_Is_NullField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.pbxvendor.example")]
    [System.Xml.Serialization.XmlRootAttribute("IpPbxSoapHeader", Namespace="http://www.pbxvendor.example", IsNullable=false)]
    public class IpPbxSoapHeader : System.Web.Services.Protocols.SoapHeader {
        
        private string selectedIpPbxUserNameField;
        
        private string clientVersionField;
        
        private string[] plainTokenField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        /// <remarks/>
        public string SelectedIpPbxUserName {
            get {
                return this.selectedIpPbxUserNameField;
            }
            set {
                this.selectedIpPbxUserNameField = value;
            }
        }
        
        /// <remarks/>
        public string ClientVersion {
            get {
                return this.clientVersionField;
            }
            set {
                this.clientVersionField = value;
            }
        }
        
        /// <remarks/>
        public string[] PlainToken {
            get {
                return this.plainTokenField;
            }
            set {
                this.plainTokenField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr {
            get {
                return this.anyAttrField;
            }
            set {
                this.anyAttrField = value;
            }
        }
    }
}
