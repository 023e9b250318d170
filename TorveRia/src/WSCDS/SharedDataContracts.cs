// Data contracts that the generated code of this service names and that were generated
// only beside another service; the wire contract is the same.
using System.Runtime.Serialization;
namespace TorveRia.WSCDS {

    // As in TorveRia.WSIppbxServerFacade.
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.oblero.de")]
    public class TInternalNumberEntry {
        
        private System.Guid m_DataRowIdField;
        
        private int m_InternalNumberIDField;
        
        private bool m_InternalNumberID_Is_NullField;
        
        private string m_NumberField;
        
        private bool m_Number_Is_NullField;
        
        private bool m_HideField;
        
        private bool m_Hide_Is_NullField;
        
        private int m_UserIDField;
        
        private bool m_UserID_Is_NullField;
        
        private int m_GroupIDField;
        
        private bool m_GroupID_Is_NullField;
        
        private bool m_IsFaxNumberField;
        
        private bool m_IsFaxNumber_Is_NullField;
        
        public System.Guid m_DataRowId {
            get {
                return this.m_DataRowIdField;
            }
            set {
                this.m_DataRowIdField = value;
            }
        }
        
        public int m_InternalNumberID {
            get {
                return this.m_InternalNumberIDField;
            }
            set {
                this.m_InternalNumberIDField = value;
            }
        }
        
        public bool m_InternalNumberID_Is_Null {
            get {
                return this.m_InternalNumberID_Is_NullField;
            }
            set {
                this.m_InternalNumberID_Is_NullField = value;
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
        
        public bool m_Hide {
            get {
                return this.m_HideField;
            }
            set {
                this.m_HideField = value;
            }
        }
        
        public bool m_Hide_Is_Null {
            get {
                return this.m_Hide_Is_NullField;
            }
            set {
                this.m_Hide_Is_NullField = value;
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
        
        public bool m_IsFaxNumber {
            get {
                return this.m_IsFaxNumberField;
            }
            set {
                this.m_IsFaxNumberField = value;
            }
        }
        
        public bool m_IsFaxNumber_Is_Null {
            get {
                return this.m_IsFaxNumber_Is_NullField;
            }
            set {
                this.m_IsFaxNumber_Is_NullField = value;
            }
        }
    }

    // As in TorveRia.WSUserPhoneBook.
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

        public WSUserPhoneBook.TPBXPhonebookUserEmailAddressData ToPhonebook()
        {
            return new WSUserPhoneBook.TPBXPhonebookUserEmailAddressData
            {
                m_EntityID = (WSUserPhoneBook.QualilifiedEntityID)this.m_EntityID,
                m_lRefID = this.m_lRefID,
                m_lTimeStamp = this.m_lTimeStamp,
                m_cUserID = (WSUserPhoneBook.QualilifiedEntityID)this.m_cUserID,
                m_iType = this.m_iType,
                m_strAddress = this.m_strAddress
            };
        }
    }

    // As in TorveRia.WSIppbxServerFacade.
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TSignalRelation", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport")]
    [System.SerializableAttribute()]
    public partial class TSignalRelation : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int m_SignalTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TorroTia.Config.TUserID[] m_UserIDsField;
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int m_SignalType {
            get {
                return this.m_SignalTypeField;
            }
            set {
                if ((this.m_SignalTypeField.Equals(value) != true)) {
                    this.m_SignalTypeField = value;
                    this.RaisePropertyChanged("m_SignalType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TorroTia.Config.TUserID[] m_UserIDs {
            get {
                return this.m_UserIDsField;
            }
            set {
                if ((object.ReferenceEquals(this.m_UserIDsField, value) != true)) {
                    this.m_UserIDsField = value;
                    this.RaisePropertyChanged("m_UserIDs");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    // As in TorveRia.WSPresMgr.
    // As in TorveRia.WSUserPhoneBook.
    [System.Runtime.Serialization.DataContractAttribute(Name="QualilifiedEntityID", Namespace="http://schemas.datacontract.org/2004/07/IpPbxCDSSharedServiceLib.CommonModul" +
        "es")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class QualilifiedEntityID : EntityID
    {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private QualilifiedEntityType m_eQualifiedEntityTypeField;

        public override int GetHashCode()
        {
            unchecked // Overflow is an acceptable thing
            {
                int hash = 23;
                hash = (hash * 31) + this.m_iSiteID.GetHashCode();
                hash = (hash * 31) + this.m_iEntityID.GetHashCode();
                hash = (hash * 31) + this.m_eQualifiedEntityType.GetHashCode();
                return hash;
            }
        }
        
        public override bool Equals(object obj)
        {
            if (obj is QualilifiedEntityID)
            {
                return
                    (this.m_iEntityID == ((QualilifiedEntityID)obj).m_iEntityID) &&
                    (this.m_iSiteID == ((QualilifiedEntityID)obj).m_iSiteID) &&
                    (this.m_eQualifiedEntityType == ((QualilifiedEntityID)obj).m_eQualifiedEntityType);
            }
            return base.Equals(obj);
        }
        
        public override string ToString() => string.Format(
        "Type: {0}, SiteID {1}, EntityID {2}", 
        m_eQualifiedEntityType.ToString(),
        m_iSiteID,
        m_iEntityID);
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QualilifiedEntityType m_eQualifiedEntityType
        {
            get
            {
                return this.m_eQualifiedEntityTypeField;
            }
            set
            {
                if ((this.m_eQualifiedEntityTypeField.Equals(value) != true))
                {
                    this.m_eQualifiedEntityTypeField = value;
                    this.RaisePropertyChanged("m_eQualifiedEntityType");
                }
            }
        }
    }

    // As in TorveRia.WSUserPhoneBook.
    [System.Runtime.Serialization.DataContractAttribute(Name="TPBXPhonebookDataEntryBase", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Server.Phonebo" +
        "okManager")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TPBXPhonebookUserEmailAddressData))]
    public partial class TPBXPhonebookDataEntryBase : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private QualilifiedEntityID m_EntityIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long m_lRefIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long m_lTimeStampField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QualilifiedEntityID m_EntityID
        {
            get
            {
                return this.m_EntityIDField;
            }
            set
            {
                if ((object.ReferenceEquals(this.m_EntityIDField, value) != true))
                {
                    this.m_EntityIDField = value;
                    this.RaisePropertyChanged("m_EntityID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long m_lRefID
        {
            get
            {
                return this.m_lRefIDField;
            }
            set
            {
                if ((this.m_lRefIDField.Equals(value) != true))
                {
                    this.m_lRefIDField = value;
                    this.RaisePropertyChanged("m_lRefID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long m_lTimeStamp
        {
            get
            {
                return this.m_lTimeStampField;
            }
            set
            {
                if ((this.m_lTimeStampField.Equals(value) != true))
                {
                    this.m_lTimeStampField = value;
                    this.RaisePropertyChanged("m_lTimeStamp");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    // As in TorveRia.WSConfigManager.
    [System.Runtime.Serialization.DataContractAttribute(Name="EntityID", Namespace="http://schemas.datacontract.org/2004/07/IpPbxCDSSharedServiceLib.CommonModu" +
        "les")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(QualilifiedEntityID))]
    public class EntityID : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int m_iEntityIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int m_iSiteIDField;
        
        public override int GetHashCode() { return m_iSiteID.GetHashCode() ^ m_iEntityID.GetHashCode(); }
        
        public override bool Equals(object obj) {
            if (obj is EntityID)
                return ((m_iEntityID == ((EntityID)obj).m_iEntityID) && (m_iSiteID == ((EntityID)obj).m_iSiteID));
            else
                return base.Equals(obj);
        }
        
        
        /// <summary>The extension data for this entity.</summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>The m_iEntityID data member.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int m_iEntityID {
            get {
                return this.m_iEntityIDField;
            }
            set {
                if ((this.m_iEntityIDField.Equals(value) != true)) {
                    this.m_iEntityIDField = value;
                    this.RaisePropertyChanged("m_iEntityID");
                }
            }
        }
        
        /// <summary>The m_iSiteID data member.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int m_iSiteID {
            get {
                return this.m_iSiteIDField;
            }
            set {
                if ((this.m_iSiteIDField.Equals(value) != true)) {
                    this.m_iSiteIDField = value;
                    this.RaisePropertyChanged("m_iSiteID");
                }
            }
        }
        /// <summary>Occurs when a property value changes.</summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>Raises the PropertyChanged event.</summary>
        /// <param name="propertyName">The property that has a new value.</param>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
