using System.Collections.Generic;

namespace IpPbx.Rest.Domain.UserDomain
{
    /// <summary>
    /// UserPhoneBook is an API-Friendly structure containing all phonebook entries readable by a user
    /// </summary>
    public class UserPhonebook
    {
        /// <summary>
        /// Global phonebook entry
        /// </summary>
        public IEnumerable<GlobalPhonebookEntry> GlobalPhonebook { get; set; }
        /// <summary>
        /// Personal phonebook entry
        /// </summary>
        public IEnumerable<PersonalPhonebookEntry> PersonalPhonebook { get; set; }
    }
}
