namespace TorveRia.WSIppbxServerFacade {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.oblero.de")]
    public partial class TNumberProfileEntry {
        
        private System.Guid m_DataRowIdField;
        
        private int m_NumberProfileIDField;
        
        private bool m_NumberProfileID_Is_NullField;
        
        private string m_ProfileIDField;
        
        private bool m_ProfileID_Is_NullField;
        
        private string m_ProfileNameField;
        
        private bool m_ProfileName_Is_NullField;
        
        private int m_FileIDField;
        
        private bool m_FileID_Is_NullField;
        
        private string m_NodeField;
        
        private bool m_Node_Is_NullField;
        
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
        public int m_NumberProfileID {
            get {
                return this.m_NumberProfileIDField;
            }
            set {
                this.m_NumberProfileIDField = value;
            }
        }
        
        /// <remarks/>
        public bool m_NumberProfileID_Is_Null {
            get {
                return this.m_NumberProfileID_Is_NullField;
            }
            set {
                this.m_NumberProfileID_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_ProfileID {
            get {
                return this.m_ProfileIDField;
            }
            set {
                this.m_ProfileIDField = value;
            }
        }
        
        /// <remarks/>
        public bool m_ProfileID_Is_Null {
            get {
                return this.m_ProfileID_Is_NullField;
            }
            set {
                this.m_ProfileID_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_ProfileName {
            get {
                return this.m_ProfileNameField;
            }
            set {
                this.m_ProfileNameField = value;
            }
        }
        
        /// <remarks/>
        public bool m_ProfileName_Is_Null {
            get {
                return this.m_ProfileName_Is_NullField;
            }
            set {
                this.m_ProfileName_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_FileID {
            get {
                return this.m_FileIDField;
            }
            set {
                this.m_FileIDField = value;
            }
        }
        
        /// <remarks/>
        public bool m_FileID_Is_Null {
            get {
                return this.m_FileID_Is_NullField;
            }
            set {
                this.m_FileID_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_Node {
            get {
                return this.m_NodeField;
            }
            set {
                this.m_NodeField = value;
            }
        }
        
        /// <remarks/>
        public bool m_Node_Is_Null {
            get {
                return this.m_Node_Is_NullField;
            }
            set {
                this.m_Node_Is_NullField = value;
            }
        }
        
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.oblero.de")]
    public partial class TProviderProfileEntry {
        
        private System.Guid m_DataRowIdField;
        
        private int m_ProviderProfileIDField;
        
        private bool m_ProviderProfileID_Is_NullField;
        
        private string m_ProviderIDField;
        
        private bool m_ProviderID_Is_NullField;
        
        private string m_ProviderNameField;
        
        private bool m_ProviderName_Is_NullField;
        
        private string m_ProfileTypeField;
        
        private bool m_ProfileType_Is_NullField;
        
        private int m_FileIDField;
        
        private bool m_FileID_Is_NullField;
        
        private string m_NodeField;
        
        private bool m_Node_Is_NullField;
        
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
        public int m_ProviderProfileID {
            get {
                return this.m_ProviderProfileIDField;
            }
            set {
                this.m_ProviderProfileIDField = value;
            }
        }
        
        /// <remarks/>
        public bool m_ProviderProfileID_Is_Null {
            get {
                return this.m_ProviderProfileID_Is_NullField;
            }
            set {
                this.m_ProviderProfileID_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_ProviderID {
            get {
                return this.m_ProviderIDField;
            }
            set {
                this.m_ProviderIDField = value;
            }
        }
        
        /// <remarks/>
        public bool m_ProviderID_Is_Null {
            get {
                return this.m_ProviderID_Is_NullField;
            }
            set {
                this.m_ProviderID_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_ProviderName {
            get {
                return this.m_ProviderNameField;
            }
            set {
                this.m_ProviderNameField = value;
            }
        }
        
        /// <remarks/>
        public bool m_ProviderName_Is_Null {
            get {
                return this.m_ProviderName_Is_NullField;
            }
            set {
                this.m_ProviderName_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_ProfileType {
            get {
                return this.m_ProfileTypeField;
            }
            set {
                this.m_ProfileTypeField = value;
            }
        }
        
        /// <remarks/>
        public bool m_ProfileType_Is_Null {
            get {
                return this.m_ProfileType_Is_NullField;
            }
            set {
                this.m_ProfileType_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_FileID {
            get {
                return this.m_FileIDField;
            }
            set {
                this.m_FileIDField = value;
            }
        }
        
        /// <remarks/>
        public bool m_FileID_Is_Null {
            get {
                return this.m_FileID_Is_NullField;
            }
            set {
                this.m_FileID_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_Node {
            get {
                return this.m_NodeField;
            }
            set {
                this.m_NodeField = value;
            }
        }
        
        /// <remarks/>
        public bool m_Node_Is_Null {
            get {
                return this.m_Node_Is_NullField;
            }
            set {
                this.m_Node_Is_NullField = value;
            }
        }
        
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.oblero.de")]
    public partial class TCurrentPortDeviceEntry {
        
        private System.Guid m_DataRowIdField;
        
        private System.Guid m_EntryIDField;
        
        private bool m_EntryID_Is_NullField;
        
        private int m_PortIDField;
        
        private bool m_PortID_Is_NullField;
        
        private string m_VersionField;
        
        private bool m_Version_Is_NullField;
        
        private string m_IPAddressField;
        
        private bool m_IPAddress_Is_NullField;
        
        private string m_MACAddressField;
        
        private bool m_MACAddress_Is_NullField;
        
        private System.DateTime m_LoginTimeField;
        
        private bool m_LoginTime_Is_NullField;
        
        private int m_DeviceTypeField;
        
        private bool m_DeviceType_Is_NullField;
        
        private bool m_CTIMasterField;
        
        private bool m_CTIMaster_Is_NullField;
        
        private string m_ServerField;
        
        private bool m_Server_Is_NullField;
        
        private System.DateTime m_LastSignOfLifeField;
        
        private bool m_LastSignOfLife_Is_NullField;
        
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
        public System.Guid m_EntryID {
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
        public int m_PortID {
            get {
                return this.m_PortIDField;
            }
            set {
                this.m_PortIDField = value;
            }
        }
        
        /// <remarks/>
        public bool m_PortID_Is_Null {
            get {
                return this.m_PortID_Is_NullField;
            }
            set {
                this.m_PortID_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_Version {
            get {
                return this.m_VersionField;
            }
            set {
                this.m_VersionField = value;
            }
        }
        
        /// <remarks/>
        public bool m_Version_Is_Null {
            get {
                return this.m_Version_Is_NullField;
            }
            set {
                this.m_Version_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_IPAddress {
            get {
                return this.m_IPAddressField;
            }
            set {
                this.m_IPAddressField = value;
            }
        }
        
        /// <remarks/>
        public bool m_IPAddress_Is_Null {
            get {
                return this.m_IPAddress_Is_NullField;
            }
            set {
                this.m_IPAddress_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_MACAddress {
            get {
                return this.m_MACAddressField;
            }
            set {
                this.m_MACAddressField = value;
            }
        }
        
        /// <remarks/>
        public bool m_MACAddress_Is_Null {
            get {
                return this.m_MACAddress_Is_NullField;
            }
            set {
                this.m_MACAddress_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime m_LoginTime {
            get {
                return this.m_LoginTimeField;
            }
            set {
                this.m_LoginTimeField = value;
            }
        }
        
        /// <remarks/>
        public bool m_LoginTime_Is_Null {
            get {
                return this.m_LoginTime_Is_NullField;
            }
            set {
                this.m_LoginTime_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_DeviceType {
            get {
                return this.m_DeviceTypeField;
            }
            set {
                this.m_DeviceTypeField = value;
            }
        }
        
        /// <remarks/>
        public bool m_DeviceType_Is_Null {
            get {
                return this.m_DeviceType_Is_NullField;
            }
            set {
                this.m_DeviceType_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public bool m_CTIMaster {
            get {
                return this.m_CTIMasterField;
            }
            set {
                this.m_CTIMasterField = value;
            }
        }
        
        /// <remarks/>
        public bool m_CTIMaster_Is_Null {
            get {
                return this.m_CTIMaster_Is_NullField;
            }
            set {
                this.m_CTIMaster_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_Server {
            get {
                return this.m_ServerField;
            }
            set {
                this.m_ServerField = value;
            }
        }
        
        /// <remarks/>
        public bool m_Server_Is_Null {
            get {
                return this.m_Server_Is_NullField;
            }
            set {
                this.m_Server_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime m_LastSignOfLife {
            get {
                return this.m_LastSignOfLifeField;
            }
            set {
                this.m_LastSignOfLifeField = value;
            }
        }
        
        /// <remarks/>
        public bool m_LastSignOfLife_Is_Null {
            get {
                return this.m_LastSignOfLife_Is_NullField;
            }
            set {
                this.m_LastSignOfLife_Is_NullField = value;
            }
        }
        
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.oblero.de")]
    public partial class TCurrentUserDeviceEntry {
        
        private System.Guid m_DataRowIdField;
        
        private System.Guid m_EntryIDField;
        
        private bool m_EntryID_Is_NullField;
        
        private int m_UserIDField;
        
        private bool m_UserID_Is_NullField;
        
        private string m_VersionField;
        
        private bool m_Version_Is_NullField;
        
        private string m_IPAddressField;
        
        private bool m_IPAddress_Is_NullField;
        
        private string m_MACAddressField;
        
        private bool m_MACAddress_Is_NullField;
        
        private System.DateTime m_LoginTimeField;
        
        private bool m_LoginTime_Is_NullField;
        
        private int m_DeviceTypeField;
        
        private bool m_DeviceType_Is_NullField;
        
        private bool m_CTIMasterField;
        
        private bool m_CTIMaster_Is_NullField;
        
        private string m_ServerField;
        
        private bool m_Server_Is_NullField;
        
        private System.DateTime m_LastSignOfLifeField;
        
        private bool m_LastSignOfLife_Is_NullField;
        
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
        public System.Guid m_EntryID {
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
        public string m_Version {
            get {
                return this.m_VersionField;
            }
            set {
                this.m_VersionField = value;
            }
        }
        
        /// <remarks/>
        public bool m_Version_Is_Null {
            get {
                return this.m_Version_Is_NullField;
            }
            set {
                this.m_Version_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_IPAddress {
            get {
                return this.m_IPAddressField;
            }
            set {
                this.m_IPAddressField = value;
            }
        }
        
        /// <remarks/>
        public bool m_IPAddress_Is_Null {
            get {
                return this.m_IPAddress_Is_NullField;
            }
            set {
                this.m_IPAddress_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_MACAddress {
            get {
                return this.m_MACAddressField;
            }
            set {
                this.m_MACAddressField = value;
            }
        }
        
        /// <remarks/>
        public bool m_MACAddress_Is_Null {
            get {
                return this.m_MACAddress_Is_NullField;
            }
            set {
                this.m_MACAddress_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime m_LoginTime {
            get {
                return this.m_LoginTimeField;
            }
            set {
                this.m_LoginTimeField = value;
            }
        }
        
        /// <remarks/>
        public bool m_LoginTime_Is_Null {
            get {
                return this.m_LoginTime_Is_NullField;
            }
            set {
                this.m_LoginTime_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_DeviceType {
            get {
                return this.m_DeviceTypeField;
            }
            set {
                this.m_DeviceTypeField = value;
            }
        }
        
        /// <remarks/>
        public bool m_DeviceType_Is_Null {
            get {
                return this.m_DeviceType_Is_NullField;
            }
            set {
                this.m_DeviceType_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public bool m_CTIMaster {
            get {
                return this.m_CTIMasterField;
            }
            set {
                this.m_CTIMasterField = value;
            }
        }
        
        /// <remarks/>
        public bool m_CTIMaster_Is_Null {
            get {
                return this.m_CTIMaster_Is_NullField;
            }
            set {
                this.m_CTIMaster_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_Server {
            get {
                return this.m_ServerField;
            }
            set {
                this.m_ServerField = value;
            }
        }
        
        /// <remarks/>
        public bool m_Server_Is_Null {
            get {
                return this.m_Server_Is_NullField;
            }
            set {
                this.m_Server_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime m_LastSignOfLife {
            get {
                return this.m_LastSignOfLifeField;
            }
            set {
                this.m_LastSignOfLifeField = value;
            }
        }
        
        /// <remarks/>
        public bool m_LastSignOfLife_Is_Null {
            get {
                return this.m_LastSignOfLife_Is_NullField;
            }
            set {
                this.m_LastSignOfLife_Is_NullField = value;
            }
        }
        
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.oblero.de")]
    public partial class TNamesByNumberEntry {
        
        private System.Guid m_DataRowIdField;
        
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.oblero.de")]
    public partial class TPBXPhonebookEntry {
        
        private System.Guid m_DataRowIdField;
        
        private int m_UserIDField;
        
        private bool m_UserID_Is_NullField;
        
        private string m_NameField;
        
        private bool m_Name_Is_NullField;
        
        private string m_NumberField;
        
        private bool m_Number_Is_NullField;
        
        private int m_HideField;
        
        private bool m_Hide_Is_NullField;
        
        private bool m_EditableField;
        
        private bool m_Editable_Is_NullField;
        
        private string m_DescriptionField;
        
        private bool m_Description_Is_NullField;
        
        private int m_EditableEntryIDField;
        
        private bool m_EditableEntryID_Is_NullField;
        
        private short m_UserStatusField;
        
        private bool m_UserStatus_Is_NullField;
        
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
        public int m_Hide {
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
        public bool m_Editable {
            get {
                return this.m_EditableField;
            }
            set {
                this.m_EditableField = value;
            }
        }
        
        /// <remarks/>
        public bool m_Editable_Is_Null {
            get {
                return this.m_Editable_Is_NullField;
            }
            set {
                this.m_Editable_Is_NullField = value;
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
        
        /// <remarks/>
        public int m_EditableEntryID {
            get {
                return this.m_EditableEntryIDField;
            }
            set {
                this.m_EditableEntryIDField = value;
            }
        }
        
        /// <remarks/>
        public bool m_EditableEntryID_Is_Null {
            get {
                return this.m_EditableEntryID_Is_NullField;
            }
            set {
                this.m_EditableEntryID_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public short m_UserStatus {
            get {
                return this.m_UserStatusField;
            }
            set {
                this.m_UserStatusField = value;
            }
        }
        
        /// <remarks/>
        public bool m_UserStatus_Is_Null {
            get {
                return this.m_UserStatus_Is_NullField;
            }
            set {
                this.m_UserStatus_Is_NullField = value;
            }
        }
        
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.oblero.de")]
    public partial class TNumberOwnerListEntry {
        
        private System.Guid m_DataRowIdField;
        
        private int m_MatchTypeField;
        
        private bool m_MatchType_Is_NullField;
        
        private int m_PositionField;

        private bool m_Position_Is_NullField;
        
        private int m_UserIDField;
        
        private bool m_UserID_Is_NullField;
        
        private int m_CallingTypeField;
        
        private bool m_CallingType_Is_NullField;
        
        private int m_CallingTimeoutField;
        
        private bool m_CallingTimeout_Is_NullField;
        
        private string m_NumberField;
        
        private bool m_Number_Is_NullField;
        
        private bool m_NumberAccessGrantedField;
        
        private bool m_NumberAccessGranted_Is_NullField;
        
        private int m_GroupIDField;
        
        private bool m_GroupID_Is_NullField;
        
        private string m_InternalNumberField;
        
        private bool m_InternalNumber_Is_NullField;
        
        private bool m_IsFaxNumberField;
        
        private bool m_IsFaxNumber_Is_NullField;
        
        private int m_PortIDField;
        
        private bool m_PortID_Is_NullField;
        
        private bool m_IsMemCallAllowedField;
        
        private bool m_IsMemCallAllowed_Is_NullField;
        
        private int m_HopsField;
        
        private bool m_Hops_Is_NullField;
        
        private int m_PortBundleIDField;
        
        private bool m_PortBundleID_Is_NullField;
        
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
        public int m_MatchType {
            get {
                return this.m_MatchTypeField;
            }
            set {
                this.m_MatchTypeField = value;
            }
        }
        
        /// <remarks/>
        public bool m_MatchType_Is_Null {
            get {
                return this.m_MatchType_Is_NullField;
            }
            set {
                this.m_MatchType_Is_NullField = value;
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
        public int m_CallingType {
            get {
                return this.m_CallingTypeField;
            }
            set {
                this.m_CallingTypeField = value;
            }
        }
        
        /// <remarks/>
        public bool m_CallingType_Is_Null {
            get {
                return this.m_CallingType_Is_NullField;
            }
            set {
                this.m_CallingType_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_CallingTimeout {
            get {
                return this.m_CallingTimeoutField;
            }
            set {
                this.m_CallingTimeoutField = value;
            }
        }
        
        /// <remarks/>
        public bool m_CallingTimeout_Is_Null {
            get {
                return this.m_CallingTimeout_Is_NullField;
            }
            set {
                this.m_CallingTimeout_Is_NullField = value;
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
        public bool m_NumberAccessGranted {
            get {
                return this.m_NumberAccessGrantedField;
            }
            set {
                this.m_NumberAccessGrantedField = value;
            }
        }
        
        /// <remarks/>
        public bool m_NumberAccessGranted_Is_Null {
            get {
                return this.m_NumberAccessGranted_Is_NullField;
            }
            set {
                this.m_NumberAccessGranted_Is_NullField = value;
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
        
        /// <remarks/>
        public int m_PortID {
            get {
                return this.m_PortIDField;
            }
            set {
                this.m_PortIDField = value;
            }
        }
        
        /// <remarks/>
        public bool m_PortID_Is_Null {
            get {
                return this.m_PortID_Is_NullField;
            }
            set {
                this.m_PortID_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public bool m_IsMemCallAllowed {
            get {
                return this.m_IsMemCallAllowedField;
            }
            set {
                this.m_IsMemCallAllowedField = value;
            }
        }
        
        /// <remarks/>
        public bool m_IsMemCallAllowed_Is_Null {
            get {
                return this.m_IsMemCallAllowed_Is_NullField;
            }
            set {
                this.m_IsMemCallAllowed_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_Hops {
            get {
                return this.m_HopsField;
            }
            set {
                this.m_HopsField = value;
            }
        }
        
        /// <remarks/>
        public bool m_Hops_Is_Null {
            get {
                return this.m_Hops_Is_NullField;
            }
            set {
                this.m_Hops_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_PortBundleID {
            get {
                return this.m_PortBundleIDField;
            }
            set {
                this.m_PortBundleIDField = value;
            }
        }
        
        /// <remarks/>
        public bool m_PortBundleID_Is_Null {
            get {
                return this.m_PortBundleID_Is_NullField;
            }
            set {
                this.m_PortBundleID_Is_NullField = value;
            }
        }
        
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.oblero.de")]
    public partial class TMatchingRoutedNumberEntry {
        
        private System.Guid m_DataRowIdField;
        
        private bool m_RoutingAccessGrantedField;
        
        private bool m_RoutingAccessGranted_Is_NullField;
        
        private short m_PriorityField;
        
        private bool m_Priority_Is_NullField;
        
        private bool m_NoFurtherRetriesField;
        
        private bool m_NoFurtherRetries_Is_NullField;
        
        private string m_PrefixField;
        
        private bool m_Prefix_Is_NullField;
        
        private int m_ItemIDField;
        
        private bool m_ItemID_Is_NullField;
        
        private string m_NumberFilterField;
        
        private bool m_NumberFilter_Is_NullField;
        
        private short m_RetriesField;
        
        private bool m_Retries_Is_NullField;
        
        private string m_DescriptionField;
        
        private bool m_Description_Is_NullField;
        
        private string m_PublicAccessPrefixField;
        
        private bool m_PublicAccessPrefix_Is_NullField;
        
        private string m_PortAccessPrefixField;
        
        private bool m_PortAccessPrefix_Is_NullField;
        
        private int m_MatchTypeField;
        
        private bool m_MatchType_Is_NullField;
        
        private bool m_NumberAccessGrantedField;
        
        private bool m_NumberAccessGranted_Is_NullField;
        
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
        public bool m_RoutingAccessGranted {
            get {
                return this.m_RoutingAccessGrantedField;
            }
            set {
                this.m_RoutingAccessGrantedField = value;
            }
        }
        
        /// <remarks/>
        public bool m_RoutingAccessGranted_Is_Null {
            get {
                return this.m_RoutingAccessGranted_Is_NullField;
            }
            set {
                this.m_RoutingAccessGranted_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public short m_Priority {
            get {
                return this.m_PriorityField;
            }
            set {
                this.m_PriorityField = value;
            }
        }
        
        /// <remarks/>
        public bool m_Priority_Is_Null {
            get {
                return this.m_Priority_Is_NullField;
            }
            set {
                this.m_Priority_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public bool m_NoFurtherRetries {
            get {
                return this.m_NoFurtherRetriesField;
            }
            set {
                this.m_NoFurtherRetriesField = value;
            }
        }
        
        /// <remarks/>
        public bool m_NoFurtherRetries_Is_Null {
            get {
                return this.m_NoFurtherRetries_Is_NullField;
            }
            set {
                this.m_NoFurtherRetries_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_Prefix {
            get {
                return this.m_PrefixField;
            }
            set {
                this.m_PrefixField = value;
            }
        }
        
        /// <remarks/>
        public bool m_Prefix_Is_Null {
            get {
                return this.m_Prefix_Is_NullField;
            }
            set {
                this.m_Prefix_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_ItemID {
            get {
                return this.m_ItemIDField;
            }
            set {
                this.m_ItemIDField = value;
            }
        }
        
        /// <remarks/>
        public bool m_ItemID_Is_Null {
            get {
                return this.m_ItemID_Is_NullField;
            }
            set {
                this.m_ItemID_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_NumberFilter {
            get {
                return this.m_NumberFilterField;
            }
            set {
                this.m_NumberFilterField = value;
            }
        }
        
        /// <remarks/>
        public bool m_NumberFilter_Is_Null {
            get {
                return this.m_NumberFilter_Is_NullField;
            }
            set {
                this.m_NumberFilter_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public short m_Retries {
            get {
                return this.m_RetriesField;
            }
            set {
                this.m_RetriesField = value;
            }
        }
        
        /// <remarks/>
        public bool m_Retries_Is_Null {
            get {
                return this.m_Retries_Is_NullField;
            }
            set {
                this.m_Retries_Is_NullField = value;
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
        
        /// <remarks/>
        public string m_PublicAccessPrefix {
            get {
                return this.m_PublicAccessPrefixField;
            }
            set {
                this.m_PublicAccessPrefixField = value;
            }
        }
        
        /// <remarks/>
        public bool m_PublicAccessPrefix_Is_Null {
            get {
                return this.m_PublicAccessPrefix_Is_NullField;
            }
            set {
                this.m_PublicAccessPrefix_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public string m_PortAccessPrefix {
            get {
                return this.m_PortAccessPrefixField;
            }
            set {
                this.m_PortAccessPrefixField = value;
            }
        }
        
        /// <remarks/>
        public bool m_PortAccessPrefix_Is_Null {
            get {
                return this.m_PortAccessPrefix_Is_NullField;
            }
            set {
                this.m_PortAccessPrefix_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public int m_MatchType {
            get {
                return this.m_MatchTypeField;
            }
            set {
                this.m_MatchTypeField = value;
            }
        }
        
        /// <remarks/>
        public bool m_MatchType_Is_Null {
            get {
                return this.m_MatchType_Is_NullField;
            }
            set {
                this.m_MatchType_Is_NullField = value;
            }
        }
        
        /// <remarks/>
        public bool m_NumberAccessGranted {
            get {
                return this.m_NumberAccessGrantedField;
            }
            set {
                this.m_NumberAccessGrantedField = value;
            }
        }
        
        /// <remarks/>
        public bool m_NumberAccessGranted_Is_Null {
            get {
                return this.m_NumberAccessGranted_Is_NullField;
            }
            set {
                this.m_NumberAccessGranted_Is_NullField = value;
            }
        }
    }
}
