/*
 * Builds short and full user descriptions for the REST layer from the phone client facade and
 * several other data providers. The short view takes the user's configuration view and the first
 * number of each type, voice and fax, and adds a resource link. The full view also collects call,
 * CTI, forwarding, feature, credential, tenant, group and location data, mostly from the same
 * configuration view. The PowerCloud variants do not look the user up; they describe the current
 * signed-in account and use id 0.
 */
using System;
using System.Linq;
using System.Web.Http.Routing;
using IpPbx.Configuration.Model.Entities;
using IpPbx.Rest.Domain.DataProviders.TenantDataProviders;
using IpPbx.Rest.Domain.Extensions;
using IpPbx.Rest.Domain.Infrastructure;
using IpPbx.Rest.Domain.TenantDomain;
using IpPbx.Rest.Domain.UserDomain;
using TorveRia.Proxies.PhoneClient;
using TorroTia.Exceptions;
using LibPhoneClientFacade = TorveRia.Proxies.PhoneClient.PhoneClientFacade;
using LibNumberType = IpPbx.Web.Model.NumberType;

namespace IpPbx.Rest.Domain.DataProviders.UserDataProviders {
    internal class UserInfoDP : DataProvider, IUserInfoDP
    {
        /// <summary>
        /// These collaborators are injected and used only by GetFullUserInfo, each for its own part
        /// of the full user record.
        /// </summary>
        private readonly ISecurityDP credentials;
        private readonly ForwardingConfigurationDP forwardingConfigurations;
        private readonly ICtiDP cti;
        private readonly IFeaturesDP features;
        private readonly IGroupsDP groups;
        public UserInfoDP(DataProviderContext dpc, ICtiDP cti, ISecurityDP credentials, IFeaturesDP features, IGroupsDP groups, ForwardingConfigurationDP forwardingConfigurations) : base(dpc)
        {
            this.credentials = credentials;
            this.features = features;
            this.groups = groups;
            this.cti = cti;
            this.forwardingConfigurations = forwardingConfigurations;
        }

        /// <summary>
        /// If the user has no voice or fax number, the matching property holds an empty Number
        /// instead of null. Each of the two number lookups calls GetNumbers again.
        /// </summary>
        public ShortUserInfo GetShortUserInfo(int userId)
        {
            var libPhoneClientFacade = libManager.GetPhoneClientFacade();
            var clientView = libPhoneClientFacade.GetPhoneClientConfigurationView(userId);
            var number = new Number();
            var nmber = libPhoneClientFacade.GetNumbers(userId).FirstOrDefault(n => n.Type == LibNumberType.User);
            if (nmber != null)
            {
                number = nmber.ToDomainNumber(userId);
            }
            var faxNumber = new Number();
            var faxNu = libPhoneClientFacade.GetNumbers(userId).FirstOrDefault(n => n.Type == LibNumberType.Fax);
            if (faxNu != null)
            {
                faxNumber = faxNu.ToDomainNumber(userId);
            }
            // The principal name is set only when both login and tenant domain are non-empty, and
            // it takes the form login + "@" + domain; otherwise it stays an empty string.
            var userPrincipalName = string.Empty;
            if (!string.IsNullOrEmpty(clientView.Login) && !string.IsNullOrEmpty(clientView.TenantDomain))
            {
                userPrincipalName = clientView.Login + "@" + clientView.TenantDomain;
            }
            var info = new ShortUserInfo
            {
                Id = userId,
                IsLocked = clientView.bLocked,
                Name = clientView.Name,
                VoiceNumber = number,
                FaxNumber = faxNumber,
                UniquePrincipalName = userPrincipalName,
                Url = UrlHelper.Link(DetermineRouteForVersion("user/userinfo"), new { userId })
            };

            return info;
        }


        /// <summary>
        /// The userId argument is not used: the result describes the current facade user, with id
        /// 0, the user name used as both name and principal name, and no numbers.
        /// </summary>
        public ShortUserInfo GetShortUserInfoFromPowerCloud(int userId)
        {
            var libPhoneClientFacade = libManager.GetPhoneClientFacade();
            string currentUserName = libPhoneClientFacade.GetCurrentUserName();
            var info = new ShortUserInfo
            {
                Id = 0,
                Name = currentUserName,
                UniquePrincipalName = currentUserName,
                IsLocked = false,
                FaxNumber = null,
                VoiceNumber = null,
                Url = UrlHelper.Link(DetermineRouteForVersion("user/userinfo"), 0)
            };
            return info;
        }

        /// <summary>
        /// Only a failure to read the configuration view is turned into NotFoundException;
        /// exceptions from the later facade and provider calls pass through unchanged.
        /// </summary>
        public User GetFullUserInfo(int userId)
        {
            var libPhoneClientFacade = libManager.GetPhoneClientFacade();
            PhoneClientViewEntry currentConfiguration;
            try
            {
                currentConfiguration = libPhoneClientFacade.GetPhoneClientConfigurationView(userId);
            }
            catch (SSystemException)
            {
                throw new NotFoundException("UserId not found.");
            }

            var tenant = libPhoneClientFacade.GetTenantInfo(userId);
            // Here the numbers are fetched once and searched twice; a missing voice or fax number
            // becomes an empty Number.
            var numbers = libPhoneClientFacade.GetNumbers(userId);
            var number = new Number();
            var nmber = numbers.FirstOrDefault(n => n.Type == LibNumberType.User);
            if (nmber != null)
            {
                number = nmber.ToDomainNumber(userId);
            }
            var faxNumber = new Number();
            var fax = numbers.FirstOrDefault(n => n.Type == LibNumberType.Fax);
            if (fax != null)
            {
                faxNumber = fax.ToDomainNumber(userId);
            }
            // The call configuration built here also supplies the user's comment, email and admin
            // profile fields below.
            var callConfig = GetCallConfiguration(currentConfiguration);
            var forwardingConfig = libPhoneClientFacade.GetForwardingConfiguration(userId);

            var info = new User
            {
                UserId = userId,
                Name = currentConfiguration.Name,
                ShortName = currentConfiguration.IsShortNameNull ? null : currentConfiguration.ShortName,
                IsLocked = currentConfiguration.bLocked,
                Comment = callConfig.UserComment,
                Email = callConfig.UserEmail,
                IsPasswordExpired = currentConfiguration.PasswordExpired,
                AdminProfileId = callConfig.AdminProfileId,
                AdminProfileName = callConfig.AdminProfileName,
                CallConfiguration = callConfig,
                CtiConfiguration = cti.GetCtiConfiguration(userId),
                ForwardingConfiguration = forwardingConfigurations.GetForwardingConfiguration(userId, forwardingConfig, libPhoneClientFacade.GetParallelCalls(userId), libManager.GetInstallationType()),
                Location = GetLocation(currentConfiguration),
                FeatureProfile = features.GetFeatureProfile(userId),
                AllowSipLogin = currentConfiguration.SIPLoginAllowed,
                SipCredentials = credentials.GetSipCredentials(userId),
                Tenant = new Tenant
                {
                    DomainName = tenant.DomainName,
                    Name = tenant.Name,
                    TenantId = tenant.TenantId
                },
                Groups = groups.GetUserGroups(userId),
                VoiceNumber = number,
                FaxNumber = faxNumber,
                Url = UrlHelper.Link(DetermineRouteForVersion("user/fullUserinfo"), new { userId }),
                IpPbxLoginCredentials = credentials.GetIpPbxLoginCredentials(userId, currentConfiguration),
                PasswordPolicyEnabled = currentConfiguration.PasswordPolicyEnabled == 1,
                IsPasswordPolicyDefault = currentConfiguration.IsPasswordPolicyDefault,
                UserPin = currentConfiguration.ObleRoPin,
                EntraIdUniquePrincipalName = currentConfiguration.IsEntraIdUniquePrincipalNameNull ? null : currentConfiguration.EntraIdUniquePrincipalName,
                NumberMobilePhone = currentConfiguration.IsNumberMobilePhoneNull ? null : currentConfiguration.NumberMobilePhone
            };
            return info;
        }

        /// <summary>
        /// Numeric flags become booleans when they are non-zero, and the encryption types are cast
        /// by their numeric values. IntrusionNumbers is split on commas, so "100,200" gives
        /// ["100","200"], and an empty string gives one empty element.
        /// </summary>
        internal static CallConfiguration GetCallConfiguration(PhoneClientViewEntry currentConfiguration)
        {
            CallConfiguration callConfig = new CallConfiguration();
            callConfig.DefaultMediaEncryptionType = (DefaultMediaEncryptionType)currentConfiguration.UserMediaEncryptionType;
            callConfig.ServerMediaEncryptionType = (DefaultMediaEncryptionType)currentConfiguration.ServerMediaEncryptionType;
            callConfig.IsOwnNumberSuppressed = currentConfiguration.bSuppressOwnNumber != 0;
            callConfig.IsRedialImmediatelyEnabled = currentConfiguration.bRedialImmediately != 0;
            callConfig.IsSecondCallEnabled = currentConfiguration.bSecondaryCallEnabled != 0;
            callConfig.UserIntrusionNumbers = currentConfiguration.IntrusionNumbers.Split(',');
            callConfig.CallingRightsProfileId = currentConfiguration.CallAccessProfileID;
            callConfig.CallingRightsProfileName = currentConfiguration.CallAccessProfileName;
            callConfig.AdminProfileId = currentConfiguration.AdminProfileID;
            callConfig.AdminProfileName = currentConfiguration.AdminProfileName;
            callConfig.UserEmail = currentConfiguration.UserEmailAddress;
            callConfig.UserComment = currentConfiguration.Comment;

            return callConfig;
        }

        /// <summary>
        /// Copies the location columns of the configuration view into a domain Location without
        /// changing them.
        /// </summary>
        Location GetLocation(PhoneClientViewEntry config)
        {
            return new Location
            {
                AreaCode = config.AreaCode,
                CountryCode = config.CountryCode,
                InternationalCallPrefix = config.InternationalCallPrefix,
                LocationId = config.LocationID,
                Name = config.LocationName,
                LongDistCallPrefix = config.LongDistCallPrefix,
                PublicAccessPrefix = config.PublicAccessPrefixes
            };
        }

        /// <summary>
        /// The userId argument is not used. Of the role query's outputs, only the role name is
        /// used, as the admin profile name; the user name also serves as the email, and the other
        /// fields keep fixed defaults.
        /// </summary>
        public User GetFullUserInfoFromPowerCloud(int userId)
        {
            string currentUserRole;
            bool isAdmLocal;
            bool isAdmEnvGlobal;
            bool isOperator;
            bool isSuperOperGlobal;
            AdminFacade.GetCurrentUserRoles(out currentUserRole, out isAdmLocal, out isAdmEnvGlobal, out isOperator, out isSuperOperGlobal);
            var currentuserName = AdminFacade.GetCurrentUserName();
            var info = new User
            {
                UserId = 0,
                Name = currentuserName,
                IsLocked = false,
                Comment = "",
                Email = currentuserName,
                IsPasswordExpired = false,
                AdminProfileId = 0,
                AdminProfileName = currentUserRole
            };
            return info;
        }

    }
}
