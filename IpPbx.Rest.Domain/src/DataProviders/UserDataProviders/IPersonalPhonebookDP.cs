/*
 * Declares a user's personal phonebook: listing, creating, reading, updating and deleting entries,
 * deleting all of them, and finding duplicates in an uploaded file. It also covers export to bytes
 * and import through IImportableFileDP, whose result is a PhoneBookImportReport of
 * PersonalPhonebookEntry.
 */
using System.Collections.Generic;
using System.IO;
using IpPbx.Rest.Domain.DataProviders.TenantDataProviders;
using IpPbx.Rest.Domain.DataProviders.TenantDataProviders.PhoneBookImport;
using IpPbx.Rest.Domain.TenantDomain;
using IpPbx.Rest.Domain.UserDomain;

namespace IpPbx.Rest.Domain.DataProviders.UserDataProviders
{
    public interface IPersonalPhonebookDP : IImportableFileDP<PersonalPhonebookImportParameters, PhoneBookImportReport<PersonalPhonebookEntry>>
    {
        IEnumerable<PersonalPhonebookEntry> GetPersonalPhonebook(int userId);

        int CreatePhonebookEntry(int userId, PersonalPhonebookEntry phonebookEntry);

        /// <summary>
        /// Takes the entry id before userId, as GetPhonebookEntryById does, while
        /// DeletePhonebookEntry takes userId first; both arguments are ints, so swapping them still
        /// compiles.
        /// </summary>
        void UpdatePhonebookEntry(int id, int userId, PersonalPhonebookEntry phonebookEntry);

        PersonalPhonebookEntry GetPhonebookEntryById(int id, int userId);

        void DeletePhonebookEntry(int userId, int id);

        int DeleteAllEntries(int userId);

        /// <summary>
        /// Reads the uploaded file content as a Stream and returns the entries it reports as
        /// duplicates for that user.
        /// </summary>
        IEnumerable<PersonalPhonebookEntry> GetDuplicateEntries(int userId, Stream fileContent);

        /// <summary>
        /// Export the specified phonebook entries.
        /// </summary>
        /// <param name="phonebookEntries">The personal phonebook entries.</param>
        /// <param name="exportDetails"></param>
        /// <returns></returns>
        byte[] Export(IEnumerable<PersonalPhonebookEntry> phonebookEntries, PhoneBookExportDetails exportDetails);
    }
}
