/*
 * Imports a personal phonebook by first deleting every existing entry of the user and then running
 * the normal import into the emptied phonebook.
 */
using System.Collections.Generic;
using IpPbx.Rest.Domain.DataProviders.TenantDataProviders.PhoneBookImport;
using IpPbx.Rest.Domain.TenantDomain;
using IpPbx.Rest.Domain.UserDomain;
using IpPbx.Rest.CommonServices.Exceptions;
using System.Net;

namespace IpPbx.Rest.Domain.DataProviders.UserDataProviders.PersonalPhonebookImport
{
    internal class PersonalPhonebookDeleteImporter : PersonalPhonebookImporter
    {
        public PersonalPhonebookDeleteImporter(int userId, IUserDataProvider dataProvider, IEnumerable<PersonalPhonebookEntry> phonebookItems, PersonalPhonebookImportOption importOption)
            : base(userId, dataProvider, phonebookItems, importOption)
        {
        }

        /// <summary>
        /// The delete runs before base.Run, so the new items go into an empty phonebook. The
        /// deleted count goes into the shared report field; the value returned by base.Run is
        /// ignored, and that same report field is returned.
        /// </summary>
        public override PhoneBookImportReport<PersonalPhonebookEntry> Run()
        {
            report.Deleted = dataProvider.PersonalPhonebook.DeleteAllEntries(userId);
            base.Run();
            return report;
        }

        /// <summary>
        /// This variant does not merge or skip a conflicting item: any conflict reported here stops
        /// the import with an HTTP 500 error.
        /// </summary>
        protected override void ResolveConflict(PersonalPhonebookEntry newItem, PersonalPhonebookEntry existingItem)
        {
            throw new ManagementApiException(HttpStatusCode.InternalServerError, "The item cannot be imported.");
        }
    }
}
