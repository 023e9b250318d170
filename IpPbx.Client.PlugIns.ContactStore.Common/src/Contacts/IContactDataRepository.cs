/*
 * Reads contacts as a whole list, by name, by number or by ID, and reports whether the LDAP
 * connection is valid.
 */
using System.Collections.Generic;

namespace IpPbx.Client.PlugIns.ContactStore.Common.Contacts
{
    public interface IContactDataRepository
    {
        IList<IContactData> GetAllContacts();
        IList<IContactData> GetContactsByName(string name);
        IList<IContactData> GetContactsByNumber(string number);

        IContactData GetContactByID(string id);
        bool IsLdapConnectionValid();
    }
}
