/*
 * Import variant that leaves the existing entry unchanged on a name conflict and lists the
 * imported item as skipped without creating it.
 */
using IpPbx.Rest.Domain.TenantDomain;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders.PhoneBookImport
{
  internal class PhoneBookSkipImporter : PhoneBookImporter
  {
    public PhoneBookSkipImporter(ITenantDataProvider dataProvider, System.Collections.Generic.IEnumerable<GlobalPhoneBookItemInfo> phonebookItems, GlobalPhonebookImportParameters details)
      : base(dataProvider, phonebookItems, details)
    {
    }

    protected override void ResolveConflict(GlobalPhoneBookItemInfo newItem, GlobalPhoneBookItemInfo existingItem)
    {
      report.Skipped.Add(newItem);
    }
  }
}
