/*
 * Reads and writes a user's functional permissions, which live in two stores: most are client
 * key-value pairs in the LocalUser list, while Use3pccAllowed is a flag in the user's CTI
 * settings. The getter merges both stores into one list, and the setter splits the list back into
 * the two stores.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IpPbx.Configuration.Model.Info;
using IpPbx.Rest.Domain.TenantDomain;
using IpPbx.Web.Model;
using IpPbx.Web.Model.Extensions;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    internal class FunctionalPermissionsDP : DataProvider, IFunctionalPermissionsDP
    {
        public FunctionalPermissionsDP(DataProviderContext dpc)
            : base(dpc) { }

        public List<FunctionalPermission> GetFunctionalPermissions(int userId)
        {
            var phoneClientFacade = libManager.GetPhoneClientFacade();

            var ctiSettings = phoneClientFacade.GetCtiSettings(userId);
            var keyValuePairs = phoneClientFacade.GetClientKeyValuePairs(userId, TorveRia.WSPhoneClientFacade.UserProfileDataAdapterKeyValuePairListName.LocalUser);

            // Every value of the Permission enum is considered, so a new enum value appears in the
            // result without further changes here.
            var permissions = Enum.GetValues(typeof(Permission)).Cast<Permission>();

            var use3pccEnabled = ctiSettings.use3pccAllowed;

            var bridge = new List<FunctionalPermission>();

            foreach (var permission in permissions)
            {
                // Use3pccAllowed is skipped here because its state lives in the CTI settings and is added
                // separately below.
                if (permission.IsObsolete() || permission == Permission.Use3pccAllowed)
                {
                    continue;
                }

                bridge.Add(permission.ToFunctionalPermission(keyValuePairs));
            }

            // The CTI flag is always appended last, whatever the key-value pairs hold.
            bridge.Add(new FunctionalPermission()
            {
                Permission = "Use3pccAllowed",
                Enabled = use3pccEnabled
            });

            return bridge;

        }

        /// <summary>
        /// Applies each requested permission to the loaded key-value list. The CTI settings are
        /// updated only when Use3pccAllowed is in the input, and the key-value list is then always
        /// written back, even when the input is empty.
        /// </summary>
        public void SetFunctionalPermissions(int userId, List<FunctionalPermission> functionalPermissions)
        {
            var phoneClientFacade = libManager.GetPhoneClientFacade();

            var ctiSettings = phoneClientFacade.GetCtiSettings(userId);
            var keyValuePairs = phoneClientFacade.GetClientKeyValuePairs(userId, TorveRia.WSPhoneClientFacade.UserProfileDataAdapterKeyValuePairListName.LocalUser).ToList();

            foreach (var functionalPermission in functionalPermissions)
            {
                functionalPermission.SetFunctionalPermission(keyValuePairs);
            }

            var use3pcc = functionalPermissions.FirstOrDefault(f => f.Permission == "Use3pccAllowed");
            // An absent Use3pccAllowed entry leaves the stored CTI flag unchanged.
            if (use3pcc != null)
            {
                ctiSettings.use3pccAllowed = use3pcc.Enabled;
                phoneClientFacade.UpdateCtiSettings(ctiSettings);
            }
            
            phoneClientFacade.PutClientKeyValuePairs(userId, null, TorveRia.WSPhoneClientFacade.UserProfileDataAdapterKeyValuePairListName.LocalUser, keyValuePairs);
        }
    }
}
