// Stand-in for the configuration server: the PBX phone book that the portal's phone book selector reads
// through the REST API (UserPhoneBookService: the local site, the global phone book's entries, the users and
// their internal numbers), made from the store.
using System;
using System.Linq;
using TorveRia.WSUserPhoneBook;

namespace CdsServer
{
    public partial class UserPhoneBookService
    {
        /// <summary>The stand-in is one site: its id (config item "LocalSiteID", 1 when unset).</summary>
        public int GetLocalSiteID() { return m_Store.ConfigInt("LocalSiteID", 1); }

        /// <summary>
        /// All of the phone book, whatever the client's time stamp: the global phone book's entries, the users
        /// (not the conference user) and their internal numbers; nothing deleted and no status.
        /// </summary>
        public TPBXEditablePhonebookEntryData[] GetPBXPhonebookElementsEx(out TPBXPhonebookExternalNumberData[] aExternalNumberEntryList, out TPBXPhonebookInternalNumberData[] aInternalNumberListEntryList,
            out TPBXPhonebookPublicNumberData[] aPublicNumberEntryList, out TPBXPhonebookUserData[] aUserEntryList, out TPBXPhonebookGroupData[] aGroupEntryList, out TPBXPhonebookSiteData[] aSiteList,
            out TPBXPhonebookUserEmailAddressData[] aUserEmailAddressList, out long[] aDeletedEntries, out TPBXPhonebookStatusEntry2[] aStatusEntries, out TPBXPhonebookRichStatusEntry[] aRichStatusEntries,
            out long lServerTimeStamp, out long lServerProcessRef, int iUserID, bool bAllEntries, bool bStatus, bool bRichStatus, long lClientTimestamp)
        {
            int site = GetLocalSiteID();
            Func<QualilifiedEntityType, int, QualilifiedEntityID> id = (type, entity) => new QualilifiedEntityID { m_eQualifiedEntityType = type, m_iSiteID = site, m_iEntityID = entity };
            int[] users = m_Store.Users.Where(u => !u.m_ConferenceUser).Select(u => u.m_UserID).ToArray();
            aUserEntryList = m_Store.Users.Where(u => users.Contains(u.m_UserID)).Select(u => new TPBXPhonebookUserData
            {
                m_EntityID = id(QualilifiedEntityType.User, u.m_UserID), m_lRefID = u.m_UserID, m_strName = u.m_Name, m_strDescription = u.m_Comment,
            }).ToArray();
            aExternalNumberEntryList = m_Store.InternalNumbers.Where(n => users.Contains(n.m_UserID)).Select(n => new TPBXPhonebookExternalNumberData
            {
                m_EntityID = id(QualilifiedEntityType.User, n.m_UserID), m_lRefID = n.m_UserID, m_iExternalNumberID = n.m_InternalNumberID, m_strNumber = n.m_Number, m_bIsInternalNumber = true,
            }).ToArray();
            aInternalNumberListEntryList = new TPBXPhonebookInternalNumberData[0];
            aPublicNumberEntryList = new TPBXPhonebookPublicNumberData[0];
            aGroupEntryList = new TPBXPhonebookGroupData[0];
            aSiteList = new TPBXPhonebookSiteData[0];
            aUserEmailAddressList = new TPBXPhonebookUserEmailAddressData[0];
            aDeletedEntries = new long[0];
            aStatusEntries = new TPBXPhonebookStatusEntry2[0];
            aRichStatusEntries = new TPBXPhonebookRichStatusEntry[0];
            lServerTimeStamp = DateTime.UtcNow.Ticks;
            lServerProcessRef = 0;
            return m_Store.GlobalPhonebook.Where(e => true).Select(e => new TPBXEditablePhonebookEntryData
            {
                m_EntityID = id(QualilifiedEntityType.GlobalPhoneBookEntry, e.m_EntryID), m_lRefID = e.m_EntryID,
                m_strName = e.m_Name, m_strNumber = e.m_Number, m_strDescription = e.m_Description, m_bHide = e.m_Hide,
            }).ToArray();
        }
    }
}
