/*
 * Returns a user's SIP credentials, and the login credentials for a user with a given phone client
 * view entry.
 */
using IpPbx.Rest.Domain.TenantDomain;
using TorveRia.Proxies.PhoneClient;

namespace IpPbx.Rest.Domain.DataProviders.UserDataProviders
{
    public interface ICredentialsDP
    {
        SipCredentials GetSipCredentials(int userId);
        IpPbxLoginCredentials GetIpPbxLoginCredentials(int userId, PhoneClientViewEntry phoneClientConfig);
    }
}
