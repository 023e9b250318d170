/*
 * An internal contract in which one Run call performs an import and returns a
 * PhoneBookImportReport of T.
 */
using IpPbx.Rest.Domain.TenantDomain;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders.PhoneBookImport
{
    internal interface IPhoneBookImporter<T>
    {
        PhoneBookImportReport<T> Run();
    }
}
