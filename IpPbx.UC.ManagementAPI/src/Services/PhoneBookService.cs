/*
 * Manages the tenant's phone book through the management API client: paged listing, reading,
 * creating, updating and deleting entries, checking name uniqueness, bulk import and reading the
 * calling user's phonebook. Each method creates a fresh request object from the inherited client
 * factory and, except for the user phonebook, sends the inherited tenant id. The two delete
 * methods catch any failure, log it and return false, while the other methods let client errors
 * reach the caller.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Client.Requests.tenants;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Services
{
    public class PhoneBookService : BaseService, IPhoneBookService
    {
        /// <summary>
        /// Static, so all instances share one logger; only the two delete methods write to it.
        /// </summary>
        private static ILogger logger = LogManager.GetLogger(typeof(PhoneBookService));

        public PhoneBookService(int tenantId, IClientFactory clientFactory)
            : base(tenantId, clientFactory)
        {
        }

        /// <summary>
        /// With the default page 1 and int.MaxValue page size the whole phone book comes back as
        /// one page. Only the Results of that page are returned, so any paging details in the
        /// response are dropped.
        /// </summary>
        public async Task<IEnumerable<PhoneBookItemInfo>> GetPhonebookItems(int page = 1, int pageSize = int.MaxValue)
        {
            var response = await new PhoneBookList(clientFactory).PhoneBookList_GetAsync(
                new PhoneBookList.PhoneBookList_Get_Parameters
                {
                    tenantId = tenantId,
                    page = page,
                    pageSize = pageSize
                });

            return response.Value.Results;                        
        }

        public async Task<int> Create(PhoneBookItemInfo phoneBookItem)
        {
            var r = await new PhoneBook(clientFactory).PhoneBook_PostAsync(
                new PhoneBook.PhoneBook_Post_Parameters
                {
                    tenantId = tenantId,
                    phoneBookItem = phoneBookItem
                });

            return r.Value;            
        }

        /// <summary>
        /// The nullable id is passed through as given, null included, and the boolean response
        /// value is returned unchanged.
        /// </summary>
        public async Task<bool> IsNameUnique(string name, int? id)
        {
       
            var r = await new PhoneBookValidation(clientFactory).PhoneBookValidation_GetAsync(
                new PhoneBookValidation.PhoneBookValidation_Get_Parameters
                {
                    tenantId = tenantId,
                    name = name,
                    id = id
                });
            return r.Value;            
        }

        /// <summary>
        /// Any failure of the delete request is caught, logged under the method name and turned
        /// into false, so the exception itself never reaches the caller.
        /// </summary>
        public async Task<bool> DeletePhonebookEntry(int id)
        {
            bool deleted = true;

            try
            {
                await new PhoneBook(clientFactory).PhoneBook_DeleteAsync(
                    new PhoneBook.PhoneBook_Delete_Parameters
                    {
                        tenantId = tenantId,
                        phonebookEntryId = id
                    });
            }
            catch (Exception ex)
            {
                logger.Error("DeletePhonebookEntry", ex);
                deleted = false;                
            }

            return deleted;
        }

        public async Task<bool> DeletePhonebookEntries(IEnumerable<int> ids)
        {
            bool deleted = true;

            // A null ids sequence throws at ToArray inside the try, so it is also logged and
            // reported as false.
            try
            {
                await new PhoneBookBulkDeletion(clientFactory).PhoneBookBulkDeletion_PostAsync(
                    new PhoneBookBulkDeletion.PhoneBookBulkDeletion_Post_Parameters
                    {
                        tenantId = tenantId,
                        phonebookEntryIds = ids.ToArray()
                    });
            }
            catch (Exception ex)
            {
                logger.Error("DeletePhonebookEntries", ex);
                deleted = false;                
            }

            return deleted;
        }

        public async Task<PhoneBookItemInfo> GetPhoneBookItemById(int id)
        {
            var r = await new PhoneBook(clientFactory).PhoneBook_GetAsync(
                new PhoneBook.PhoneBook_Get_Parameters
                {
                    tenantId = tenantId,
                    id = id
                });

            return r.Value;            
        }

        public async Task UpdatePhoneBookItem(PhoneBookItemInfo phonebookEntry)
        {
            // The entry's own Id selects which item to update, and the whole entry is sent as the
            // body, so the Id must be set on the object passed in.
            await new PhoneBook(clientFactory).PhoneBook_PutAsync(
                new PhoneBook.PhoneBook_Put_Parameters
                {
                    tenantId = tenantId,
                    id = phonebookEntry.Id,
                    item = phonebookEntry
                });
        }

        /// <summary>
        /// The import options go out in a single post, and the report from the response is returned
        /// unchanged.
        /// </summary>
        public async Task<PhoneBookImportReport> ImportPhonebookEntries(PhoneBookImportOptions importOptions)
        {
            var response = await new PhoneBookImport(clientFactory).PhoneBookImport_PostAsync(
                new PhoneBookImport.PhoneBookImport_Post_Parameters
                {
                    tenantId = tenantId,
                    options = importOptions
                });
            return response.Value;            
        }

        public async Task<UserPhonebook> GetUserPhonebook(bool showHidden)
        {
            // Uses the request class from the users namespace and sends only the showHidden flag,
            // with no tenant id.
            var r = await new IpPbx.UC.ManagementAPI.Client.Requests.users.UserPhonebook(clientFactory).UserPhonebook_GetAsync(
                new IpPbx.UC.ManagementAPI.Client.Requests.users.UserPhonebook.UserPhonebook_Get_Parameters
                {
                    showHidden = showHidden
                });

            return r.Value;            
        }

    }
}
