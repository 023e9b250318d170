/*
 * Declares add-on feature operations keyed by a feature Guid: the possible and current features
 * for a user, assigning or retaining one feature for a user, assigning one feature to several
 * users, and listing a feature's users.
 */
using System;
using System.Collections.Generic;
using IpPbx.Rest.Domain.TenantDomain;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    public interface IUserAddOnFeaturesDP
    {
        IEnumerable<AddOnFeatureInfo> GetPossibleUserAddOnFeatures(int userId);
        IEnumerable<AddOnFeatureInfo> GetCurrentUserAddOnFeatures(int userId);
        bool AssignAddOnFeaturesForUser(int userId, Guid featureId);
        bool RetainAddOnFeaturesForUser(int userId, Guid featureId);
        bool AssignAddOnFeatureToUsers(Guid featureId, List<int> userIds);
        List<int> GetUsersWithAddOnFeature(Guid featureId);
    }
}
