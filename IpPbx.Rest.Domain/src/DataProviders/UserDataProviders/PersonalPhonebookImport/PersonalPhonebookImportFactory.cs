/*
 * Chooses and builds the personal phonebook importer that matches the import option in the
 * parameters. It hands the user id, data provider and entries to that importer unchanged.
 */
using IpPbx.Rest.Domain.DataProviders.TenantDataProviders.PhoneBookImport;
using IpPbx.Rest.Domain.UserDomain;
using System.Collections.Generic;

namespace IpPbx.Rest.Domain.DataProviders.UserDataProviders.PersonalPhonebookImport
{
    internal static class PersonalPhonebookImportFactory
    {
        internal static IPhoneBookImporter<PersonalPhonebookEntry> GetImporter(int userId, IUserDataProvider dataProvider, IEnumerable<PersonalPhonebookEntry> phonebookItems, PersonalPhonebookImportParameters details)
        {
            IPhoneBookImporter<PersonalPhonebookEntry> result = null;
            switch (details.ImportOption)
            {
                case PersonalPhonebookImportOption.Delete:
                    result = new PersonalPhonebookDeleteImporter(userId, dataProvider, phonebookItems, details.ImportOption);
                    break;
                case PersonalPhonebookImportOption.Update:
                    result = new PersonalPhonebookUpdateImporter(userId, dataProvider, phonebookItems, details.ImportOption);
                    break;
                case PersonalPhonebookImportOption.Skip:
                    result = new PersonalPhonebookSkipImporter(userId, dataProvider, phonebookItems, details.ImportOption);
                    break;
            }

            // Null comes back when the option is none of Delete, Update or Skip, so the caller
            // gets no importer in that case.
            return result;
        }
    }
}
