using System.Collections.Generic;
using IpPbx.Rest.Domain.DataProviders.TenantDataProviders.PhoneBookImport;
using IpPbx.Rest.Domain.TenantDomain;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    /// <summary>
    /// Global phonebook contract; file import comes from IImportableFileDP with a report typed on
    /// global phonebook items.
    /// </summary>
    public interface IPhoneBookDP : IImportableFileDP<GlobalPhonebookImportParameters, PhoneBookImportReport<GlobalPhoneBookItemInfo>>
    {
        DomainList<GlobalPhoneBookItemInfo> GetPhoneBookList(int page, int pageSize);

        /// <summary>
        /// Returns the ID of the created entry.
        /// </summary>
        int Create(GlobalPhoneBookItemInfo globalPhoneBookItem);

        GlobalPhoneBookItemInfo GetPhoneBookItemById(int id);

        void Update(int id, GlobalPhoneBookItemInfo item);

        void DeletePhonebookEntry(int phonebookEntryId);

        /// <summary>
        /// Exports the specified phonebook entries.
        /// </summary>
        /// <param name="phonebookEntries">The phonebook entries.</param>
        /// <param name="exportDetails"></param>
        /// <returns></returns>
        byte[] Export(IEnumerable<GlobalPhoneBookItemInfo> phonebookEntries, PhoneBookExportDetails exportDetails);

        /// <summary>
        /// Returns an int, the count of entries removed.
        /// </summary>
        int DeleteAllEntries();

        /// <summary>
        /// Returns the conflict window data
        /// </summary>
        /// <param name="name">The name of the item that was tried to be created</param>
        /// <returns></returns>
        GlobalPhoneBookItemInfo GetConflictingPhoneBookItem(string name);

        bool IsPhoneBookNameUnique(int tenantId, string name, int id);
    }
}
