namespace TorveRia.WSUserPhoneBook
{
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
}
