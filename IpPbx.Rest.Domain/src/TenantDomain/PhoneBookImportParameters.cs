/*
 * Pairs an import file name with its phonebook import details.
 */
namespace IpPbx.Rest.Domain.TenantDomain
{
    public class PhonebookImportParameters
    {
        public string FileName { get; set; }
        public PhonebookImportDetails ImportDetails { get; set; }
    }
}
