using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using Microsoft.AspNetCore.Http;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Services
{
    /// <summary>
    /// Tenant-wide phonebook. Unlike the personal phonebook, entry calls take no user id.
    /// </summary>
    public interface IPhoneBookService
    {
        /// <summary>
        /// With the defaults, page 1 and int.MaxValue page size, a call with no arguments returns
        /// the whole list as one page.
        /// </summary>
        Task<IEnumerable<GlobalPhoneBookItemInfo>> GetPhonebookItems(int page = 1, int pageSize = int.MaxValue);
        Task<int> Create(GlobalPhoneBookItemInfo phoneBookItem);
        /// <summary>
        /// id is nullable so a name can be checked before the item exists.
        /// </summary>
        Task<bool> IsNameUnique(string name, int? id);
        Task<GlobalPhoneBookItemInfo> GetPhoneBookItemById(int id);
        /// <summary>
        /// Takes no separate id, so the id must be carried inside the item.
        /// </summary>
        Task UpdatePhoneBookItem(GlobalPhoneBookItemInfo phonebookEntry);
        Task DeletePhonebookEntry(int id);
        Task DeletePhonebookEntries(IEnumerable<int> ids);
        Task<PhoneBookImportReportIpPbxRestDomainTenantDomainGlobalPhoneBookItemInfo> ImportPhonebookEntries(IFormFile file, GlobalPhonebookImportParameters importDetails);

        /// <summary>
        /// Export the list of phonebook entries to an exportFile.
        /// </summary>
        /// <param name="fileName">The name of the exported file.</param>
        /// <param name="includeDescriptions">The indication whether descriptions should be included.</param>
        /// <param name="includeHeaders">The indication whether headers should be included.</param>
        /// <param name="currentCulture">The current culture name.</param>
        /// <returns>The file response.</returns>
        Task<FileResponse> ExportPhonebookEntries(string fileName, bool includeDescriptions, bool includeHeaders, string currentCulture);

        /// <summary>
        /// Gets the user's available phonebook entries.
        /// </summary>
        /// <param name="userId">The ID of the user.</param>
        /// <param name="showHidden">Include the entries which are not visible to the user.</param>
        Task<UserPhonebook> GetUserPhonebook(int userId, bool showHidden);
    }
}
