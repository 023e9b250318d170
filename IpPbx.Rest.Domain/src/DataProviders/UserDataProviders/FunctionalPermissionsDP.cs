/*
 * Builds a user's list of functional permissions from two facade reads: the user's CTI settings
 * and the UserCapabilities key/value pairs. Each included Permission value is converted against
 * those pairs, and the 3pcc permission is appended last from the CTI settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IpPbx.Rest.Domain.TenantDomain;
using IpPbx.Web.Model.Extensions;
using CDSPhoneClient = TorveRia.WSPhoneClientFacade;

namespace IpPbx.Rest.Domain.DataProviders.UserDataProviders
{
    internal class FunctionalPermissionsDP : DataProvider, IFunctionalPermissionsDP
    {
        public FunctionalPermissionsDP(DataProviderContext dpc) : base(dpc)
        {
        }

        public List<FunctionalPermission> GetUserFunctionalPermissions(int userId)
        {
            var phoneFacade = libManager.GetPhoneClientFacade();

            var ctiSettings = phoneFacade.GetCtiSettings(userId);
            var keyValuePairs = phoneFacade.GetClientKeyValuePairs(userId, CDSPhoneClient.UserProfileDataAdapterKeyValuePairListName.UserCapabilities);

            // Enum.GetValues returns members sorted by underlying value, so the result lists
            // permissions in that order, with the Use3pccAllowed entry from the CTI settings added
            // at the end.
            var permissions = Enum.GetValues(typeof(Web.Model.Permission)).Cast<Web.Model.Permission>();
            var use3pccAllowed = ctiSettings.use3pccAllowed;

            var resultPermissions = new List<FunctionalPermission>();

            // Every Permission enum value is reported except obsolete values, ShowChat and
            // Use3pccAllowed (added from the CTI settings below); each one's enabled state is taken
            // from the UserCapabilities key/value pairs.
            foreach (var permission in permissions)
            {
                if (!permission.IsObsolete() && permission != Web.Model.Permission.ShowChat && permission != Web.Model.Permission.Use3pccAllowed)
                {
                    resultPermissions.Add(permission.ToFunctionalPermission(keyValuePairs));
                }
            }

            // CTI Settings.
            resultPermissions.Add(new FunctionalPermission { Permission = "Use3pccAllowed", Enabled = use3pccAllowed });

            return resultPermissions;
        }
    }
}
