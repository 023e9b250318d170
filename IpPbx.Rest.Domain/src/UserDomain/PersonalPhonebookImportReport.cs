/*
 * Summarizes a personal phonebook import as a count of deleted entries plus four lists: entries
 * that failed, were added, were updated or were skipped. The constructor creates all four lists
 * empty, so callers can add to them without null checks.
 */
using System.Collections.Generic;

namespace IpPbx.Rest.Domain.UserDomain
{
    public class PersonalPhonebookImportReport
    {
        public int Deleted { get; set; }
        public List<PersonalPhonebookEntry> Failed { get; set; }
        public List<PersonalPhonebookEntry> Added { get; set; }
        public List<PersonalPhonebookEntry> Updated { get; set; }
        public List<PersonalPhonebookEntry> Skipped { get; set; }

        public PersonalPhonebookImportReport()
        {
            Failed = new List<PersonalPhonebookEntry>();
            Added = new List<PersonalPhonebookEntry>();
            Updated = new List<PersonalPhonebookEntry>();
            Skipped = new List<PersonalPhonebookEntry>();
        }
    }
}
