namespace TorveRia.WSPortBundle {
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.oblero.de")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.42")]
    public partial class TCurrentPortDeviceEnum : TEnum {
        
        private TCurrentPortDeviceEntry[] currentPortDevicesEntriesField;
        
        private TCurrentPortDeviceEntry[] currentPortDevicesDeletedEntriesField;
        
        /// <remarks/>
        public TCurrentPortDeviceEntry[] CurrentPortDevicesEntries {
            get {
                return this.currentPortDevicesEntriesField;
            }
            set {
                this.currentPortDevicesEntriesField = value;
            }
        }
        
        /// <remarks/>
        public TCurrentPortDeviceEntry[] CurrentPortDevicesDeletedEntries {
            get {
                return this.currentPortDevicesDeletedEntriesField;
            }
            set {
                this.currentPortDevicesDeletedEntriesField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.oblero.de")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.42")]
    public partial class TCurrentPortDeviceEntry {
        
        private System.Guid m_DataRowIdField;
        
        private int m_EntryIDField;
        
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
    }
}
