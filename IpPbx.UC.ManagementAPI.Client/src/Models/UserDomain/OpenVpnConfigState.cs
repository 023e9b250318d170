/*
 * Progress of an OpenVPN configuration: None, Configuring, then Configured or Failed.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.UserDomain;

public enum OpenVpnConfigState
{
    None = 0,
    Configuring = 1,
    Configured = 2,
    Failed = 3,
}
