/*
 * Picks the global phonebook importer matching the requested option, Delete, Rename, Update or
 * Skip; all four share the base import loop and differ only in how they handle name conflicts.
 */
using IpPbx.Rest.Domain.TenantDomain;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders.PhoneBookImport
{
  internal static class PhoneBookImporterFactory
  {
    internal static IPhoneBookImporter<GlobalPhoneBookItemInfo> GetImporter(ITenantDataProvider dataProvider, System.Collections.Generic.IEnumerable<GlobalPhoneBookItemInfo> phonebookItems, GlobalPhonebookImportParameters details)
    {
      IPhoneBookImporter<GlobalPhoneBookItemInfo> importer = null;
      switch (details.ImportOption)
      {
        case PhoneBookImportOption.Delete:
          importer = new PhoneBookDeleteImporter(dataProvider, phonebookItems, details);
          break;
        case PhoneBookImportOption.Rename:
          importer = new PhoneBookRenameImporter(dataProvider, phonebookItems, details);
          break;
        case PhoneBookImportOption.Update:
          importer = new PhoneBookUpdateImporter(dataProvider, phonebookItems, details);
          break;
        case PhoneBookImportOption.Skip:
          importer = new PhoneBookSkipImporter(dataProvider, phonebookItems, details);
          break;
      }

      // Any other option value leaves this null, so callers have to check before calling Run.
      return importer;
    }
  }
}
