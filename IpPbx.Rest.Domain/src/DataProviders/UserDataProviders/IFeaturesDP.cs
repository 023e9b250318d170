/*
 * Reads a user's FeatureProfile and the list of Feature entries for that user.
 */
using System.Collections.Generic;
using IpPbx.Rest.Domain.UserDomain;

namespace IpPbx.Rest.Domain.DataProviders.UserDataProviders
{
    public interface IFeaturesDP
    {
        FeatureProfile GetFeatureProfile(int userId);

        List<Feature> GetUserFeatureList(int userId);
    }
}
