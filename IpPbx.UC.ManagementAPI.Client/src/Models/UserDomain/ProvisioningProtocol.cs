/*
 * Protocol used for provisioning: Http, Https, or None as the zero value.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.UserDomain;

public enum ProvisioningProtocol
{
    None = 0,
    Http = 1,
    Https = 2,
}
