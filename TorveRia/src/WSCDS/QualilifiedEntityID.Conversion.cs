namespace TorveRia.WSCDS
{
    // The callback service and the phonebook service carry the same entity id under their own
    // namespaces; the phonebook conversions (ToPhonebook) cast one into the other.
    public partial class QualilifiedEntityID
    {
        public static explicit operator WSUserPhoneBook.QualilifiedEntityID(QualilifiedEntityID id)
        {
            if (id == null)
                return null;
            return new WSUserPhoneBook.QualilifiedEntityID
            {
                m_eQualifiedEntityType = (WSUserPhoneBook.QualilifiedEntityType)(int)id.m_eQualifiedEntityType,
                m_iSiteID = id.m_iSiteID,
                m_iEntityID = id.m_iEntityID
            };
        }
    }
}
