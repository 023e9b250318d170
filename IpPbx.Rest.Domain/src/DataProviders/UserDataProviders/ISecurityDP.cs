using IpPbx.Rest.Domain.TenantDomain;

namespace IpPbx.Rest.Domain.DataProviders.UserDataProviders
{
    /// <summary>
    /// Reads SIP and login credentials and removes the stored two factor key of a user.
    /// </summary>
    public interface ISecurityDP
    {
        /// <summary>
        /// Gets user's SIP credentials.
        /// </summary>
        /// <param name="userId">Required field</param>
        /// <returns></returns>
        SipCredentials GetSipCredentials(int userId);

        /// <summary>
        /// Gets user's IpPbx login credentials.
        /// Gets login credentials from configuration. If 2FA is enabled and this is telephone, gets stored two factor authentication key from StorageDepot.
        /// If there is any error during data collection, calls UpdateLoginParametersUrl, gets and caches LoginParameters from redirect provisioning microservice and tries to get credentials.
        /// </summary>
        /// <param name="userId">Required field</param>
        /// <returns></returns>
        IpPbxLoginCredentials GetIpPbxLoginCredentials(int userId, TorveRia.Proxies.PhoneClient.PhoneClientViewEntry phoneClientConfig);

        /// <summary>
        /// Deletes 2FA key from StorageDepot
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        bool DeleteTwoFactorAuthKey(int userId);
    }
}
