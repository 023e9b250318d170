/*
 * Marks a service setting value as text or numeric; Text is the default.
 */
namespace IpPbx.Rest.Domain.TenantDomain
{
    public enum ServiceSettingValueType
    {
        Text,
        Numeric
    }
}
