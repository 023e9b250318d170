/*
 * How a number is carried in SIP: none, From header URI or display name, or RFC 3325.
 */
namespace IpPbx.Rest.Domain.TenantDomain.Trunks
{
    public enum SIPNumberFormat
    {
        None,
        FromHeaderSIPURI,
        FromHeaderDisplayName,
        RFC3325
    };
}
