/*
 * Serves the tenant's editable global phonebook by reading entries through the library manager's
 * phonebook enumeration, writing them through the admin facade, and converting them to and from
 * CSV. Listing, lookup by id and the name-conflict search each obtain a fresh enumeration, run a
 * filter, and copy each entry's EntryID, Name, Number, Description and Hide into a
 * GlobalPhoneBookItemInfo. Import first parses the stream with the CSV handler. It then gives the
 * parsed rows and the parameters to an importer from PhoneBookImporterFactory, together with the
 * injected tenant data provider, which also answers name-uniqueness checks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using IpPbx.Rest.Domain.Infrastructure;
using IpPbx.Rest.Domain.TenantDomain;
using IpPbx.Rest.Domain.DataProviders.TenantDataProviders.PhoneBookImport;
using TorveRia.Proxies.EditablePhonebook;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    /// <summary>
    /// Provides data from PhoneBook source to <see cref="PhoneBookBL"/> service
    /// </summary>
    class PhoneBookDP : DataProvider, IPhoneBookDP, IImportableFileDP<GlobalPhonebookImportParameters, PhoneBookImportReport<GlobalPhoneBookItemInfo>>
    {
        /// <summary>
        /// Tenant-level provider, used for the name-uniqueness check and handed to every importer
        /// built in Import.
        /// </summary>
        private readonly ITenantDataProvider dataProvider;

        public PhoneBookDP(DataProviderContext dpc, ITenantDataProvider dataProvider)
            : base(dpc)
        {
            this.dataProvider = dataProvider;
        }

        /// <summary>
        /// Gets global phonebook items collection.
        /// </summary>
        public DomainList<GlobalPhoneBookItemInfo> GetPhoneBookList(int page, int pageSize)
        {
            // ExecuteFilter with no argument loads every entry, so the whole phonebook is read on
            // each call regardless of page.
            EditablePhonebookEnum editablePhonebookEnum = this.libManager.GetEditablePhonebookEnum();
            editablePhonebookEnum.ExecuteFilter();
            var items = editablePhonebookEnum.PrimaryCollection.Cast<EditablePhonebookEntry>().Select(entry => new GlobalPhoneBookItemInfo
                                                                                                 {
                                                                                                     Id = entry.EntryID,
                                                                                                     Name = entry.Name,
                                                                                                     Number = entry.Number,
                                                                                                     Description = entry.Description,
                                                                                                     Hide = entry.Hide
                                                                                                 }).ToList();
            // The list is not sliced here; all entries and their full count go to DomainList
            // together with page and pageSize.
            var totalRowCount = items.Count;
            return new DomainList<GlobalPhoneBookItemInfo>(
                items,
                page,
                pageSize,
                this.DetermineRouteForVersion("tenant/phonebook/list"),
                UrlHelper,
                totalRowCount);
        }

        /// <summary>
        /// Sets global phonebook entry item to data source
        /// </summary>
        /// <param name="globalPhoneBookItem"><see cref="GlobalPhoneBookItemInfo"/></param>
        /// <returns></returns>
        public int Create(GlobalPhoneBookItemInfo globalPhoneBookItem)
        {
            // The item's Number is supplied as both the second and the third facade argument, and
            // the facade's int result is returned unchanged.
            return AdminFacade.AddEditablePhoneBookEntry(
                globalPhoneBookItem.Name,
                globalPhoneBookItem.Number,
                globalPhoneBookItem.Number,
                globalPhoneBookItem.Description,
                globalPhoneBookItem.Hide);
        }

        /// <summary>
        /// Gets global phonebook entry item from data source
        /// </summary>
        /// <param name="id">Global phonebook item id</param>
        /// <returns><see cref="GlobalPhoneBookItemInfo"/></returns>
        public GlobalPhoneBookItemInfo GetPhoneBookItemById(int id)
        {
            // A missing id surfaces as NotFoundException from the helper, so this mapping always
            // has an entry to read.
            var entry = GetEditablePhoneBookItemById(id);
            return new GlobalPhoneBookItemInfo
                       {
                           Id = entry.EntryID,
                           Name = entry.Name,
                           Number = entry.Number,
                           Description = entry.Description,
                           Hide = entry.Hide
                       };
        }

        /// <summary>
        /// Filters the enumeration by id and returns the first entry, throwing NotFoundException
        /// when the filter matches nothing.
        /// </summary>
        private EditablePhonebookEntry GetEditablePhoneBookItemById(int id)
        {
            EditablePhonebookEnum editablePhonebookEnum = this.libManager.GetEditablePhonebookEnum();
            editablePhonebookEnum.ExecuteFilter(id);

            if (editablePhonebookEnum.PrimaryCollection.Count == 0)
                throw new NotFoundException("Phonebook item not found.");

            return editablePhonebookEnum.PrimaryCollection[0];
        }

        /// <summary>
        /// Modifies global phonebook item in data source
        /// </summary>
        /// <param name="item"><see cref="GlobalPhoneBookItemInfo"/></param>
        public void Update(int id, GlobalPhoneBookItemInfo item)
        {
            var entry = GetEditablePhoneBookItemById(id);
            if (entry != null)
            {
                // The entry is modified only when its EntryID equals the requested id; any other
                // outcome ends in the NotFoundException below.
                if (entry.EntryID == id)
                {
                    // As in Create, Number is passed for both number arguments.
                    AdminFacade.ModifyEditablePhoneBookEntry(
                        id,
                        item.Name,
                        item.Number,
                        item.Number,
                        item.Description,
                        item.Hide);
                    return;
                }
            }

            throw new NotFoundException("Could not find phonebookentry with matching id.");
        }

        /// <summary>
        /// Removes global phonebook entry from data source
        /// </summary>
        /// <param name="phonebookEntryId">Global phonebook entry identifier, specified as Integer</param>
        public void DeletePhonebookEntry(int phonebookEntryId)
        {
            // Passes the id straight to the facade with no existence check in this method.
            AdminFacade.DeleteEditablePhoneBookEntry(phonebookEntryId);
        }

        public byte[] Export(IEnumerable<GlobalPhoneBookItemInfo> phonebookEntries, PhoneBookExportDetails exportDetails)
        {
            // A new handler is created per call and serializes the given entries to bytes using
            // exportDetails.
            var handler = new GlobalPhonebookCsvHandler();
            return handler.Write(phonebookEntries, exportDetails);
        }

        public IEnumerable<GlobalPhoneBookItemInfo> ParsePhoneBookFile(Stream fileContent)
        {
            var handler = new GlobalPhonebookCsvHandler();
            return handler.Read(fileContent);
        }

        public int DeleteAllEntries()
        {
            EditablePhonebookEnum editablePhonbookEnum = this.libManager.GetEditablePhonebookEnum();
            editablePhonbookEnum.ExecuteFilter();

            // The count is taken before RemoveAll, so the returned number is how many entries were
            // cleared.
            var entriesCount = editablePhonbookEnum.Count();
            editablePhonbookEnum.PrimaryCollection.RemoveAll();
            // Update is called on the enumeration after the collection has been emptied.
            editablePhonbookEnum.Update();

            return entriesCount;
        }

        public GlobalPhoneBookItemInfo GetConflictingPhoneBookItem(string name)
        {
            EditablePhonebookEnum editablePhonbookEnum = this.libManager.GetEditablePhonebookEnum();
            editablePhonbookEnum.ExecuteFilter();

            // The projection is lazy, so FirstOrDefault stops mapping at the first match.
            var entries = editablePhonbookEnum.PrimaryCollection.Cast<EditablePhonebookEntry>().Select(entry => new GlobalPhoneBookItemInfo
            {
                Id = entry.EntryID,
                Name = entry.Name,
                Number = entry.Number,
                Description = entry.Description,
                Hide = entry.Hide
            });

            // Uses string ==, an exact ordinal match that is case-sensitive; returns null when no
            // entry has this name.
            return entries.FirstOrDefault(item => item.Name == name);
        }

        public bool IsPhoneBookNameUnique(int tenantId, string name, int id)
        {
            // tenantId is not used; the check is delegated with entity type PhonebookEntry and the
            // given id.
            return dataProvider.IsNameUnique(name, TorveRia.WSAdminFacade.EntityIdentifierType.PhonebookEntry, id);
        }

        public PhoneBookImportReport<GlobalPhoneBookItemInfo> Import(Stream fileContent, GlobalPhonebookImportParameters importParams, int userId = 0)
        {
            // userId is ignored; parsing happens first and parse errors stop the import before any
            // importer is built.
            var rows = ParsePhoneBookFile(fileContent);
            var importer = PhoneBookImporterFactory.GetImporter(this.dataProvider, rows, importParams);
            return importer.Run();
        }
    }
}
