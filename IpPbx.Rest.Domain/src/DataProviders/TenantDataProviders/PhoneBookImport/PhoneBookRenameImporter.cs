/*
 * Import variant that keeps both entries on a name conflict by creating the imported item under a
 * numbered form of the existing name.
 */
using IpPbx.Rest.Domain.TenantDomain;
using TorveRia.WSAdminFacade;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders.PhoneBookImport
{
  internal class PhoneBookRenameImporter : PhoneBookImporter
  {
    public PhoneBookRenameImporter(ITenantDataProvider dataProvider, System.Collections.Generic.IEnumerable<GlobalPhoneBookItemInfo> phonebookItems, GlobalPhonebookImportParameters details)
      : base(dataProvider, phonebookItems, details)
    {
    }

    protected override void ResolveConflict(GlobalPhoneBookItemInfo newItem, GlobalPhoneBookItemInfo existingItem)
    {
      bool isNewNameUnique = false;
      int index = 1;
      while (!isNewNameUnique)
      {
        // index starts at 1 and is pre-incremented, so for "Reception" the candidates are
        // "Reception (2)", then "Reception (3)" and so on until one is free.
        newItem.Name = $"{existingItem.Name} ({++index})";
        isNewNameUnique = dataProvider.IsNameUnique(newItem.Name, EntityIdentifierType.PhonebookEntry, 0);
      }

      dataProvider.PhoneBook.Create(newItem);
      report.Renamed.Add(existingItem.Name, newItem);
    }
  }
}
