/*
 * Personal phonebook import variant that settles a conflict by copying the imported name and hide
 * flag onto the existing entry, saving it for the importer's user and listing it as updated.
 */
using IpPbx.Rest.Domain.DataProviders.UserDataProviders.PersonalPhonebookImport;
using IpPbx.Rest.Domain.UserDomain;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders.PhoneBookImport
{
  internal class PersonalPhonebookUpdateImporter : PersonalPhonebookImporter
  {
    public PersonalPhonebookUpdateImporter(int userId, IUserDataProvider dataProvider, System.Collections.Generic.IEnumerable<PersonalPhonebookEntry> phonebookItems, PersonalPhonebookImportOption importOption)
      : base(userId, dataProvider, phonebookItems, importOption)
    {
    }

    protected override void ResolveConflict(PersonalPhonebookEntry newItem, PersonalPhonebookEntry existingItem)
    {
      existingItem.Name = newItem.Name;
      existingItem.Hide = newItem.Hide;
      // The save targets the existing entry's id, so no new entry is created.
      dataProvider.PersonalPhonebook.UpdatePhonebookEntry(existingItem.Id, userId, existingItem);
      report.Updated.Add(existingItem);
    }
  }
}
