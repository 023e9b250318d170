/*
 * Manages global phonebook entries: paged listing, create, read, update, single and bulk delete,
 * name checks, and file import and export. It also reads one user's phonebook. Every method builds
 * a new generated request over BaseService's clientFactory and returns its Value. Bulk deletes go
 * through BaseService's TenantBulkDeleteEntities instead.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Client.Requests.tenant;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Models.Tenants;
using Microsoft.AspNetCore.Http;

namespace IpPbx.UC.ManagementAPI.Services.Implementation;

/// <summary>
/// The tenant's global phonebook through the tenant requests (the tenant is taken from the token),
/// and a user's view of it.
/// </summary>
public class PhoneBookService : BaseService, IPhoneBookService
{
    public PhoneBookService(IClientFactory clientFactory) : base(clientFactory)
    { }

    /// <summary>
    /// The defaults ask for page 1 with int.MaxValue items, which is in effect the whole list in
    /// one page. Only Results is returned; the rest of the page object is dropped.
    /// </summary>
    public async Task<IEnumerable<GlobalPhoneBookItemInfo>> GetPhonebookItems(int page = 1, int pageSize = int.MaxValue)
    {
        var list = await new PhoneBookList(clientFactory).PhoneBookList_GetAsync(new PhoneBookList.PhoneBookListGetParameters { Page = page, PageSize = pageSize });
        return list.Value.Results;
    }

    public async Task<int> Create(GlobalPhoneBookItemInfo phoneBookItem)
    {
        // Returns the new entry's id as the server reports it.
        return (await new PhoneBook(clientFactory).PhoneBook_PostAsync(new PhoneBook.PhoneBookPostParameters { PhoneBookItem = phoneBookItem })).Value;
    }

    public async Task<bool> IsNameUnique(string name, int? id)
    {
        // This is the same name check used for trunks, here with EntityType "PhonebookEntry"; the
        // id is passed as given, null included.
        var parameters = new NameValidation.NameValidationGetParameters { Name = name, EntityType = "PhonebookEntry", Id = id };
        return (await new NameValidation(clientFactory).NameValidation_GetAsync(parameters)).Value;
    }

    public async Task<GlobalPhoneBookItemInfo> GetPhoneBookItemById(int id)
    {
        return (await new PhoneBook(clientFactory).PhoneBook_GetAsync(new PhoneBook.PhoneBookGetParameters { Id = id })).Value;
    }

    public async Task UpdatePhoneBookItem(GlobalPhoneBookItemInfo phonebookEntry)
    {
        // The route id comes from the entry itself, so the entry must carry the Id of the record
        // to change.
        await new PhoneBook(clientFactory).PhoneBook_PutAsync(new PhoneBook.PhoneBookPutParameters { Id = phonebookEntry.Id, Item = phonebookEntry });
    }

    public async Task DeletePhonebookEntry(int id)
    {
        await new PhoneBook(clientFactory).PhoneBook_DeleteAsync(new PhoneBook.PhoneBookDeleteParameters { PhonebookEntryId = id });
    }

    public async Task DeletePhonebookEntries(IEnumerable<int> ids)
    {
        // The ids are boxed into an object[] for the bulk helper, so {4, 9} becomes new object[]
        // {4, 9}, and all of them are sent in one request.
        await TenantBulkDeleteEntities(TenantBulkDeletionTypes.PhonebookEntry, ids.Cast<object>().ToArray());
    }

    public async Task<PhoneBookImportReportIpPbxRestDomainTenantDomainGlobalPhoneBookItemInfo> ImportPhonebookEntries(IFormFile file, GlobalPhonebookImportParameters importDetails)
    {
        // This changes the caller's importDetails object: its FileName is overwritten with the
        // uploaded file's name.
        importDetails.FileName = file.FileName;
        // Part1 carries a stream opened on the uploaded file, and ImportParams carries the
        // settings.
        var report = await new PhoneBookImport(clientFactory).PhoneBookImport_PostAsync(new PhoneBookImport.PhoneBookImportPostParameters { Part1 = file.OpenReadStream(), ImportParams = importDetails });
        return report.Value;
    }

    public async Task<FileResponse> ExportPhonebookEntries(string fileName, bool includeDescriptions, bool includeHeaders, string currentCulture)
    {
        var export = await new PhoneBookExport(clientFactory).PhoneBookExport_GetAsync(new PhoneBookExport.PhoneBookExportGetParameters
        {
            FileName = fileName,
            IncludeDescriptions = includeDescriptions,
            IncludeHeaders = includeHeaders,
            Culture = currentCulture,
        });
        return export.Value;
    }

    public async Task<UserPhonebook> GetUserPhonebook(int userId, bool showHidden)
    {
        // Uses the users request rather than the tenant ones; showHidden is sent as
        // ShowHiddenGlobalEntries.
        var parameters = new Client.Requests.users.UserPhonebook.UserPhonebookGetParameters { UserId = userId, ShowHiddenGlobalEntries = showHidden };
        return (await new Client.Requests.users.UserPhonebook(clientFactory).UserPhonebook_GetAsync(parameters)).Value;
    }
}
