/*
 * Technical contact configuration kinds: User, Direct, or None as the zero value.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;

public enum TechnicalContactConfigurationType
{
    None = 0,
    User = 1,
    Direct = 2,
}
