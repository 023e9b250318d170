/*
 * None is 0, Password 1, Certificate 2, all implied by declaration order.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public enum CredentialType
    {
        None,

        Password,
        
        Certificate
    }
}
