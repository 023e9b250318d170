/*
 * Runs one phone book import and returns its report object.
 */
using IpPbx.Rest.Domain.TenantDomain;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders.PhoneBookImport
{
    internal interface IPhoneBookImporter
    {
        PhoneBookImportReport Run();
    }
}
