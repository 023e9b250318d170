// Data contracts that the generated code of this service names and that were generated
// only beside another service; the wire contract is the same.
using System.Runtime.Serialization;
namespace TorveRia.WSPresMgr {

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
