/*
 * Manages one user's personal phonebook through the REST client: listing, reading, creating,
 * editing and deleting entries, plus bulk deletion, file import and export. Every call carries the
 * userId, and single-entry calls also carry the entry id. Each call goes through a fresh request
 * of the PersonalPhonebook family built from the client factory. Importing has two separate calls.
 * UploadImportFile posts the file for validation and returns the entries in the response.
 * ImportPhonebookEntries posts the file again with an import option and returns the import report.
 */
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Client.Requests.users;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Models.Users;
using Microsoft.AspNetCore.Http;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;

namespace IpPbx.UC.ManagementAPI.Services.Implementation;

public class PersonalPhonebookService : BaseService, IPersonalPhonebookService
{
    public PersonalPhonebookService(IClientFactory clientFactory) : base(clientFactory)
    { }

    public async Task<IEnumerable<PersonalPhonebookEntry>> GetPersonalPhonebookEntries(int userId)
    {
        var phonebookEntryCollection = await new PersonalPhonebook(clientFactory).PersonalPhonebook_GetAsync(
            new PersonalPhonebook.PersonalPhonebookGetParameters
            {
                UserId = userId
            });

        return phonebookEntryCollection.Value;
    }

    public async Task<int> CreatePhonebookEntry(int userId, PersonalPhonebookEntry phonebookEntry)
    {
        // The new entry's id is the integer Value of the response.
        var id = await new PersonalPhonebook(clientFactory).PersonalPhonebook_PostAsync(
            new PersonalPhonebook.PersonalPhonebookPostParameters
            {
                UserId = userId,
                PhonebookEntry = phonebookEntry
            });

        return id.Value;
    }

    public async Task EditPhonebookEntry(int id, int userId, PersonalPhonebookEntry phonebookEntry)
    {
        await new PersonalPhonebook(clientFactory).PersonalPhonebook_PutAsync(
            new PersonalPhonebook.PersonalPhonebookPutParameters
            {
                Id = id,
                UserId = userId,
                PhonebookEntry = phonebookEntry
            });
    }

    public async Task<PersonalPhonebookEntry> GetPhonebookEntry(int id, int userId)
    {
        var phonebookEntry = await new PersonalPhonebook(clientFactory).PersonalPhonebook_GetByIdAsync(
            new PersonalPhonebook.PersonalPhonebookGetByIdParameters
            {
                Id = id,
                UserId = userId
            });

        return phonebookEntry.Value;
    }

    public async Task DeletePhonebookEntry(int id, int userId)
    {

        await new PersonalPhonebook(clientFactory).PersonalPhonebook_DeleteAsync(new PersonalPhonebook.PersonalPhonebookDeleteParameters
        {
            Id = id,
            UserId = userId
        });
    }

    public async Task DeletePhonebookEntries(IEnumerable<int> ids, int userId)
    {
        // Bulk deletion goes through UserBulkDeleteEntities with the PersonalPhonebook type.
        // Cast<object> boxes each int id and ToArray materialises them, so an empty ids gives an
        // empty array and a null ids throws ArgumentNullException.
        await UserBulkDeleteEntities(userId, UserBulkDeletionTypes.PersonalPhonebook, ids.Cast<object>().ToArray());
    }

    public async Task<IEnumerable<PersonalPhonebookEntry>> UploadImportFile(int userId, IFormFile importFile)
    {
        // The file's content is sent as Part1 from its read stream along with its FileName, and
        // the method returns the entries the response carries.
        var mapping = await new PersonalPhonebookImportValidation(clientFactory).PersonalPhonebookImportValidation_PostAsync(new PersonalPhonebookImportValidation.PersonalPhonebookImportValidationPostParameters
        {
            UserId = userId,
            Part1 = importFile.OpenReadStream(),
            FileName = importFile.FileName
        });

        return mapping.Value;
    }

    public async Task<PhoneBookImportReportIpPbxRestDomainUserDomainPersonalPhonebookEntry> ImportPhonebookEntries(int userId, IFormFile file, PersonalPhonebookImportParameters importDetails)
    {
        // A new parameter object is built rather than forwarding importDetails. FileName comes
        // from the uploaded file and only ImportOption is taken from importDetails, so any
        // FileName set on importDetails is ignored. A null importDetails throws
        // NullReferenceException here.
        var report = await new PersonalPhonebookImport(clientFactory).PersonalPhonebookImport_PostAsync(new PersonalPhonebookImport.PersonalPhonebookImportPostParameters
        {
            UserId = userId,
            Part1 = file.OpenReadStream(),
            ImportParams = new PersonalPhonebookImportParameters {
                FileName = file.FileName,
                ImportOption = importDetails.ImportOption,
            }     
        });

        return report.Value;
    }

    public async Task<FileResponse> ExportPhonebookEntries(int userId, string fileName, bool includeHeaders, string currentCulture)
    {
        // currentCulture is forwarded as Culture alongside the file name and header flag, and the
        // response value is returned as a FileResponse.
        var export = await new PersonalPhonebookExport(clientFactory).PersonalPhonebookExport_GetAsync(new PersonalPhonebookExport.PersonalPhonebookExportGetParameters
        {
            UserId = userId,
            FileName = fileName,
            IncludeHeaders = includeHeaders,
            Culture = currentCulture,
        });

        return export.Value;
    }
}
