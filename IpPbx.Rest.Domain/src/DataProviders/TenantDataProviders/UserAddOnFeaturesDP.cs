/*
 * Passes add-on feature operations to the user enumerator obtained from libManager on every call.
 * The calls list the features possible or current for a user, assign or retain a feature, assign
 * one feature to many users, and find which users have a feature. Feature lists are converted with
 * ToAddOnFeatureInfo.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using IpPbx.Rest.Domain.Extensions;
using IpPbx.Rest.Domain.TenantDomain;
using TorroTia.Config;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    internal class UserAddOnFeaturesDP : DataProvider, IUserAddOnFeaturesDP
    {
        public UserAddOnFeaturesDP(DataProviderContext dpc)
            : base(dpc)
        {
        }

        public IEnumerable<AddOnFeatureInfo> GetPossibleUserAddOnFeatures(int userId)
        {
            var possibleUserAddOnFeatures = libManager.GetUserEnum().GetPossibleAddOnFeaturesForUser(userId);
            return possibleUserAddOnFeatures.ToAddOnFeatureInfo();
        }

        public IEnumerable<AddOnFeatureInfo> GetCurrentUserAddOnFeatures(int userId)
        {
            var possibleUserAddOnFeatures = libManager.GetUserEnum().GetCurrentAddOnFeaturesForUser(userId);
            return possibleUserAddOnFeatures.ToAddOnFeatureInfo();
        }

        public bool AssignAddOnFeaturesForUser(int userId, Guid featureId)
        {
            return libManager.GetUserEnum().AssignAddOnFeaturesForUser(userId, featureId);
        }

        public bool RetainAddOnFeaturesForUser(int userId, Guid featureId)
        {
            // The single feature is wrapped in a list, and success means the enumerator returned
            // exactly 1; any other value gives false.
            return libManager.GetUserEnum().RetainAddOnFeaturesForUser(userId, new List<Guid> { featureId }) == 1;
        }

        public bool AssignAddOnFeatureToUsers(Guid featureId, List<int> userIds)
        {
            // The user IDs are passed as an array, and the boolean result comes straight from the
            // enumerator.
            return libManager.GetUserEnum().AssignAddOnFeatureToUsers(featureId, userIds.ToArray());
        }

        public List<int> GetUsersWithAddOnFeature(Guid featureId)
        {
            return libManager.GetUserEnum().GetUsersWithAddOnFeature(featureId).ToList();
        }
    }
}
