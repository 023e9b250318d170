/*
 * Import variant that first deletes every existing global phonebook entry, storing what the
 * deletion returns in the report, and then runs the normal import loop.
 */
using System.Net;
using IpPbx.Rest.CommonServices.Exceptions;
using IpPbx.Rest.Domain.TenantDomain;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders.PhoneBookImport
{
  internal class PhoneBookDeleteImporter : PhoneBookImporter
  {
    public PhoneBookDeleteImporter(ITenantDataProvider dataProvider, System.Collections.Generic.IEnumerable<GlobalPhoneBookItemInfo> phonebookItems, GlobalPhonebookImportParameters details)
      : base(dataProvider, phonebookItems, details)
    {
    }

    public override PhoneBookImportReport<GlobalPhoneBookItemInfo> Run()
    {
      // Deletion happens before any item is validated, so entries are removed even if every import
      // then fails.
      report.Deleted = dataProvider.PhoneBook.DeleteAllEntries();

      base.Run();

      return report;
    }

    protected override void ResolveConflict(GlobalPhoneBookItemInfo newItem, GlobalPhoneBookItemInfo existingItem)
    {
      // Reached when a conflict remains after the delete, such as two imported items with the same
      // name; the base Run catches this and marks that item failed.
      throw new ManagementApiException(HttpStatusCode.InternalServerError, "The item cannot be imported due to a name conflict. All existing items were deleted prior to the conflict check.");
    }
  }
}
