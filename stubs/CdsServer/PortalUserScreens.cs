// Stand-in for the configuration server: what the portal's client preferences of a user
// (PhoneClientService: the user's app mode), a group's edit (AdminService: the signal relations
// view, adding and deleting relations) and the global phonebook (EditablePhonebookService;
// AdminService adds, changes and deletes entries) read and write through the REST API, made from the store.
using System;
using System.Linq;
using IpPbx.Configuration.Model.Entities;

namespace CdsServer
{
    public partial class PhoneClientService
    {
        /// <summary>The app mode kept in the user's row.</summary>
        public TorveRia.WSPhoneClientFacade.UserAppMode GetAppMode(int userId)
        {
            return (TorveRia.WSPhoneClientFacade.UserAppMode)m_Store.Users.Get(userId).m_AppMode;
        }

        public void SetAppMode(int userId, TorveRia.WSPhoneClientFacade.AppMode appMode)
        {
            TorveRia.WSUser.TUserEnum.TUserEntry user = m_Store.Users.Get(userId);
            user.m_AppMode = (int)appMode;
            m_Store.Users.Save(user);
        }
    }

    public partial class AdminService
    {
        /// <summary>
        /// A page (1-based; all when no page is named) of the stored signal relations from or to the
        /// user or group (all when neither is named) whose names contain the filter, with the names
        /// of their users and groups, and the number of all that match.
        /// </summary>
        public SignalRelationWebInfo[] GetSignalRelationsView(out int count, int? userId, int? groupId, string filter, int? page, int? pageSize)
        {
            SignalRelationWebInfo[] relations = m_Store.SignalRelations.Where(r =>
                (userId == null || r.UserId == userId || r.SignalToUserId == userId) && (groupId == null || r.GroupId == groupId || r.SignalToGroupId == groupId)).ToArray();
            foreach (SignalRelationWebInfo relation in relations)
            {
                relation.FromUserName = m_Store.Users.Where(u => u.m_UserID == relation.UserId).Select(u => u.m_Name).FirstOrDefault();
                relation.FromGroupsName = m_Store.Groups.Where(g => g.m_GroupID == relation.GroupId).Select(g => g.m_Name).FirstOrDefault();
                relation.ToUserName = m_Store.Users.Where(u => u.m_UserID == relation.SignalToUserId).Select(u => u.m_Name).FirstOrDefault();
                relation.ToGroupsName = m_Store.Groups.Where(g => g.m_GroupID == relation.SignalToGroupId).Select(g => g.m_Name).FirstOrDefault();
            }
            relations = relations.Where(r => string.IsNullOrEmpty(filter)
                || new[] { r.FromUserName, r.FromGroupsName, r.ToUserName, r.ToGroupsName }.Any(n => n != null && n.IndexOf(filter, StringComparison.OrdinalIgnoreCase) >= 0)).ToArray();
            count = relations.Length;
            return page.HasValue && pageSize.HasValue ? Services.Page(relations, (page.Value - 1) * pageSize.Value, pageSize.Value) : relations;
        }

        /// <summary>A new signal relation, stored; the entry with its id.</summary>
        public TorveRia.WSAdminFacade.TSignalRelationEnum.TSignalRelationEntry AddSignalRelation(TorveRia.WSAdminFacade.TSignalRelationEnum.TSignalRelationEntry newEntry)
        {
            newEntry.m_SigRelID = m_Store.SignalRelations.Save(new SignalRelationWebInfo
            {
                UserId = newEntry.m_UserId_Is_Null ? (int?)null : newEntry.m_UserId,
                GroupId = newEntry.m_GroupId_Is_Null ? (int?)null : newEntry.m_GroupId,
                SignalToUserId = newEntry.m_SignalToUserId_Is_Null ? (int?)null : newEntry.m_SignalToUserId,
                SignalToGroupId = newEntry.m_SignalToGroupId_Is_Null ? (int?)null : newEntry.m_SignalToGroupId,
                Type = newEntry.m_Type, SiteId = newEntry.m_SiteId, SignalToSiteId = newEntry.m_SignalToSiteId,
            }).SigRelID;
            newEntry.m_SigRelID_Is_Null = false;
            return newEntry;
        }

        /// <summary>The stored signal relations (with their ids, ends and type).</summary>
        public TorveRia.WSAdminFacade.TSignalRelationEnum GetAllSignalRelations()
        {
            return new TorveRia.WSAdminFacade.TSignalRelationEnum
            {
                SignalRelationsEntries = m_Store.SignalRelations.Where(r => true).Select(r => new TorveRia.WSAdminFacade.TSignalRelationEnum.TSignalRelationEntry
                {
                    m_SigRelID = r.SigRelID, m_Type = r.Type, m_SiteId = r.SiteId, m_SignalToSiteId = r.SignalToSiteId,
                    m_UserId = r.UserId ?? 0, m_UserId_Is_Null = r.UserId == null, m_GroupId = r.GroupId ?? 0, m_GroupId_Is_Null = r.GroupId == null,
                    m_SignalToUserId = r.SignalToUserId ?? 0, m_SignalToUserId_Is_Null = r.SignalToUserId == null,
                    m_SignalToGroupId = r.SignalToGroupId ?? 0, m_SignalToGroupId_Is_Null = r.SignalToGroupId == null,
                }).ToArray(),
            };
        }

        public bool DeleteSignalRelation(int SignalRelationID)
        {
            m_Store.SignalRelations.Delete(SignalRelationID);
            return true;
        }

        /// <summary>A new entry of the global phonebook, stored; its id.</summary>
        public int addEditablePhoneBookEntry(string Name, string Number, string SearchNumber, string Description, bool Hide)
        {
            return m_Store.GlobalPhonebook.Save(new TorveRia.WSEditablePhonebook.TEditablePhonebookEnum.TEditablePhonebookEntry
            {
                m_Name = Name, m_Number = Number, m_SearchNumber = SearchNumber, m_Description = Description, m_Hide = Hide
            }).m_EntryID;
        }

        public void modifyEditablePhoneBookEntry(int EntryID, string Name, string Number, string SearchNumber, string Description, bool Hide)
        {
            TorveRia.WSEditablePhonebook.TEditablePhonebookEnum.TEditablePhonebookEntry entry = m_Store.GlobalPhonebook.Get(EntryID);
            entry.m_Name = Name;
            entry.m_Number = Number;
            entry.m_SearchNumber = SearchNumber;
            entry.m_Description = Description;
            entry.m_Hide = Hide;
            m_Store.GlobalPhonebook.Save(entry);
        }

        public void deleteEditablePhoneBookEntry(int EntryID)
        {
            m_Store.GlobalPhonebook.Delete(EntryID);
        }
    }

    /// <summary>The tenant's global phonebook: its stored entries.</summary>
    [Serves(typeof(TorveRia.WSEditablePhonebook.IEditablePhonebookEnum))]
    public class EditablePhonebookService
    {
        private readonly CdsStore m_Store;

        public EditablePhonebookService(CdsStore store) { m_Store = store; }

        public TorveRia.WSEditablePhonebook.TEditablePhonebookEnum getEnumAll()
        {
            return ToEnum(m_Store.GlobalPhonebook.Where(e => true));
        }

        /// <summary>The stored entry of the id (none when there is none).</summary>
        public TorveRia.WSEditablePhonebook.TEditablePhonebookEnum getEnum(int EntryID)
        {
            return ToEnum(m_Store.GlobalPhonebook.Where(e => e.m_EntryID == EntryID));
        }

        private static TorveRia.WSEditablePhonebook.TEditablePhonebookEnum ToEnum(TorveRia.WSEditablePhonebook.TEditablePhonebookEnum.TEditablePhonebookEntry[] entries)
        {
            return new TorveRia.WSEditablePhonebook.TEditablePhonebookEnum
            {
                EditablePhonebookEntries = entries,
                EditablePhonebookDeletedEntries = new TorveRia.WSEditablePhonebook.TEditablePhonebookEnum.TEditablePhonebookEntry[0]
            };
        }
    }
}
