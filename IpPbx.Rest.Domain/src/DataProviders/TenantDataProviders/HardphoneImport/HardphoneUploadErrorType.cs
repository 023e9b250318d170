/*
 * Lists the error kinds a hardphone upload can report; members take implicit values 0 to 3 in
 * declared order.
 */
namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders.HardphoneImport
{
    public enum HardphoneUploadErrorType
    {
        MacIsAlreadyRegistered,
        RpsServerIsDown,
        Unknown,
        MissingLicense
    }
}
