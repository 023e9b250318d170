/*
 * None is 0, Http 1, Https 2, taken from declaration order.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.UserDomain
{
    public enum ProvisioningProtocol
    {
        None,

        Http,

        Https
    };
}
