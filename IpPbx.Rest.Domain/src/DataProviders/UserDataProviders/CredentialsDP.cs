/*
 * Builds SIP and IP-PBX login credential views for a user from the library manager's user
 * enumeration. GetSipCredentials filters the enumeration to one user id and reads the auth mode
 * from the user record. It reads the SIP id and name from a separate lookup and never returns a
 * password. GetIpPbxLoginCredentials copies login flags from a phone client configuration the
 * caller supplies. When Windows login is allowed, it also adds the user's NT accounts, turned into
 * AD account names where the lookup succeeds.
 */
namespace IpPbx.Rest.Domain.DataProviders.UserDataProviders
{
    using System.Collections.Generic;
    using System.Linq;

    using IpPbx.Rest.Domain.TenantDomain;

    using TorveRia.Proxies.PhoneClient;

    using TorroTia.Exceptions;

    public class CredentialsDP : DataProvider, ICredentialsDP
    {
        public CredentialsDP(DataProviderContext dpc)
            : base(dpc)
        {
        }

        /// <summary>
        /// An unknown user id and an SSecurityAccessException both yield a default SipCredentials,
        /// so callers cannot tell a missing user from one they may not read.
        /// </summary>
        public SipCredentials GetSipCredentials(int userId)
        {
            try
            {
                var userEnum = libManager.GetUserEnum();
                // ExecuteIDFilter narrows PrimaryCollection to the matching user, so an empty
                // collection means no user has that id.
                userEnum.ExecuteIDFilter(userId);

                if (userEnum.PrimaryCollection.Count == 0)
                {
                    return new SipCredentials();
                }

                var userCfg = userEnum.PrimaryCollection[0];
                var registrCfg = userEnum.GetSipCredentials(userId);

                // The auth mode is cast across enums, so the tenant-domain SipAuthenticationMode
                // values must stay numerically aligned with SIPAuthMode; Password is always empty
                // here.
                return new SipCredentials
                    {
                        AuthenticationMode = (IpPbx.Rest.Domain.TenantDomain.SipAuthenticationMode)(userCfg.SIPAuthMode),
                        UserId = registrCfg.SipUserId,
                        UserName = registrCfg.SipUserName,
                        Password = string.Empty
                    };
            }
            catch (SSecurityAccessException)
            {
                return new SipCredentials();
            }
        }

        public IpPbxLoginCredentials GetIpPbxLoginCredentials(int userId, PhoneClientViewEntry phoneClientConfig)
        {
            var userEnum = libManager.GetUserEnum();

            IList<string> names = new List<string>();

            // With Windows login disabled the account list stays empty, and an empty array is
            // returned rather than null.
            if (phoneClientConfig.bWindowsLoginAllowed)
            {
                foreach (var swynatr in userEnum.GetNtAccounts(userId))
                {
                    var adAccountName = swynatr;
                    // If the AD lookup throws, the raw NT account name is kept, so one failing
                    // account does not stop the rest from being listed.
                    try
                    {
                        adAccountName = userEnum.GetADUserAccountName(swynatr);
                    }
                    catch
                    {
                    }

                    names.Add(adAccountName);
                }
            }
            
            return new IpPbxLoginCredentials
                {
                    IpPbxLoginAllowed = phoneClientConfig.IpPbxLoginAllowed,
                    ChangePasswordOnFirstLogin = phoneClientConfig.PasswordExpired,
                    Login = phoneClientConfig.Login,
                    WindowsLoginAllowed = phoneClientConfig.bWindowsLoginAllowed,
                    VelvodexItWindowsAccount = names.ToArray()
                };
        }
    }
}
