// Data contracts that the generated code of this service names and that were generated
// only beside another service; the wire contract is the same.
using System.Runtime.Serialization;
namespace TorveRia.WSUserPhoneBook {

    // As in TorveRia.WSAccessProfile.
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.oblero.de")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.oblero.de", IsNullable=false)]
    public partial class IpPbxSoapHeader : System.Web.Services.Protocols.SoapHeader {
        
        private string selectedIpPbxUserNameField;
        
        private string clientVersionField;
        
        private string[] plainTokenField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        public string SelectedIpPbxUserName {
            get {
                return this.selectedIpPbxUserNameField;
            }
            set {
                this.selectedIpPbxUserNameField = value;
            }
        }
        
        public string ClientVersion {
            get {
                return this.clientVersionField;
            }
            set {
                this.clientVersionField = value;
            }
        }
        
        public string[] PlainToken {
            get {
                return this.plainTokenField;
            }
            set {
                this.plainTokenField = value;
            }
        }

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

    // As in TorveRia.WSCDS.
    [System.Runtime.Serialization.DataContractAttribute(Name="TPBXPhonebookUserData", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Server.PhonebookManager")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class TPBXPhonebookUserData : TPBXPhonebookDataEntryBase {
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string m_strChatUserIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string m_strDescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string m_strEmailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string m_strNameField;
        
        public WSUserPhoneBook.TPBXPhonebookUserData ToPhonebook()
        {
            WSUserPhoneBook.TPBXPhonebookUserData pbUserData = new WSUserPhoneBook.TPBXPhonebookUserData()
            {
                m_EntityID = (WSUserPhoneBook.QualilifiedEntityID)this.m_EntityID,
                m_lRefID = this.m_lRefID,
                m_lTimeStamp = this.m_lTimeStamp,
                m_strChatUserId = this.m_strChatUserId,
                m_strDescription = this.m_strDescription,
                m_strName = this.m_strName,
                m_strEmail = this.m_strEmail
            };
            return pbUserData;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string m_strChatUserId {
            get {
                return this.m_strChatUserIdField;
            }
            set {
                if ((object.ReferenceEquals(this.m_strChatUserIdField, value) != true)) {
                    this.m_strChatUserIdField = value;
                    this.RaisePropertyChanged("m_strChatUserId");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string m_strDescription {
            get {
                return this.m_strDescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.m_strDescriptionField, value) != true)) {
                    this.m_strDescriptionField = value;
                    this.RaisePropertyChanged("m_strDescription");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string m_strEmail {
            get {
                return this.m_strEmailField;
            }
            set {
                if ((object.ReferenceEquals(this.m_strEmailField, value) != true)) {
                    this.m_strEmailField = value;
                    this.RaisePropertyChanged("m_strEmail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string m_strName {
            get {
                return this.m_strNameField;
            }
            set {
                if ((object.ReferenceEquals(this.m_strNameField, value) != true)) {
                    this.m_strNameField = value;
                    this.RaisePropertyChanged("m_strName");
                }
            }
        }
    }
}
