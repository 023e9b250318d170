using System;

namespace TorveRia.WSConfigManager
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class TServerPropertiesSipEntry
    {

        private System.Guid m_DataRowIdField;

        private string m_DefaultSIPRealmField;

        private bool m_DefaultSIPRealm_Is_NullField;

        private string m_StunServerField;

        private bool m_StunServer_Is_NullField;

        private short m_StunServerPortField;

        private bool m_StunServerPort_Is_NullField;

        private byte m_SIPAuthModeField;

        private bool m_SIPAuthMode_Is_NullField;

        private int m_EntryIDField;

        private bool m_EntryID_Is_NullField;

        /// <remarks/>
        public System.Guid m_DataRowId
        {
            get
            {
                return this.m_DataRowIdField;
            }
            set
            {
                this.m_DataRowIdField = value;
            }
        }

        /// <remarks/>
        public string m_DefaultSIPRealm
        {
            get
            {
                return this.m_DefaultSIPRealmField;
            }
            set
            {
                this.m_DefaultSIPRealmField = value;
            }
        }

        /// <remarks/>
        public bool m_DefaultSIPRealm_Is_Null
        {
            get
            {
                return this.m_DefaultSIPRealm_Is_NullField;
            }
            set
            {
                this.m_DefaultSIPRealm_Is_NullField = value;
            }
        }

        /// <remarks/>
        public string m_StunServer
        {
            get
            {
                return this.m_StunServerField;
            }
            set
            {
                this.m_StunServerField = value;
            }
        }

        /// <remarks/>
        public bool m_StunServer_Is_Null
        {
            get
            {
                return this.m_StunServer_Is_NullField;
            }
            set
            {
                this.m_StunServer_Is_NullField = value;
            }
        }

        /// <remarks/>
        public short m_StunServerPort
        {
            get
            {
                return this.m_StunServerPortField;
            }
            set
            {
                this.m_StunServerPortField = value;
            }
        }

        /// <remarks/>
        public bool m_StunServerPort_Is_Null
        {
            get
            {
                return this.m_StunServerPort_Is_NullField;
            }
            set
            {
                this.m_StunServerPort_Is_NullField = value;
            }
        }

        /// <remarks/>
        public byte m_SIPAuthMode
        {
            get
            {
                return this.m_SIPAuthModeField;
            }
            set
            {
                this.m_SIPAuthModeField = value;
            }
        }

        /// <remarks/>
        public bool m_SIPAuthMode_Is_Null
        {
            get
            {
                return this.m_SIPAuthMode_Is_NullField;
            }
            set
            {
                this.m_SIPAuthMode_Is_NullField = value;
            }
        }

        /// <remarks/>
        public int m_EntryID
        {
            get
            {
                return this.m_EntryIDField;
            }
            set
            {
                this.m_EntryIDField = value;
            }
        }

        /// <remarks/>
        public bool m_EntryID_Is_Null
        {
            get
            {
                return this.m_EntryID_Is_NullField;
            }
            set
            {
                this.m_EntryID_Is_NullField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class TServerPropertiesRecordingEntry
    {

        private System.Guid m_DataRowIdField;

        private string m_RecFolderField;

        private bool m_RecFolder_Is_NullField;

        private bool m_RecEnabledField;

        private bool m_RecEnabled_Is_NullField;

        private byte m_RecCodecField;

        private bool m_RecCodec_Is_NullField;

        private string m_RecDTMFOnField;

        private bool m_RecDTMFOn_Is_NullField;

        private string m_RecDTMFOffField;

        private bool m_RecDTMFOff_Is_NullField;

        private bool m_RecAllField;

        private bool m_RecAll_Is_NullField;

        private string m_RecAutoNumbersField;

        private bool m_RecAutoNumbers_Is_NullField;

        private byte m_RecDirectionsField;

        private bool m_RecDirections_Is_NullField;

        private int m_EntryIDField;

        private bool m_EntryID_Is_NullField;

        /// <remarks/>
        public System.Guid m_DataRowId
        {
            get
            {
                return this.m_DataRowIdField;
            }
            set
            {
                this.m_DataRowIdField = value;
            }
        }

        /// <remarks/>
        public string m_RecFolder
        {
            get
            {
                return this.m_RecFolderField;
            }
            set
            {
                this.m_RecFolderField = value;
            }
        }

        /// <remarks/>
        public bool m_RecFolder_Is_Null
        {
            get
            {
                return this.m_RecFolder_Is_NullField;
            }
            set
            {
                this.m_RecFolder_Is_NullField = value;
            }
        }

        /// <remarks/>
        public bool m_RecEnabled
        {
            get
            {
                return this.m_RecEnabledField;
            }
            set
            {
                this.m_RecEnabledField = value;
            }
        }

        /// <remarks/>
        public bool m_RecEnabled_Is_Null
        {
            get
            {
                return this.m_RecEnabled_Is_NullField;
            }
            set
            {
                this.m_RecEnabled_Is_NullField = value;
            }
        }

        /// <remarks/>
        public byte m_RecCodec
        {
            get
            {
                return this.m_RecCodecField;
            }
            set
            {
                this.m_RecCodecField = value;
            }
        }

        /// <remarks/>
        public bool m_RecCodec_Is_Null
        {
            get
            {
                return this.m_RecCodec_Is_NullField;
            }
            set
            {
                this.m_RecCodec_Is_NullField = value;
            }
        }

        /// <remarks/>
        public string m_RecDTMFOn
        {
            get
            {
                return this.m_RecDTMFOnField;
            }
            set
            {
                this.m_RecDTMFOnField = value;
            }
        }

        /// <remarks/>
        public bool m_RecDTMFOn_Is_Null
        {
            get
            {
                return this.m_RecDTMFOn_Is_NullField;
            }
            set
            {
                this.m_RecDTMFOn_Is_NullField = value;
            }
        }

        /// <remarks/>
        public string m_RecDTMFOff
        {
            get
            {
                return this.m_RecDTMFOffField;
            }
            set
            {
                this.m_RecDTMFOffField = value;
            }
        }

        /// <remarks/>
        public bool m_RecDTMFOff_Is_Null
        {
            get
            {
                return this.m_RecDTMFOff_Is_NullField;
            }
            set
            {
                this.m_RecDTMFOff_Is_NullField = value;
            }
        }

        /// <remarks/>
        public bool m_RecAll
        {
            get
            {
                return this.m_RecAllField;
            }
            set
            {
                this.m_RecAllField = value;
            }
        }

        /// <remarks/>
        public bool m_RecAll_Is_Null
        {
            get
            {
                return this.m_RecAll_Is_NullField;
            }
            set
            {
                this.m_RecAll_Is_NullField = value;
            }
        }

        /// <remarks/>
        public string m_RecAutoNumbers
        {
            get
            {
                return this.m_RecAutoNumbersField;
            }
            set
            {
                this.m_RecAutoNumbersField = value;
            }
        }

        /// <remarks/>
        public bool m_RecAutoNumbers_Is_Null
        {
            get
            {
                return this.m_RecAutoNumbers_Is_NullField;
            }
            set
            {
                this.m_RecAutoNumbers_Is_NullField = value;
            }
        }

        /// <remarks/>
        public byte m_RecDirections
        {
            get
            {
                return this.m_RecDirectionsField;
            }
            set
            {
                this.m_RecDirectionsField = value;
            }
        }

        /// <remarks/>
        public bool m_RecDirections_Is_Null
        {
            get
            {
                return this.m_RecDirections_Is_NullField;
            }
            set
            {
                this.m_RecDirections_Is_NullField = value;
            }
        }

        /// <remarks/>
        public int m_EntryID
        {
            get
            {
                return this.m_EntryIDField;
            }
            set
            {
                this.m_EntryIDField = value;
            }
        }

        /// <remarks/>
        public bool m_EntryID_Is_Null
        {
            get
            {
                return this.m_EntryID_Is_NullField;
            }
            set
            {
                this.m_EntryID_Is_NullField = value;
            }
        }
    }
     
     /// <summary>
    /// Custom Header that is used to communicate selected ippbx user name (query parameter) and
    /// current client version to the TSS.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://tempuri.org/", IsNullable = false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class IpPbxSoapHeader : System.Web.Services.Protocols.SoapHeader
    {

        private string selectedIpPbxUserNameField;

        private string clientVersionField;

        private string[] plainTokenField;

        private System.Xml.XmlAttribute[] anyAttrField;

        /// <remarks/>
        public string SelectedIpPbxUserName
        {
            get
            {
                return this.selectedIpPbxUserNameField;
            }
            set
            {
                this.selectedIpPbxUserNameField = value;
            }
        }

        /// <remarks/>
        public string ClientVersion
        {
            get
            {
                return this.clientVersionField;
            }
            set
            {
                this.clientVersionField = value;
            }
        }

        /// <remarks/>
        public string[] PlainToken
        {
            get
            {
                return this.plainTokenField;
            }
            set
            {
                this.plainTokenField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr
        {
            get
            {
                return anyAttrField;
            }
            set
            {
                anyAttrField = value;
            }
        }
    }
}
