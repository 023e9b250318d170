/*
 * Pairs the global and personal entry arrays for one phonebook.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.UserDomain
{
    public class UserPhonebook
    {
        public GlobalPhonebookEntry[] GlobalPhonebook { get; set; }
        public PersonalPhonebookEntry[] PersonalPhonebook { get; set; }
    }
}
