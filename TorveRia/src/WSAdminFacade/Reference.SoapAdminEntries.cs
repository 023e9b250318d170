namespace TorveRia.WSAdminFacade {
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(Namespace="http://www.oblero.de")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    public class TUserAdminView1Entry {
        
        private System.Guid m_DataRowIdField;
        
        private int m_UserIDField;
        
        private bool m_UserID_Is_NullField;
        
        private string m_NameField;
        
        private bool m_Name_Is_NullField;
        
        private string m_LocationField;
        
        private bool m_Location_Is_NullField;
        
        private string m_ProfileField;
        
        private bool m_Profile_Is_NullField;
        
        private bool m_LockedField;
        
        private bool m_Locked_Is_NullField;
        
        private System.DateTime m_LoginTimeField;
        
        private bool m_LoginTime_Is_NullField;
        
        private string m_SIPUserIDField;
        
        private bool m_SIPUserID_Is_NullField;
        
        private string m_EMailAddrField;
        
        private bool m_EMailAddr_Is_NullField;
        
        private string m_CommentField;
        
        private bool m_Comment_Is_NullField;
        
        private string m_ScriptPathField;
        
        private bool m_ScriptPath_Is_NullField;
        
        private string m_DefaultFwdNumField;
        
        private bool m_DefaultFwdNum_Is_NullField;
        
        private short m_FwdOnBusyField;
        
        private bool m_FwdOnBusy_Is_NullField;
        
        private short m_FwdOnNoAnswerField;
        
        private bool m_FwdOnNoAnswer_Is_NullField;
        
        private string m_FwdOnBusyNumberField;
        
        private bool m_FwdOnBusyNumber_Is_NullField;
        
        private string m_FwdOnNoAnswerNumberField;
        
        private bool m_FwdOnNoAnswerNumber_Is_NullField;
        
        private int m_FwdOnNoAnswerTimeoutField;
        
        private bool m_FwdOnNoAnswerTimeout_Is_NullField;
        
        private string m_H323AliasField;
        
        private bool m_H323Alias_Is_NullField;
        
        private short m_DefaultFwdField;
        
        private bool m_DefaultFwd_Is_NullField;
        
        private short m_SuppressOwnNumberField;
        
        private bool m_SuppressOwnNumber_Is_NullField;
        
        private string m_InternalNumbersField;
        
        private bool m_InternalNumbers_Is_NullField;
        
        private string m_PublicNumbersField;
        
        private bool m_PublicNumbers_Is_NullField;
        
        private string m_DevicesField;
        
        private bool m_Devices_Is_NullField;
        
        private string m_NTAccountsField;
        
        private bool m_NTAccounts_Is_NullField;
        
        private byte m_FaxTypeField;
        
        private bool m_FaxType_Is_NullField;
        
        private bool m_ConferenceUserField;
        
        private bool m_ConferenceUser_Is_NullField;
        
        private byte m_LoginDeviceTypeField;
        
        private bool m_LoginDeviceType_Is_NullField;
        
        private string m_FeatureProfileNameField;
        
        private bool m_FeatureProfileName_Is_NullField;
        
        private string m_FeatureProfileDisplayNameField;
        
        private bool m_FeatureProfileDisplayName_Is_NullField;
        
        private string m_AdminProfileNameField;
        
        private bool m_AdminProfileName_Is_NullField;
        
        private string m_AdminProfileDisplayNameField;
        
        private bool m_AdminProfileDisplayName_Is_NullField;
        
        private bool m_MobileExtensionEnabledField;
        
        private bool m_MobileExtensionEnabled_Is_NullField;
        
        private string m_NumberMobilePhoneField;
        
        private bool m_NumberMobilePhone_Is_NullField;
        
        private int m_FileSizeField;
        
        private bool m_FileSize_Is_NullField;
        
        private string m_SubstitutedNumbersField;
        
        private bool m_SubstitutedNumbers_Is_NullField;
        
        private string m_ShortnameField;
        
        private bool m_Shortname_Is_NullField;
        
        private string m_InternalFaxNumbersField;
        
        private bool m_InternalFaxNumbers_Is_NullField;
        
        private string m_PublicFaxNumbersField;
        
        private bool m_PublicFaxNumbers_Is_NullField;
        
        private string m_FaxForwardingField;
        
        private bool m_FaxForwarding_Is_NullField;
        
        public System.Guid m_DataRowId {
            get {
                return this.m_DataRowIdField;
            }
            set {
                this.m_DataRowIdField = value;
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
        
        public string m_Location {
            get {
                return this.m_LocationField;
            }
            set {
                this.m_LocationField = value;
            }
        }
        
        public bool m_Location_Is_Null {
            get {
                return this.m_Location_Is_NullField;
            }
            set {
                this.m_Location_Is_NullField = value;
            }
        }
        
        public string m_Profile {
            get {
                return this.m_ProfileField;
            }
            set {
                this.m_ProfileField = value;
            }
        }
        
        public bool m_Profile_Is_Null {
            get {
                return this.m_Profile_Is_NullField;
            }
            set {
                this.m_Profile_Is_NullField = value;
            }
        }
        
        public bool m_Locked {
            get {
                return this.m_LockedField;
            }
            set {
                this.m_LockedField = value;
            }
        }
        
        public bool m_Locked_Is_Null {
            get {
                return this.m_Locked_Is_NullField;
            }
            set {
                this.m_Locked_Is_NullField = value;
            }
        }
        
        public System.DateTime m_LoginTime {
            get {
                return this.m_LoginTimeField;
            }
            set {
                this.m_LoginTimeField = value;
            }
        }
        
        public bool m_LoginTime_Is_Null {
            get {
                return this.m_LoginTime_Is_NullField;
            }
            set {
                this.m_LoginTime_Is_NullField = value;
            }
        }
        
        public string m_SIPUserID {
            get {
                return this.m_SIPUserIDField;
            }
            set {
                this.m_SIPUserIDField = value;
            }
        }
        
        public bool m_SIPUserID_Is_Null {
            get {
                return this.m_SIPUserID_Is_NullField;
            }
            set {
                this.m_SIPUserID_Is_NullField = value;
            }
        }
        
        public string m_EMailAddr {
            get {
                return this.m_EMailAddrField;
            }
            set {
                this.m_EMailAddrField = value;
            }
        }
        
        public bool m_EMailAddr_Is_Null {
            get {
                return this.m_EMailAddr_Is_NullField;
            }
            set {
                this.m_EMailAddr_Is_NullField = value;
            }
        }
        
        public string m_Comment {
            get {
                return this.m_CommentField;
            }
            set {
                this.m_CommentField = value;
            }
        }
        
        public bool m_Comment_Is_Null {
            get {
                return this.m_Comment_Is_NullField;
            }
            set {
                this.m_Comment_Is_NullField = value;
            }
        }
        
        public string m_ScriptPath {
            get {
                return this.m_ScriptPathField;
            }
            set {
                this.m_ScriptPathField = value;
            }
        }
        
        public bool m_ScriptPath_Is_Null {
            get {
                return this.m_ScriptPath_Is_NullField;
            }
            set {
                this.m_ScriptPath_Is_NullField = value;
            }
        }
        
        public string m_DefaultFwdNum {
            get {
                return this.m_DefaultFwdNumField;
            }
            set {
                this.m_DefaultFwdNumField = value;
            }
        }
        
        public bool m_DefaultFwdNum_Is_Null {
            get {
                return this.m_DefaultFwdNum_Is_NullField;
            }
            set {
                this.m_DefaultFwdNum_Is_NullField = value;
            }
        }
        
        public short m_FwdOnBusy {
            get {
                return this.m_FwdOnBusyField;
            }
            set {
                this.m_FwdOnBusyField = value;
            }
        }
        
        public bool m_FwdOnBusy_Is_Null {
            get {
                return this.m_FwdOnBusy_Is_NullField;
            }
            set {
                this.m_FwdOnBusy_Is_NullField = value;
            }
        }
        
        public short m_FwdOnNoAnswer {
            get {
                return this.m_FwdOnNoAnswerField;
            }
            set {
                this.m_FwdOnNoAnswerField = value;
            }
        }
        
        public bool m_FwdOnNoAnswer_Is_Null {
            get {
                return this.m_FwdOnNoAnswer_Is_NullField;
            }
            set {
                this.m_FwdOnNoAnswer_Is_NullField = value;
            }
        }
        
        public string m_FwdOnBusyNumber {
            get {
                return this.m_FwdOnBusyNumberField;
            }
            set {
                this.m_FwdOnBusyNumberField = value;
            }
        }
        
        public bool m_FwdOnBusyNumber_Is_Null {
            get {
                return this.m_FwdOnBusyNumber_Is_NullField;
            }
            set {
                this.m_FwdOnBusyNumber_Is_NullField = value;
            }
        }
        
        public string m_FwdOnNoAnswerNumber {
            get {
                return this.m_FwdOnNoAnswerNumberField;
            }
            set {
                this.m_FwdOnNoAnswerNumberField = value;
            }
        }
        
        public bool m_FwdOnNoAnswerNumber_Is_Null {
            get {
                return this.m_FwdOnNoAnswerNumber_Is_NullField;
            }
            set {
                this.m_FwdOnNoAnswerNumber_Is_NullField = value;
            }
        }
        
        public int m_FwdOnNoAnswerTimeout {
            get {
                return this.m_FwdOnNoAnswerTimeoutField;
            }
            set {
                this.m_FwdOnNoAnswerTimeoutField = value;
            }
        }
        
        public bool m_FwdOnNoAnswerTimeout_Is_Null {
            get {
                return this.m_FwdOnNoAnswerTimeout_Is_NullField;
            }
            set {
                this.m_FwdOnNoAnswerTimeout_Is_NullField = value;
            }
        }
        
        public string m_H323Alias {
            get {
                return this.m_H323AliasField;
            }
            set {
                this.m_H323AliasField = value;
            }
        }
        
        public bool m_H323Alias_Is_Null {
            get {
                return this.m_H323Alias_Is_NullField;
            }
            set {
                this.m_H323Alias_Is_NullField = value;
            }
        }
        
        public short m_DefaultFwd {
            get {
                return this.m_DefaultFwdField;
            }
            set {
                this.m_DefaultFwdField = value;
            }
        }
        
        public bool m_DefaultFwd_Is_Null {
            get {
                return this.m_DefaultFwd_Is_NullField;
            }
            set {
                this.m_DefaultFwd_Is_NullField = value;
            }
        }
        
        public short m_SuppressOwnNumber {
            get {
                return this.m_SuppressOwnNumberField;
            }
            set {
                this.m_SuppressOwnNumberField = value;
            }
        }
        
        public bool m_SuppressOwnNumber_Is_Null {
            get {
                return this.m_SuppressOwnNumber_Is_NullField;
            }
            set {
                this.m_SuppressOwnNumber_Is_NullField = value;
            }
        }
        
        public string m_InternalNumbers {
            get {
                return this.m_InternalNumbersField;
            }
            set {
                this.m_InternalNumbersField = value;
            }
        }
        
        public bool m_InternalNumbers_Is_Null {
            get {
                return this.m_InternalNumbers_Is_NullField;
            }
            set {
                this.m_InternalNumbers_Is_NullField = value;
            }
        }
        
        public string m_PublicNumbers {
            get {
                return this.m_PublicNumbersField;
            }
            set {
                this.m_PublicNumbersField = value;
            }
        }
        
        public bool m_PublicNumbers_Is_Null {
            get {
                return this.m_PublicNumbers_Is_NullField;
            }
            set {
                this.m_PublicNumbers_Is_NullField = value;
            }
        }
        
        public string m_Devices {
            get {
                return this.m_DevicesField;
            }
            set {
                this.m_DevicesField = value;
            }
        }
        
        public bool m_Devices_Is_Null {
            get {
                return this.m_Devices_Is_NullField;
            }
            set {
                this.m_Devices_Is_NullField = value;
            }
        }
        
        public string m_NTAccounts {
            get {
                return this.m_NTAccountsField;
            }
            set {
                this.m_NTAccountsField = value;
            }
        }
        
        public bool m_NTAccounts_Is_Null {
            get {
                return this.m_NTAccounts_Is_NullField;
            }
            set {
                this.m_NTAccounts_Is_NullField = value;
            }
        }
        
        public byte m_FaxType {
            get {
                return this.m_FaxTypeField;
            }
            set {
                this.m_FaxTypeField = value;
            }
        }
        
        public bool m_FaxType_Is_Null {
            get {
                return this.m_FaxType_Is_NullField;
            }
            set {
                this.m_FaxType_Is_NullField = value;
            }
        }
        
        public bool m_ConferenceUser {
            get {
                return this.m_ConferenceUserField;
            }
            set {
                this.m_ConferenceUserField = value;
            }
        }
        
        public bool m_ConferenceUser_Is_Null {
            get {
                return this.m_ConferenceUser_Is_NullField;
            }
            set {
                this.m_ConferenceUser_Is_NullField = value;
            }
        }
        
        public byte m_LoginDeviceType {
            get {
                return this.m_LoginDeviceTypeField;
            }
            set {
                this.m_LoginDeviceTypeField = value;
            }
        }
        
        public bool m_LoginDeviceType_Is_Null {
            get {
                return this.m_LoginDeviceType_Is_NullField;
            }
            set {
                this.m_LoginDeviceType_Is_NullField = value;
            }
        }
        
        public string m_FeatureProfileName {
            get {
                return this.m_FeatureProfileNameField;
            }
            set {
                this.m_FeatureProfileNameField = value;
            }
        }
        
        public bool m_FeatureProfileName_Is_Null {
            get {
                return this.m_FeatureProfileName_Is_NullField;
            }
            set {
                this.m_FeatureProfileName_Is_NullField = value;
            }
        }
        
        public string m_FeatureProfileDisplayName {
            get {
                return this.m_FeatureProfileDisplayNameField;
            }
            set {
                this.m_FeatureProfileDisplayNameField = value;
            }
        }
        
        public bool m_FeatureProfileDisplayName_Is_Null {
            get {
                return this.m_FeatureProfileDisplayName_Is_NullField;
            }
            set {
                this.m_FeatureProfileDisplayName_Is_NullField = value;
            }
        }
        
        public string m_AdminProfileName {
            get {
                return this.m_AdminProfileNameField;
            }
            set {
                this.m_AdminProfileNameField = value;
            }
        }
        
        public bool m_AdminProfileName_Is_Null {
            get {
                return this.m_AdminProfileName_Is_NullField;
            }
            set {
                this.m_AdminProfileName_Is_NullField = value;
            }
        }
        
        public string m_AdminProfileDisplayName {
            get {
                return this.m_AdminProfileDisplayNameField;
            }
            set {
                this.m_AdminProfileDisplayNameField = value;
            }
        }
        
        public bool m_AdminProfileDisplayName_Is_Null {
            get {
                return this.m_AdminProfileDisplayName_Is_NullField;
            }
            set {
                this.m_AdminProfileDisplayName_Is_NullField = value;
            }
        }
        
        public bool m_MobileExtensionEnabled {
            get {
                return this.m_MobileExtensionEnabledField;
            }
            set {
                this.m_MobileExtensionEnabledField = value;
            }
        }
        
        public bool m_MobileExtensionEnabled_Is_Null {
            get {
                return this.m_MobileExtensionEnabled_Is_NullField;
            }
            set {
                this.m_MobileExtensionEnabled_Is_NullField = value;
            }
        }
        
        public string m_NumberMobilePhone {
            get {
                return this.m_NumberMobilePhoneField;
            }
            set {
                this.m_NumberMobilePhoneField = value;
            }
        }
        
        public bool m_NumberMobilePhone_Is_Null {
            get {
                return this.m_NumberMobilePhone_Is_NullField;
            }
            set {
                this.m_NumberMobilePhone_Is_NullField = value;
            }
        }
        
        public int m_FileSize {
            get {
                return this.m_FileSizeField;
            }
            set {
                this.m_FileSizeField = value;
            }
        }
        
        public bool m_FileSize_Is_Null {
            get {
                return this.m_FileSize_Is_NullField;
            }
            set {
                this.m_FileSize_Is_NullField = value;
            }
        }
        
        public string m_SubstitutedNumbers {
            get {
                return this.m_SubstitutedNumbersField;
            }
            set {
                this.m_SubstitutedNumbersField = value;
            }
        }
        
        public bool m_SubstitutedNumbers_Is_Null {
            get {
                return this.m_SubstitutedNumbers_Is_NullField;
            }
            set {
                this.m_SubstitutedNumbers_Is_NullField = value;
            }
        }
        
        public string m_Shortname {
            get {
                return this.m_ShortnameField;
            }
            set {
                this.m_ShortnameField = value;
            }
        }
        
        public bool m_Shortname_Is_Null {
            get {
                return this.m_Shortname_Is_NullField;
            }
            set {
                this.m_Shortname_Is_NullField = value;
            }
        }
        
        public string m_InternalFaxNumbers {
            get {
                return this.m_InternalFaxNumbersField;
            }
            set {
                this.m_InternalFaxNumbersField = value;
            }
        }
        
        public bool m_InternalFaxNumbers_Is_Null {
            get {
                return this.m_InternalFaxNumbers_Is_NullField;
            }
            set {
                this.m_InternalFaxNumbers_Is_NullField = value;
            }
        }
        
        public string m_PublicFaxNumbers {
            get {
                return this.m_PublicFaxNumbersField;
            }
            set {
                this.m_PublicFaxNumbersField = value;
            }
        }
        
        public bool m_PublicFaxNumbers_Is_Null {
            get {
                return this.m_PublicFaxNumbers_Is_NullField;
            }
            set {
                this.m_PublicFaxNumbers_Is_NullField = value;
            }
        }
        
        public string m_FaxForwarding {
            get {
                return this.m_FaxForwardingField;
            }
            set {
                this.m_FaxForwardingField = value;
            }
        }
        
        public bool m_FaxForwarding_Is_Null {
            get {
                return this.m_FaxForwarding_Is_NullField;
            }
            set {
                this.m_FaxForwarding_Is_NullField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(Namespace="http://www.oblero.de")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    public class TConnectedSiteEntry {
        
        private System.Guid m_DataRowIdField;
        
        private int m_ConnectedIpPbxIDField;
        
        private bool m_ConnectedIpPbxID_Is_NullField;
        
        private string m_SIPRealmField;
        
        private bool m_SIPRealm_Is_NullField;
        
        private System.DateTime m_LastConfirmationField;
        
        private bool m_LastConfirmation_Is_NullField;
        
        private System.Guid m_SiteGUIDField;
        
        private bool m_SiteGUID_Is_NullField;
        
        private bool m_IsLocalSiteField;
        
        private bool m_IsLocalSite_Is_NullField;
        
        private string m_MasterServerField;
        
        private bool m_MasterServer_Is_NullField;
        
        private string m_StandbyServerField;
        
        private bool m_StandbyServer_Is_NullField;
        
        public System.Guid m_DataRowId {
            get {
                return this.m_DataRowIdField;
            }
            set {
                this.m_DataRowIdField = value;
            }
        }
        
        public int m_ConnectedIpPbxID {
            get {
                return this.m_ConnectedIpPbxIDField;
            }
            set {
                this.m_ConnectedIpPbxIDField = value;
            }
        }
        
        public bool m_ConnectedIpPbxID_Is_Null {
            get {
                return this.m_ConnectedIpPbxID_Is_NullField;
            }
            set {
                this.m_ConnectedIpPbxID_Is_NullField = value;
            }
        }
        
        public string m_SIPRealm {
            get {
                return this.m_SIPRealmField;
            }
            set {
                this.m_SIPRealmField = value;
            }
        }
        
        public bool m_SIPRealm_Is_Null {
            get {
                return this.m_SIPRealm_Is_NullField;
            }
            set {
                this.m_SIPRealm_Is_NullField = value;
            }
        }
        
        public System.DateTime m_LastConfirmation {
            get {
                return this.m_LastConfirmationField;
            }
            set {
                this.m_LastConfirmationField = value;
            }
        }
        
        public bool m_LastConfirmation_Is_Null {
            get {
                return this.m_LastConfirmation_Is_NullField;
            }
            set {
                this.m_LastConfirmation_Is_NullField = value;
            }
        }
        
        public System.Guid m_SiteGUID {
            get {
                return this.m_SiteGUIDField;
            }
            set {
                this.m_SiteGUIDField = value;
            }
        }
        
        public bool m_SiteGUID_Is_Null {
            get {
                return this.m_SiteGUID_Is_NullField;
            }
            set {
                this.m_SiteGUID_Is_NullField = value;
            }
        }
        
        public bool m_IsLocalSite {
            get {
                return this.m_IsLocalSiteField;
            }
            set {
                this.m_IsLocalSiteField = value;
            }
        }
        
        public bool m_IsLocalSite_Is_Null {
            get {
                return this.m_IsLocalSite_Is_NullField;
            }
            set {
                this.m_IsLocalSite_Is_NullField = value;
            }
        }
        
        public string m_MasterServer {
            get {
                return this.m_MasterServerField;
            }
            set {
                this.m_MasterServerField = value;
            }
        }
        
        public bool m_MasterServer_Is_Null {
            get {
                return this.m_MasterServer_Is_NullField;
            }
            set {
                this.m_MasterServer_Is_NullField = value;
            }
        }
        
        public string m_StandbyServer {
            get {
                return this.m_StandbyServerField;
            }
            set {
                this.m_StandbyServerField = value;
            }
        }
        
        public bool m_StandbyServer_Is_Null {
            get {
                return this.m_StandbyServer_Is_NullField;
            }
            set {
                this.m_StandbyServer_Is_NullField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(Namespace="http://www.oblero.de")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    public class TChangeLogEntry {
        
        private System.Guid m_DataRowIdField;
        
        private System.DateTime m_DateField;
        
        private bool m_Date_Is_NullField;
        
        private bool m_BillingRelevantField;
        
        private bool m_BillingRelevant_Is_NullField;
        
        private string m_UserField;
        
        private bool m_User_Is_NullField;
        
        private short m_KindField;
        
        private bool m_Kind_Is_NullField;
        
        private string m_ItemNameField;
        
        private bool m_ItemName_Is_NullField;
        
        private string m_OriginalValueField;
        
        private bool m_OriginalValue_Is_NullField;
        
        private string m_ModifiedValueField;
        
        private bool m_ModifiedValue_Is_NullField;
        
        public System.Guid m_DataRowId {
            get {
                return this.m_DataRowIdField;
            }
            set {
                this.m_DataRowIdField = value;
            }
        }
        
        public System.DateTime m_Date {
            get {
                return this.m_DateField;
            }
            set {
                this.m_DateField = value;
            }
        }
        
        public bool m_Date_Is_Null {
            get {
                return this.m_Date_Is_NullField;
            }
            set {
                this.m_Date_Is_NullField = value;
            }
        }
        
        public bool m_BillingRelevant {
            get {
                return this.m_BillingRelevantField;
            }
            set {
                this.m_BillingRelevantField = value;
            }
        }
        
        public bool m_BillingRelevant_Is_Null {
            get {
                return this.m_BillingRelevant_Is_NullField;
            }
            set {
                this.m_BillingRelevant_Is_NullField = value;
            }
        }
        
        public string m_User {
            get {
                return this.m_UserField;
            }
            set {
                this.m_UserField = value;
            }
        }
        
        public bool m_User_Is_Null {
            get {
                return this.m_User_Is_NullField;
            }
            set {
                this.m_User_Is_NullField = value;
            }
        }
        
        public short m_Kind {
            get {
                return this.m_KindField;
            }
            set {
                this.m_KindField = value;
            }
        }
        
        public bool m_Kind_Is_Null {
            get {
                return this.m_Kind_Is_NullField;
            }
            set {
                this.m_Kind_Is_NullField = value;
            }
        }
        
        public string m_ItemName {
            get {
                return this.m_ItemNameField;
            }
            set {
                this.m_ItemNameField = value;
            }
        }
        
        public bool m_ItemName_Is_Null {
            get {
                return this.m_ItemName_Is_NullField;
            }
            set {
                this.m_ItemName_Is_NullField = value;
            }
        }
        
        public string m_OriginalValue {
            get {
                return this.m_OriginalValueField;
            }
            set {
                this.m_OriginalValueField = value;
            }
        }
        
        public bool m_OriginalValue_Is_Null {
            get {
                return this.m_OriginalValue_Is_NullField;
            }
            set {
                this.m_OriginalValue_Is_NullField = value;
            }
        }
        
        public string m_ModifiedValue {
            get {
                return this.m_ModifiedValueField;
            }
            set {
                this.m_ModifiedValueField = value;
            }
        }
        
        public bool m_ModifiedValue_Is_Null {
            get {
                return this.m_ModifiedValue_Is_NullField;
            }
            set {
                this.m_ModifiedValue_Is_NullField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(Namespace="http://www.oblero.de")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    public class TUsedSubstitutionNumberEntry {
        
        private System.Guid m_DataRowIdField;
        
        private int m_UserIDField;
        
        private bool m_UserID_Is_NullField;
        
        private int m_GroupIDField;
        
        private bool m_GroupID_Is_NullField;
        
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
        
        public int m_GroupID {
            get {
                return this.m_GroupIDField;
            }
            set {
                this.m_GroupIDField = value;
            }
        }
        
        public bool m_GroupID_Is_Null {
            get {
                return this.m_GroupID_Is_NullField;
            }
            set {
                this.m_GroupID_Is_NullField = value;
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
    
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(Namespace="http://www.oblero.de")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    public class TAdminUserEntry {
        
        private System.Guid m_DataRowIdField;
        
        private int m_AdminUserIDField;
        
        private bool m_AdminUserID_Is_NullField;
        
        private string m_WindowsIdentitiyField;
        
        private bool m_WindowsIdentitiy_Is_NullField;
        
        private string m_SIDField;
        
        private bool m_SID_Is_NullField;
        
        private int m_AdminProfileIDField;
        
        private bool m_AdminProfileID_Is_NullField;
        
        public System.Guid m_DataRowId {
            get {
                return this.m_DataRowIdField;
            }
            set {
                this.m_DataRowIdField = value;
            }
        }
        
        public int m_AdminUserID {
            get {
                return this.m_AdminUserIDField;
            }
            set {
                this.m_AdminUserIDField = value;
            }
        }
        
        public bool m_AdminUserID_Is_Null {
            get {
                return this.m_AdminUserID_Is_NullField;
            }
            set {
                this.m_AdminUserID_Is_NullField = value;
            }
        }
        
        public string m_WindowsIdentitiy {
            get {
                return this.m_WindowsIdentitiyField;
            }
            set {
                this.m_WindowsIdentitiyField = value;
            }
        }
        
        public bool m_WindowsIdentitiy_Is_Null {
            get {
                return this.m_WindowsIdentitiy_Is_NullField;
            }
            set {
                this.m_WindowsIdentitiy_Is_NullField = value;
            }
        }
        
        public string m_SID {
            get {
                return this.m_SIDField;
            }
            set {
                this.m_SIDField = value;
            }
        }
        
        public bool m_SID_Is_Null {
            get {
                return this.m_SID_Is_NullField;
            }
            set {
                this.m_SID_Is_NullField = value;
            }
        }
        
        public int m_AdminProfileID {
            get {
                return this.m_AdminProfileIDField;
            }
            set {
                this.m_AdminProfileIDField = value;
            }
        }
        
        public bool m_AdminProfileID_Is_Null {
            get {
                return this.m_AdminProfileID_Is_NullField;
            }
            set {
                this.m_AdminProfileID_Is_NullField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(Namespace="http://www.oblero.de")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    public class TAdminProfileEntry {
        
        private System.Guid m_DataRowIdField;
        
        private int m_AdminProfileIDField;
        
        private bool m_AdminProfileID_Is_NullField;
        
        private string m_NameField;
        
        private bool m_Name_Is_NullField;
        
        private bool m_HiddenField;
        
        private bool m_Hidden_Is_NullField;
        
        private short m_TypeField;
        
        private bool m_Type_Is_NullField;
        
        private string m_DescriptionField;
        
        private bool m_Description_Is_NullField;
        
        private bool m_SystemProfileField;
        
        private bool m_SystemProfile_Is_NullField;
        
        private string m_DisplayNameField;
        
        private bool m_DisplayName_Is_NullField;
        
        private short m_RequiredSecurityLevelField;
        
        private bool m_RequiredSecurityLevel_Is_NullField;
        
        public System.Guid m_DataRowId {
            get {
                return this.m_DataRowIdField;
            }
            set {
                this.m_DataRowIdField = value;
            }
        }
        
        public int m_AdminProfileID {
            get {
                return this.m_AdminProfileIDField;
            }
            set {
                this.m_AdminProfileIDField = value;
            }
        }
        
        public bool m_AdminProfileID_Is_Null {
            get {
                return this.m_AdminProfileID_Is_NullField;
            }
            set {
                this.m_AdminProfileID_Is_NullField = value;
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
        
        public bool m_Hidden {
            get {
                return this.m_HiddenField;
            }
            set {
                this.m_HiddenField = value;
            }
        }
        
        public bool m_Hidden_Is_Null {
            get {
                return this.m_Hidden_Is_NullField;
            }
            set {
                this.m_Hidden_Is_NullField = value;
            }
        }
        
        public short m_Type {
            get {
                return this.m_TypeField;
            }
            set {
                this.m_TypeField = value;
            }
        }
        
        public bool m_Type_Is_Null {
            get {
                return this.m_Type_Is_NullField;
            }
            set {
                this.m_Type_Is_NullField = value;
            }
        }
        
        public string m_Description {
            get {
                return this.m_DescriptionField;
            }
            set {
                this.m_DescriptionField = value;
            }
        }
        
        public bool m_Description_Is_Null {
            get {
                return this.m_Description_Is_NullField;
            }
            set {
                this.m_Description_Is_NullField = value;
            }
        }
        
        public bool m_SystemProfile {
            get {
                return this.m_SystemProfileField;
            }
            set {
                this.m_SystemProfileField = value;
            }
        }
        
        public bool m_SystemProfile_Is_Null {
            get {
                return this.m_SystemProfile_Is_NullField;
            }
            set {
                this.m_SystemProfile_Is_NullField = value;
            }
        }
        
        public string m_DisplayName {
            get {
                return this.m_DisplayNameField;
            }
            set {
                this.m_DisplayNameField = value;
            }
        }
        
        public bool m_DisplayName_Is_Null {
            get {
                return this.m_DisplayName_Is_NullField;
            }
            set {
                this.m_DisplayName_Is_NullField = value;
            }
        }
        
        public short m_RequiredSecurityLevel {
            get {
                return this.m_RequiredSecurityLevelField;
            }
            set {
                this.m_RequiredSecurityLevelField = value;
            }
        }
        
        public bool m_RequiredSecurityLevel_Is_Null {
            get {
                return this.m_RequiredSecurityLevel_Is_NullField;
            }
            set {
                this.m_RequiredSecurityLevel_Is_NullField = value;
            }
        }
    }
}
