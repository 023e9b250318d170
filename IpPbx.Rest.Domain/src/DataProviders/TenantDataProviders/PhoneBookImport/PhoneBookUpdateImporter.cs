/*
 * Import variant that, on a name conflict, copies the imported number and description onto the
 * existing entry and saves it by id; the existing entry keeps its name and hide flag.
 */
using IpPbx.Rest.Domain.TenantDomain;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders.PhoneBookImport
{
  internal class PhoneBookUpdateImporter : PhoneBookImporter
  {
    public PhoneBookUpdateImporter(ITenantDataProvider dataProvider, System.Collections.Generic.IEnumerable<GlobalPhoneBookItemInfo> phonebookItems, GlobalPhonebookImportParameters details)
      : base(dataProvider, phonebookItems, details)
    {
    }

    protected override void ResolveConflict(GlobalPhoneBookItemInfo newItem, GlobalPhoneBookItemInfo existingItem)
    {
      existingItem.Number = newItem.Number;
      existingItem.Description = newItem.Description;
      dataProvider.PhoneBook.Update(existingItem.Id, existingItem);
      report.Updated.Add(existingItem);
    }
  }
}
