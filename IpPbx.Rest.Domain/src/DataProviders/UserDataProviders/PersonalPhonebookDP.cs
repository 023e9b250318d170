/*
 * Reads and changes one user's personal phonebook through the phonebook enum. It also parses,
 * checks for duplicates, imports and exports CSV phonebook files. Each read or change first loads
 * the user's entries into the enum's primary collection with ExecuteFilterAll. It then changes
 * that collection and saves it with Update. Import parses the file and drops entries whose number
 * has already appeared earlier in the file. A factory-built importer handles the rest.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using IpPbx.Rest.Domain.DataProviders.TenantDataProviders;
using IpPbx.Rest.Domain.DataProviders.UserDataProviders.PersonalPhonebookImport;
using IpPbx.Rest.Domain.Infrastructure;
using IpPbx.Rest.Domain.TenantDomain;
using IpPbx.Rest.Domain.UserDomain;
using TorveRia;
using TorveRia.Data;
using TorveRia.Proxies.UserPhoneBook;

namespace IpPbx.Rest.Domain.DataProviders.UserDataProviders
{
    public interface IPersonalPhonebookDP : IDataProvider, IImportableFileDP<PersonalPhonebookImportParameters, PhoneBookImportReport<PersonalPhonebookEntry>>
    {
        IEnumerable<PersonalPhonebookEntry> GetPersonalPhonebook(int userId);
        IEnumerable<PersonalPhonebookEntry> GetDuplicateEntries(int userId, Stream fileContent);
        int CreatePhonebookEntry(int userId, PersonalPhonebookEntry phonebookEntry);
        void UpdatePhonebookEntry(int id, int userId, PersonalPhonebookEntry phonebookEntry);
        PersonalPhonebookEntry GetPhonebookEntryById(int id, int userId);
        void DeletePhonebookEntry(int userId, int id);
        byte[] Export(IEnumerable<PersonalPhonebookEntry> personalPhonebookEntries, PhoneBookExportDetails exportDetails);
        IEnumerable<PersonalPhonebookEntry> ParsePhoneBookFile(Stream fileContent);
        int DeleteAllEntries(int userId);
    }

    public class PersonalPhonebookDP : DataProvider, IPersonalPhonebookDP
    {
        /// <summary>
        /// This field is used only to build the importer in Import.
        /// </summary>
        private readonly IUserDataProvider dataProvider;

        public PersonalPhonebookDP(DataProviderContext dpc, IUserDataProvider dataProvider)
            : base(dpc)
        {
            this.dataProvider = dataProvider;
        }

        public IEnumerable<PersonalPhonebookEntry> GetPersonalPhonebook(int userId)
        {
            UserPhoneBookEnum userPhoneBookEnum = libManager.GetUserPhoneBookEnum();
            userPhoneBookEnum.ExecuteFilterAll(userId, new OrderByList());

            var personalPhonebook = userPhoneBookEnum.PrimaryCollection.Cast<UserPhoneBookEntry>().Select(entry => new PersonalPhonebookEntry()
            {
                Id =  entry.EntryID,
                Name = entry.Name,
                Number = entry.Number,
                Hide = entry.Hide
            }).ToList();

            return personalPhonebook;
        }

        public int CreatePhonebookEntry(int userId, PersonalPhonebookEntry phonebookEntry)
        {
            UserPhoneBookEnum userPhonebookEnum = libManager.GetUserPhoneBookEnum();
            // The user's existing entries are loaded first so the new entry joins their collection
            // and Update saves it together with them.
            userPhonebookEnum.ExecuteFilterAll(userId, new OrderByList());

            var entry = new UserPhoneBookEntry
            {
                UserID = userId,
                Name = phonebookEntry.Name,
                Number = phonebookEntry.Number,
                Hide = phonebookEntry.Hide
            };

            var entries = userPhonebookEnum.PrimaryCollection;
            entries.Add(entry);
            userPhonebookEnum.Update();

            // The new id is read after Update from the last element of the sortable collection,
            // which is taken to be the entry just added.
            return entries.CreateSortableFilterCollection().Last().EntryID;
        }

        public void UpdatePhonebookEntry(int id, int userId, PersonalPhonebookEntry phonebookEntry)
        {
            UserPhoneBookEnum userPhonebookEnum = libManager.GetUserPhoneBookEnum();

            // The lookup searches only this user's loaded entries. An id belonging to another
            // user's entry therefore raises NotFoundException, and nothing is saved.
            var entry = GetUserPhonebookEntryById(id, userId, userPhonebookEnum);

            entry.Name = phonebookEntry.Name;
            entry.Number = phonebookEntry.Number;
            entry.Hide = phonebookEntry.Hide;

            userPhonebookEnum.Update();
        }

        public PersonalPhonebookEntry GetPhonebookEntryById(int id, int userId)
        {
            UserPhoneBookEnum userPhonebookEnum = libManager.GetUserPhoneBookEnum();

            var phonebookEntry = GetUserPhonebookEntryById(id, userId, userPhonebookEnum);

            return new PersonalPhonebookEntry()
            {
                Id = phonebookEntry.EntryID,
                Name = phonebookEntry.Name,
                Number = phonebookEntry.Number,
                Hide = phonebookEntry.Hide
            };
        }

        /// <summary>
        /// The parameter order here is (userId, id), while UpdatePhonebookEntry and
        /// GetPhonebookEntryById use (id, userId).
        /// </summary>
        public void DeletePhonebookEntry(int userId, int id)
        {
            UserPhoneBookEnum userPhonebookEnum = libManager.GetUserPhoneBookEnum();

            var phonebookEntry = GetUserPhonebookEntryById(id, userId, userPhonebookEnum);
            userPhonebookEnum.PrimaryCollection.Remove(phonebookEntry);
            userPhonebookEnum.Update();
        }
        
        public PhoneBookImportReport<PersonalPhonebookEntry> Import(Stream fileContent, PersonalPhonebookImportParameters importParams, int userId = 0)
        {
            // The parsed entries are put into a list once because they are enumerated twice, by
            // GetDuplicates and by Except.
            var fileEntries = ParsePhoneBookFile(fileContent).ToList();
            var duplicateEntries = GetDuplicates(fileEntries);
            // Except uses the entry type's default equality and also returns each distinct element
            // only once.
            var nonDuplicateEntries = fileEntries.Except(duplicateEntries);
            var importer = PersonalPhonebookImportFactory.GetImporter(userId, dataProvider, nonDuplicateEntries, importParams);
            var result = importer.Run();
            return result;
        }

        public IEnumerable<PersonalPhonebookEntry> GetDuplicateEntries(int userId, Stream fileContent)
        {
            var personalPhonebookCsvHandler = new PersonalPhonebookCsvHandler();
            // GroupBy runs lazily, so the duplicates are worked out only when the caller
            // enumerates the result.
            var fileEntries = personalPhonebookCsvHandler.Read(fileContent);
            var duplicateEntries = GetDuplicates(fileEntries);
            return duplicateEntries;
        }

        private IEnumerable<PersonalPhonebookEntry> GetDuplicates(IEnumerable<PersonalPhonebookEntry> phonebookItems)
        {
            // The first entry for each number is kept and every later one is reported. For numbers
            // A, B, A, A, the second and third A are returned. Numbers are compared as exact
            // strings, so the same number written in two formats is not caught.
            var duplicateEntries = phonebookItems.GroupBy(g => g.Number).SelectMany(group => group.Skip(1));
            return duplicateEntries;
        }

        public byte[] Export(IEnumerable<PersonalPhonebookEntry> phonebookEntries, PhoneBookExportDetails exportDetails)
        {
            var personalPhonebookCsvHandler = new PersonalPhonebookCsvHandler();
            return personalPhonebookCsvHandler.Write(phonebookEntries, exportDetails);
        }

        public IEnumerable<PersonalPhonebookEntry> ParsePhoneBookFile(Stream fileContent)
        {
            var personalPhonebookCsvHandler = new PersonalPhonebookCsvHandler();
            return personalPhonebookCsvHandler.Read(fileContent);
        }

        private UserPhoneBookEntry GetUserPhonebookEntryById(int entryId, int userId, UserPhoneBookEnum userPhonebookEnum)
        {
            // The filter scopes the primary-key lookup to this user's entries.
            userPhonebookEnum.ExecuteFilterAll(userId, new OrderByList());

            var entry = userPhonebookEnum.PrimaryCollection.GetObjectByPrimaryKey(entryId);
            if (entry == null)
            {
                throw new NotFoundException($"Phonebook entry with id {entryId} for the user with id {userId} could not be found.");
            }
            return entry;
        }

        public int DeleteAllEntries(int userId)
        {
            var userPhonebookEnum = libManager.GetUserPhoneBookEnum();
            userPhonebookEnum.ExecuteFilterAll(userId, new OrderByList());
            // The count is taken before RemoveAll, so the method returns how many entries were
            // deleted. An empty phonebook returns 0.
            var numberOfEntries = userPhonebookEnum.Count();
            userPhonebookEnum.PrimaryCollection.RemoveAll();
            userPhonebookEnum.Update();
            return numberOfEntries;
        }

    }
}
