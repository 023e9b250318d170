using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using Microsoft.AspNetCore.Http;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Services
{
    /// <summary>
    /// Every entry call takes userId along with the entry id, so entries are addressed within one
    /// user's phonebook.
    /// </summary>
    public interface IPersonalPhonebookService
    {
        Task<IEnumerable<PersonalPhonebookEntry>> GetPersonalPhonebookEntries(int userId);

        Task<int> CreatePhonebookEntry(int userId, PersonalPhonebookEntry phonebookEntry);

        Task EditPhonebookEntry(int id, int userId, PersonalPhonebookEntry phonebookEntry);

        Task<PersonalPhonebookEntry> GetPhonebookEntry(int id, int userId);

        Task DeletePhonebookEntry(int id, int userId);

        Task DeletePhonebookEntries(IEnumerable<int> ids, int userId);

        /// <summary>
        /// Returns parsed entries. The separate ImportPhonebookEntries call takes the file again
        /// with import parameters and returns a report.
        /// </summary>
        Task<IEnumerable<PersonalPhonebookEntry>> UploadImportFile(int userId, IFormFile importFile);
        Task<PhoneBookImportReportIpPbxRestDomainUserDomainPersonalPhonebookEntry> ImportPhonebookEntries(int userId, IFormFile file, PersonalPhonebookImportParameters importDetails);

        /// <summary>
        /// Export the Personal Phone Book entries.
        /// </summary>
        /// <param name="userId">The user id.</param>
        /// <param name="fileName">The file name to be exported.</param>
        /// <param name="includeHeaders">Flag to include the headers or not.</param>
        /// <param name="currentCulture">The cultureInfo name.</param>
        /// <returns>The file response.</returns>
        Task<FileResponse> ExportPhonebookEntries(int userId, string fileName, bool includeHeaders, string currentCulture);
    }
}
