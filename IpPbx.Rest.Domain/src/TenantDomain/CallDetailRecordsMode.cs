/*
 * Lists how call detail records are kept: off, text file, database or internal.
 */
namespace IpPbx.Rest.Domain.TenantDomain
{
    public enum CallDetailRecordsMode
    {
        Off = 0,
        Textfile = 1,
        Database = 2,
        Internal = 3
    }
}
