/*
 * Imports a batch of personal phonebook entries for one user and sorts each entry into the Added,
 * Skipped or Failed list of a report. Run validates each entry and looks up a stored entry with
 * the same number. With no match the entry is created. A match with the same name is skipped. A
 * match with a different name goes to ResolveConflict, which each subclass implements for its
 * import option. Every importer builds its own report, so one instance collects the results of one
 * run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IpPbx.Rest.Domain.DataProviders.TenantDataProviders.PhoneBookImport;
using IpPbx.Rest.Domain.TenantDomain;
using IpPbx.Rest.Domain.UserDomain;

namespace IpPbx.Rest.Domain.DataProviders.UserDataProviders.PersonalPhonebookImport
{
    internal abstract class PersonalPhonebookImporter : IPhoneBookImporter<PersonalPhonebookEntry>
    {
        protected int userId;
        protected IEnumerable<PersonalPhonebookEntry> phonebookItems;
        protected PersonalPhonebookImportOption importOption;
        protected IUserDataProvider dataProvider;
        protected PhoneBookImportReport<PersonalPhonebookEntry> report;

        protected PersonalPhonebookImporter(int userId, IUserDataProvider dataProvider, IEnumerable<PersonalPhonebookEntry> phonebookItems, PersonalPhonebookImportOption importOption)
        {
            this.userId = userId;
            this.dataProvider = dataProvider;
            this.phonebookItems = phonebookItems;
            this.importOption = importOption;
            this.report = new PhoneBookImportReport<PersonalPhonebookEntry>();
        }

        public virtual PhoneBookImportReport<PersonalPhonebookEntry> Run()
        {
            // The incoming entries are copied into a list once, so a lazy source is enumerated
            // only here.
            List<PersonalPhonebookEntry> importList = phonebookItems.ToList();
            // This is the user's stored phonebook. Entries are matched against it by Number only.
            IEnumerable<PersonalPhonebookEntry> persistedList = dataProvider.PersonalPhonebook.GetPersonalPhonebook(userId);

            foreach (PersonalPhonebookEntry item in importList)
            {
                try
                {
                    item.Validate();
                    // Only the first stored entry with the same number is taken as the conflict.
                    PersonalPhonebookEntry conflict = persistedList.FirstOrDefault(entry => entry.Number == item.Number);
                    if (conflict != null)
                    {
                        HandleConflict(conflict, item);
                    }
                    else
                    {
                        dataProvider.PersonalPhonebook.CreatePhonebookEntry(userId, item);
                        report.Added.Add(item);
                    }
                }
                catch (Exception)
                {
                    report.Failed.Add(item);
                }
            }

            return report;
        }

        private void HandleConflict(PersonalPhonebookEntry conflict, PersonalPhonebookEntry item)
        {
            // A stored entry with the same number and the same name counts as already present and
            // is skipped without any write.
            if (conflict.Name == item.Name)
            {
                report.Skipped.Add(item);
            }
            else
            {
                // The argument order is reversed here: the incoming item goes first and the stored
                // conflict second, which is the order ResolveConflict declares.
                ResolveConflict(item, conflict);
            }
        }

        protected abstract void ResolveConflict(PersonalPhonebookEntry newItem, PersonalPhonebookEntry existingItem);
    }
}
