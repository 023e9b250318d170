/*
 * Adds a CSV line position to the base phonebook model.
 */
using IpPbx.Rest.Domain.TenantDomain;

namespace IpPbx.Rest.Domain.UserDomain
{
    public class PersonalPhonebookEntry: BasePhonebookModel
    {
        public int CsvLinePosition { get; set; }
    }
}
