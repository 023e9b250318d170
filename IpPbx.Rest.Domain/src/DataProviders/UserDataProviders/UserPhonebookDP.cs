/*
 * Reads the shared PBX phonebook and one user's personal phonebook through the library's phone
 * book handler and maps both into domain entries that are returned together. Each list uses its
 * own handler and is materialized with ToList before it is returned.
 */
using IpPbx.Rest.Domain.UserDomain;
using IpPbx.Rest.Domain.Infrastructure;
using System.Collections.Generic;
using System.Linq;
using TorveRia.Proxies;
using TorveRia.Data;
using TorveRia.WSPhoneClientFacade;
using UserPhoneBook = TorveRia.Proxies.UserPhoneBook;

namespace IpPbx.Rest.Domain.DataProviders.UserDataProviders
{
    /// <summary>
    /// Provides read access to the phonebooks of a user: the global phonebook and his personal phonebook.
    /// </summary>
    public class UserPhonebookDP : DataProvider, IUserPhonebookDP
    {
        public UserPhonebookDP(DataProviderContext dpc) : base(dpc) { }

        /// <summary>
        /// showHidden is passed on only to the global phonebook query; the personal list is
        /// requested without it.
        /// </summary>
        public UserPhonebook GetUserPhonebook(int userId, bool showHidden)
        {
            var globalPhonebook = GetGlobalPhonebook(showHidden);
            var personalPhonebook = GetPersonalPhonebook(userId);
            return new UserPhonebook
            {
                GlobalPhonebook = globalPhonebook,
                PersonalPhonebook = personalPhonebook
            };
        }

        private IEnumerable<GlobalPhonebookEntry> GetGlobalPhonebook(bool showHidden)
        {
            var configHandler = libManager.GetUserPhoneBookEnum();

            // Entries without an EntityID get EntityId 0, SiteId 0 and EntityType Unknown.
            // ShowInPhonebook is the inverse of Hide, and NumberType and UserStatus are cast by
            // numeric value, so the library and domain enums must keep matching numbers.
            var result =
                configHandler.GetPBXPhoneBook("", showHidden, true)
                    .Cast<TorveRia.Proxies.UserPhoneBook.PBXPhoneBookEntry>()
                    .Select(entry => new GlobalPhonebookEntry
                    {
                        NumberId = entry.NumberID,
                        Name = entry.Name,
                        Number = entry.Number,
                        Description = entry.Description,
                        Editable = entry.Editable,
                        ShowInPhonebook = !entry.Hide,
                        NumberType = (IpPbx.Rest.Domain.UserDomain.PhonebookNumberType)(entry.NumberType),
                        UserStatus = (GlobalPhonebookUserStatus)entry.UserStatus,
                        EntityId = entry.EntityID?.m_iEntityID ?? 0,
                        EntityType = entry.EntityID != null ? GetPhonebookEntityType(entry.EntityID.m_eQualifiedEntityType) : PhonebookEntityType.Unknown,
                        SiteId = entry.EntityID?.m_iSiteID ?? 0,
                    }).ToList();

            return result;

        }

        private IEnumerable<PersonalPhonebookEntry> GetPersonalPhonebook(int userId)
        {
            var configHandler = libManager.GetUserPhoneBookEnum();
            // The filter call fills the handler's PrimaryCollection, which is read next, so it
            // must run first; it is given an empty ordering list.
            configHandler.ExecuteFilterAll(userId, new OrderByList());

            var result =
                configHandler.PrimaryCollection.Cast<TorveRia.Proxies.UserPhoneBook.UserPhoneBookEntry>()
                    .Select(entry => new PersonalPhonebookEntry
                    {
                        Id = entry.EntryID,
                        Name = entry.Name,
                        Number = entry.Number,
                        Hide = entry.Hide,
                    });

            // ToList copies the mapped entries, so the returned list no longer re-reads the
            // handler's collection when enumerated.
            return result.ToList();
        }

        /// <summary>
        /// Maps the library's qualified entity type onto the domain enum; any value other than the
        /// four listed becomes Unknown.
        /// </summary>
        private PhonebookEntityType GetPhonebookEntityType(TorveRia.WSUserPhoneBook.QualilifiedEntityType entityType)
        {
            switch (entityType)
            {
                case TorveRia.WSUserPhoneBook.QualilifiedEntityType.User:
                    return PhonebookEntityType.User;

                case TorveRia.WSUserPhoneBook.QualilifiedEntityType.Group:
                    return PhonebookEntityType.Group;

                case TorveRia.WSUserPhoneBook.QualilifiedEntityType.GlobalPhoneBookEntry:
                    return PhonebookEntityType.GlobalPhonebookEntry;

                case TorveRia.WSUserPhoneBook.QualilifiedEntityType.PersonalPhoneBookentry:
                    return PhonebookEntityType.PersonalPhoneBookEntry;

                default:
                    return PhonebookEntityType.Unknown;
            }
        }
    }
}
