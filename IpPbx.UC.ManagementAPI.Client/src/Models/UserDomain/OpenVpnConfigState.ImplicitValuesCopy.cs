/*
 * None is 0, Configuring 1, Configured 2, Failed 3, numbered by position.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.UserDomain
{
    public enum OpenVpnConfigState
    {
        None,

        Configuring,

        Configured,

        Failed
    }
}
