/*
 * Gives a user's SIP and IP PBX login credential details and deletes their two-factor auth key,
 * all through the user enumeration. Credential details are read only when the current caller holds
 * the SecureValuesR role. Without it, GetSipCredentials returns an empty object and
 * IpPbxPasswordSet is false.
 */
using IpPbx.Rest.Domain.Extensions;
using IpPbx.Rest.Domain.TenantDomain;
using TorveRia.Proxies.PhoneClient;
using TorveRia.WSUser;
using System.Collections.Generic;
using System.Linq;
using IpPbx.Configuration.Model.Info;

namespace IpPbx.Rest.Domain.DataProviders.UserDataProviders
{
    public class SecurityDP : DataProvider, ISecurityDP
    {
        public SecurityDP(DataProviderContext dpc) : base(dpc) { }

        /// <summary>
        /// The Password is always returned as an empty string. SIPAuthMode is cast straight to the
        /// domain enum, so the numeric values of the two types have to line up.
        /// </summary>
        public SipCredentials GetSipCredentials(int userId)
        {
            var userEnum = libManager.GetUserEnum();

            if (!userEnum.HasRole(BuildInRoles.SecureValuesR))
            {
                return new SipCredentials();
            }
            var userEntry = userEnum.GetUserEntry(userId, false);
            var sipCredentials = userEnum.GetSipCredentials(userId);

            return new SipCredentials()
            {
                AuthenticationMode = (IpPbx.Rest.Domain.TenantDomain.SipAuthenticationMode)(userEntry.SIPAuthMode),
                UserId = sipCredentials.SipUserId,
                UserName = sipCredentials.SipUserName,
                Password = ""
            };
        }

        /// <summary>
        /// Windows account names are collected only when Windows login is allowed. Each NT account
        /// goes through GetADUserAccountName. If that throws, the raw account string is kept, so
        /// one account that cannot be resolved does not fail the whole call.
        /// </summary>
        public IpPbxLoginCredentials GetIpPbxLoginCredentials(int userId, PhoneClientViewEntry phoneClientConfig)
        {
            var userEnum = libManager.GetUserEnum();
            IList<string> ntUserNames = new List<string>();
            if (phoneClientConfig.bWindowsLoginAllowed)
            {
                var ntAccounts = userEnum.GetNtAccounts(userId);
                foreach (var ntAccount in ntAccounts)
                {
                    var ntUserName = ntAccount;
                    try
                    {
                        ntUserName = userEnum.GetADUserAccountName(ntAccount);
                    }
                    catch
                    {
                        // Do nothing
                    }
                    ntUserNames.Add(ntUserName);
                }
            }

            // Stored credentials are fetched only when IP PBX login is allowed and the role is
            // held. Otherwise IpPbxPasswordSet is false, whatever is stored.
            var userCredentials = phoneClientConfig.IpPbxLoginAllowed && userEnum.HasRole(BuildInRoles.SecureValuesR) ? userEnum.GetUserCredentials(userId) : null;

            return new IpPbxLoginCredentials()
            {
                IpPbxLoginAllowed = phoneClientConfig.IpPbxLoginAllowed,
                ChangePasswordOnFirstLogin = phoneClientConfig.PasswordExpired,
                Login = phoneClientConfig.Login,
                WindowsLoginAllowed = phoneClientConfig.bWindowsLoginAllowed,
                VelvodexItWindowsAccount = ntUserNames.ToArray(),
                FederatedLoginAllowed = phoneClientConfig.bFederatedLoginAllowed,
                IpPbxPasswordSet = userCredentials != null && !userCredentials.Empty
            };
        }

        /// <summary>
        /// ValidateUserId runs before the delete. The result of DeleteTwoFactorAuthKey is returned
        /// unchanged.
        /// </summary>
        public bool DeleteTwoFactorAuthKey(int userId)
        {
            var userEnum = libManager.GetUserEnum();
            userEnum.ValidateUserId(userId);
            return userEnum.DeleteTwoFactorAuthKey(userId);
        }
    }
}
