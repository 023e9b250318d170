/*
 * Personal phonebook import variant that, on a conflict with an existing entry, leaves the
 * existing entry untouched and lists the imported entry as skipped without saving it.
 */
using IpPbx.Rest.Domain.DataProviders.UserDataProviders.PersonalPhonebookImport;
using IpPbx.Rest.Domain.UserDomain;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders.PhoneBookImport
{
  internal class PersonalPhonebookSkipImporter : PersonalPhonebookImporter
  {
    public PersonalPhonebookSkipImporter(int userId, IUserDataProvider dataProvider, System.Collections.Generic.IEnumerable<PersonalPhonebookEntry> phonebookItems, PersonalPhonebookImportOption importOption)
      : base(userId, dataProvider, phonebookItems, importOption)
    {
    }

    protected override void ResolveConflict(PersonalPhonebookEntry newItem, PersonalPhonebookEntry existingItem)
    {
      report.Skipped.Add(newItem);
    }
  }
}
