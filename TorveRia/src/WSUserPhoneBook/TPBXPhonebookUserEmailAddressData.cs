namespace TorveRia.WSUserPhoneBook {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TPBXPhonebookUserEmailAddressData", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Server.Phonebook" +
        "Manager")]
    [System.SerializableAttribute()]
    public class TPBXPhonebookUserEmailAddressData : TPBXPhonebookDataEntryBase {
        /// <summary>
        /// Reference to the user
        /// </summary>
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private QualilifiedEntityID m_cUserIDField;
        
        /// <summary>
        /// type of email address
        /// </summary>
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int m_iTypeField;
        
        /// <summary>
        /// Email address to be used.
        /// </summary>
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string m_strAddressField;
        
        /// <summary>
        /// Reference to the user
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QualilifiedEntityID m_cUserID {
            get {
                return this.m_cUserIDField;
            }
            set {
                if ((object.ReferenceEquals(this.m_cUserIDField, value) != true)) {
                    this.m_cUserIDField = value;
                    this.RaisePropertyChanged("m_cUserID");
                }
            }
        }
        
        /// <summary>
        /// type of email address
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int m_iType {
            get {
                return this.m_iTypeField;
            }
            set {
                if ((this.m_iTypeField.Equals(value) != true)) {
                    this.m_iTypeField = value;
                    this.RaisePropertyChanged("m_iType");
                }
            }
        }
        
        /// <summary>
        /// Email address to be used.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string m_strAddress {
            get {
                return this.m_strAddressField;
            }
            set {
                if ((object.ReferenceEquals(this.m_strAddressField, value) != true)) {
                    this.m_strAddressField = value;
                    this.RaisePropertyChanged("m_strAddress");
                }
            }
        }
    }
}
