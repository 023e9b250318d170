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
    }
}
